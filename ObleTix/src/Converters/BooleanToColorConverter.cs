using System;
using System.Globalization;
using Xamarin.Forms;

namespace ObleTix.Converters
{
    // Gives a colour for a flag; the parameter picks the pair. 3: a focused login field's border.
    public class BooleanToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (parameter?.ToString())
            {
                case "3":
                    return Application.Current.Resources[(bool)value ? "PrimaryColor" : "Gray-300"];
                default:
                    return Color.Default;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
