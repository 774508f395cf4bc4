/// <summary>
/// A Menu subclass that adds nothing, so its hooks stay the base's empty ones.
/// </summary>
public class MenuGameModeSeason : Menu {
}
