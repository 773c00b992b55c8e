/*
 * Init installs two game-method hooks; each call adds another pair. Using the custom equipment
 * index only logs a message and returns true without running the original; other indices pass
 * through. After each pickup gravitation step, pickups near a player holding the custom item are
 * pulled toward them.
 */
using RoR2;
using UnityEngine.Events;

namespace CustomItem
{
    public class Hooks
    {
        internal static void Init()
        {
            // This variable is shared by the hook below and keeps its value between frames; it is
            // only read after being refreshed when hasInventory is true.
            int itemCount = 0;

            On.RoR2.EquipmentSlot.PerformEquipmentAction += (orig, self, equipmentIndex) =>
            {

                if (equipmentIndex == Assets.BiscoLeashEquipmentIndex)
                {

                    CustomItem.Logger.LogMessage("you just used this item that currently does nothing, congrats !");

                    return true;
                }
                else return orig(self, equipmentIndex);
            };

            On.RoR2.GravitatePickup.FixedUpdate += (orig, self) =>
            {

                // The original runs first so the velocity set below replaces whatever the game's
                // own gravitation chose this frame.
                orig(self);

                LocalUser localUser = LocalUserManager.GetFirstLocalUser();
                CharacterBody component = localUser != null && localUser.cachedBody ? localUser.cachedBody.gameObject.GetComponent<CharacterBody>() : null;
                bool hasInventory = component && component.inventory;

                if (hasInventory) itemCount = component.inventory.GetItemCount(Assets.BiscoLeashItemIndex);

                if (hasInventory && itemCount > 0)
                {

                    UnityEngine.Vector3 footPosition = localUser.cachedBody.footPosition;
                    // The pull radius grows with stack count, fed in as 10 per stack.
                    if (UnityEngine.Vector3.Distance(footPosition, self.transform.position) < Util.ConvertAmplificationPercentageIntoReductionPercentage(10f*itemCount))
                    {

                        // Negating a velocity aimed away from the feet points it at them; from
                        // rest, MoveTowards reaches the 100-length target, giving speed 100 toward
                        // the player.
                        self.rigidbody.velocity = -UnityEngine.Vector3.MoveTowards(self.rigidbody.velocity, (self.transform.position - footPosition).normalized * 100f, 100f);
                    }
                }
            };
        }
    }
}
