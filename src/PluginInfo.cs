/*
 * Holds the plugin's name, ID and version constants used by its BepInPlugin attribute.
 */
namespace SwapWeaponsOnTheRun
{
    internal static class PluginInfo
    {
        public const string PLUGIN_NAME = "Swap Weapons on the Run";
        public const string PLUGIN_ID = "Melrorix.SwapWeaponsOnTheRun";
        public const string PLUGIN_VERSION = "0.1.0";
    }
}
