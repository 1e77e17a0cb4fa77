/*
 * Exposes five float settings on a Frame as bindable properties, so XAML styles, setters and
 * bindings can set them; each static field backs one wrapper property, which reads and writes only
 * through GetValue and SetValue.
 */
using Xamarin.Forms;

namespace ObleTix.Controls
{
    // A Frame whose border width, corner radius and shadow are set per frame.
    public class CustomShadowFrame : Frame
    {
        /// <summary>
        /// Each default is written 0f rather than 0 because the property type is float: an int
        /// default would not match that type, and a boxed int could not be unboxed by the (float)
        /// casts in the getters below.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(float), typeof(CustomShadowFrame), 0f);
        public static readonly BindableProperty RadiusProperty = BindableProperty.Create(nameof(Radius), typeof(float), typeof(CustomShadowFrame), 0f);
        public static readonly BindableProperty ShadowOffSetHeightProperty = BindableProperty.Create(nameof(ShadowOffSetHeight), typeof(float), typeof(CustomShadowFrame), 0f);
        public static readonly BindableProperty ShadowOffsetWidthProperty = BindableProperty.Create(nameof(ShadowOffsetWidth), typeof(float), typeof(CustomShadowFrame), 0f);
        public static readonly BindableProperty ShadowOpacityProperty = BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(CustomShadowFrame), 0f);

        /// <summary>
        /// With nothing set, every getter here returns 0f, so a frame that is not styled gets zero
        /// border width, radius, shadow offsets and shadow opacity.
        /// </summary>
        public float BorderWidth { get => (float)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
        public float Radius { get => (float)GetValue(RadiusProperty); set => SetValue(RadiusProperty, value); }
        public float ShadowOffSetHeight { get => (float)GetValue(ShadowOffSetHeightProperty); set => SetValue(ShadowOffSetHeightProperty, value); }
        public float ShadowOffsetWidth { get => (float)GetValue(ShadowOffsetWidthProperty); set => SetValue(ShadowOffsetWidthProperty, value); }
        public float ShadowOpacity { get => (float)GetValue(ShadowOpacityProperty); set => SetValue(ShadowOpacityProperty, value); }
    }
}
