using BepInEx;
using BepInEx.Logging;
using R2API;
using R2API.Utils;
using RoR2;
using UnityEngine;
using RoR2.ContentManagement;

namespace CustomItem
{
    /// <summary>
    /// R2API must load before this plugin, because the item and equipment are registered through it
    /// during Awake.
    /// </summary>
    [BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)]

    [R2APISubmoduleDependency(nameof(ItemAPI), nameof(ItemDropAPI), nameof(ResourcesAPI))]

    [BepInPlugin(ModGuid, ModName, ModVer)]
    public class CustomItem : BaseUnityPlugin
    {
        private const string ModVer = "0.1.0";
        private const string ModName = "BrokenMagnet";
        public const string ModGuid = "com.Velraro.BrokenMagnet";

        // The second important thing in BepInEx is the logger.
        // BepInEx always logs to LogOutput.log located in the BepInEx directory in your game folder.
        // This functionality is also exposed through Unity's debug log (~/Game/Player.log).
        // Additionally, it logs to the entire program console.

        // Here we set the logger to a static property so we can access it from any other source file.
        internal static ManualLogSource Logger;

        public void Awake()
        {
            // Assign the Log to our property.
            Logger = base.Logger;
            
            // Assets must be initialised before the hooks, since the hooks compare against the
            // item and equipment indices it sets.
            Assets.Init();

            Hooks.Init();
        }
        
        public void Update()
        {
            
        }
        
        private void DropItem(PickupIndex pickupIndex)
        {
            // Drops use the first registered player controller's body, launching the droplet 20
            // units per second along its facing.
            var bodyTransform = PlayerCharacterMasterController.instances[0].master.GetBodyObject().transform;
            PickupDropletController.CreatePickupDroplet(pickupIndex, bodyTransform.position, bodyTransform.forward * 20f);
        }
    }
}
