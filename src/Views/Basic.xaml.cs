namespace Rust__.Views
{
    [Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\Basic.xaml")]
    public partial class Basic : global::Xamarin.Forms.ContentPage
    {
        public Basic()
        {
            // Builds the layout from Basic.xaml; named elements exist only after this.
            this.InitializeComponent();
        }
    }
}
