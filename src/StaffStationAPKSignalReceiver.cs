/*
 * Listens for the staff station broadcast and sets the shared GlobalClass.deviceIsUpdating flag
 * from the first word of its Signal extra. When the receiver was built with an Activity1, it also
 * logs the signal and stops that activity's reboot timer.
 */
using System;
using Android.Content;

namespace App33
{
    //To receive broadcast signal from staff station apk  
    [BroadcastReceiver()]
    [IntentFilter(new[] { "SIGNAL_FROM_STAFFSTATION_APK" })]
    public class StaffStationAPKSignalReceiver : BroadcastReceiver
    {
        private Activity1 activity1;

        // The parameterless form leaves activity1 null, so on receive only the updating flag is
        // set.
        public StaffStationAPKSignalReceiver()
        {
        }

        public StaffStationAPKSignalReceiver(Activity1 activity1)
        {
            this.activity1 = activity1;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                if (intent.Action == "SIGNAL_FROM_STAFFSTATION_APK")
                {
                    String receivedIntent = intent.GetStringExtra("Signal");
                    // Keeps the text before the first " - "; for example "UPDATING - x" yields
                    // "UPDATING", and a signal without the separator is used whole.
                    String action = receivedIntent.Split(" - ")[0];

                    // Any action other than UPDATING, including an empty one, clears the flag.
                    if (action == "UPDATING")
                    {
                        // Staff Station is undergoing update
                        GlobalClass.deviceIsUpdating = true;
                    }
                    else
                    {
                        // Staff Station is free to proceed
                        GlobalClass.deviceIsUpdating = false;
                    }

                    Console.WriteLine($"############################# STARTUP APK ({activity1?.GetVersion()}) - GlobalClass.deviceIsUpdating: {GlobalClass.deviceIsUpdating} ########################################");

                    if (activity1 != null)
                    {
                        Console.WriteLine($"############################# STARTUP APK ({activity1.GetVersion()}) - RECEIVED SIGNAL FROM STAFF STATION APK! ########################################");
                        Console.WriteLine($"############################# STARTUP APK ({activity1.GetVersion()}) - RECEIVED: {receivedIntent} ########################################");

                        activity1.StopRebootTimer();
                    }
                }
            }
            catch (Exception err)
            {
                // A missing Signal extra makes Split throw; the error is logged here and the flag
                // is left unchanged.
                Console.WriteLine($"############################# STARTUP APK - StaffStationAPKSignalReceiver - OnReceive Error: {err} #############################");
            }
        }
    }
}
