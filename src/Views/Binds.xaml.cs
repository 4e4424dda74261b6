using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rust__.Views {
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Binds : ContentPage {
        
        public Binds() {
            // Builds the page from XAML, creating BindsViewModel as binding context.
            this.InitializeComponent();
        }
    }
}
