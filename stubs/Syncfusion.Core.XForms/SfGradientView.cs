// Stand-in for Syncfusion's SfGradientView and its brushes (Syncfusion.Core.XForms): the gradient
// is kept as data; the view paints nothing.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.Graphics
{
    /// <summary>
    /// Keeps a gradient brush and its stops as data but, unlike Syncfusion's SfGradientView, paints
    /// no gradient.
    /// </summary>
    public class SfGradientView : ContentView
    {
        public static readonly BindableProperty BackgroundBrushProperty = BindableProperty.Create(nameof(BackgroundBrush), typeof(SfGradientBrush), typeof(SfGradientView));

        public SfGradientBrush BackgroundBrush { get => (SfGradientBrush)GetValue(BackgroundBrushProperty); set => SetValue(BackgroundBrushProperty, value); }
    }

    public abstract class SfGradientBrush : BindableObject
    {
        public ObservableCollection<SfGradientStop> GradientStops { get; } = new ObservableCollection<SfGradientStop>();
    }

    public class SfLinearGradientBrush : SfGradientBrush
    {
        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; } = new Point(1, 1);
    }

    public class SfGradientStop : BindableObject
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(SfGradientStop), Color.Default);

        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }

        public double Offset { get; set; }
    }
}
