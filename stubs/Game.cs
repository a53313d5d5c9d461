// Stands in for the game with BepInEx: loads the plugin and runs its frames.
using System;
using System.Globalization;
using FistVR;
using Soltemex.CustomScripts;
using UnityEngine;

public static class Game
{
    public static void Main(string[] args)
    {
        GM.CurrentPlayerBody = new();
        new AI2medkitPlugin().SendMessage("Awake");
        Console.WriteLine(string.Join(Environment.NewLine, OtherLoader.OtherLoader.Bundles));
        SoltemexCustomPowerUp kit = new() { PenObject = new() { m_hand = new() }, TargetFlintlockPaperCartridge = new() };
        foreach (string arg in args)
        {
            if (arg == "load") { kit.TargetFlintlockPaperCartridge.CState = FlintlockPaperCartridge.CartridgeState.FullLoad; continue; }
            if (arg == "drop") { kit.PenObject.m_hand = null; continue; }
            kit.transform.position = GM.CurrentPlayerBody.Head.transform.position + Vector3.up * float.Parse(arg, CultureInfo.InvariantCulture);
            kit.SendMessage("Update");
            Console.WriteLine($"{arg} {GM.CurrentPlayerBody.Power}");
        }
    }
}
