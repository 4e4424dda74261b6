/*
 * Xamarin.Forms page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rust__.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Binds : ContentPage {

        public Binds() {
            // Builds the controls declared in XAML.
            InitializeComponent();
        }
    }
}
