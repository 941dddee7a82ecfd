/*
 * Loads the page layout and binds it to the supplied view model.
 */
using Mobile_Store.ViewModels;

namespace Mobile_Store.Views;

public partial class FeedbackPage : ContentPage
{
    public FeedbackPage(FeedbackViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so XAML bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
