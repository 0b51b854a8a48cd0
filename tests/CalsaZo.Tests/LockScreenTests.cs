/*
 * Checks the lock screen end to end: first-pattern setup, locking and unlocking a chosen file, a
 * wrong stroke, the forgot-pattern flow, files handed in by drag and drop, and the stroke-matching
 * rule shared with Options. Message boxes are answered ahead of time through the driver, and its
 * Messages list is compared with the texts shown, in order. Results are checked in the registry
 * lists, in Constants and in the temp files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElviRia;
using ElviRia.Forms;
using Xunit;

namespace CalsaZo.Tests
{
    public class LockScreenTests
    {
        const string File1 = "/home/user/report.txt";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public LockScreenTests()
        {
            Ui.Reset();
        }

        /// <summary>Opens the lock screen as the splash does, and answers the message that its opening may show.</summary>
        static SecurityLockScreen Open(Driver driver, bool patternSaved)
        {
            SecurityLockScreen screen = new SecurityLockScreen();
            // Shown shows pwdFirstAttempt only when no pattern is saved, so only then is an answer
            // queued before Show raises it.
            if (!patternSaved)
            {
                driver.Ok();
            }
            screen.Show();
            driver.Done();
            return screen;
        }

        [Fact]
        public void FirstPatternThenLockAndUnlockOfTheChosenFileAndAWrongStroke()
        {
            Ui.Register();
            Constants.pathOfSelectedFile = File1;
            Ui.Run(driver =>
            {
                SecurityLockScreen screen = Open(driver, false);
                // Refusing the new pattern saves nothing, so USERPATTERN stays empty and the same
                // stroke is offered again.
                driver.Answer("No");
                Ui.Stroke(screen, 0, 1, 7);
                Assert.Empty(Ui.ReadList("USERPATTERN"));
                // Yes saves 0, 1, 7 and locks File1; Ok answers the lockMsgSuccess that follows.
                driver.Answer("Yes").Ok();
                Ui.Stroke(screen, 0, 1, 7);
                Assert.Equal(new[] { Constants.pwdFirstAttempt, Constants.optionNewConfirmPattern, Constants.optionNewConfirmPattern, Constants.lockMsgSuccess }, driver.Messages);
            });
            Assert.Equal(new[] { "0", "1", "7" }, Ui.ReadList("USERPATTERN"));
            Assert.Equal(new[] { File1 }, Ui.ReadList("LOCKEDFILES"));
            // The locked list ends up in tempFilePath, one path per line.
            Assert.Equal(File1 + "\n", File.ReadAllText(Constants.tempFilePath));

            Ui.Run(driver =>
            {
                // A pattern now exists, so there is no opening message; the same stroke matches,
                // and File1, already locked, is unlocked.
                SecurityLockScreen screen = Open(driver, true);
                driver.Ok();
                Ui.Stroke(screen, 0, 1, 7);
                Assert.Equal(new[] { Constants.unlockMsgSuccess }, driver.Messages);
            });
            Assert.Empty(Ui.ReadList("LOCKEDFILES"));
            Assert.Empty(Constants.lockedList);

            Ui.Run(driver =>
            {
                SecurityLockScreen screen = Open(driver, true);
                driver.Ok();
                // Square 8 in place of 7 fails at the last position, so nothing is toggled.
                Ui.Stroke(screen, 0, 1, 8);
                Assert.Equal(new[] { Constants.invalidPatternMsg }, driver.Messages);
            });
            Assert.Empty(Ui.ReadList("LOCKEDFILES"));
        }

        [Fact]
        public void ForgotPatternChecksTheAnswersThenTakesANewPattern()
        {
            Ui.Register("0", "1");
            Ui.Run(driver =>
            {
                SecurityLockScreen screen = Open(driver, true);
                Ui.Click(screen, "forgotBtn");
                Assert.True(Ui.Get<Panel>(screen, "forgotPanel").Visible);
                TextBox[] answers = Ui.Get<TextBox[]>(screen, "answers");
                driver.Ok();
                // The hints are still gray, so this submit gives securityQuestionMissing.
                Ui.Raise(Ui.Get<Control>(screen, "submitBtn"), "OnClick", EventArgs.Empty);

                foreach (TextBox answer in answers)
                {
                    // Entering each box clears its gray hint, as a user's first click would.
                    Ui.Raise(answer, "OnEnter", EventArgs.Empty);
                }
                answers[0].Text = "mother";
                answers[1].Text = "blue";
                answers[2].Text = "main";
                driver.Ok();
                // The message is securityQuestionWrong and the pattern stays, so "blue" is not the
                // stored car colour.
                Ui.Raise(Ui.Get<Control>(screen, "submitBtn"), "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "0", "1" }, Ui.ReadList("USERPATTERN"));

                // Only the second answer changes and now all three match, so USERPATTERN is
                // deleted and the board shows again.
                answers[1].Text = "red";
                driver.Ok();
                Ui.Raise(Ui.Get<Control>(screen, "submitBtn"), "OnClick", EventArgs.Empty);
                Assert.Empty(Ui.ReadList("USERPATTERN"));
                Assert.True(Ui.Get<Control>(screen, "safeBox").Visible);

                // The next stroke is offered as the new pattern; no file is chosen or dragged
                // here, so noInputFileLock follows the save.
                driver.Answer("Yes").Ok();
                Ui.Stroke(screen, 26, 27, 21);
                Assert.Equal(new[] { Constants.securityQuestionMissing, Constants.securityQuestionWrong, Constants.pwdFirstAttempt,
                    Constants.optionNewConfirmPattern, Constants.noInputFileLock }, driver.Messages);
            });
            Assert.Equal(new[] { "26", "27", "21" }, Ui.ReadList("USERPATTERN"));
        }

        [Fact]
        public void FilesHandedInByTheDragDropProgramAreAllLocked()
        {
            Ui.Register("0", "1");
            // Two paths, one per line; after the run both are locked and the drag file is gone.
            File.WriteAllText(Constants.tempDragFilePath, "/home/user/a.txt\n/home/user/b\n");
            Ui.Run(driver =>
            {
                driver.On<SecurityLockScreen>(screen => Ui.Stroke(screen, 0, 1)).Ok();
                // Program.Main runs with no arguments; draglockunlockMsgSuccess is the only
                // message expected, so the stroke 0, 1 matched.
                Ui.CallStatic(typeof(SplashScreen).Assembly.GetType("ElviRia.Program"), "Main", new object[] { new string[0] });
                Assert.Equal(new[] { Constants.draglockunlockMsgSuccess }, driver.Messages);
            });
            Assert.Equal(new[] { "/home/user/a.txt", "/home/user/b" }, Ui.ReadList("LOCKEDFILES"));
            Assert.False(File.Exists(Constants.tempDragFilePath));
        }

        [Fact]
        public void DraggedFilesAlreadyLockedAreUnlockedTheOthersLockedAndTheListRewritten()
        {
            Ui.Register("0", "1");
            Ui.WriteList("LOCKEDFILES", "/x", "/a", "/y");
            Constants.lockedList.AddRange(new[] { "/x", "/a", "/y" });
            Constants.dragFilePath.AddRange(new[] { "/a", "/b" });
            Ui.Run(driver =>
            {
                SecurityLockScreen screen = Open(driver, true);
                driver.Ok();
                // /a is in both lists and is unlocked; /b is new and is added at the end, giving
                // /x, /y, /b.
                Ui.Call(screen, "lockUnlockFiles");
                Assert.Equal(new[] { Constants.draglockunlockMsgSuccess }, driver.Messages);
            });
            Assert.Equal(new[] { "/x", "/y", "/b" }, Ui.ReadList("LOCKEDFILES"));
        }

        /// <summary>
        /// Options keeps the same rule: against the saved 0, 1, 7, the stroke 0, 1 fails on count
        /// and 0, 7, 1 fails on order.
        /// </summary>
        [Theory]
        [InlineData(typeof(SecurityLockScreen), new[] { 0, 1, 7 }, true)]
        [InlineData(typeof(SecurityLockScreen), new[] { 0, 1 }, false)]
        [InlineData(typeof(SecurityLockScreen), new[] { 0, 7, 1 }, false)]
        [InlineData(typeof(Options), new[] { 0, 1, 7 }, true)]
        [InlineData(typeof(Options), new[] { 0, 1 }, false)]
        [InlineData(typeof(Options), new[] { 0, 7, 1 }, false)]
        public void AStrokeMatchesOnlyTheSameSquaresInTheSameOrder(Type screenType, int[] stroke, bool matches)
        {
            Ui.Register("0", "1", "7");
            Ui.Run(driver =>
            {
                Form screen = (Form)Activator.CreateInstance(screenType);
                Ui.Set(screen, "patternArray", Array.ConvertAll(stroke, square => square + "").ToList());
                Assert.Equal(matches, Ui.Call(screen, "comparePatternWithSaved"));
            });
        }
    }
}
