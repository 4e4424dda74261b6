/*
 * Page that only loads its XAML layout and adds no behavior.
 */
using Xamarin.Forms;

namespace Rust__.Views
{
    public partial class CommingSoon : ContentPage
    {
        public CommingSoon()
        {
            InitializeComponent();
        }
    }
}
