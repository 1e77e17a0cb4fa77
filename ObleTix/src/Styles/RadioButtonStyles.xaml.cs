using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    /// <summary>
    /// Class to handle the radio button style definitions.
    /// </summary>
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class RadioButtonStyles : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonStyles"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed.")]
        public RadioButtonStyles()
        {
            // Loads PaymentOptionGroup and RadioButtonStyle; without it neither key exists. The
            // colours are dynamic resources, taking effect only where those keys are defined in a
            // dictionary in scope.
            this.InitializeComponent();
        }
    }
}
