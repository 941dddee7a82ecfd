/*
 * Page that receives its view model through the constructor and binds to it.
 */
using Mobile_Store.ViewModels.Auth;

namespace Mobile_Store.Views.Auth;

public partial class RegistrationPage : ContentPage
{
    public RegistrationPage(RegistrationViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
