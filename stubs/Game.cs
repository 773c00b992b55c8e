// Plain stand-ins for Unity, BepInEx, R2API, the game and MMHOOK, as far as this mod uses them.
using System;
using System.Collections.Generic;
using System.Reflection;
using RoR2;
using UnityEngine;

namespace UnityEngine
{
    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => a * -1;
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        /// <summary>
        /// A zero vector gives NaN components in this stub, unlike Unity, which returns the zero
        /// vector.
        /// </summary>
        public Vector3 normalized => this * (1f / Distance(this, default));
        public static float Distance(Vector3 a, Vector3 b) { var d = a - b; return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Distance(target, current) <= maxDistanceDelta ? target : target - (target - current) * (1f - maxDistanceDelta / Distance(target, current));
    }
    /// <summary>
    /// Only a null check in this stub, whereas Unity's operator also gives false for destroyed
    /// objects.
    /// </summary>
    public class Object { public static implicit operator bool(Object o) => o is not null; }
    public class GameObject(MonoBehaviour component) : Object { public Transform transform = new(); public T GetComponent<T>() where T : class => component as T; }
    public class MonoBehaviour : Object { public GameObject gameObject; public Transform transform => gameObject.transform; public MonoBehaviour() => gameObject = new(this); }
    public class Transform { public Vector3 position, forward; }
    public class Rigidbody { public Vector3 velocity; }
}
namespace UnityEngine.Events { public class UnityEvent; }
namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour { protected Logging.ManualLogSource Logger; public BaseUnityPlugin() => Logger = new(GetType().GetCustomAttribute<BepInPlugin>().Name); }
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute { public string Name = Name; }
    public class BepInDependency(string DependencyGUID, BepInDependency.DependencyFlags Flags) : Attribute { public enum DependencyFlags { HardDependency } }
}
namespace BepInEx.Logging { public class ManualLogSource(string sourceName) { public void LogMessage(object data) => Console.WriteLine($"[Message:{sourceName}] {data}"); } }
namespace R2API
{
    public class CustomItem(ItemDef itemDef, ItemDisplayRule[] itemDisplayRules) { public ItemDef ItemDef = itemDef; }
    public class CustomEquipment(EquipmentDef equipmentDef, ItemDisplayRule[] itemDisplayRules) { public EquipmentDef EquipmentDef = equipmentDef; }
    public static class ItemAPI
    {
        public static List<ItemDef> Items = [];
        public static List<EquipmentDef> Equipments = [];
        public static ItemIndex Add(CustomItem item) { Items.Add(item.ItemDef); return (ItemIndex)Items.Count - 1; }
        public static EquipmentIndex Add(CustomEquipment equipment) { Equipments.Add(equipment.EquipmentDef); return (EquipmentIndex)Equipments.Count - 1; }
    }
    public static class ItemDropAPI;
    public static class ResourcesAPI;
}
namespace R2API.Utils { public class R2APISubmoduleDependency(params string[] submodules) : Attribute; }
namespace RoR2
{
    public enum ItemIndex { None = -1 }
    public enum EquipmentIndex { None = -1 }
    public struct PickupIndex;
    public struct ItemDisplayRule;
    public class ItemDef { public string name, nameToken; }
    public class EquipmentDef { public string name, nameToken; public bool canDrop; }
    public class Inventory : UnityEngine.Object { public Dictionary<ItemIndex, int> itemStacks = new(); public int GetItemCount(ItemIndex itemIndex) => itemStacks.TryGetValue(itemIndex, out int count) ? count : 0; }
    public class CharacterBody : MonoBehaviour { public Inventory inventory; public Vector3 footPosition; }
    public class LocalUser { public CharacterBody cachedBody; }
    public static class LocalUserManager { public static LocalUser firstLocalUser; public static LocalUser GetFirstLocalUser() => firstLocalUser; }
    public static class Util { public static float ConvertAmplificationPercentageIntoReductionPercentage(float amplification) => 100f * amplification / (100f + amplification); }
    public class PlayerCharacterMasterController { public static List<PlayerCharacterMasterController> instances = []; public CharacterMaster master; }
    public class CharacterMaster { public GameObject bodyObject; public GameObject GetBodyObject() => bodyObject; }
    /// <summary>
    /// Empty body in this stub, unlike the game, which spawns a pickup droplet.
    /// </summary>
    public static class PickupDropletController { public static void CreatePickupDroplet(PickupIndex pickupIndex, Vector3 position, Vector3 velocity) { } }
    public class EquipmentSlot : MonoBehaviour { public bool PerformEquipmentAction(EquipmentIndex equipmentIndex) => On.RoR2.EquipmentSlot.hooks(this, equipmentIndex); }
    public class GravitatePickup : MonoBehaviour { public Rigidbody rigidbody; public void FixedUpdate() => On.RoR2.GravitatePickup.hooks(this); }
}
namespace RoR2.ContentManagement { public class ContentManager; }
namespace On.RoR2
{
    public static class EquipmentSlot
    {
        internal static Func<global::RoR2.EquipmentSlot, EquipmentIndex, bool> hooks = (self, equipmentIndex) => false;
        /// <summary>
        /// Removing a handler does nothing in this stub, unlike MMHOOK, where it detaches the hook.
        /// </summary>
        public static event Func<Func<global::RoR2.EquipmentSlot, EquipmentIndex, bool>, global::RoR2.EquipmentSlot, EquipmentIndex, bool> PerformEquipmentAction
        { add { var orig = hooks; hooks = (self, equipmentIndex) => value(orig, self, equipmentIndex); } remove { } }
    }
    public static class GravitatePickup
    {
        /// <summary>
        /// The innermost call does nothing here, unlike the game's FixedUpdate, which steers the
        /// pickup's velocity toward its gravitate target.
        /// </summary>
        internal static Action<global::RoR2.GravitatePickup> hooks = self => { };
        public static event Action<Action<global::RoR2.GravitatePickup>, global::RoR2.GravitatePickup> FixedUpdate
        { add { var orig = hooks; hooks = self => value(orig, self); } remove { } }
    }
}
