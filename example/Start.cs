#:project ../src/App33.csproj
//Plays Android: launches Activity1, then sends each line typed as the staff station apk's signal
using Android.Content;
using App33;

var activity1 = new Activity1();
activity1.OnCreate(null);

// Reading stops at end of input, where ReadLine gives null.
while (Console.ReadLine() is String line)
{
    activity1.SendBroadcast(new Intent("SIGNAL_FROM_STAFFSTATION_APK").PutExtra("Signal", line));
}
