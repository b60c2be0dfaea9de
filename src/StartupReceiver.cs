using Android.Content;

namespace App33
{
    /// <summary>
    /// Exported so broadcasts from other apps reach it; delivery alone starts the app process.
    /// </summary>
    [BroadcastReceiver(Exported=true)]
    [IntentFilter(new[] { "com.companyname.startup.StartupReceiver.SIGNAL" })]
    //To receive broadcast signal to wake up from standby 
    class StartupReceiver : BroadcastReceiver
    {
        public StartupReceiver()
        {
        }
        public override void OnReceive(Context context, Intent intent)
        {

        }
    }
}
