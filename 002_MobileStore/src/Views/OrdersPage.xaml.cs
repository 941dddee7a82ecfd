/*
 * Binds the page to its injected view model and reloads the orders every time the page appears.
 */
using Mobile_Store.ViewModels;

namespace Mobile_Store.Views;

public partial class OrdersPage : ContentPage
{
    private readonly OrdersViewModel _viewModel;

    public OrdersPage(OrdersViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.LoadOrdersCommand.Execute(null);
    }
}
