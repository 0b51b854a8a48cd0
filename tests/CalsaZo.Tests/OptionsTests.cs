/*
 * Drives the options form opened from the lock screen through three changes in turn (the email,
 * the pattern and the pincode) on one UI thread. Before each step that opens dialogs, it queues
 * the driver's answers, and it checks both the message boxes shown and the values written to the
 * registry.
 */
using System.Linq;
using System.Windows.Forms;
using ElviRia;
using ElviRia.Forms;
using Xunit;

namespace CalsaZo.Tests
{
    public class OptionsTests
    {
        public OptionsTests()
        {
            // xUnit builds a new instance for each test, so the registry and the shared Constants
            // state are cleared before every test.
            Ui.Reset();
        }

        [Fact]
        public void OptionsFromTheLockScreenChangeTheEmailThePatternAndThePincode()
        {
            Ui.Register("1", "2");
            Ui.Run(driver =>
            {
                SecurityLockScreen lockScreen = new SecurityLockScreen();
                lockScreen.Show();
                Ui.Click(lockScreen, "optionsBtn");
                Options options = Application.OpenForms.OfType<Options>().Single();

                Ui.Get<TextBox>(options, "tb_email").Text = "x@y.com";
                Ui.Get<TextBox>(options, "tb_new_email").Text = "n@m.com";
                Ui.Get<TextBox>(options, "tb_confirm_new_email").Text = "n@m.com";
                Ui.Click(options, "save");
                Assert.Equal("Entered Old Email ID is not correct",
                    Ui.Get<ErrorProvider>(options, "fieldErrorProvider").GetError(Ui.Get<Control>(options, "tb_email")));
                Ui.Get<TextBox>(options, "tb_email").Text = "a@b.com";
                driver.Ok();
                Ui.Click(options, "save");
                Assert.False(options.Visible);
                Assert.Equal("n@m.com", Ui.Read("USERINFO", "emailID"));

                options.Show();
                Ui.Click(options, "lbl_changePattern");
                // Answers the next five message boxes in this order: OK, OK, No, Yes, OK; the list
                // stored at the end is the last stroke, 26, 27, 21.
                driver.Ok().Ok().Answer("No").Answer("Yes").Ok();
                // This stroke differs from the registered pattern 1, 2; the next stroke repeats it
                // exactly.
                Ui.Stroke(options, 1, 2, 8);
                Ui.Stroke(options, 1, 2);
                Ui.Stroke(options, 26, 27);
                Ui.Stroke(options, 26, 27, 21);
                Assert.Equal(new[] { "26", "27", "21" }, Ui.ReadList("USERPATTERN"));

                driver.Pin("123456").Pin("222222").Ok();
                Ui.Click(options, "changePincodeBtn");
                Assert.Equal(new[] { Constants.optionChangingSuccessEmail, Constants.optionNewPatternNotMatch, Constants.optionMatchedOldPattern,
                    Constants.optionNewConfirmPattern, Constants.optionNewConfirmPattern, Constants.optionChangingSuccessPattern,
                    Constants.optionChangingSuccessPincode }, driver.Messages);
            });
            // Read after Run has disposed the forms, on the test's own thread.
            Assert.Equal("222222", Ui.Read("USERINFO", "userPincode"));
        }
    }
}
