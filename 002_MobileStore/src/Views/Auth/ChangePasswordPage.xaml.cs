/*
 * Builds the page's XAML layout, then binds it to the injected ChangePasswordViewModel.
 */
using Mobile_Store.ViewModels.Auth;

namespace Mobile_Store.Views.Auth;

public partial class ChangePasswordPage : ContentPage
{
    public ChangePasswordPage(ChangePasswordViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
