using System;
using Xamarin.Forms;
using Rust__.Views;

namespace Rust__
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        public AppShell()
        {
            InitializeComponent();
            Routing.RegisterRoute("Basic", typeof(Basic));
        }

        private async void OnMenuItemClicked(object sender, EventArgs e)
        {
            // The leading "//" makes this an absolute route, resetting navigation to the AboutPage
            // item.
            await Current.GoToAsync("//AboutPage");
        }
    }
}
