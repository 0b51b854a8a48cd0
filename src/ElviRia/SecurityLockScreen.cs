/*
 * Runs the pattern lock over 32 picture squares placed around a centre handle. Pressing a square
 * starts a stroke, moving with the button held adds each square passed over, and releasing decides
 * the stroke. With no pattern saved, the stroke can be saved as the new one; otherwise it must
 * match the saved one, and a good stroke toggles the locked state of the chosen files. The forgot
 * view checks three stored answers and, when they match, deletes the saved pattern so the next
 * stroke becomes the new one.
 */
using ElviRia.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility.ModifyRegistry;
using xDialog;
using ZBobb;

namespace ElviRia
{
    /// <summary>
    /// The pattern lock. A stroke that matches the saved pattern locks the chosen files, or unlocks
    /// those already locked, and hands the locked list to the drag-and-drop program.
    /// </summary>
    public class SecurityLockScreen : Form
    {
        /// <summary>
        /// Shared by every registry call in the form, under the USERPATTERN, LOCKEDFILES and
        /// USERINFO keys; each caller sets SubKey first, since the previous call may have left
        /// another key there.
        /// </summary>
        private ModifyRegistry myRegistry;
        private PictureBox securityDrawPattern;
        private PictureBox safeBox;
        private PictureBox lockerHandle;
        private PictureBox optionsBtn;
        private PictureBox forgotBtn;
        private Panel forgotPanel;
        private PictureBox headSQ;
        private PictureBox submitBtn;

        /// <summary>
        /// Squares numbered 0 to 31 row by row, as Options' sq1 to sq32; the number is the Tag.
        /// </summary>
        private PictureBox[] squares = new PictureBox[32];
        private AlphaBlendTextBox[] answers = new AlphaBlendTextBox[3];
        /// <summary>
        /// Registry value names under USERINFO, in the same order as answers and answerHints;
        /// submitBtn_Click pairs them by index.
        /// </summary>
        private string[] answerKeys = { "mothersMaiden", "carColor", "streetLived" };
        private string[] answerHints = { "mother's maiden name", "color of first car", "first street lived on" };
        /// <summary>
        /// Squares of the current stroke in the order drawn, as strings "0" to "31".
        /// </summary>
        private List<string> patternArray = new List<string>();
        /// <summary>
        /// True from MouseDown on a square until MouseUp; MouseMove selects squares only while it
        /// is set.
        /// </summary>
        private bool isClicked = false;

        public SecurityLockScreen()
        {
            // customViewInit hooks events on buttons that InitializeComponent creates, so it must
            // run after it.
            InitializeComponent();
            customViewInit();
        }

        private void customViewInit()
        {
            this.Text = "CalsaZo";
            myRegistry = new ModifyRegistry();
            setButtonImages(optionsBtn, Resources.optionsBtn, Resources.optionsBtnHover, Resources.optionsBtnClicked);
            setButtonImages(forgotBtn, Resources.forgotBtn, Resources.forgotBtnHover, Resources.forgotBtnClicked);
            setButtonImages(submitBtn, Resources.submitBtn, Resources.submitBtnHover, Resources.submitBtnClicked);
        }

        /// <summary>
        /// MouseUp sets no image, so after a click the clicked image stays until the pointer leaves
        /// the button.
        /// </summary>
        private void setButtonImages(PictureBox button, Image normal, Image hover, Image clicked)
        {
            button.MouseEnter += (sender, e) => button.Image = hover;
            button.MouseLeave += (sender, e) => button.Image = normal;
            button.MouseDown += (sender, e) => button.Image = clicked;
        }

        private void SecurityLockScreen_Shown(object sender, EventArgs e)
        {
            if (!isPatternSaved())
            {
                MsgBox.Show(Constants.pwdFirstAttempt, Constants.titleInfo);
            }
        }

        private void SecurityLockScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the whole application, including any Options windows opened
            // from it.
            Application.Exit();
        }

