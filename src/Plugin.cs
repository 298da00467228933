/*
 * Runs as a BepInEx plugin that TimberAPI must load first. On Awake it publishes the logger
 * statically, logs the version, and registers this plugin's assets for the in-game scene.
 */
using BepInEx;
using BepInEx.Logging;
using TimberbornAPI;
using TimberbornAPI.Common;

namespace IrrigationTowerV2
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("com.timberapi.timberapi", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        // Declare a static variable to hold the logger instance.
        public static ManualLogSource Log;
 
        public const string PluginGuid = "gartevex.irrigationtowerv2";
        public const string PluginName = "IrrigationTowerV2";
        public const string PluginVersion = "1.0.5";

        private void Awake()
        {
            // Other code reaches the logger through the static field, which stays null until Awake
            // has run.
            Log = Logger;
            Log.LogInfo("Loaded " + PluginName + " Version: " + PluginVersion + "!");
            // The assets are keyed by PluginGuid, so changing the GUID changes the registration
            // key.
            TimberAPI.AssetRegistry.AddSceneAssets(PluginGuid, SceneEntryPoint.InGame);
        }
    }
}
