/*
 * On Awake, this plugin applies every Harmony patch in its own assembly, registers its folder with
 * OtherLoader, and preloads one asset bundle through Sodalite's GameAPI, resolving all paths from
 * the DLL's directory.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using BepInEx;
using HarmonyLib;
using OtherLoader;
using Sodalite.Api;

namespace BRAMETIA.P320_XCarry_Pro
{
    [BepInPlugin("cz.example.brametia.p320_xcarry_pro", "P320_XCarry_Pro", "1.0.0")]
    public partial class P320_XCarry_ProPlugin : BaseUnityPlugin
    {
        static string BasePath;
        new static BepInEx.Logging.ManualLogSource Logger;

        static P320_XCarry_ProPlugin()
        {
            // Set in the static constructor, so the folder is known before Awake runs.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        void Awake()
        {
            // The static field hides the inherited instance Logger.
            Logger = base.Logger;
            LoadAssets();
        }

        void LoadAssets()
        {
            // Patches go in before the asset loading calls below.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.P320_XCarry_Pro");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.P320_XCarry_Pro", "", "", "p320xc", "");
            GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_p320_xcarry_pro"));
        }
    }
}
