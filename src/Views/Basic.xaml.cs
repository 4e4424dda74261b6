/*
 * Xamarin.Forms page whose constructor only builds its XAML-declared layout.
 */
using Xamarin.Forms;

namespace Rust__.Views
{
    public partial class Basic : ContentPage
    {
        public Basic()
        {
            // Named XAML elements are usable only after this call.
            InitializeComponent();
        }
    }
}
