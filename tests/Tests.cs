/*
 * Tests the mod against the stub game through static state. A static constructor runs Awake once.
 * The tests then read the registered definitions back from ItemAPI's lists, call
 * PerformEquipmentAction with the mod's index and with None, and drive GravitatePickup.FixedUpdate
 * with a local body holding a given stack of the item.
 */
#:package xunit.v3@3.2.2
#:project ../src/CustomItem.csproj
using CustomItem;
using R2API;
using RoR2;
using Xunit;

public class ModTests
{
    /// <summary>
    /// Running Awake here rather than in each test adds ItemAPI entries and hooks only once for the
    /// whole class.
    /// </summary>
    static ModTests() => new CustomItem.CustomItem().Awake();

    [Fact]
    public void AwakeRegistersTheItemAndTheEquipment()
    {
        Assert.Equal("BiscoLeash", ItemAPI.Items[(int)Assets.BiscoLeashItemIndex].name);
        Assert.Equal("BiscoLeashEquipment", ItemAPI.Equipments[(int)Assets.BiscoLeashEquipmentIndex].name);
    }

    [Fact]
    public void OnlyTheModsEquipmentIsHandled()
    {
        Assert.True(new EquipmentSlot().PerformEquipmentAction(Assets.BiscoLeashEquipmentIndex));
        Assert.False(new EquipmentSlot().PerformEquipmentAction(EquipmentIndex.None));
    }

    [Theory]
    [InlineData(5f, 1, -100f)]
    [InlineData(12f, 1, 0f)]
    [InlineData(12f, 2, -100f)]
    [InlineData(5f, 0, 0f)]
    public void PickupsWithinTheRadiusArePulledToTheFeet(float distance, int itemsHeld, float velocity)
    {
        var body = new CharacterBody { inventory = new() };
        body.inventory.itemStacks[Assets.BiscoLeashItemIndex] = itemsHeld;
        // This static user is replaced in every case, so each run sees only its own body.
        LocalUserManager.firstLocalUser = new() { cachedBody = body };
        // A new rigidbody starts at zero velocity, so an expected 0 means the pickup was left
        // alone.
        var pickup = new GravitatePickup { rigidbody = new() };
        pickup.transform.position = new(distance, 0, 0);
        pickup.FixedUpdate();
        Assert.Equal(velocity, pickup.rigidbody.velocity.x);
    }
}
