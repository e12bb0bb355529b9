// Stand-ins for the game's Unity, BepInEx, HarmonyX, OtherLoader and Sodalite, and BepInEx's start.
using System;
using System.Reflection;

foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);

namespace UnityEngine { public class MonoBehaviour { } }
namespace BepInEx.Logging { public class ManualLogSource { } }
namespace BepInEx {
    class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Logging.ManualLogSource Logger = new(); } }
// No game methods here to patch.
namespace HarmonyLib { class Harmony { public static void CreateAndPatchAll(Assembly assembly, string id) { } } }
namespace OtherLoader { class OtherLoader {
    /// <summary>
    /// Only prints here, where OtherLoader itself loads the bundle from that folder.
    /// </summary>
    public static void RegisterDirectLoad(string folder, string guid, string a, string b, string bundle, string c) =>
        Console.WriteLine($"{guid} registered {folder}/{bundle}"); } }
namespace Sodalite.Api { class GameAPI {
    public static void PreloadAllAssets(string path) =>
        Console.WriteLine($"Preloaded {System.IO.File.ReadAllBytes(path).Length} bytes of {path}"); } }
