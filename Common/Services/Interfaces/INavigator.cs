namespace Common.Services.Interfaces
{
    /// <summary>
    /// Opens and closes the window that shows a view model.
    /// </summary>
    public interface INavigator
    {
        void Show(object viewModel);
        void Close(object viewModel);
    }
}
