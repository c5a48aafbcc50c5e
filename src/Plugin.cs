/*
 * After the game's preload work ends, multiplies the HpMax of each ammo item in the item table by
 * ten and logs each change.
 */
using BepInEx;
using HarmonyLib;
using BepInEx.Configuration;
using BepInEx.Logging;

[BepInPlugin("lanvozo.dsp.ammomultiplier", "ammomultiplier", "0.1.0.0")]
internal class Plugin : BaseUnityPlugin
{
    internal static ManualLogSource adLog;

    private void Awake()
    {
        // Plugin startup logic
        adLog = Logger;
        adLog.LogInfo("Bullet thingy mod is now le on");
        // Applies only the Harmony patch attributes declared in this class.
        new Harmony("lanvozo.dsp.ammomultiplier").CreateClassProcessor(typeof(Plugin)).Patch();
    }

    [HarmonyPostfix, HarmonyPatch(typeof(VFPreload), "InvokeOnLoadWorkEnded")]
    static void VFPreload_InvokeOnLoadWorkEnded__Postfix()
    {
        foreach (var item in LDB.items.dataArray)
        {
            if (item.isAmmo)
            {
                adLog.LogInfo($"{item.name} bullets: {item.HpMax} -> {item.HpMax * 10}");
                // For example, an HpMax of 40 becomes 400; each run of this postfix multiplies
                // again.
                item.HpMax *= 10;
            }
        }
    }
}
