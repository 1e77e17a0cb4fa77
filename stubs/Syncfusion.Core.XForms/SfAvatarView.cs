// Stand-in for Syncfusion's SfAvatarView (Syncfusion.Core.XForms): the properties AvatarViewStyles sets.
using Xamarin.Forms;

namespace Syncfusion.XForms.AvatarView
{
    /// <summary>
    /// Keeps an avatar's content, initials, shape, size and border settings as bindable properties
    /// with defaults but draws nothing, unlike Syncfusion's SfAvatarView, which renders the avatar.
    /// </summary>
    public enum ContentType { Default, Initials }

    public enum InitialsType { SingleCharacter, DoubleCharacter }

    public enum AvatarShape { Square, Circle }

    public enum AvatarSize { Small, Medium, Large }

    public class SfAvatarView : ContentView
    {
        public static readonly BindableProperty ContentTypeProperty = BindableProperty.Create(nameof(ContentType), typeof(ContentType), typeof(SfAvatarView), ContentType.Default);
        public static readonly BindableProperty InitialsTypeProperty = BindableProperty.Create(nameof(InitialsType), typeof(InitialsType), typeof(SfAvatarView), InitialsType.SingleCharacter);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SfAvatarView));
        public static readonly BindableProperty InitialsColorProperty = BindableProperty.Create(nameof(InitialsColor), typeof(Color), typeof(SfAvatarView), Color.Default);
        public static readonly BindableProperty AvatarShapeProperty = BindableProperty.Create(nameof(AvatarShape), typeof(AvatarShape), typeof(SfAvatarView), AvatarShape.Square);
        public static readonly BindableProperty AvatarSizeProperty = BindableProperty.Create(nameof(AvatarSize), typeof(AvatarSize), typeof(SfAvatarView), AvatarSize.Medium);
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(SfAvatarView), 0d);

        public ContentType ContentType { get => (ContentType)GetValue(ContentTypeProperty); set => SetValue(ContentTypeProperty, value); }
        public InitialsType InitialsType { get => (InitialsType)GetValue(InitialsTypeProperty); set => SetValue(InitialsTypeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public Color InitialsColor { get => (Color)GetValue(InitialsColorProperty); set => SetValue(InitialsColorProperty, value); }
        public AvatarShape AvatarShape { get => (AvatarShape)GetValue(AvatarShapeProperty); set => SetValue(AvatarShapeProperty, value); }
        public AvatarSize AvatarSize { get => (AvatarSize)GetValue(AvatarSizeProperty); set => SetValue(AvatarSizeProperty, value); }
        public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
    }
}
