// Stand-in for BepInEx on Unity and for TimberAPI: only the members the plugin uses.
using System;
using System.Reflection;
using TimberbornAPI.Common;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new();

        // The mod loader's part: create each plugin and call its Awake, as Unity does.
        static void Main()
        {
            foreach (var type in typeof(BaseUnityPlugin).Assembly.GetTypes())
                if (type.IsDefined(typeof(BepInPlugin)))
                    type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace TimberbornAPI
{
    public static class TimberAPI
    {
        public static class AssetRegistry
        {
            public static void AddSceneAssets(string prefix, SceneEntryPoint entryPoint) => Console.WriteLine($"{prefix} assets load in {entryPoint}");
        }
    }
}

namespace TimberbornAPI.Common
{
    public enum SceneEntryPoint { InGame }
}
