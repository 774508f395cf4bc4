/// <summary>
/// Holds the menu to return to after a game, in a public field others set and read.
/// </summary>
public class PlayerProfile {
    public Menu returnToMenuAfterGame;
}
