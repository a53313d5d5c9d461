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
        GM.CurrentPlayerBody = new FVRPlayerBody();
        new AI2medkitPlugin().SendMessage("Awake");
        Console.WriteLine(string.Join(Environment.NewLine, OtherLoader.OtherLoader.Bundles));
        SoltemexCustomPowerUp kit = new SoltemexCustomPowerUp { PenObject = new FVRPhysicalObject { m_hand = new FVRViveHand() }, TargetFlintlockPaperCartridge = new FlintlockPaperCartridge() };
        foreach (string arg in args)
        {
            if (arg == "load") { kit.TargetFlintlockPaperCartridge.CState = FlintlockPaperCartridge.CartridgeState.FullLoad; continue; }
            kit.transform.position = GM.CurrentPlayerBody.Head.transform.position + Vector3.up * float.Parse(arg, CultureInfo.InvariantCulture);
            kit.SendMessage("Update");
            Console.WriteLine($"{arg} {GM.CurrentPlayerBody.Power}");
        }
    }
}
