// Plain stand-ins for Unity, BepInEx, OtherLoader and the game's FistVR types, which can't be had here.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Vector3Extensions { extension(Vector3) { public static Vector3 up => Vector3.UnitY; } }
    /// <summary>
    /// Destroy does nothing in this stub, unlike Unity, which removes the object.
    /// </summary>
    public class Object { public static void Destroy(Object obj) { } }
    public class GameObject : Object { }
    public class Transform { public Vector3 position; }
    public class Component : Object
    {
        public Transform transform = new();
        public GameObject gameObject = new();
        /// <summary>
        /// This stub reaches only non-public instance methods on this one component, and it throws
        /// if none is found. Unity also calls public methods on every component of the GameObject.
        /// </summary>
        public void SendMessage(string methodName) => this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
    public class MonoBehaviour : Component { }
    namespace UI { }
    namespace Networking { }
    namespace Assertions { }
}

namespace UnityEditor { }
namespace EasyButtons { }
namespace Valve.VR.InteractionSystem { }
namespace RootMotion.Dynamics { }

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
    namespace Configuration { }
    namespace Logging { }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static List<string> Bundles = new();
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => Bundles.AddRange(Directory.GetFiles(folderPath, loadAny + "*"));
    }
}

namespace FistVR
{
    using UnityEngine;
    public enum PowerupType { Health }
    public enum PowerUpIntensity { Medium }
    public enum PowerUpDuration { Full }
    public enum FVRPooledAudioType { Generic }
    public class AudioEvent { }
    public class FVRViveHand { public void ForceSetInteractable(FVRPhysicalObject obj) { } }
    public class FVRPhysicalObject { public FVRViveHand m_hand; public void EndInteraction(FVRViveHand hand) { } }
    public class FlintlockPaperCartridge { public CartridgeState CState; public enum CartridgeState { Unloaded, FullLoad } }
    public class FVRPlayerBody
    {
        public Component Head = new();
        public PowerupType? Power;
        public void ActivatePower(PowerupType type, PowerUpIntensity intensity, PowerUpDuration duration, bool isPuke, bool isInverted, float durationOverride) => this.Power = type;
    }
    public class FVRSceneSettings { public void OnPowerupUse(PowerupType type) { } }
    public static class GM { public static FVRPlayerBody CurrentPlayerBody; public static FVRSceneSettings CurrentSceneSettings = new(); }
    public static class SM { public static void PlayCoreSound(FVRPooledAudioType type, AudioEvent audioEvent, Vector3 position) { } }
}
