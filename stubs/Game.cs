// Stands in for the game with BepInEx: loads the plugin and runs its frames.
public static class Game
{
    public static void Main(string[] args) { }
}
