/*
 * Checks the state left by the fixture's start: the user label shows AppFixture.UserID, the
 * lbkyzjValue label fills with an amount other than 0.00, and the fixture's RefusedLogonMessage
 * holds the expected refusal text.
 */
using System.Windows.Forms;
using DirectsellTradeView;
using Xunit;

namespace DirectsellTradeView.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartShowsUserAndFundsThatTheServerComputed()
        {
            Assert.Equal(AppFixture.UserID, app.Invoke(() => AppFixture.Field<Label>(app.Form, "lbUserIDValue").Text));
            // The funds arrive after the start, so the test waits for the label to fill before
            // reading it.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<Label>(app.Form, "lbkyzjValue").Text) != ""));
            string funds = app.Invoke(() => AppFixture.Field<Label>(app.Form, "lbkyzjValue").Text);
            Assert.NotEqual("0.00", funds);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal("密码错误", app.RefusedLogonMessage);
        }
    }
}
