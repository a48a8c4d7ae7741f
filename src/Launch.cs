/*
 * Before the game's prefab scene runs its own Awake, this code strips the breeding component from
 * the "Lox" prefab and the growing-up component from the "Lox_Calf" prefab. The plugin applies
 * these patches when it loads.
 */
using System;
using BepInEx;
using UnityEngine;
using HarmonyLib;

namespace UnbredableLox
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class Launch : BaseUnityPlugin
    {
        public const string PluginGUID = "brivovel.beldevio.UnbredableLox";
        public const string PluginName = "UnbredableLox";
        public const string PluginVersion = "1.0.0";


        private void Awake()
        {
            // PatchAll scans this assembly and registers the nested prefix class below.
            harmony.PatchAll();
        }

        /// <summary>
        /// The field initializer runs before Awake, so the Harmony instance already exists when
        /// PatchAll is called.
        /// </summary>
        private readonly Harmony harmony = new Harmony(PluginGUID);


        [HarmonyPatch(typeof(ZNetScene), "Awake")]
        public static class ZNetScene_Awake_Path
        {
            public static void Prefix(ZNetScene __instance)
            {
                if (__instance == null)
                {
                    return;
                }

                // The prefab is matched by its exact name.
                GameObject g = __instance.m_prefabs.Find(x => x.name == "Lox");
                UnityEngine.Object.Destroy(g.GetComponent<Procreation>());

                GameObject h = __instance.m_prefabs.Find(x => x.name == "Lox_Calf");
                UnityEngine.Object.Destroy(h.GetComponent<Growup>());
            }
        }
    }
}
