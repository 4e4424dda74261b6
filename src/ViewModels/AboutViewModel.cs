/*
 * Titles the home page and offers a command that pushes the Basic route onto the current shell.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Rust__.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
            Title = "Главная";
            OpenMainPage = new Command(async () => await Shell.Current.GoToAsync("Basic"));
        }

        public ICommand OpenMainPage { get; }
    }
}
