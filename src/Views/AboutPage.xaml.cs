/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its XAML layout.
 */
using Rust__.ViewModels;
using Xamarin.Forms;

namespace Rust__.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
