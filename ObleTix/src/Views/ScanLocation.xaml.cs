/*
 * Takes one scanned or typed value: txtCartonId gets focus when the page is built and again each
 * time it appears, and on Enter with text the value goes into Global.Location and a new
 * ScanCostumer replaces the whole main page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ObleTix.Globales;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanLocation : ContentPage
    {
        public ScanLocation()
        {
            InitializeComponent();
            txtCartonId.Focus();
        }

        protected override void OnAppearing()
        {
            txtCartonId.Focus();
            base.OnAppearing();
        }

        private void txtCartonId_Completed(object sender, EventArgs e)
        {
            // An empty scan stays on this page.
            if (!string.IsNullOrEmpty(txtCartonId.Text))
            {
                Global.Location = txtCartonId.Text;
                Application.Current.MainPage = new ScanCostumer();
            }
        }
    }
}
