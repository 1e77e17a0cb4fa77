// Stand-in for the Android device: it starts the head's MainLauncher activity, as Android does
// when the app icon is tapped.
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;

public static class AndroidDevice
{
    public static void Main()
    {
        var launcher = Assembly.Load("ObleTix.Android").GetTypes().Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        var activity = (Activity)System.Activator.CreateInstance(launcher);
        activity.PerformCreate(new Bundle());
    }
}
