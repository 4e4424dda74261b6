/*
 * Only sets the page title; it holds no calculator state.
 */
namespace Rust__.ViewModels
{
    public class CalculatorViewModel : BaseViewModel
    {
        public CalculatorViewModel()
        {
            Title = "Калькулятор";
        }
    }
}
