/*
 * Registers the mod's item and equipment with R2API and keeps the returned indices in static
 * fields, which other code and the tests use to look them up.
 */
using R2API;
using RoR2;

namespace CustomItem
{
    internal static class Assets
    {
        /// <summary>
        /// Both fields stay 0, not None, until Init runs.
        /// </summary>
        internal static ItemIndex BiscoLeashItemIndex;
        internal static EquipmentIndex BiscoLeashEquipmentIndex;

        internal static void Init()
        {
            BiscoLeashItemIndex = ItemAPI.Add(new R2API.CustomItem(new ItemDef { name = "BiscoLeash", nameToken = "Bisco Leash" }, null));
            BiscoLeashEquipmentIndex = ItemAPI.Add(new CustomEquipment(new EquipmentDef { name = "BiscoLeashEquipment", nameToken = "Bisco Leash Equipment", canDrop = true }, null));
        }
    }
}
