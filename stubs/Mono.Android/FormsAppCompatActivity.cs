// Stand-in for Xamarin.Forms' Android activity (Xamarin.Forms.Platform.Android): LoadApplication
// shows the application's pages as text on the console and takes typed input on the UI thread.
//   n text   types the text into entry n and presses Enter
//   n        taps button n
//   quit     stops (so does the end of input); while an alert is open, any line closes it
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        private readonly List<VisualElement> items = new List<VisualElement>();
        private Page page;
        private AlertArguments alert;
        private string shown;

        protected void LoadApplication(Application application)
        {
            // An alert is only kept and later printed as one line, instead of opening an Android
            // dialog; one alert is held at a time.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (sender, arguments) => alert = arguments);
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    Show(application.MainPage);
                }
            };
            Show(application.MainPage);
            // Unlike the library's LoadApplication, which returns once the page is set, this loop
            // keeps OnCreate running until input ends or quit is typed.
            while (true)
            {
                Forms.MainThread.RunUntilIdle(() => alert != null);
                Print();
                var line = Console.ReadLine()?.Trim();
                if (line == null || line == "quit")
                {
                    break;
                }
                Handle(line);
            }
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
        }

        private void Show(Page next)
        {
            var previous = page;
            page = next;
            previous?.SendDisappearing();
            ((IVisualElementController)next).IsPlatformEnabled = true;
            next.SendAppearing();
        }

        private void Print()
        {
            items.Clear();
            var screen = alert != null
                ? "!! " + alert.Title + ": " + alert.Message + " [" + (alert.Accept ?? alert.Cancel) + "]"
                : string.Join(Environment.NewLine, new[] { "== " + page.GetType().Name + " ==" }.Concat(Lines(page, items)));
            if (screen != shown)
            {
                Console.WriteLine(screen);
                shown = screen;
            }
        }

        private void Handle(string line)
        {
            if (alert != null)
            {
                var closed = alert;
                alert = null;
                closed.SetResult(closed.Accept != null && line == closed.Accept);
                return;
            }
            var parts = line.Split(new[] { ' ' }, 2);
            if (!int.TryParse(parts[0], out var number) || number < 1 || number > items.Count)
            {
                Console.WriteLine("? type: n text (into entry n), n (tap button n), quit");
                return;
            }
            var text = parts.Length > 1 ? parts[1] : "";
            switch (items[number - 1])
            {
                case InputView input:
                    input.Text = text.Length > input.MaxLength ? text.Substring(0, input.MaxLength) : text;
                    (input as Entry)?.SendCompleted();
                    (input as Editor)?.SendCompleted();
                    break;
                case Button button:
                    button.SendClicked();
                    break;
            }
        }

        // The visible labels' text in order, each entry and button numbered; items collects them.
        private static IEnumerable<string> Lines(Element element, List<VisualElement> items)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            switch (element)
            {
                case Label label when !string.IsNullOrEmpty(label.Text):
                    yield return label.Text;
                    yield break;
                case InputView input:
                    items.Add(input);
                    var text = input is Entry entry && entry.IsPassword ? new string('*', input.Text?.Length ?? 0) : input.Text;
                    yield return "[" + items.Count + "] " + input.Placeholder + ": " + text;
                    yield break;
                case Button button:
                    items.Add(button);
                    var number = items.Count;
                    yield return "[" + number + "] " + (string.IsNullOrEmpty(button.Text) ? string.Join(" ", Lines(Content(button), new List<VisualElement>())) : button.Text);
                    yield break;
            }
            var children = element is Layout<View> layout ? layout.Children : new[] { Content(element) };
            foreach (var line in children.Where(child => child != null).SelectMany(child => Lines(child, items)))
            {
                yield return line;
            }
        }

        private static View Content(Element element) => element.GetType().GetProperty("Content")?.GetValue(element) as View;
    }
}
