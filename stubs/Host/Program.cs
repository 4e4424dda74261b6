// Stand-in for the phone platform's part: starts the real App, prints the page shown and takes
// the user's taps and typing from standard input, one command a line (see README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace Rust__.Host
{
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = Encoding.UTF8;
            Platform.Init();
            var shell = (Shell)new App().MainPage;
            for (int i = 0; i < shell.Items.Count; i++)
                Console.WriteLine($"{i + 1}. {shell.Items[i].Title}");
            Console.Write(Show(Shown(shell)));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine("> " + line);
                Do(shell, line);
                Console.Write(Show(Shown(shell)));
            }
        }

        // What a renderer does: it makes the current content's page, which Shell.CurrentPage then gives.
        public static Page Shown(Shell shell)
        {
            ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
            return shell.CurrentPage;
        }

        public static void Do(Shell shell, string command)
        {
            var page = Shown(shell);
            var words = command.Split(new[] { ' ' }, 2);
            var text = words.Length > 1 ? words[1] : "";
            // A numeric line selects that flyout row, counted from one. "type" sets the first
            // Entry's whole text in one change, where a phone's entry renderer sets Text after
            // every keystroke. "tap" raises only Clicked, without the Pressed and Released that a
            // real touch also raises.
            if (int.TryParse(command, out int row))
                ((IShellController)shell).OnFlyoutItemSelected(shell.Items[row - 1]);
            else if (words[0] == "tap")
                ((IButtonController)Find<Button>(page).First(b => b.Text == text)).SendClicked();
            else if (words[0] == "pick")
                Find<Picker>(page).First().SelectedIndex = int.Parse(text) - 1;
            else if (words[0] == "type")
                Find<Entry>(page).First().Text = text;
            else
                Console.WriteLine("? commands: N, tap TEXT, pick N, type TEXT");
        }

        static IEnumerable<T> Find<T>(Element element) where T : Element =>
            ((IElementController)element).LogicalChildren.SelectMany(Find<T>).Prepend(element).OfType<T>();

        public static string Show(Page page)
        {
            var text = new StringBuilder("== " + page.Title + "\n");
            Show(page, text);
            return text.ToString();
        }

        static void Show(Element element, StringBuilder text)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label:
                    Line(text, label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text);
                    break;
                case Button button:
                    Line(text, "[" + button.Text + "]");
                    break;
                case Entry entry:
                    Line(text, "Entry: " + entry.Text);
                    break;
                case Picker picker:
                    Line(text, "Picker: " + picker.Title);
                    for (int i = 0; i < picker.Items.Count; i++)
                        Line(text, $"  {i + 1}. {picker.Items[i]}");
                    break;
                case Image image when image.Source is FileImageSource file && file.File != "":
                    Line(text, "Image: " + file.File);
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Show(child, text);
        }

        static void Line(StringBuilder text, string line)
        {
            if (!string.IsNullOrEmpty(line))
                text.Append(line).Append('\n');
        }
    }
}
