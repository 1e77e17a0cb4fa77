// Stand-in for Syncfusion's SfButton (Syncfusion.Buttons.XForms): a Button that also holds a
// Content view, shown in place of its Text.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Button
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(SfButton),
            propertyChanged: (button, oldContent, newContent) => { if (newContent is View view) view.Parent = (Element)button; });

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }
}
