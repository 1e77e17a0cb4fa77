/*
 * Code-behind for a XAML resource dictionary compiled at build time, filled from its XAML when
 * constructed.
 */
using ObleTix.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FrameStyles : ResourceDictionary
    {
        public FrameStyles()
        {
            // Loads the XAML-declared entries into this dictionary; without this call the
            // dictionary has no entries.
            InitializeComponent();
        }
    }
}
