/*
 * Starts the real App on the host platform and drives it through Program's command handling, as a
 * user would from the flyout and buttons. Every test calls Start first, because Platform.Init
 * installs the platform services the App needs. The tests run one at a time because the app and
 * shell are held statically, and parallel tests would overwrite each other's.
 */
using System.Linq;
using Rust__.Host;
using Rust__.Views;
using Xamarin.Forms;
using Xunit;

// Application.Current and Shell.Current are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rust__.Tests
{
    public class AppTests
    {
        // Starts the real App as the platform does.
        public static Shell Start()
        {
            Platform.Init();
            // Each call builds a new App, which becomes Application.Current, so every test starts
            // on the first flyout item.
            return (Shell)new App().MainPage;
        }

        [Fact]
        public void StartShowsFlyoutAndAboutPage()
        {
            var shell = Start();
            Assert.Equal(new[] { "Главная", "Базовая информация", "Электроника", "Продвинутые ловушки", "Полезные Бинды", "Калькулятор" },
                shell.Items.Take(6).Select(i => i.Title));
            var shown = Program.Show(Program.Shown(shell));
            Assert.StartsWith("== Главная\n", shown);
            Assert.Contains("Версия 1.0.0\n", shown);
            Assert.Contains("[Начать]\n", shown);
        }

        [Theory]
        [InlineData("2", typeof(Basic), "Базовая информация")]
        [InlineData("3", typeof(CommingSoon), "Скоро появится")]
        [InlineData("5", typeof(Binds), "Версия 1.0.0")]
        public void FlyoutRowOpensPage(string row, System.Type type, string text)
        {
            var shell = Start();
            // Rows are counted from one, so "2" selects Items[1].
            Program.Do(shell, row);
            var page = Program.Shown(shell);
            Assert.IsType(type, page);
            Assert.Contains(text + "\n", Program.Show(page));
        }

        [Fact]
        public void StartButtonPushesBasicOverAbout()
        {
            var shell = Start();
            Program.Do(shell, "tap Начать");
            Assert.IsType<Basic>(Program.Shown(shell));
            // The button's relative route is pushed on top of AboutPage, so the location gains a
            // segment instead of switching section.
            Assert.Equal("//AboutPage/Basic", shell.CurrentState.Location.ToString());
        }

        [Fact]
        public void MenuRowBringsBackAboutPage()
        {
            var shell = Start();
            Assert.Equal("На главную", shell.Items[6].Title);
            Program.Do(shell, "tap Начать");
            // Row 6 switches to the calculator while Basic is still pushed over AboutPage; row 7
            // must then land on //AboutPage with that push gone.
            Program.Do(shell, "6");
            Assert.IsType<Calculator>(Program.Shown(shell));
            Program.Do(shell, "7");
            Assert.IsType<AboutPage>(Program.Shown(shell));
            Assert.Equal("//AboutPage", shell.CurrentState.Location.ToString());
        }
    }
}
