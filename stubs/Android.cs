//Stand-in for Android (Mono.Android): no SDK or device here, so the app builds and runs off a device
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public class BroadcastReceiverAttribute : Attribute { public Boolean Exported { get; set; } }
    public class IntentFilterAttribute : Attribute { public IntentFilterAttribute(String[] actions) { } }
    public abstract class BroadcastReceiver { public abstract void OnReceive(Context context, Intent intent); }
    public class IntentFilter(String action) { public String Action = action; }

    public class Intent(String action)
    {
        private Dictionary<String, String> extras = new();
        public String Action = action;
        public Intent PutExtra(String name, String value) { extras[name] = value; return this; }
        public String GetStringExtra(String name) { return extras.GetValueOrDefault(name); }
    }

    public class Context
    {
        public const String PowerService = "power";
        private List<(BroadcastReceiver, IntentFilter)> receivers = new();
        /// <summary>
        /// Returns a new PowerManager for any name, unlike Android, which returns the service that
        /// the name selects.
        /// </summary>
        public Object GetSystemService(String name) { return new Android.OS.PowerManager(); }
        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { receivers.Add((receiver, filter)); }

        /// <summary>
        /// Calls each matching receiver at once on the caller's thread, unlike Android, which
        /// delivers broadcasts asynchronously.
        /// </summary>
        public void SendBroadcast(Intent intent)
        {
            foreach (var (receiver, filter) in receivers)
            {
                if (filter.Action == intent.Action) receiver.OnReceive(this, intent);
            }
        }
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute { public Boolean MainLauncher { get; set; } }
    public class Activity : Android.Content.Context { protected internal virtual void OnCreate(Android.OS.Bundle savedInstanceState) { } }
}

namespace Android.OS
{
    public class Bundle { }
    public class PowerManager { public void Reboot(String reason) { Console.WriteLine("Android stand-in: the device reboots"); } }
}
