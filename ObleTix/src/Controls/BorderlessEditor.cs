using Xamarin.Forms;

namespace ObleTix.Controls
{
    // An Editor drawn without its underline; the border comes from the view around it.
    public class BorderlessEditor : Editor
    {
    }
}
