// Stand-in for Syncfusion's OnPlatformOrientation markup extensions (Syncfusion.Core.XForms): each
// gives the value set for the running platform, idiom and orientation, else Default.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syncfusion.XForms.Core
{
    public abstract class OnPlatformOrientationValue<T> : IMarkupExtension<T>
    {
        private readonly Dictionary<string, T> values = new Dictionary<string, T>();

        public T Default { get; set; }

        protected T Get(string key) => values.TryGetValue(key, out var value) ? value : Default;

        protected void Set(string key, T value) => values[key] = value;

        public T ProvideValue(IServiceProvider serviceProvider)
        {
            var page = Application.Current?.MainPage;
            var orientation = page != null && page.Width > page.Height ? "Landscape" : "Portrait";
            var idiom = Device.Idiom.ToString();
            foreach (var key in new[] { Device.RuntimePlatform + idiom + orientation, idiom + orientation, idiom })
            {
                if (values.TryGetValue(key, out var value))
                {
                    return value;
                }
            }
            return Default;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    public class OnPlatformOrientationThickness : OnPlatformOrientationValue<Thickness>
    {
        public Thickness PhonePortrait { get => Get(nameof(PhonePortrait)); set => Set(nameof(PhonePortrait), value); }
        public Thickness PhoneLandscape { get => Get(nameof(PhoneLandscape)); set => Set(nameof(PhoneLandscape), value); }
        public Thickness TabletPortrait { get => Get(nameof(TabletPortrait)); set => Set(nameof(TabletPortrait), value); }
        public Thickness TabletLandscape { get => Get(nameof(TabletLandscape)); set => Set(nameof(TabletLandscape), value); }
        public Thickness Desktop { get => Get(nameof(Desktop)); set => Set(nameof(Desktop), value); }
    }

    public class OnPlatformOrientationDoubleValue : OnPlatformOrientationValue<double>
    {
        public double AndroidPhonePortrait { get => Get(nameof(AndroidPhonePortrait)); set => Set(nameof(AndroidPhonePortrait), value); }
        public double AndroidPhoneLandscape { get => Get(nameof(AndroidPhoneLandscape)); set => Set(nameof(AndroidPhoneLandscape), value); }
        public double iOSPhonePortrait { get => Get(nameof(iOSPhonePortrait)); set => Set(nameof(iOSPhonePortrait), value); }
        public double iOSPhoneLandscape { get => Get(nameof(iOSPhoneLandscape)); set => Set(nameof(iOSPhoneLandscape), value); }
    }
}
