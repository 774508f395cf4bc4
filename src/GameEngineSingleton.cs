/// <summary>
/// Gives one shared instance of T, built by the static initializer and kept for the whole process,
/// so tests share it.
/// </summary>
public class GameEngineSingleton<T> where T : new() {
    public static readonly T Instance=new T();
}
