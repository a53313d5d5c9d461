/*
 * Registers the plugin's folder with OtherLoader at startup. The static constructor resolves the
 * directory holding the running assembly once, and Awake passes that path to a direct-load
 * registration.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;
using EasyButtons;
using OtherLoader;
using UnityEngine.UI;
using Valve.VR.InteractionSystem;
using FistVR;
using UnityEditor;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine.Networking;
using UnityEngine.Assertions;
using RootMotion.Dynamics;

[BepInPlugin("DalbeTia.AI2medkit", "MALE3D Medkit Mod", "3.0.0")]

public partial class AI2medkitPlugin : BaseUnityPlugin
{
    public static string BasePath;

    static AI2medkitPlugin()
    {
        // Set before any instance exists, so Awake can rely on it being filled.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    void Awake()
    {
        this.LoadAssets();
    }

    void LoadAssets()
    {
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.AI2medkit", "", "", "ai2", "");
    }
}
