// Stand-ins for the game and BepInEx, led by the game's start.
using System;
using HarmonyLib;

// Seeds two items, calls Plugin's Awake by reflection, runs the empty load-ended hook, then prints
// each item's HpMax.
LDB.items.dataArray = [new ItemProto { name = "Ammo", HpMax = 40, isAmmo = true }, new ItemProto { name = "Plate", HpMax = 100 }];
AccessTools.Method(typeof(Plugin), "Awake").Invoke(new Plugin(), null);
VFPreload.InvokeOnLoadWorkEnded();
foreach (var item in LDB.items.dataArray)
{
    Console.WriteLine($"{item.name}: {item.HpMax}");
}

public class ItemProto { public string name; public int HpMax; public bool isAmmo; }
public class ItemProtoSet { public ItemProto[] dataArray; }
public static class LDB { public static ItemProtoSet items = new(); }
public class VFPreload { public static void InvokeOnLoadWorkEnded() { } }

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger = new(); }
    namespace Logging { public class ManualLogSource { public void LogInfo(object data) => Console.WriteLine(data); } }
    namespace Configuration { }
}
