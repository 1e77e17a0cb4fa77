/*
 * Starts the app on Android: OnCreate initialises Xamarin.Forms and the dialog service first, so
 * both are ready before LoadApplication creates App and its first page.
 */
using Acr.UserDialogs;
using Android.App;
using Android.OS;

namespace ObleTix.Droid
{
    [Activity(Label = "ObleTix", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            global::Xamarin.Forms.Forms.Init(this, bundle);
            UserDialogs.Init(this);
            LoadApplication(new App());
        }
    }
}
