namespace Mobile_Customer.Infrastructure.UI;

public static class AppAlert
{
    /// <summary>
    /// Shows the error without waiting for the user to close it.
    /// </summary>
    public static void ShowError(Page page, string title, string message) =>
        _ = page.DisplayAlertAsync(title, message, "OK");
}
