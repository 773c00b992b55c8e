/*
 * Runs the mod's setup once, then fires its equipment through a new slot.
 */
#:project src/CustomItem.csproj
new CustomItem.CustomItem().Awake();
new RoR2.EquipmentSlot().PerformEquipmentAction(CustomItem.Assets.BiscoLeashEquipmentIndex);
