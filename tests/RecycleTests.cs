/*
 * Tests dropping an equipment item on RecycleScript with auto-delete on. With no bag cached, the
 * drop sends a take-off request for the item's general, instance and index, and destroys the
 * object. Once a bag reply with no unlocked cells is cached, the same drop sends nothing and the
 * object stays active.
 */
using com.think.messages;
using com.think.ui.package2;
using UnityEngine;
using Xunit;

public class RecycleTests : GameTest
{
    [Fact]
    public void DroppingAnEquipmentTakesItOffAndHidesIt()
    {
        // Clears the cached bag, so the first drop is not blocked by a full-bag check.
        com.think.data.cache.package.PackageManager.instance.piPack = null;
        RecycleScript recycle = new GameObject("Recycle").AddComponent<RecycleScript>();
        GameObject dropped = new GameObject("Item");
        BagResponse bag = new BagResponse();
        bag.GeneralID = 4;
        bag.InstanceID = 77;
        bag.Index = 2;
        dropped.AddComponent<NewPackageItem>().Response = bag;
        recycle.IsAutoDelItem = true;
        recycle.OnDrop(dropped);
        Run("tick 0.05");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=3 General_id=4 Instance_id=77 Index=2 Num=-1" }, Sent());
        // Unity's == reports a destroyed object as null.
        Assert.True(dropped == null);
        // UnLockNum 0 leaves no free cell, so the second drop is refused.
        Run("reply 310 PlayerBagResponse {\"General_id\":0,\"UnLockNum\":0,\"Bags\":[]}");
        GameObject kept = new GameObject("Kept");
        kept.AddComponent<NewPackageItem>().Response = bag;
        recycle.OnDrop(kept);
        Run("tick 0.05");
        Assert.Empty(Sent());
        Assert.True(kept != null && kept.activeSelf);
    }
}
