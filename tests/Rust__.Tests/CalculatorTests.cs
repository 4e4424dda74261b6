/*
 * Tests the calculator page by opening it through the sixth flyout row, then setting its count
 * entry and item picker as a user would and reading the results from named labels. The constructor
 * runs before every test, so each test gets a fresh App and page. The invariant culture keeps
 * number parsing and formatting the same on any machine.
 */
using System.Globalization;
using Rust__.Host;
using Rust__.Views;
using Xamarin.Forms;
using Xunit;

namespace Rust__.Tests
{
    public class CalculatorTests
    {
        readonly Calculator page;

        public CalculatorTests()
        {
            // Set before the app starts, so every parse and format the page does uses this
            // culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var shell = AppTests.Start();
            Program.Do(shell, "6");
            page = (Calculator)Program.Shown(shell);
        }

        /// <summary>
        /// Reads a label by its x:Name in the page's XAML.
        /// </summary>
        string Text(string name) => page.FindByName<Label>(name).Text;

        /// <summary>
        /// Sets the count in one assignment, so the page sees only the final text.
        /// </summary>
        void Type(string text) => page.FindByName<Entry>("count_exp").Text = text;

        [Fact]
        public void OpensHiddenThenShowsC4FiguresForTypedCount()
        {
            Assert.False(page.FindByName<Grid>("grd").IsVisible);
            Assert.Equal("Вы выбрали: C4", page.FindByName<Picker>("exp").Title);
            // The results grid stays hidden until a count is typed; with C4 and a count of 2,
            // text_main_2 reads 40 and text_result_3 reads 4400.
            Type("2");
            Assert.True(page.FindByName<Grid>("grd").IsVisible);
            Assert.Equal("40", Text("text_main_2"));
            Assert.Equal("4400", Text("text_result_3"));
        }

        // The count is typed with C4 chosen, which fills every slot but the seventh total; choosing
        // the item recomputes with it and empties the slots the item does not use.
        [Theory]
        [InlineData(1, "2", "text_third", "1300", "text_third_2", "3900", "text_third_3", "2600", "text_result_2", "2800", "text_result_3", "3900")]
        [InlineData(2, "2", "text_main_3", "200", "text_result_2", "600", "text_main_4", "")]
        [InlineData(3, "2", "text_main_2", "8", "text_result_3", "960", "text_second_4", "")]
        [InlineData(4, "2", "text_main_2", "120", "text_result", "40", "text_third", "")]
        [InlineData(5, "3", "text_main", "6", "text_result_3", "150", "text_fourth", "")]
        [InlineData(6, "2", "text_main_3", "600", "text_result", "600", "text_main_2", "")]
        public void ChosenItemGivesItsOwnFigures(int item, string count, params string[] slots)
        {
            Type(count);
            page.FindByName<Picker>("exp").SelectedIndex = item;
            // slots holds pairs of a label name followed by its expected text. For example, item 2
            // expects text_main_3 to read 200 and text_main_4 to be empty.
            for (int i = 0; i < slots.Length; i += 2)
                Assert.Equal(slots[i + 1], Text(slots[i]));
        }

        [Theory]
        [InlineData("")]
        [InlineData("0")]
        [InlineData("1,5")]
        [InlineData("123456")]
        [InlineData("abc")]
        public void RefusedInputKeepsLastValidFigures(string input)
        {
            // Each input follows a valid 2, so the figures for 2 (40 and 4400) must stay. The
            // cases cover empty text, zero, a comma decimal, six digits and text that is not a
            // number.
            Type("2");
            Type(input);
            Assert.Equal("40", Text("text_main_2"));
            Assert.Equal("4400", Text("text_result_3"));
        }
    }
}
