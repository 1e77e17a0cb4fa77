/*
 * Code-behind for a XAML resource dictionary that is compiled at build time, with Preserve keeping
 * all its members from linker trimming.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.Buttons;

namespace ObleTix.Styles
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    [Preserve (AllMembers = true)]
    public partial class CheckBoxStyles : ResourceDictionary
    {
        public CheckBoxStyles ()
        {
            // Loads the resources declared in XAML into this dictionary; it is empty until this
            // runs.
            InitializeComponent ();
        }
    }
}
