namespace Rust__.Views
{
    public partial class Basic : global::Xamarin.Forms.ContentPage
    {
        public Basic()
        {
            // Builds the layout from Basic.xaml; named elements exist only after this.
            this.InitializeComponent();
        }
    }
}
