/*
 * Only sets the page title; it holds no other state.
 */
namespace Rust__.ViewModels
{
    public class BindsViewModel : BaseViewModel
    {
        public BindsViewModel()
        {
            Title = "Полезные Бинды";
        }
    }
}
