using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Diagnostics.CodeAnalysis;

namespace ObleTix.Styles
{
    /// <summary>
    /// Class to handle the listview style definitions.
    /// </summary>
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ListViewStyles : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewStyles"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed.")]
        public ListViewStyles()
        {
            // Loads the compiled XAML styles; without this call the dictionary stays empty and
            // lookups of TransparentSelectionListView fail. Gray-Bg is resolved dynamically, so
            // theme changes apply at runtime.
            this.InitializeComponent();
        }
    }
}
