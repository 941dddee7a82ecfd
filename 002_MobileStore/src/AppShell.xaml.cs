/*
 * Loads the shell's XAML and registers FeedbackPage as a route for name-based navigation.
 */
using Mobile_Store.Views;

namespace Mobile_Store;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
        Routing.RegisterRoute(nameof(FeedbackPage), typeof(FeedbackPage));
    }
}
