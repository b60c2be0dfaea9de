/*
 * Runs Activity1 on the stub context, reads its private rebootTimer by reflection, then sends
 * signals and checks the static GlobalClass flag and the timer.
 */
using System.Reflection;
using System.Timers;
using Android.Content;
using App33;
using Xunit;

public class Activity1Tests
{
    [Fact]
    public void SignalFromStaffStationAPKSetsUpdatingAndStopsRebootTimer()
    {
        var activity1 = new Activity1();
        activity1.OnCreate(null);
        // If the field is renamed, GetField returns null and this line throws.
        var rebootTimer = (Timer)typeof(Activity1).GetField("rebootTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(activity1);
        Assert.True(rebootTimer.Enabled);

        activity1.SendBroadcast(new Intent("SIGNAL_FROM_STAFFSTATION_APK").PutExtra("Signal", "UPDATING - 2.1"));
        Assert.True(GlobalClass.deviceIsUpdating);
        Assert.False(rebootTimer.Enabled);

        // This broadcast has no Signal extra, so GetStringExtra would give null, and the flag must
        // stay set.
        activity1.SendBroadcast(new Intent("SIGNAL_FROM_STAFFSTATION_APK"));
        Assert.True(GlobalClass.deviceIsUpdating);

        activity1.SendBroadcast(new Intent("SIGNAL_FROM_STAFFSTATION_APK").PutExtra("Signal", "READY - 2.1"));
        Assert.False(GlobalClass.deviceIsUpdating);
    }
}
