/*
 * Registers a zoom speed multiplier setting when the plugin loads, then applies Harmony patches
 * and removes them when the plugin is destroyed. A prefix on the camera update sets zoom
 * sensitivity from the game's starting value times the current setting, so a changed setting
 * applies on the next update.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace ZoomSpeed
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    internal class ZoomSpeed : BaseUnityPlugin
    {
        public const string PluginGUID = "solrorio.ZoomSpeed";
        public const string PluginName = "ZoomSpeed";
        public const string PluginVersion = "0.1.0";

        internal static ManualLogSource? Log;
        internal static ConfigEntry<float>? ScrollMultiplier;

        private Harmony? _harmony;

        private void Awake()
        {
            Log = Logger;
            Log.LogInfo($"{PluginName} has landed");
            ScrollMultiplier = Config.Bind(
                "Zoom",
                "ScrollMultiplier",
                2.0f,
                new ConfigDescription("Mouse wheel zoom speed multiplier (1 = vanilla).", new AcceptableValueRange<float>(0.1f, 10f)));

            // The setting is bound before patching, so the prefix never reads an unset entry.
            _harmony = new Harmony(PluginGUID);
            _harmony.PatchAll();
        }

        private void OnDestroy()
        {
            _harmony?.UnpatchSelf();
        }
    }

    // The vanilla zoom sensitivity is captured once; before each camera update it is
    // scaled by the configured multiplier.
    [HarmonyPatch(typeof(GameCamera), "UpdateCamera")]
    internal static class UpdateCameraPatch
    {
        private static float _vanillaZoomSens;

        private static void Prefix(GameCamera __instance)
        {
            // Zero means not yet captured. Recapturing the already-scaled value would compound it
            // each update.
            if (_vanillaZoomSens == 0f)
            {
                _vanillaZoomSens = __instance.m_zoomSens;
            }

            // For example, a starting sensitivity of 10 with multiplier 2 gives 20 on every
            // update, not 20, 40, 80.
            __instance.m_zoomSens = _vanillaZoomSens * ZoomSpeed.ScrollMultiplier!.Value;
        }
    }

}
