// Stands in for the game with BepInEx: loads the plugin and runs its frames.
using System;
using FistVR;

public static class Game
{
    public static void Main(string[] args)
    {
        GM.CurrentPlayerBody = new FVRPlayerBody();
        new AI2medkitPlugin().SendMessage("Awake");
        Console.WriteLine(string.Join(Environment.NewLine, OtherLoader.OtherLoader.Bundles));
    }
}
