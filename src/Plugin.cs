/*
 * Removes the equipment-queue abort from the player's run check, so queued equipment changes are
 * not cancelled by running. Awake binds a config value, then PatchAll applies the nested
 * transpiler to CheckRun.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using System.Collections.Generic;
using System.Reflection.Emit;
using UnityEngine;

namespace SwapWeaponsOnTheRun
{
    [BepInPlugin(PluginInfo.PLUGIN_ID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    [BepInProcess("valheim.exe")]
    [BepInProcess("valheim_server.exe")]
    public class Plugin : BaseUnityPlugin
    {
        public static ConfigEntry<int> nexusID;

        private void Awake()
        {
            nexusID = Config.Bind("General", "NexusID", 838, "Nexus mod ID for updates");

            // PatchAll finds the nested HarmonyPatch class in this assembly, so it needs no manual
            // registration.
            new Harmony(PluginInfo.PLUGIN_ID).PatchAll();
        }

        [HarmonyPatch(typeof(Player), "CheckRun")]
        class Player_PatchCheckRun
        {
            static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
            {
                var code = new List<CodeInstruction>(instructions);

                for (int i = 0; i < code.Count; i++)
                {
                    if (code[i].opcode == OpCodes.Callvirt)
                    {
                        // Logs every virtual call's operand, the same text matched below.
                        Debug.Log(code[i].operand.ToString());

                        if (code[i].operand.ToString() == "Void AbortEquipQueue()")
                        {
                            // The preceding instruction is taken to push the receiver; since the
                            // call takes no arguments and returns void, blanking both keeps the
                            // stack balanced.
                            code[i - 1].opcode = OpCodes.Nop;
                            code[i].opcode = OpCodes.Nop;     // call AbortEquipQueue
                        }
                    }
                }

                return code;
            }
        }
    }
}