        /// <summary>
        /// writeList numbers values from zero, so a saved pattern has a value "0"; an empty list
        /// deletes the key, so it reads as not saved.
        /// </summary>
        private bool isPatternSaved()
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
            myRegistry.ShowError = true;
            return !String.IsNullOrEmpty(myRegistry.Read("0"));
        }

        /// <summary>
        /// Numbers 0, 5, 26 and 31 are the corners: rows 0, 1, 4 and 5 hold six squares and rows 2
        /// and 3 hold four, so the bottom row runs from 26 to 31.
        /// </summary>
        private Image squareImage(int number, bool selected)
        {
            switch (number)
            {
                case 0: return selected ? Resources.top_left_selected : Resources.top_left;
                case 5: return selected ? Resources.top_right_selected : Resources.top_right;
                case 26: return selected ? Resources.bottom_left_selected : Resources.bottom_left;
                case 31: return selected ? Resources.bottom_right_selected : Resources.bottom_right;
                default: return selected ? Resources.square_selected : Resources.square;
            }
        }

        private void square_MouseDown(object sender, MouseEventArgs e)
        {
            isClicked = true;
            selectSquare((PictureBox)sender);
        }

        /// <summary>
        /// The square where the button went down captures the mouse, so its Location plus
        /// e.Location gives the pointer in safeBox coordinates; the first square there is taken.
        /// </summary>
        private void square_MouseMove(object sender, MouseEventArgs e)
        {
            if (isClicked)
            {
                PictureBox pic = (PictureBox)sender;
                Point position = new Point(pic.Left + e.X, pic.Top + e.Y);
                PictureBox square = squares.FirstOrDefault(s => s.Bounds.Contains(position));
                if (square != null)
                {
                    selectSquare(square);
                }
            }
        }

        /// <summary>
        /// Tag holds a boxed int, so ToString gives "7" for square 7; a square already in the
        /// stroke is ignored, so crossing it again neither repeats nor redraws it.
        /// </summary>
        private void selectSquare(PictureBox square)
        {
            string number = square.Tag.ToString();
            if (!patternArray.Contains(number))
            {
                patternArray.Add(number);
                square.Image = squareImage((int)square.Tag, true);
            }
        }

        /// <summary>
        /// Every outcome ends in resetLockerButtons, so a stroke refused with No, a wrong stroke
        /// and a good one all leave the board clear for the next stroke.
        /// </summary>
        private void square_MouseUp(object sender, MouseEventArgs e)
        {
            isClicked = false;
            if (!isPatternSaved())
            {
                if (MsgBox.Show(Constants.optionNewConfirmPattern, Constants.titleConfirm, MsgBox.Buttons.YesNo, MsgBox.Icon.Question) == DialogResult.Yes)
                {
                    savePatternOfUser();
                    lockUnlockFiles();
                }
            }
            else if (comparePatternWithSaved())
            {
                lockUnlockFiles();
            }
            else
            {
                MsgBox.Show(Constants.invalidPatternMsg, Constants.titleFail);
            }
            resetLockerButtons();
        }

        private void resetLockerButtons()
        {
            patternArray.Clear();
            foreach (PictureBox square in squares)
            {
                square.Image = squareImage((int)square.Tag, false);
            }
        }

        /// <summary>
        /// The rule of Options: the same squares in the same order as values "0".."n-1".
        /// </summary>
        private bool comparePatternWithSaved()
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
            // The stroke's length is checked first against the number of values in the key, then
            // each position in turn. With 0, 1, 7 saved, the stroke 0, 1 fails on count and 0, 7,
            // 1 fails at position 1.
            return patternArray.Count == myRegistry.ValueCount() &&
                patternArray.Select((square, i) => square.Equals(myRegistry.Read(i + ""))).All(equal => equal);
        }

        private void savePatternOfUser()
        {
            writeList("USERPATTERN", patternArray);
        }

        /// <summary>
        /// Replaces the subkey's values with the list as values "0".."n-1".
        /// </summary>
        private void writeList(string subKey, List<string> list)
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\" + subKey;
            myRegistry.ShowError = true;
            // Deleting first removes values left from a longer earlier list; with four values
            // saved and three written, a stale "3" would remain and ValueCount would no longer
            // equal the new pattern's length.
            myRegistry.DeleteSubKeyTree();
            for (int index = 0; index < list.Count; index++)
            {
                myRegistry.Write(index + "", list[index]);
            }
        }

        /// <summary>
        /// The dragged files, else the file chosen from the context menu: each one already in the
        /// locked list is unlocked, any other is locked.
        /// </summary>
        private void lockUnlockFiles()
        {
            // A copy, so the toggling below never changes dragFilePath; the selected file is used
            // only when nothing was dragged.
            List<string> files = new List<string>(Constants.dragFilePath);
            if (files.Count == 0 && !String.IsNullOrEmpty(Constants.pathOfSelectedFile))
            {
                files.Add(Constants.pathOfSelectedFile);
            }
            if (files.Count == 0)
            {
                MsgBox.Show(Constants.noInputFileLock, Constants.titleWarning);
                return;
            }

            bool isLocked = false;
            foreach (string file in files)
            {
                // Remove returns true for a file already locked, which unlocks it; any other file
                // is added. With /x, /a, /y locked and /a, /b dragged, the list becomes /x, /y,
                // /b.
                if (!Constants.lockedList.Remove(file))
                {
                    Constants.lockedList.Add(file);
                    isLocked = true;
                }
            }
            // The whole LOCKEDFILES key is rewritten from the list in memory, so the registry
            // takes lockedList's order.
            writeList("LOCKEDFILES", Constants.lockedList);

            // Dragged files always get the combined message; for the single selected file,
            // isLocked tells lock from unlock.
            string message = Constants.dragFilePath.Count > 0 ? Constants.draglockunlockMsgSuccess
                : isLocked ? Constants.lockMsgSuccess : Constants.unlockMsgSuccess;
            MsgBox.Show(message, Constants.titleSucces);
            SplashScreen.openCalsaZoDragDropApp();
        }

        private void optionsBtn_Click(object sender, EventArgs e)
        {
            // Each click opens another non-modal Options window.
            new ElviRia.Forms.Options().Show();
        }

        private void forgotBtn_Click(object sender, EventArgs e)
        {
            showForgotView(true);
        }

        private void showForgotView(bool show)
        {
            forgotPanel.Visible = show;
            safeBox.Visible = !show;
            securityDrawPattern.Visible = !show;
        }

        /// <summary>
        /// Gray text marks an untouched hint; the first focus clears it and darkens the colour, and
        /// leaving the box empty does not bring the hint back.
        /// </summary>
        private void answer_Enter(object sender, EventArgs e)
        {
            AlphaBlendTextBox answer = (AlphaBlendTextBox)sender;
            if (answer.ForeColor == Color.Gray)
            {
                answer.Clear();
                answer.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        private void submitBtn_Click(object sender, EventArgs e)
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            // A box still gray counts as unanswered, so the hint text can't be submitted as an
            // answer.
            if (answers.Any(answer => String.IsNullOrWhiteSpace(answer.Text) || answer.ForeColor == Color.Gray))
            {
                MsgBox.Show(Constants.securityQuestionMissing, Constants.titleWarning);
            }
            else if (answers.Where((answer, i) => !answer.Text.Equals(myRegistry.Read(answerKeys[i]))).Any())
            {
                MsgBox.Show(Constants.securityQuestionWrong, Constants.titleFail);
            }
            else
            {
                // With USERPATTERN gone, isPatternSaved is false, so the next stroke is offered as
                // the new pattern, as on first use.
                myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
                myRegistry.DeleteSubKeyTree();
                showForgotView(false);
                MsgBox.Show(Constants.pwdFirstAttempt, Constants.titleInfo);
            }
        }

        /// <summary>
        /// Squares are placed from the columns and rows tables, skipping the centre 2x2, where
        /// lockerHandle sits at columns[2], rows[2]. Because number grows only for placed squares,
        /// it runs from 0 to 31 and names them sq1 to sq32. The three answer fields stack 68 pixels
        /// apart in forgotPanel, at y 66, 134 and 202.
        /// </summary>
        private void InitializeComponent()
        {
            this.securityDrawPattern = new PictureBox();
            this.safeBox = new PictureBox();
            this.lockerHandle = new PictureBox();
            this.optionsBtn = new PictureBox();
            this.forgotBtn = new PictureBox();
            this.forgotPanel = new Panel();
            this.headSQ = new PictureBox();
            this.submitBtn = new PictureBox();
            this.SuspendLayout();
            // 
            // securityDrawPattern
            // 
            this.securityDrawPattern.BackColor = Color.Transparent;
            this.securityDrawPattern.Image = Resources.securityDrawPattern;
            this.securityDrawPattern.Location = new Point(261, 30);
            this.securityDrawPattern.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // safeBox: the 6x6 board whose centre 2x2 is the locker handle
            // 
            this.safeBox.Image = Resources.securitySafe;
            this.safeBox.Location = new Point(196, 58);
            this.safeBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.lockerHandle.BackColor = Color.Transparent;
            this.lockerHandle.Image = Resources.lockerHandle;
            this.lockerHandle.Location = new Point(130, 133);
            this.lockerHandle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.safeBox.Controls.Add(this.lockerHandle);
            int[] columns = { 19, 74, 130, 186, 242, 298 };
            int[] rows = { 21, 77, 133, 190, 246, 299 };
            for (int row = 0, number = 0; row < 6; row++)
            {
                for (int column = 0; column < 6; column++)
                {
                    if ((row == 2 || row == 3) && (column == 2 || column == 3))
                    {
                        continue;
                    }
                    PictureBox square = new PictureBox();
                    square.BackColor = Color.Transparent;
                    square.Tag = number;
                    square.Image = squareImage(number, false);
                    square.Location = new Point(columns[column], rows[row]);
                    square.Name = "sq" + (number + 1);
                    square.SizeMode = PictureBoxSizeMode.AutoSize;
                    square.MouseDown += new MouseEventHandler(this.square_MouseDown);
                    square.MouseMove += new MouseEventHandler(this.square_MouseMove);
                    square.MouseUp += new MouseEventHandler(this.square_MouseUp);
                    this.safeBox.Controls.Add(square);
                    this.squares[number++] = square;
                }
            }
            // 
            // optionsBtn
            // 
            this.optionsBtn.BackColor = Color.Transparent;
            this.optionsBtn.Image = Resources.optionsBtn;
            this.optionsBtn.Location = new Point(27, 467);
            this.optionsBtn.Name = "optionsBtn";
            this.optionsBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.optionsBtn.Click += new EventHandler(this.optionsBtn_Click);
            // 
            // forgotBtn
            // 
            this.forgotBtn.BackColor = Color.Transparent;
            this.forgotBtn.Image = Resources.forgotBtn;
            this.forgotBtn.Location = new Point(552, 467);
            this.forgotBtn.Name = "forgotBtn";
            this.forgotBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.forgotBtn.Click += new EventHandler(this.forgotBtn_Click);
            // 
            // forgotPanel: the three security questions on their field images
            // 
            this.forgotPanel.BackColor = Color.Transparent;
            this.forgotPanel.Location = new Point(216, 34);
            this.forgotPanel.Size = new Size(336, 320);
            this.forgotPanel.Visible = false;
            this.headSQ.Image = Resources.headSQ;
            this.headSQ.SizeMode = PictureBoxSizeMode.AutoSize;
            this.forgotPanel.Controls.Add(this.headSQ);
            for (int i = 0; i < 3; i++)
            {
                PictureBox field = new PictureBox();
                field.Image = Resources.field;
                field.Location = new Point(1, 66 + 68 * i);
                field.SizeMode = PictureBoxSizeMode.AutoSize;
                AlphaBlendTextBox answer = new AlphaBlendTextBox();
                answer.BackAlpha = 10;
                answer.BorderStyle = BorderStyle.None;
                answer.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                answer.ForeColor = Color.Gray;
                answer.Location = new Point(12, 10);
                answer.Multiline = true;
                answer.Size = new Size(308, 32);
                answer.Text = answerHints[i];
                answer.Enter += new EventHandler(this.answer_Enter);
                field.Controls.Add(answer);
                this.forgotPanel.Controls.Add(field);
                this.answers[i] = answer;
            }
            this.submitBtn.Image = Resources.submitBtn;
            this.submitBtn.Location = new Point(73, 270);
            this.submitBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.submitBtn.Click += new EventHandler(this.submitBtn_Click);
            this.forgotPanel.Controls.Add(this.submitBtn);
            // 
            // SecurityLockScreen
            // 
            this.BackgroundImage = Resources.splashScreen;
            this.ClientSize = new Size(768, 538);
            this.Controls.Add(this.forgotPanel);
            this.Controls.Add(this.forgotBtn);
            this.Controls.Add(this.optionsBtn);
            this.Controls.Add(this.safeBox);
            this.Controls.Add(this.securityDrawPattern);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SecurityLockScreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.SecurityLockScreen_Shown);
            this.FormClosed += new FormClosedEventHandler(this.SecurityLockScreen_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
