/*
 * Drives the feedback page through the shared app fixture. It picks a category and a rating, then
 * checks the styling of the tapped buttons in the rendered screen text. It submits a message and a
 * contact email, checks the stored record, then shows that a blank message is refused without
 * storing anything.
 */
namespace Mobile.Tests;

[Collection("app")]
public class FeedbackTests(AppFixture app)
{
    [Fact]
    public void Feedback_SendsTheChosenValues_AndRefusesAnEmptyMessage()
    {
        app.Open("//MainPage/FeedbackPage");
        app.Tap("Bug");
        // Tapping 4 gives it the gold bold style while 5 keeps the grey background, and the
        // asserts below read this from the rendered text.
        app.Tap("4");
        var screen = app.Show();
        Assert.Contains("(Bug) {background #512BD4}", screen);
        Assert.Contains("(4) {background #FFD700, bold}", screen);
        Assert.Contains("(5) {background #D3D3D3}", screen);

        // Fields are found by the text they currently show, so from here on the message box is
        // addressed as "The app is fast".
        app.Type("Tell us what you think", "The app is fast");
        app.Type("you@mail.example", "me@mail.example");
        app.Tap("Submit");

        Assert.Contains("Thank you! Your feedback has been sent.", app.Show());
        var sent = Assert.Single(app.State.Feedback, f => f.Message == "The app is fast");
        Assert.Equal(("customer", "Bug", 4, "me@mail.example"), (sent.AppType, sent.Category, sent.Rating, sent.ContactEmail));

        // The count before the whitespace-only submit must not change, which proves the refused
        // message was never stored.
        var stored = app.State.Feedback.Count;
        app.Type("The app is fast", " ");
        app.Tap("Submit");
        Assert.Contains("Please write your feedback first.", app.Show());
        Assert.Equal(stored, app.State.Feedback.Count);
    }
}
