using Xamarin.Forms;

namespace ObleTix.Controls
{
    // An Entry drawn without its underline; the border comes from the view around it.
    public class BorderlessEntry : Entry
    {
    }
}
