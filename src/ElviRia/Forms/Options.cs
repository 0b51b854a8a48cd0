/*
 * Runs an options screen that lets the user change a stored email address, replace a drawn unlock
 * pattern, and save a PIN returned by a separate dialog, with all values kept in the Windows
 * registry through one shared ModifyRegistry instance. The form has two modes, switched by
 * hideChangesOfUserInfo and showChangesOfUserInfo: an email mode with three placeholder text
 * boxes, and a pattern mode showing a 6 by 6 grid of picture boxes whose centre 2 by 2 cells hold
 * a handle image, leaving 32 squares. In pattern mode a press on a square starts a stroke,
 * checkMouseMove adds each further square the pointer crosses, and the release either compares the
 * stroke with the saved pattern or, once that comparison has passed, asks to store it as the new
 * one. patternArray, isClicked and isComparisonCorrect carry this state between the mouse
 * handlers, and cancelBtn.Tag records which mode the cancel button acts on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ElviRia.Forms
{
    public partial class Options : Form
    {
        /// <summary>
        /// Font loaded from the application's Fonts folder in customizeViews, or the generic serif
        /// family if loading throws; it is applied to all three email boxes.
        /// </summary>
        private FontFamily fontFamily;
        /// <summary>
        /// True only between a press on a grid square and its release; checkMouseMove returns at
        /// once while it is false, so moving over the grid without pressing adds nothing to the
        /// pattern.
        /// </summary>
        private bool isClicked = false;

        /// <summary>
        /// Supplies IsValidEmail, the format check used by both email validation methods.
        /// </summary>
        private Utilty util;
        /// <summary>
        /// One registry helper shared by every read and write in this form. SubKey is a mutable
        /// setting, so each method sets it to USERINFO or USERPATTERN before reading or writing;
        /// relying on whatever an earlier call left there would touch the wrong subkey.
        /// </summary>
        private Utility.ModifyRegistry.ModifyRegistry myRegistry;
        /// <summary>
        /// Pattern-mode stage flag: false while the user must redraw the saved pattern, true after
        /// a successful match, when the next release is treated as the proposed new pattern. Set
        /// back to false on confirmation and on cancel.
        /// </summary>
        private Boolean isComparisonCorrect = false;
        /// <summary>
        /// Shuffled characters drawn on the squares; square n shows charArray[n-1]. Filled once per
        /// form instance in setSafeView, so the characters stay in place while the form lives.
        /// </summary>
        private char[] charArray;
        /// <summary>
        /// Square indices, as strings, in the order they were added during the current stroke;
        /// index k stands for sq(k+1), so sq1 is "0" and sq32 is "31". Cleared after every attempt,
        /// whatever its outcome.
        /// </summary>
        List<string> patternArray;

        public Options()
        {
            // InitializeComponent has to run first because everything after it sets properties on
            // the controls it creates.
            InitializeComponent();
            util = new Utilty();
            myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            // customizeViews ends in setSafeView, which reads the registry through myRegistry, so
            // both helpers are created before it.
            customizeViews();
        }

        /**
         * Customize views 
         * */
        private void customizeViews()
        {
            // Replaces the "Options" caption set in the designer.
            this.Text = "CalsaZo";

            try 
            {  
                // The path is built from the executable's folder, so the font has to sit in a
                // Fonts subfolder beside it; a missing or unreadable file throws and lands in the
                // catch below.
                string font = System.Windows.Forms.Application.StartupPath + @"\Fonts\PT_Sans-Web-Regular.ttf";  
                System.Drawing.Text.PrivateFontCollection fontCollection = new System.Drawing.Text.PrivateFontCollection();  
                fontCollection.AddFontFile(font);  
                // With a single file added, the first family in the collection is the one that
                // file defines.
                fontFamily = fontCollection.Families[0];  
            } 
            catch(Exception exp)  
            { 
                Console.WriteLine(exp.ToString()); 
                // The fallback keeps the boxes usable when the font cannot be loaded; the error
                // only goes to the console.
                fontFamily = FontFamily.GenericSerif; 
            }

            tb_emailBG.Parent = oldEmailPanel;
            tb_new_emailBG.Parent = newEmailPanel;
            tb_confirm_new_emailBG.Parent = confirmEmailPanel;
            // Placeholders are shown in gray. The exact strings matter: the Enter and Leave
            // handlers and the validators compare against these literals to tell a placeholder
            // from real input, so changing one means changing every comparison that uses it.
            tb_email.Text = "old email id";
            // Size 17 here replaces the 14.25 point font set in the designer.
            tb_email.Font = new Font(fontFamily, 17, FontStyle.Regular);
            // Moving each text box inside its field picture box lets the field image show through
            // the box's partly transparent background. The box keeps its Location of (12,10), now
            // measured from the picture box, which itself sits at (0,0) in the panel, so the text
            // stays in the same place on screen.
            tb_email.Parent = tb_emailBG;
            tb_email.ForeColor = Color.Gray;
            tb_new_email.Text = "new email id";
            tb_new_email.Font = new Font(fontFamily, 17, FontStyle.Regular);
            tb_new_email.Parent = tb_new_emailBG;
            tb_new_email.ForeColor = Color.Gray;
            tb_confirm_new_email.Text = "confirm new email id";
            tb_confirm_new_email.Font = new Font(fontFamily, 17, FontStyle.Regular);
            tb_confirm_new_email.Parent = tb_confirm_new_emailBG;
            tb_confirm_new_email.ForeColor = Color.Gray;
            // The pattern grid is prepared now, while panel1 is still hidden, so it is ready
            // whenever Change Pattern is clicked.
            setSafeView();
        }

        private void setSafeView()
        {
            // 25 letters and 9 digits give 34 characters, more than the 32 squares, so indices 0
            // to 31 used in sq1_Paint are always in range.
            var chars = "ABCDEFGHIJKLMNPQRSTUVWXYZ123456789";
            var rnd = new Random();
            // Sorting by a fresh random number per character shuffles the string, giving a new
            // order each time the form is constructed. Only the drawn characters change; the
            // stored pattern uses square indices, so the shuffle never affects matching.
            var randomised = new string(chars.OrderBy(s => rnd.Next()).ToArray());
            charArray = randomised.ToCharArray();
            patternArray = new List<string>();

            // Each square is moved into safeBox, the 375 by 375 image at (0,0) in panel1, so
            // Location values keep their meaning while transparent backgrounds now show the safe
            // image. checkMouseMove adds one square's Location to a mouse offset and compares it
            // with other squares' Locations, which only works while all squares share this parent.
            sq1.Parent = safeBox;
            sq1.BackColor = Color.Transparent;

            sq2.Parent = safeBox;
            sq2.BackColor = Color.Transparent;

            sq3.Parent = safeBox;
            sq3.BackColor = Color.Transparent;

            sq4.Parent = safeBox;
            sq4.BackColor = Color.Transparent;

            sq5.Parent = safeBox;
            sq5.BackColor = Color.Transparent;

            sq6.Parent = safeBox;
            sq6.BackColor = Color.Transparent;

            sq7.Parent = safeBox;
            sq7.BackColor = Color.Transparent;

            sq8.Parent = safeBox;
            sq8.BackColor = Color.Transparent;

            sq9.Parent = safeBox;
            sq9.BackColor = Color.Transparent;

            sq10.Parent = safeBox;
            sq10.BackColor = Color.Transparent;

            sq11.Parent = safeBox;
            sq11.BackColor = Color.Transparent;

            sq11.Parent = safeBox;
            sq11.BackColor = Color.Transparent;

            sq12.Parent = safeBox;
            sq12.BackColor = Color.Transparent;

            sq13.Parent = safeBox;
            sq13.BackColor = Color.Transparent;

            sq14.Parent = safeBox;
            sq14.BackColor = Color.Transparent;

            sq15.Parent = safeBox;
            sq15.BackColor = Color.Transparent;

            sq16.Parent = safeBox;
            sq16.BackColor = Color.Transparent;

            sq17.Parent = safeBox;
            sq17.BackColor = Color.Transparent;

            sq18.Parent = safeBox;
            sq18.BackColor = Color.Transparent;

            sq19.Parent = safeBox;
            sq19.BackColor = Color.Transparent;

            sq20.Parent = safeBox;
            sq20.BackColor = Color.Transparent;

            sq21.Parent = safeBox;
            sq21.BackColor = Color.Transparent;

            sq22.Parent = safeBox;
            sq22.BackColor = Color.Transparent;

            sq23.Parent = safeBox;
            sq23.BackColor = Color.Transparent;

            sq24.Parent = safeBox;
            sq24.BackColor = Color.Transparent;

            sq25.Parent = safeBox;
            sq25.BackColor = Color.Transparent;

            sq26.Parent = safeBox;
            sq26.BackColor = Color.Transparent;

            sq27.Parent = safeBox;
            sq27.BackColor = Color.Transparent;

            sq28.Parent = safeBox;
            sq28.BackColor = Color.Transparent;

            sq29.Parent = safeBox;
            sq29.BackColor = Color.Transparent;

            sq30.Parent = safeBox;
            sq30.BackColor = Color.Transparent;

            sq31.Parent = safeBox;
            sq31.BackColor = Color.Transparent;

            sq32.Parent = safeBox;
            sq32.BackColor = Color.Transparent;

            /*Set Locker Panel*/
            lockerPanel.Parent = safeBox;
            // The locker panel at (130,133), 114 pixels square, covers the centre 2 by 2 cells of
            // the grid, which is why the grid has 32 squares; it is placed in safeBox like the
            // squares so its transparent background shows the safe image.
            lockerPanel.BackColor = Color.Transparent;

            /*Set Box Image*/
            boxLocker.Parent = lockerPanel;
            // The handle image is nested one level deeper, inside lockerPanel, with a transparent
            // background so it blends over the safe.
            boxLocker.BackColor = Color.Transparent;

            // The pattern lives under SOFTWARE\<product name in upper case>\USERPATTERN, one value
            // per stroke step, named "0", "1" and so on.
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
            myRegistry.ShowError = true;
            // Value "0" holds the first square of a saved pattern; a missing or empty value is
            // taken to mean no pattern is saved.
            String retrivedPattern = myRegistry.Read("0"); 
            if (string.IsNullOrEmpty(retrivedPattern))
            {
                // Without a saved pattern there is nothing to redraw in the first stage, so the
                // Change Pattern button is hidden.
                lbl_changePattern.Visible = false;
            }
        }

        //Saving Changed Email ID
        private void save_Click(object sender, EventArgs e)
        {
            // The steps run in order and stop at the first failure: a new email must have been
            // typed, then the old email must match the stored one, then the new and confirm boxes
            // must pass; only after all three is anything written. The later two steps mark their
            // errors on fieldErrorProvider.
            if (checkUserInfoChangesOnceAtTime())
            {
                if (inputFieldsValidations())
                {
                    if (inputFieldsEmailValid())
                    {
                        saveUserInfo();
                        xDialog.MsgBox.Show(Constants.optionChangingSuccessEmail, Constants.titleSucces);
                        // Hide rather than Close, because closing fires Options_FormClosed, which
                        // exits the whole application.
                        this.Hide();
                    }
                }
            }
            else 
            {
                // Reached when the new email box is empty or still shows its placeholder.
                xDialog.MsgBox.Show(Constants.optionNewEmailChanges, Constants.titleWarning);
            }
        }
        /*Close all Forms*/
        private void Options_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close of this form ends the application, including one from the window system;
            // the save and cancel paths use Hide to avoid it.
            Application.Exit();
        }

        /*Save New Email ID*/
        public void saveUserInfo()
        {
            // The address is stored as value emailID under USERINFO, the same place
            // inputFieldsValidations reads it from.
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;

            //======= Saving Email ID============= 
            if (String.IsNullOrWhiteSpace(tb_new_email.Text) ||
                String.IsNullOrEmpty(tb_new_email.Text) ||
                !tb_new_email.Text.Equals("new email id"))
            {
                myRegistry.DeleteKey("emailID"); 
                myRegistry.Write("emailID", tb_new_email.Text);
            }
        }

        /*Check Validations Of New Email*/
        public bool inputFieldsEmailValid()
        {
            // Clears the marks set by inputFieldsValidations so only this step's errors are
            // visible.
            fieldErrorProvider.Clear();
            var isValid = true; 

                if (String.IsNullOrEmpty(tb_new_email.Text) ||
                    !tb_new_email.Text.Equals("new email id")) 
                {
                    // util.IsValidEmail decides the format; on failure an error icon with the
                    // message appears beside the new email box.
                    if (!util.IsValidEmail(tb_new_email.Text))
                    {
                        fieldErrorProvider.SetError(tb_new_email, "Email Address is not Valid");
                        isValid = false;
                    }

                    if (String.IsNullOrWhiteSpace(tb_confirm_new_email.Text) ||
                         String.IsNullOrEmpty(tb_confirm_new_email.Text)) 
                    {
                        if (!tb_confirm_new_email.Text.Equals("confirm new email id"))
                        {
                            if (!util.IsValidEmail(tb_confirm_new_email.Text))
                            {
                                fieldErrorProvider.SetError(tb_confirm_new_email, "Email Address is not Valid");
                                isValid = false;
                            }
                        }
                    }

                    if (!tb_new_email.Text.Equals(tb_confirm_new_email.Text))
                    {
                        fieldErrorProvider.SetError(tb_confirm_new_email, "Please Enter Same Email Address ");
                        isValid = false;
                    }
                }
            // Every check runs before returning, so several boxes can be marked at once.
            return isValid;
        }

        //Checking Previous Email ID
        public bool inputFieldsValidations()
        {
            // SubKey is set here because the previous call may have left it on USERPATTERN.
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            fieldErrorProvider.Clear();
            var isValidate = true;
            // If this is null or differs in any character from the typed address, the Equals test
            // below fails and the "not correct" message is shown.
            String getEmailIDFromRegistry = myRegistry.Read("emailID");

            // The if-else chain shows only the first failing reason: blank or placeholder, then
            // format, then match with the stored address. Typing "x", for example, gives the
            // format error and the stored address is never compared.
            if (string.IsNullOrWhiteSpace(tb_email.Text) ||
                string.IsNullOrEmpty(tb_email.Text) ||
                tb_email.Text.Equals("old email id"))
            {
                fieldErrorProvider.SetError(tb_email, "Provide Old Email Address");
                isValidate = false;
            }
            else if (!util.IsValidEmail(tb_email.Text))
            {
                fieldErrorProvider.SetError(tb_email, "Email Address is not Valid");
                isValidate = false;
            }
            else if (!tb_email.Text.Equals(getEmailIDFromRegistry))
            {
                fieldErrorProvider.SetError(tb_email, "Entered Old Email ID is not correct");
                isValidate = false;
            }
            return isValidate;
        }

        /// <summary>
        /// Gate used by save_Click before any other validation: returns false when no new email was
        /// entered, meaning the box is empty or still shows its placeholder.
        /// </summary>
        private Boolean checkUserInfoChangesOnceAtTime()
        {
            // Clears marks from an earlier save attempt, even when this gate then fails.
            fieldErrorProvider.Clear();
            var isValidate = true;
            if (String.IsNullOrEmpty(tb_new_email.Text) ||
                tb_new_email.Text.Equals("new email id")) 
            {
                isValidate = false;
            }

            return isValidate;
        }

        /**
         * Back Button Event
         * */
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // One handler serves both modes and the Tag tells them apart. The designer sets the
            // string "801", the mode methods set the integers 801 and 802, and Convert.ToInt64
            // accepts both forms.
            PictureBox pic = (PictureBox)sender;
            if (Convert.ToInt64(pic.Tag).Equals(801))
            {
                // Email mode: the form is hidden without closing, so the application keeps
                // running.
                this.Hide();
            }
            else if (Convert.ToInt64(pic.Tag).Equals(802))
            {
                // Pattern mode: discards all progress, including a passed first stage, clears the
                // grid and the stroke, restores the "draw old pattern" prompt and switches back to
                // email mode.
                isComparisonCorrect = false;
                resetLockerButtons();
                patternArray.Clear();
                lbl_redraw.Image = global::ElviRia.Properties.Resources.optionDrawOldPattern;
                showChangesOfUserInfo(); 
            }
        }

        /*Email ID TextBox Leave Text Null Set Email It*/
        private void tb_email_Leave(object sender, EventArgs e)
        {
            // Only an empty box gets its placeholder back; text of spaces stays as typed.
            if (tb_email.Text.Length == 0)
            {
                tb_email.Text = "old email id";
                tb_email.ForeColor = Color.Gray;
            }
        }

        /*Email ID TextBox Enter Text Null Set Email It=> name@name.name*/
        private void tb_new_email_Enter(object sender, EventArgs e)
        {
            // Clears only while the box still holds its placeholder, so real text survives focus
            // changes; 9,9,9 is the same dark color the designer gives typed text.
            if (tb_new_email.Text.Equals("new email id")) 
            {
                tb_new_email.Clear();
                tb_new_email.ForeColor = Color.FromArgb(9,9,9);
            }
        }

        /*Email ID TextBox Leave Text Null Set Email It*/
        private void tb_new_email_Leave(object sender, EventArgs e)
        {
            if (tb_new_email.Text.Length == 0)
            {
                tb_new_email.Text = "new email id";
                tb_new_email.ForeColor = Color.Gray;
            }
        }

        /*Email ID TextBox Enter Text Null Set Email It=> name@name.name*/
        private void tb_confirm_new_email_Enter(object sender, EventArgs e)
        {
            // Same placeholder handling as the new email box, for the confirm box.
            if (tb_confirm_new_email.Text.Equals("confirm new email id")) 
            {
                tb_confirm_new_email.Clear();
                tb_confirm_new_email.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        /*Email ID TextBox Leave Text Null Set Email It*/
        private void tb_confirm_new_email_Leave(object sender, EventArgs e)
        {
            if (tb_confirm_new_email.Text.Length == 0)
            {
                tb_confirm_new_email.Text = "confirm new email id";
                tb_confirm_new_email.ForeColor = Color.Gray;
            }
        }

        /*Email ID TextBox Enter Text Null Set Email It=> name@name.name*/
        private void tb_email_Enter(object sender, EventArgs e)
        {
            // Same placeholder handling again, for the old email box.
            if (tb_email.Text.Equals("old email id"))
            {
                tb_email.Clear();
                tb_email.ForeColor = Color.FromArgb(9, 9, 9);
            } 
        }

        /**
        *Clicked on Change Pattern
        * */
        private void lbl_changePattern_Click(object sender, EventArgs e)
        {
            // Enters pattern mode. isComparisonCorrect is false at this point, so the first stroke
            // is compared with the saved pattern.
            hideChangesOfUserInfo();
        }

        private void hideChangesOfUserInfo()
        {
            // Every email-mode control is hidden, tempTextBox included, and panel1 with the grid
            // is shown along with the redraw prompt.
            headerOption.Visible = false;
            oldEmailPanel.Visible = false;
            newEmailPanel.Visible = false;
            confirmEmailPanel.Visible = false;
            save.Visible = false;
            changePincodeBtn.Visible = false;
            lbl_changePattern.Visible = false;
            lbl_redraw.Visible = true;
            tempTextBox.Visible = false;
            panel1.Visible = true;
            // Tag 802 makes the next cancel click return to email mode instead of hiding the form.
            cancelBtn.Tag = 802;
        }


        private void showChangesOfUserInfo()
        {
            // Reverses hideChangesOfUserInfo control by control and restores Tag 801 so cancel
            // hides the form again.
            headerOption.Visible = true;
            oldEmailPanel.Visible = true;
            newEmailPanel.Visible = true;
            confirmEmailPanel.Visible = true;
            lbl_redraw.Visible = false;
            save.Visible = true;
            changePincodeBtn.Visible = true;
            lbl_changePattern.Visible = true;
            save.Visible = true;
            panel1.Visible = false; 
            tempTextBox.Visible = true;
            cancelBtn.Tag = 801;
        }


        /**
         * Mouse Down Patterns Area
         * */
        private void sq1_MouseDown(object sender, MouseEventArgs e)
        {
            // Start of a stroke. Tag 1001 marks this square as used, so checkMouseMove does not
            // add it a second time while the pointer is still over it.
            PictureBox pic = (PictureBox)sender;
            pic.Tag = 1001;
            // Enables checkMouseMove until sq1_MouseUp clears the flag.
            isClicked = true; 
           
            // The four corner squares have their own artwork and are matched by reference; every
            // other square takes the generic selected image.
            if (pic == sq1)
            {
                pic.Image = global::ElviRia.Properties.Resources.top_left_selected;
                patternArray.Add("0");
            }
            else if (pic == sq32)
            {
                pic.Image = global::ElviRia.Properties.Resources.bottom_right_selected;
                patternArray.Add("31");
            }
            else if (pic == sq27)
            {
                pic.Image = global::ElviRia.Properties.Resources.bottom_left_selected;
                patternArray.Add("26");
            }
            else if (pic == sq6)
            {
                pic.Image = global::ElviRia.Properties.Resources.top_right_selected;
                patternArray.Add("5");
            }
            else
            {
                pic.Image = global::ElviRia.Properties.Resources.square_selected;
                // The index comes from the control name: "sq14" gives "14", minus 1 gives "13".
                // int.Parse throws unless every grid square's Name is "sq" followed by its number,
                // as the designer sets it.
                patternArray.Add((int.Parse(pic.Name.Substring(2)) - 1) + "");
            }
        }

        private void sq1_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.FontFamily fontKrone;
            // A font collection is created and the font file loaded on every paint of every
            // square, then disposed at the end; if loading fails, the generic serif family is used
            // instead.
            System.Drawing.Text.PrivateFontCollection fontCollection1 = new System.Drawing.Text.PrivateFontCollection();
            {
                try
                {
                    string krone = Application.StartupPath + @"\Fonts\Intrepid ExtraBold.ttf";
                    fontCollection1.AddFontFile(krone);
                    fontKrone = fontCollection1.Families[0];
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp.ToString());
                    fontKrone = FontFamily.GenericSerif;
                }
            }
            // The using block disposes the Font before fontCollection1, whose family it uses, is
            // disposed at the end.
            using (Font font = new System.Drawing.Font(fontKrone, 22, FontStyle.Bold))
            {
                PictureBox pic = (PictureBox)sender;
                // 't' is only a default for a sender matching none of the 32 squares.
                var chars = 't';
                // Square n shows charArray[n-1], the same numbering patternArray uses, so sq9
                // shows charArray[8] and records "8".
                if (pic == sq1)
                {
                    chars = charArray[0];
                }
                else if (pic == sq2)
                {
                    chars = charArray[1];
                }
                else if (pic == sq3)
                {
                    chars = charArray[2];
                }
                else if (pic == sq4)
                {
                    chars = charArray[3];
                }
                else if (pic == sq5)
                {
                    chars = charArray[4];
                }
                else if (pic == sq6)
                {
                    chars = charArray[5];
                }
                else if (pic == sq7)
                {
                    chars = charArray[6];
                }

                else if (pic == sq8)
                {
                    chars = charArray[7];
                }
                else if (pic == sq9)
                {
                    chars = charArray[8];
                }

                else if (pic == sq10)
                {
                    chars = charArray[9];
                }
        
                else if (pic == sq11)
                {
                    chars = charArray[10];
                }
                else if (pic == sq12)
                {
                    chars = charArray[11];
                }
                else if (pic == sq13)
                {
                    chars = charArray[12];
                }
                else if (pic == sq14)
                {
                    chars = charArray[13];
                }
                else if (pic == sq15)
                {
                    chars = charArray[14];
                }
                else if (pic == sq16)
                {
                    chars = charArray[15];
                }
                else if (pic == sq17)
                {
                    chars = charArray[16];
                }
                else if (pic == sq18)
                {
                    chars = charArray[17];
                }
                else if (pic == sq19)
                {
                    chars = charArray[18];
                }
                else if (pic == sq20)
                {
                    chars = charArray[19];
                }
                else if (pic == sq21)
                {
                    chars = charArray[20];
                }
                else if (pic == sq22)
                {
                    chars = charArray[21];
                }
                else if (pic == sq23)
                {
                    chars = charArray[22];
                }
                else if (pic == sq24)
                {
                    chars = charArray[23];
                }
                else if (pic == sq25)
                {
                    chars = charArray[24];
                }
                else if (pic == sq26)
                {
                    chars = charArray[25];
                }
                else if (pic == sq27)
                {
                    chars = charArray[26];
                }
                else if (pic == sq28)
                {
                    chars = charArray[27];
                }
                else if (pic == sq29)
                {
                    chars = charArray[28];
                }
                else if (pic == sq30)
                {
                    chars = charArray[29];
                }
                else if (pic == sq31)
                {
                    chars = charArray[30];
                }
                else if (pic == sq32)
                {
                    chars = charArray[31];
                }

                // The text is offset from the centre: for a 57 by 56 square, 57/2 - 14 = 14 and
                // 56/2 - 18 = 10 in integer arithmetic, so drawing starts at (14,10).
                e.Graphics.DrawString(chars.ToString(), font, Brushes.LightGray, new Point((pic.Width / 2) -14, (pic.Height / 2) - 18));
            }
            fontCollection1.Dispose();
        }
        /*Mouse Movement Detected On Box*/
        private void sq1_MouseMove(object sender, MouseEventArgs e)
        {
            // WinForms captures the mouse on press, so MouseMove keeps coming from the square
            // where the stroke began even after the pointer leaves it; checkMouseMove therefore
            // works out which square is under the pointer from coordinates.
            checkMouseMove(sender, e);
        }
        private void sq1_MouseUp(object sender, MouseEventArgs e)
        {
            // Every release ends the stroke and is evaluated at once, whatever its length, even a
            // single square.
            isClicked = false;
            // SubKey is set to USERPATTERN before either branch reaches comparePatternWithSaved or
            // savePatternOfUser, both of which also set it themselves.
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
             myRegistry.ShowError = true;

             if (isComparisonCorrect) 
             {
                 // Second stage: the stroke just drawn is the proposed new pattern and is offered
                 // for confirmation.
                 confimationDialoague(Constants.optionNewConfirmPattern);
             }
             else 
            {
                // First stage: the stroke must reproduce the saved pattern before a new one may be
                // drawn.
                if (comparePatternWithSaved())
                {
                    // On a match the grid and stroke are cleared so the next press starts the new
                    // pattern from nothing, the stage flag advances, and the prompt switches to
                    // "draw new pattern".
                    resetLockerButtons();
                    patternArray.Clear();
                    isComparisonCorrect = true;
                    xDialog.MsgBox.Show(Constants.optionMatchedOldPattern, Constants.titleInfo);
                    lbl_redraw.Image = global::ElviRia.Properties.Resources.optionDrawNewPattern;
                }
                else
                {
                    // On a mismatch the stage does not change, so the old pattern can be redrawn
                    // as often as needed.
                    xDialog.MsgBox.Show(Constants.optionNewPatternNotMatch, Constants.titleWarning);
                    resetLockerButtons();
                    patternArray.Clear();
                }
            }
        }

        private void checkMouseMove(object sender, MouseEventArgs e)
        {
            // Nothing happens unless a press started on a square.
            if (!isClicked)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            // Converts the pointer to safeBox coordinates: the Location of the square raising the
            // event plus the offset inside it. Pressing on sq1 at (19,21) and moving to offset
            // (70,10) gives (89,31), which lies inside sq2, spanning x 74 to 131 and y 21 to 78.
            var posX = pic.Location.X + e.Location.X;
            var posY = pic.Location.Y + e.Location.Y;

            // The position and sq1's bounds are written to the console only; nothing reads this
            // output.
            System.Console.Write("x=");
            System.Console.Write(posX);
            System.Console.Write(", y=");
            System.Console.WriteLine(posY);

            //top left
            System.Console.WriteLine(sq1.Location.X);
            System.Console.WriteLine(sq1.Size.Width);
            System.Console.WriteLine(sq1.Location.Y);
            System.Console.WriteLine(sq1.Size.Height);
            // The chain tests squares in number order and adds at most one per event: the first
            // square not tagged 1001 whose bounds strictly contain the point. A point exactly on
            // an edge belongs to neither neighbour. A Tag still null converts to 0, so untouched
            // squares qualify.
            if ((Convert.ToInt64(sq1.Tag) != 1001 &&
                (posX > sq1.Location.X) &&
                (posX < (sq1.Location.X + sq1.Size.Width)) &&
                (posY > sq1.Location.Y) &&
                (posY < (sq1.Location.Y + sq1.Size.Width))))
            {
                // Tagging prevents the square from being added again when the pointer returns to
                // it in the same stroke; corner squares get their corner artwork.
                sq1.Tag = 1001;
                sq1.Image = global::ElviRia.Properties.Resources.top_left_selected;
                patternArray.Add("0");
            }
            //second square
            else if ((Convert.ToInt64(sq2.Tag) != 1001) && 
                (posX > sq2.Location.X) &&
                (posX < (sq2.Location.X + sq2.Size.Width)) &&
                (posY > sq2.Location.Y) &&
                (posY < (sq2.Location.Y + sq2.Size.Width))) 
            {
                sq2.Tag = 1001;
                sq2.Image = global::ElviRia.Properties.Resources.square_selected;
                patternArray.Add("1");
            }
            //third square
            else if ((Convert.ToInt64(sq3.Tag) != 1001) &&
                (posX > sq3.Location.X) &&
                (posX < (sq3.Location.X + sq3.Size.Width)) &&
                (posY > sq3.Location.Y) &&
                (posY < (sq3.Location.Y + sq3.Size.Width))) 
            {
                 sq3.Tag = 1001;
                 sq3.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("2");
            }

            //forth square
            else if ((Convert.ToInt64(sq4.Tag) != 1001) &&
                (posX > sq4.Location.X) &&
                (posX < (sq4.Location.X + sq4.Size.Width)) &&
               (posY > sq4.Location.Y) &&
               (posY < (sq4.Location.Y + sq4.Size.Width))) 
            {
                 sq4.Tag = 1001;
                 sq4.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("3");
            }
            //fifth square
            else if ((Convert.ToInt64(sq5.Tag) != 1001) &&
               (posX > sq5.Location.X) &&
               (posX < (sq5.Location.X + sq5.Size.Width)) &&
               (posY > sq5.Location.Y) &&
               (posY < (sq5.Location.Y + sq5.Size.Width)))
            {
                 sq5.Tag = 1001;
                 sq5.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("4");
            }

            //top right
            else if ((Convert.ToInt64(sq6.Tag) != 1001) &&
               (posX > sq6.Location.X) &&
               (posX < (sq6.Location.X + sq6.Size.Width)) &&
               (posY > sq6.Location.Y) &&
               (posY < (sq6.Location.Y + sq6.Size.Width)))
            {
                 sq6.Tag = 1001;
                 sq6.Image = global::ElviRia.Properties.Resources.top_right_selected;
                 patternArray.Add("5");
            }

            //second column
            //1
            else if ((Convert.ToInt64(sq7.Tag) != 1001) &&
               (posX > sq7.Location.X) &&
               (posX < (sq7.Location.X + sq7.Size.Width)) &&
               (posY > sq7.Location.Y) &&
               (posY < (sq7.Location.Y + sq7.Size.Width)))
            {
                 // Second row starts here: sq7 to sq12 lie at y 77 and map to indices 6 to 11.
                 sq7.Tag = 1001;
                 sq7.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("6");
            }

            //2
            else if ((Convert.ToInt64(sq8.Tag) != 1001) &&
               (posX > sq8.Location.X) &&
               (posX < (sq8.Location.X + sq8.Size.Width)) &&
              (posY > sq8.Location.Y) &&
              (posY < (sq8.Location.Y + sq8.Size.Width)))
            {
                 sq8.Tag = 1001;
                 sq8.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("7");
            }

            //3
            else if ((Convert.ToInt64(sq9.Tag) != 1001) &&
              (posX > sq9.Location.X) &&
              (posX < (sq9.Location.X + sq9.Size.Width)) &&
              (posY > sq9.Location.Y) &&
              (posY < (sq9.Location.Y + sq9.Size.Width)))
            {
                 sq9.Tag = 1001;
                 sq9.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("8");
            }

            //4
            else if ((Convert.ToInt64(sq10.Tag) != 1001) &&
              (posX > sq10.Location.X) &&
              (posX < (sq10.Location.X + sq10.Size.Width)) &&
              (posY > sq10.Location.Y) &&
              (posY < (sq10.Location.Y + sq10.Size.Width)))
            {
                 sq10.Tag = 1001;
                 sq10.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("9");
            }

            //5
            else if ((Convert.ToInt64(sq11.Tag) != 1001) &&
              (posX > sq11.Location.X) &&
              (posX < (sq11.Location.X + sq11.Size.Width)) &&
              (posY > sq11.Location.Y) &&
              (posY < (sq11.Location.Y + sq11.Size.Width)))
            {
                 sq11.Tag = 1001;
                 sq11.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("10");
            }
            //3rd column

            //6
            else if ((Convert.ToInt64(sq12.Tag) != 1001) &&
              (posX > sq12.Location.X) &&
              (posX < (sq12.Location.X + sq12.Size.Width)) &&
              (posY > sq12.Location.Y) &&
              (posY < (sq12.Location.Y + sq12.Size.Width)))
            {
                 sq12.Tag = 1001;
                 sq12.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("11");
            }

            //7
            else if ((Convert.ToInt64(sq13.Tag) != 1001) &&
              (posX > sq13.Location.X) &&
              (posX < (sq13.Location.X + sq13.Size.Width)) &&
              (posY > sq13.Location.Y) &&
              (posY < (sq13.Location.Y + sq13.Size.Width)))
            {
                 // The third row has four squares, sq13, sq14, sq15 and sq16, because the locker
                 // panel fills its middle two cells.
                 sq13.Tag = 1001;
                 sq13.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("12");
            }

            //8
            else if ((Convert.ToInt64(sq14.Tag) != 1001) &&
              (posX > sq14.Location.X) &&
              (posX < (sq14.Location.X + sq14.Size.Width)) &&
              (posY > sq14.Location.Y) &&
              (posY < (sq14.Location.Y + sq14.Size.Width)))
            {
                 sq14.Tag = 1001;
                 sq14.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("13");
            }

            //9
            else if ((Convert.ToInt64(sq15.Tag) != 1001) &&
              (posX > sq15.Location.X) &&
              (posX < (sq15.Location.X + sq15.Size.Width)) &&
              (posY > sq15.Location.Y) &&
              (posY < (sq15.Location.Y + sq15.Size.Width)))
            {
                 sq15.Tag = 1001;
                 sq15.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("14");
            }

            //11
            else if ((Convert.ToInt64(sq16.Tag) != 1001) &&
              (posX > sq16.Location.X) &&
              (posX < (sq16.Location.X + sq16.Size.Width)) &&
              (posY > sq16.Location.Y) &&
              (posY < (sq16.Location.Y + sq16.Size.Width)))
            {
                 sq16.Tag = 1001;
                 sq16.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("15");
            }

            else if ((Convert.ToInt64(sq17.Tag) != 1001) &&
              (posX > sq17.Location.X) &&
              (posX < (sq17.Location.X + sq17.Size.Width)) &&
              (posY > sq17.Location.Y) &&
              (posY < (sq17.Location.Y + sq17.Size.Width)))
            {
                 // Fourth row, sq17 to sq20 at y 190, indices 16 to 19, again split by the locker
                 // panel.
                 sq17.Tag = 1001;
                 sq17.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("16");
            }

            else if ((Convert.ToInt64(sq18.Tag) != 1001) &&
              (posX > sq18.Location.X) &&
              (posX < (sq18.Location.X + sq18.Size.Width)) &&
              (posY > sq18.Location.Y) &&
              (posY < (sq18.Location.Y + sq18.Size.Width)))
            {
                 sq18.Tag = 1001;
                 sq18.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("17");
            }
            else if ((Convert.ToInt64(sq19.Tag) != 1001) &&
              (posX > sq19.Location.X) &&
              (posX < (sq19.Location.X + sq19.Size.Width)) &&
              (posY > sq19.Location.Y) &&
              (posY < (sq19.Location.Y + sq19.Size.Width)))
            {
                 sq19.Tag = 1001;
                 sq19.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("18");
            }
            else if ((Convert.ToInt64(sq20.Tag) != 1001) &&
              (posX > sq20.Location.X) &&
              (posX < (sq20.Location.X + sq20.Size.Width)) &&
              (posY > sq20.Location.Y) &&
              (posY < (sq20.Location.Y + sq20.Size.Width)))
            {
                 sq20.Tag = 1001;
                 sq20.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("19");
            }
            else if ((Convert.ToInt64(sq21.Tag) != 1001) &&
              (posX > sq21.Location.X) &&
              (posX < (sq21.Location.X + sq21.Size.Width)) &&
              (posY > sq21.Location.Y) &&
              (posY < (sq21.Location.Y + sq21.Size.Width)))
            {
                 // Fifth row, sq21 to sq26 at y 246, indices 20 to 25.
                 sq21.Tag = 1001;
                 sq21.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("20");
            }
            else if ((Convert.ToInt64(sq22.Tag) != 1001) &&
                (posX > sq22.Location.X) &&
                (posX < (sq22.Location.X + sq22.Size.Width)) &&
                (posY > sq22.Location.Y) &&
                (posY < (sq22.Location.Y + sq22.Size.Width)))
            {
                 sq22.Tag = 1001;
                 sq22.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("21");
            }
            else if ((Convert.ToInt64(sq23.Tag) != 1001) &&
              (posX > sq23.Location.X) &&
              (posX < (sq23.Location.X + sq23.Size.Width)) &&
              (posY > sq23.Location.Y) &&
              (posY < (sq23.Location.Y + sq23.Size.Width)))
            {
                 sq23.Tag = 1001;
                 sq23.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("22");
            }
            else if ((Convert.ToInt64(sq24.Tag) != 1001) &&
              (posX > sq24.Location.X) &&
              (posX < (sq24.Location.X + sq24.Size.Width)) &&
              (posY > sq24.Location.Y) &&
              (posY < (sq24.Location.Y + sq24.Size.Width)))
            {
                 sq24.Tag = 1001;
                 sq24.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("23");
            }
            else if ((Convert.ToInt64(sq25.Tag) != 1001) &&
              (posX > sq25.Location.X) &&
              (posX < (sq25.Location.X + sq25.Size.Width)) &&
              (posY > sq25.Location.Y) &&
              (posY < (sq25.Location.Y + sq25.Size.Width)))
            {
                 sq25.Tag = 1001;
                 sq25.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("24");
            }
            else if ((Convert.ToInt64(sq26.Tag) != 1001) &&
              (posX > sq26.Location.X) &&
              (posX < (sq26.Location.X + sq26.Size.Width)) &&
              (posY > sq26.Location.Y) &&
              (posY < (sq26.Location.Y + sq26.Size.Width)))
            {
                 sq26.Tag = 1001;
                 sq26.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("25");
            }
            else if ((Convert.ToInt64(sq27.Tag) != 1001) &&
              (posX > sq27.Location.X) &&
              (posX < (sq27.Location.X + sq27.Size.Width)) &&
              (posY > sq27.Location.Y) &&
              (posY < (sq27.Location.Y + sq27.Size.Width)))
            {
                 // The bottom row starts with the bottom-left corner, index 26, which uses its own
                 // selected artwork like the other corners.
                 sq27.Tag = 1001;
                 sq27.Image = global::ElviRia.Properties.Resources.bottom_left_selected;
                 patternArray.Add("26");
            }
            else if ((Convert.ToInt64(sq28.Tag) != 1001) &&
              (posX > sq28.Location.X) &&
              (posX < (sq28.Location.X + sq28.Size.Width)) &&
              (posY > sq28.Location.Y) &&
              (posY < (sq28.Location.Y + sq28.Size.Width)))
            {
                 sq28.Tag = 1001;
                 sq28.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("27");
            }
            else if ((Convert.ToInt64(sq29.Tag) != 1001) &&
              (posX > sq29.Location.X) &&
              (posX < (sq29.Location.X + sq29.Size.Width)) &&
              (posY > sq29.Location.Y) &&
              (posY < (sq29.Location.Y + sq29.Size.Width)))
            {
                 sq29.Tag = 1001;
                 sq29.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("28");
            }
            else if ((Convert.ToInt64(sq30.Tag) != 1001) &&
              (posX > sq30.Location.X) &&
              (posX < (sq30.Location.X + sq30.Size.Width)) &&
              (posY > sq30.Location.Y) &&
              (posY < (sq30.Location.Y + sq30.Size.Width)))
            {
                 sq30.Tag = 1001;
                 sq30.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("29");
            }
            else if ((Convert.ToInt64(sq31.Tag) != 1001) &&
              (posX > sq31.Location.X) &&
              (posX < (sq31.Location.X + sq31.Size.Width)) &&
              (posY > sq31.Location.Y) &&
              (posY < (sq31.Location.Y + sq31.Size.Width)))
            {
                 sq31.Tag = 1001;
                 sq31.Image = global::ElviRia.Properties.Resources.square_selected;
                 patternArray.Add("30");
            }
            else if ((Convert.ToInt64(sq32.Tag) != 1001) &&
              (posX > sq32.Location.X) &&
              (posX < (sq32.Location.X + sq32.Size.Width)) &&
              (posY > sq32.Location.Y) &&
              (posY < (sq32.Location.Y + sq32.Size.Width)))
            {
                 sq32.Tag = 1001;
                 sq32.Image = global::ElviRia.Properties.Resources.bottom_right_selected;
                 patternArray.Add("31");
            }
        }

        /*Reset Locker Buttons*/
        private void resetLockerButtons() 
        {
            // Each square number is visited once: Tag 2001 is any value other than 1001, which
            // makes the square selectable again, and the image returns to the unselected artwork,
            // corner images for squares 1, 6, 27 and 32.
            for (int i = 1; i <= 32; i++)
            {
                if (i == 1)
                {
                    sq1.Tag = 2001;
                    sq1.Image = global::ElviRia.Properties.Resources.top_left; 
                } 
                else if (i == 2)
                {
                     sq2.Tag = 2001;
                     sq2.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 3)
                {
                     sq3.Tag = 2001;
                     sq3.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 4)
                {
                     sq4.Tag = 2001;
                     sq4.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 5)
                {
                     sq5.Tag = 2001;
                     sq5.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 6)
                {
                     sq6.Tag = 2001;
                     sq6.Image = global::ElviRia.Properties.Resources.top_right;
                }
                else if (i == 7)
                {
                     sq7.Tag = 2001;
                     sq7.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 8)
                {
                     sq8.Tag = 2001;
                     sq8.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 9)
                {
                     sq9.Tag = 2001;
                     sq9.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 10)
                {
                     sq10.Tag = 2001;
                     sq10.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 11)
                {
                     sq11.Tag = 2001;
                     sq11.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 12)
                {
                     sq12.Tag = 2001;
                     sq12.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 13)
                {
                     sq13.Tag = 2001;
                     sq13.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 14)
                {
                     sq14.Tag = 2001;
                     sq14.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 15)
                {
                     sq15.Tag = 2001;
                     sq15.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 16)
                {
                     sq16.Tag = 2001;
                     sq16.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 17)
                {
                     sq17.Tag = 2001;
                     sq17.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 18)
                {
                     sq18.Tag = 2001;
                     sq18.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 19)
                {
                     sq19.Tag = 2001;
                     sq19.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 20)
                {
                     sq20.Tag = 2001;
                     sq20.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 21)
                {
                     sq21.Tag = 2001;
                     sq21.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 22)
                {
                     sq22.Tag = 2001;
                     sq22.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 23)
                {
                     sq23.Tag = 2001;
                     sq23.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 24)
                {
                     sq24.Tag = 2001;
                     sq24.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 25)
                {
                     sq25.Tag = 2001;
                     sq25.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 26)
                {
                     sq26.Tag = 2001;
                     sq26.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 27)
                {
                     sq27.Tag = 2001;
                     sq27.Image = global::ElviRia.Properties.Resources.bottom_left;
                }
                else if (i == 28)
                {
                     sq28.Tag = 2001;
                     sq28.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 29)
                {
                     sq29.Tag = 2001;
                     sq29.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 30)
                {
                     sq30.Tag = 2001;
                     sq30.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 31)
                {
                     sq31.Tag = 2001;
                     sq31.Image = global::ElviRia.Properties.Resources.square;
                }
                else if (i == 32)
                {
                    sq32.Tag = 2001;
                    sq32.Image = global::ElviRia.Properties.Resources.bottom_right; 
                }
            }
        }

        /*Confirmation Dialoague*/
        private void confimationDialoague(string msg)
        {
            // Blocks until the user answers; the answer decides whether the stroke just drawn
            // becomes the stored pattern.
            DialogResult dialogResult = xDialog.MsgBox.Show(msg, Constants.titleConfirm, xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                Console.WriteLine("Confirm");
                // Yes: the stroke is written while patternArray still holds it, which is why the
                // clears come after saving; then the stage resets, email mode returns and the
                // prompt goes back to "draw old pattern" for the next visit.
                savePatternOfUser();
                isComparisonCorrect = false;
                xDialog.MsgBox.Show(Constants.optionChangingSuccessPattern, Constants.titleSucces);
                showChangesOfUserInfo();
                resetLockerButtons();
                patternArray.Clear();
                lbl_redraw.Image = global::ElviRia.Properties.Resources.optionDrawOldPattern;
            }
            else if (dialogResult == DialogResult.No)
            {
                // No: only the grid and stroke are cleared; isComparisonCorrect stays true, so the
                // next stroke is again a candidate new pattern without redrawing the old one.
                Console.WriteLine("Retry");
                resetLockerButtons();
                patternArray.Clear();
            }
        }

        /*Saving User Pattern in Registry*/
        private void savePatternOfUser()
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
            myRegistry.ShowError = true;
            // Called before writing: values are written from index 0 upward and
            // comparePatternWithSaved compares the stroke length with the number of values under
            // this subkey, so a value left from a longer earlier pattern would change that count.
            myRegistry.DeleteSubKeyTree();

            for (int index = 0; index < patternArray.Count; index++)
            {
                // A stroke over sq8, sq9 and sq15 writes "0" = "7", "1" = "8", "2" = "14".
                myRegistry.Write(index + "", patternArray[index]);
            }
        }

        /*Saving User Pincode in Registry*/
        private void savePincodeOfUser(string pins)
        {
           // The pincode is stored as userPincode in USERINFO next to emailID; blank or empty
           // input leaves any stored pincode unchanged.
           myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;

                //======= Saving Pincode ============= 
                          if (!String.IsNullOrWhiteSpace(pins) &&
                              !String.IsNullOrEmpty(pins))
                          {
                              myRegistry.DeleteKey("userPincode");
                              myRegistry.Write("userPincode", pins);
                          }
        }
        
        /*Comparing retrived Pattern and confirm Pattern*/
        private Boolean comparePatternWithSaved()
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN"; 
            myRegistry.ShowError = true;
            
            /*retrive pattern saved in registry*/
            int valuesInRegistryFolder = myRegistry.ValueCount();
            // valuesInRegistryFolder counts every value under USERPATTERN; the stroke must have
            // exactly that many squares before any position is compared.
            var isEqual = true;
            if (patternArray.Count == valuesInRegistryFolder) 
            {
                for (int i = 0; i < patternArray.Count; i++)
                 {
                     // Each position needs a non-empty stored value equal to the drawn index. The
                     // loop continues after a mismatch, logging every differing index, while the
                     // result is already false. Stored "0", "1", "7" against drawn "0", "1", "8"
                     // differ at index 2.
                     if (!String.IsNullOrEmpty(myRegistry.Read(i + "")))
                     {
                         // Object.Equals on two strings compares their contents, not their
                         // references.
                         if (!Object.Equals(patternArray[i], myRegistry.Read(i + "")))
                         {
                             isEqual = false;
                             Console.WriteLine("Different value at index {0}.", i);
                         }
                     }
                     else 
                     {
                         isEqual = false;
                     }
                 }
            }
            else
            {
                // Lengths differ, so no value is read: a 4-square stroke against 5 stored values
                // fails here.
                isEqual = false;
            }
            return isEqual;
        }

        /*Mouse Down Cancel Button*/
        private void cancelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look; enter and hover show the hover image and leave restores the normal
            // one.
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.cancelBtnClicked;
        }
        /*Mouse Enter Cancel Button*/
        private void cancelBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.cancelBtnHover;
        }

        /*Mouse Hover Cancel Button*/
        private void cancelBtn_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.cancelBtnHover;
        }

        /*Mouse Leave Cancel Button*/
        private void cancelBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.cancelBtn;
        }


        /*Mouse Down Save Button*/
        private void save_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed, hover and normal image cycle as the cancel button, with the save
            // artwork.
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.saveChangesBtnClicked;
        }
        /*Mouse Enter Save Button*/
        private void save_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.saveChangesBtnHover;
        }

        /*Mouse Hover Save Button*/
        private void save_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.saveChangesBtnHover;
        }

        /*Mouse Leave Save Button*/
        private void save_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.saveChangesBtn;
        }

        /*Mouse Down Change Pattern Butotn*/
        private void lbl_changePattern_MouseDown(object sender, MouseEventArgs e)
        {
            // Same image cycle for the Change Pattern button.
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePatternBtnClick;
        }
        /*Mouse Enter Change Pattern Butotn*/
        private void lbl_changePattern_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePatternBtnHover;
        }

        /*Mouse Hover Change Pattern Butotn*/
        private void lbl_changePattern_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePatternBtnHover;
        }

        /*Mouse Leave Change Pattern Butotn*/
        private void lbl_changePattern_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePatternBtn;
        }


        /*Click Change Pincode Butotn*/
        private void changePincodeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // These arguments and the two properties below are handed to PinCodeScreen before
                // ShowDialog, which blocks until that dialog closes.
                int screenMode = 655360;
                Image blurBackground = global::ElviRia.Properties.Resources.blurMainBG;
                PinCodeScreen pincodeScreen = new PinCodeScreen(500, screenMode, blurBackground);
                pincodeScreen.ReturnValue2 = false;
                pincodeScreen.isChangingPincode = true;
                pincodeScreen.ShowDialog();
                // ReturnValue1 is read after the dialog has closed and before Dispose releases it;
                // a null or empty result means nothing is saved.
                string result = pincodeScreen.ReturnValue1;
                pincodeScreen.Dispose();

                if (String.IsNullOrEmpty(result) == false)
                {
                    savePincodeOfUser(result);
                    xDialog.MsgBox.Show(Constants.optionChangingSuccessPincode, Constants.titleSucces);
                }
            }
            catch (Exception exp) 
            {
                // Any exception from creating, showing or saving is reported with its message, and
                // this form stays open.
                xDialog.MsgBox.Show(exp.Message, Constants.titleFail);
            }
        }

        /*Mouse Down Change Pincode Butotn*/
        private void changePincodeBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed state shows this button's normal artwork; enter and hover switch to the
            // hover image and leave restores the normal one.
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePincodeBtn;
        }
        /*Mouse Enter Change Pincode Butotn*/
        private void changePincodeBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePincodeBtnHover;
        }

        /*Mouse Hover Change Pincode Butotn*/
        private void changePincodeBtn_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePincodeBtnHover;
        }

        /*Mouse Leave Change Pincode Butotn*/
        private void changePincodeBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = global::ElviRia.Properties.Resources.changePincodeBtn;
        }
    }
}
