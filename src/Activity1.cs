/*
 * Starts a one-shot five-minute timer that reboots the device unless StopRebootTimer runs first,
 * and registers a StaffStationAPKSignalReceiver, given this activity, for
 * SIGNAL_FROM_STAFFSTATION_APK broadcasts.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content;
using Android.OS;

namespace App33
{
    [Activity(MainLauncher = true)]
    public class Activity1 : Activity
    {
        //To reboot the device when no signal comes from staff station apk within 5 minutes
        private Timer rebootTimer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // 5 * 60 * 1000 = 300000 ms; with AutoReset false, Elapsed fires at most once per
            // Start.
            rebootTimer = new Timer(5 * 60 * 1000) { AutoReset = false };
            rebootTimer.Elapsed += (sender, e) => ((PowerManager)GetSystemService(PowerService)).Reboot(null);
            rebootTimer.Start();

            RegisterReceiver(new StaffStationAPKSignalReceiver(this), new IntentFilter("SIGNAL_FROM_STAFFSTATION_APK"));
        }

        public String GetVersion()
        {
            return typeof(Activity1).Assembly.GetName().Version.ToString();
        }

        public void StopRebootTimer()
        {
            // Needs OnCreate to have run first, as rebootTimer stays null until then.
            rebootTimer.Stop();
        }
    }
}
