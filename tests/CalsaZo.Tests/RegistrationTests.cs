/*
 * Checks the registration screen: the field errors it shows one at a time through its error
 * provider, the two pincode entries, the values it stores, the tutorial panel's slide animations
 * and the shell context-menu key it writes. It also checks the pincode dialog's rejections on
 * their own. Each test drives the forms on Ui's UI thread and queues dialog answers on the driver
 * before the click that opens them.
 */
using System.Windows.Forms;
using ElviRia;
using ElviRia.Forms;
using Microsoft.Win32;
using Xunit;

namespace CalsaZo.Tests
{
    public class RegistrationTests
    {
        public RegistrationTests()
        {
            Ui.Reset();
        }

        /// <summary>
        /// Returns the text inputFieldError holds for the named control, which is empty when it
        /// holds none.
        /// </summary>
        static string Error(MainScreen screen, string field)
        {
            return Ui.Get<ErrorProvider>(screen, "inputFieldError").GetError(Ui.Get<Control>(screen, field));
        }

        /// <summary>
        /// Writes all five fields every time, so each case fully replaces the previous case's
        /// values.
        /// </summary>
        static void Fill(MainScreen screen, string mother, string car, string street, string email, string confirmEmail)
        {
            Ui.Get<TextBox>(screen, "motherTextBox").Text = mother;
            Ui.Get<TextBox>(screen, "carTextBox").Text = car;
            Ui.Get<TextBox>(screen, "streetTextBox").Text = street;
            Ui.Get<TextBox>(screen, "emailTextBox").Text = email;
            Ui.Get<TextBox>(screen, "confirmEmailTextBox").Text = confirmEmail;
        }

        [Fact]
        public void RegistrationChecksTheFieldsAsksThePincodeTwiceAndStoresTheUser()
        {
            Ui.Run(driver =>
            {
                MainScreen screen = new MainScreen();
                screen.Show();
                Ui.Click(screen, "pinCodeBtn");
                Assert.Equal("Provide Mother's Maiden Name", Error(screen, "motherTextBox"));

                Fill(screen, "mother", "", "main", "a@b.com", "a@b.com");
                Ui.Click(screen, "pinCodeBtn");
                Assert.Equal("Provide Color of First Car", Error(screen, "carTextBox"));

                Fill(screen, "mother", "red", "main", "a@b", "a@b");
                Ui.Click(screen, "pinCodeBtn");
                Assert.Equal("Email Address is not Valid", Error(screen, "emailTextBox"));

                Fill(screen, "mother", "red", "main", "a@b.com", "c@d.com");
                Ui.Click(screen, "pinCodeBtn");
                Assert.Equal("Please Enter Same Email Address ", Error(screen, "confirmEmailTextBox"));

                Fill(screen, "mother", "red", "main", "a@b.com", "a@b.com");
                // The two identical entries answer the pincode dialog twice, first the code and
                // then its confirmation.
                driver.Pin("123456").Pin("123456");
                Ui.Click(screen, "pinCodeBtn");
                Panel tutorial = Ui.Get<Panel>(screen, "tutorialPanel");
                // A finished registration slides the tutorial panel in; the wait ends once its
                // left edge reaches 0.
                Ui.WaitFor(() => tutorial.Left <= 0);
            });
            Assert.Equal("mother", Ui.Read("USERINFO", "mothersMaiden"));
            Assert.Equal("red", Ui.Read("USERINFO", "carColor"));
            Assert.Equal("main", Ui.Read("USERINFO", "streetLived"));
            Assert.Equal("a@b.com", Ui.Read("USERINFO", "emailID"));
            Assert.Equal("6", Ui.Read("USERINFO", "favouriteBox"));
            Assert.Equal("123456", Ui.Read("USERINFO", "userPincode"));
        }

