/*
 * Shared page title plus a version label, major.minor.build of this assembly.
 */
namespace Rust__.ViewModels
{
    public class BaseViewModel
    {
        public string Title { get; set; }

        public string Vrs { get; } = "Версия " + typeof(BaseViewModel).Assembly.GetName().Version.ToString(3);
    }
}
