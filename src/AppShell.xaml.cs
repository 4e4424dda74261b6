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
            // The leading "//" makes this an absolute route to the AboutPage item. Coming from another
            // item, Shell keeps a page pushed over AboutPage, so its stack is reset after.
            await Current.GoToAsync("//AboutPage");
            await Current.Navigation.PopToRootAsync(false);
        }
    }
}