        [Fact]
        public void TheTutorialShowsMovesOnAndBackAndSkips()
        {
            Ui.Run(driver =>
            {
                MainScreen screen = new MainScreen();
                screen.Show();
                Panel tutorial = Ui.Get<Panel>(screen, "tutorialPanel");
                Panel slides = Ui.Get<Panel>(screen, "panel2");
                Ui.Click(screen, "lbl_show_tutorial");
                Ui.WaitFor(() => tutorial.Left <= 0);
                Assert.False(Ui.Get<Control>(screen, "motherPanel").Visible);

                Ui.Click(screen, "lbl_next");
                // Next moves the slides panel from 0 to -600 and makes Previous visible.
                Ui.WaitFor(() => slides.Left == -600);
                Assert.True(Ui.Get<Control>(screen, "lbl_previous").Visible);
                Ui.Click(screen, "lbl_previous");
                Ui.WaitFor(() => slides.Left == 0);
                Assert.False(Ui.Get<Control>(screen, "lbl_previous").Visible);
                Ui.Click(screen, "lbl_next");
                Ui.Click(screen, "lbl_previous");
                // Previous is clicked while Next is still sliding; once both timers have stopped
                // (within 5 seconds), the slides rest at -600, so the mid-slide Previous does not
                // undo the move.
                Ui.WaitFor(() => !Ui.Get<Timer>(screen, "next_timer").Enabled && !Ui.Get<Timer>(screen, "previous_timer").Enabled, 5);
                Assert.Equal(-600, slides.Left);

                Ui.Click(screen, "lbl_skipTutorial");
                // Skip slides the tutorial out to the right, to 768 or beyond, and motherPanel
                // shows again.
                Ui.WaitFor(() => tutorial.Left >= 768);
                Assert.True(Ui.Get<Control>(screen, "motherPanel").Visible);

                Ui.Register("0", "1");
                bool lockScreenShown = false;
                // The flag is asserted as soon as the click returns, so the lock screen must open
                // and be closed by this step while the click is still running.
                driver.On<SecurityLockScreen>(lockScreen => { lockScreenShown = true; lockScreen.Close(); });
                Ui.Click(screen, "lbl_skipTutorial");
                Assert.True(lockScreenShown);
            });
        }

        [Fact]
        public void TheRegistrationScreenAddsTheContextMenuCommandAndUnregisterRemovesIt()
        {
            // This key lives under HKEY_CLASSES_ROOT, outside the SOFTWARE\CALSAZO key that Reset
            // clears, so the test removes it itself through Unregister.
            const string shellKey = @"AllFileSystemObjects\shell\Context Menu";
            // Building the registration screen is enough to write the key; no form needs to be
            // shown.
            Ui.Run(driver => new MainScreen().Dispose());
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(shellKey))
            {
                Assert.Equal("Secure with CalsaZo", key.GetValue(null));
            }
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(shellKey + @"\command"))
            {
                // The command is the quoted executable path followed by a quoted %L placeholder.
                Assert.Equal("\"" + Application.ExecutablePath + "\" \"%L\"", command.GetValue(null));
            }

            // FileShellExtension is found by name in the application's assembly, and its
            // Unregister is called through reflection.
            Ui.CallStatic(typeof(SplashScreen).Assembly.GetType("ElviRia.FileShellExtension"), "Unregister", "AllFileSystemObjects", "Context Menu");
            Assert.Null(Registry.ClassesRoot.OpenSubKey(shellKey));
        }

        [Fact]
        public void PinCodeScreenRejectsAWrongLengthAMismatchAndAWrongCurrentCode()
        {
            Ui.Register("0", "1");
            // Declared outside Run so that their ReturnValue1 can be checked after the forms are
            // disposed.
            PinCodeScreen registration = null, change = null, cancelled = null;
            Ui.Run(driver =>
            {
                registration = new PinCodeScreen(500, 655360, null) { ReturnValue2 = true };
                // Five- and seven-character codes and "abcdef" each bring the length message; then
                // 654321 and 123456 mismatch, and one more entry, 654321, completes the dialog
                // with that code.
                driver.Pin("12345").Ok().Pin("1234567").Ok().Pin("abcdef").Ok()
                    .Pin("654321").Pin("123456").Ok().Pin("654321");
                registration.ShowDialog();

                change = new PinCodeScreen(500, 655360, null) { isChangingPincode = true };
                // The registered pincode is 123456, so 654321 as the current code is refused;
                // 123456 and then 111111 make the change.
                driver.Pin("654321").Ok().Pin("123456").Pin("111111");
                change.ShowDialog();

                cancelled = new PinCodeScreen(500, 655360, null) { ReturnValue2 = true };
                // Closing the dialog by its cancel button leaves ReturnValue1 null.
                driver.On<PinCodeScreen>(screen => Ui.Click(screen, "pinCancelBtn"));
                cancelled.ShowDialog();

                Assert.Equal(new[] { Constants.maxLimitInPincode, Constants.maxLimitInPincode, Constants.maxLimitInPincode,
                    Constants.confirmPincodeNotmatch, Constants.invalidPincodeMsg }, driver.Messages);
            });
            Assert.Equal("654321", registration.ReturnValue1);
            Assert.Equal("111111", change.ReturnValue1);
            Assert.Null(cancelled.ReturnValue1);
        }
    }
}
