using Xamarin.Forms;

namespace Rust__.Control
{
    // On a phone the platform's ad renderer draws the banner here.
    public class AdControlView : View
    {
    }
}
