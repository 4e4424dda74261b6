/*
 * Builds the app from its XAML and opens the flyout shell.
 */
using Xamarin.Forms;

namespace Rust__
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new AppShell();
        }
    }
}
