/*
 * Exercises phone sign-in through the shared app fixture: requesting a one-time code, resending
 * it, verifying it, and the localized messages for missing, malformed, short and wrong input. Each
 * test starts with OpenLogin, which signs out and opens the login page, so no session or typed
 * text carries over from other tests in the "app" collection. The codes the server generated are
 * read back from the fixture's state, keyed by phone number, and then typed into the OTP page.
 */
using Mobile_Core.Services;
using Microsoft.Extensions.DependencyInjection;
using Phone;

namespace Mobile.Tests;

[Collection("app")]
public class SignInTests(AppFixture app)
{
    /// <summary>
    /// The number is in international form and keys the fixture's Otps map.
    /// </summary>
    private const string Phone = "+966501112233";

    private void OpenLogin()
    {
        app.SignOut();
        app.Open("//LoginPage");
        app.Show();
        // Empties the field at index 1 so text typed in an earlier test is not reused.
        app.Screen.Type(1, "");
    }

    [Fact]
    public void Login_SendsCodeAndOpensOtpPageWithTheNumber()
    {
        OpenLogin();
        app.Type("Phone number", Phone);
        app.Tap("Send OTP");

        Assert.Contains($"Code sent to {Phone}", app.Show());
        Assert.Matches(@"^\d{6}$", app.State.Otps[Phone]);
    }

    [Fact]
    public void Otp_RightCodeStoresTokensRegistersPushAndOpensMainPage()
    {
        OpenLogin();
        app.Type("Phone number", Phone);
        app.Tap("Send OTP");
        var first = app.State.Otps[Phone];
        app.Tap("Resend code");
        Assert.Contains("ALERT Success: A new verification code has been sent.", app.Show());
        // Answering dismisses the success alert. The resent code must differ from the first one,
        // so verification below uses the newer code.
        app.Phone.Answer(true);
        Assert.NotEqual(first, app.State.Otps[Phone]);

        app.Type("OTP code", app.State.Otps[Phone]);
        app.Tap("Verify");

        Assert.Contains("(//MainPage/FeedbackPage)", app.Show());
        // The stored auth_token is accepted by the server state, which shows the sign-in tokens
        // were written to secure storage.
        Assert.NotNull(app.State.Authenticate(PhoneDevice.SecureStorage.Values["auth_token"]));
        Assert.Contains(app.State.DeviceTokens.Values, t => t.AppType == "customer" && t.Platform == "android");
    }

    [Fact]
    public void SignIn_RefusesBadInputWithLocalizedMessages()
    {
        OpenLogin();
        app.Tap("Send OTP");
        Assert.Contains("Please enter your phone number.", app.Show());
        app.Type("Phone number", "0500");
        app.Tap("Send OTP");
        Assert.Contains("Enter the number in international form", app.Show());
        // This value gets past the international-form check but the send fails, so the generic
        // error appears instead.
        app.Type("0500", "+96650abcdef");
        app.Tap("Send OTP");
        Assert.Contains("Could not send the verification code.", app.Show());

        app.Type("+96650abcdef", Phone);
        app.Tap("Send OTP");
        app.Tap("Verify");
        Assert.Contains("Please enter the verification code.", app.Show());
        app.Type("OTP code", "123");
        app.Tap("Verify");
        Assert.Contains("The verification code must have at least 4 digits.", app.Show());
        // Picks a six-digit code that cannot equal the issued one, so the wrong-code message
        // appears whatever the server generated.
        app.Type("123", app.State.Otps[Phone] == "000000" ? "111111" : "000000");
        app.Tap("Verify");
        Assert.Contains("The verification code is not correct. Please try again.", app.Show());

        app.Tap("Back to login");
        Assert.Contains("(//LoginPage)", app.Show());
    }
}
