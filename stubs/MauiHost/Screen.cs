// Part of the phone stand-in: the current screen as text, and touches on it.
using CommunityToolkit.Mvvm.Input;

namespace MauiHost;

public class Screen(Phone phone)
{
    readonly List<Element> _controls = new();

    /// <summary>The current screen as text; each control that takes a touch is numbered.</summary>
    public string Show()
    {
        _controls.Clear();
        var page = phone.CurrentPage;
        var lines = new List<string> { $"== {page?.Title} ==" };
        if (page != null)
        {
            Visit(page, lines);
            foreach (var item in page.ToolbarItems)
                Add(item, $"Toolbar [{item.Text}]", lines);
        }
        return string.Join(Environment.NewLine, lines);
    }

    void Add(Element control, string text, List<string> lines)
    {
        _controls.Add(control);
        lines.Add($"{_controls.Count,3}. {text}");
    }

    void Visit(Element element, List<string> lines)
    {
        if (element is VisualElement { IsVisible: false }) return;
        switch (element)
        {
            case Label label:
                if (!string.IsNullOrEmpty(label.Text)) lines.Add($"     {label.Text}");
                return;
            case Entry entry:
                Add(entry, $"Entry ({entry.Placeholder}): {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}", lines);
                return;
            case Editor editor:
                Add(editor, $"Editor ({editor.Placeholder}): {editor.Text}", lines);
                return;
            case Picker picker:
                Add(picker, $"Picker ({picker.Title}): {picker.SelectedItem}   options: {string.Join(" | ", picker.Items)}", lines);
                return;
            case Button button:
                Add(button, $"Button [{button.Text}]{(button.IsEnabled ? "" : " (disabled)")}", lines);
                return;
            case ActivityIndicator indicator:
                if (indicator.IsRunning) lines.Add("     (working...)");
                return;
            case CollectionView list:
                var items = list.ItemsSource?.Cast<object>().ToList() ?? [];
                // A CollectionView's EmptyView is printed here only when it is a string, and an
                // EmptyView that is a View prints nothing in this stub, unlike MAUI, which shows
                // that view when the list has no items.
                if (items.Count == 0 && list.EmptyView is string empty) lines.Add($"     {empty}");
                foreach (var item in items)
                {
                    var view = (View)list.ItemTemplate.CreateContent();
                    view.BindingContext = item;
                    lines.Add("     --");
                    Visit(view, lines);
                }
                return;
        }
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            Visit(child, lines);
    }

    /// <summary>Runs one command line; returns what to print.</summary>
    public async Task<string> RunAsync(string line)
    {
        var parts = line.Trim().Split(' ', 3);
        var control = parts.Length > 1 && int.TryParse(parts[1], out var n) && n >= 1 && n <= _controls.Count ? _controls[n - 1] : null;
        switch (parts[0], control)
        {
            case ("show", _):
                return Show();
            case ("type", InputView input):
                input.Text = parts.Length > 2 ? parts[2] : "";
                return "ok";
            case ("pick", Picker picker):
                var index = parts.Length > 2 ? picker.Items.IndexOf(parts[2]) : -1;
                if (index < 0) return "no such option";
                picker.SelectedIndex = index;
                return "ok";
            case ("tap", Button { IsEnabled: false }):
                return "that button is disabled";
            case ("tap", Button button):
                ((IButton)button).Clicked();
                await SettleAsync(button.Command);
                return Show();
            case ("tap", ToolbarItem item):
                ((IMenuItemController)item).Activate();
                await SettleAsync(item.Command);
                return Show();
            default:
                return "commands: type N text | pick N option | tap N | show | quit (N: a number on the screen)";
        }
    }

    /// <summary>Waits until the tapped command and the work it starts on the new screen end, or 2 seconds pass.</summary>
    async Task SettleAsync(System.Windows.Input.ICommand? command)
    {
        var deadline = DateTime.UtcNow.AddSeconds(2);
        do
        {
            await Task.Delay(20);
            var busy = command is IAsyncRelayCommand { IsRunning: true }
                || phone.CurrentPage?.BindingContext?.GetType().GetProperties()
                    .Any(p => p.GetValue(phone.CurrentPage.BindingContext) is IAsyncRelayCommand { IsRunning: true }) == true;
            if (!busy) return;
        }
        while (DateTime.UtcNow < deadline);
    }
}
