// Stand-in for the Android SDK (Mono.Android): the few Android types the head uses.
using System;

namespace Android.App
{
    public class Activity
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        // What Android calls when it starts the activity; the device stand-in calls it the same way.
        public void PerformCreate(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a device this maps the resource ids of referenced libraries; here there are none.
        public static void UpdateIdValues()
        {
        }
    }
}
