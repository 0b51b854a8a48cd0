/*
 * Runs a setup window that collects three security answers and a confirmed email address, asks for
 * a PIN in a separate dialog, and writes them all to a registry subkey through ModifyRegistry. A
 * five-page tutorial slides over the form on WinForms timers that move panels a fixed number of
 * pixels per tick. next_timer drives both the page slides and the whole-panel slides, so a running
 * animation of either kind blocks new clicks. At startup the last command-line argument is split
 * into a folder and a file name, and FileShellExtension.Register gets a command line that
 * relaunches this executable with a quoted path. Once an email is stored, Skip opens
 * SecurityLockScreen instead of showing the setup fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElviRia
{
    public class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainScreen()
        {
            InitializeComponent();
            util = new Utilty();
            myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            // Must follow InitializeComponent, because it reparents and restyles controls the
            // designer creates; earlier, those fields would still be null.
            initialization();
        }

        private void MainScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this borderless window ends the whole application, not just this form.
            Application.Exit();
        }

        /// <summary>
        /// Splits the launch argument into patText and filenaText, passes the context-menu command
        /// to FileShellExtension.Register on every start, loads the private font, and sets up
        /// transparency and hint text.
        /// </summary>
        private void initialization()
        {
            this.Text = "CalsaZo";
            exePath = Application.ExecutablePath;
            // Keeps the directory part only, e.g. "C:\App\run.exe" becomes "C:\App".
            exePath = exePath.Substring(0, exePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            string[] args = Environment.GetCommandLineArgs();
            // With no extra arguments the last element is the program path itself, which the next
            // test catches.
            string lastArg = args[args.Length - 1];
            string fileName, folderPath;
            // Treats any argument containing the program directory as "no target given", so both
            // target fields stay null.
            if (lastArg.Contains(exePath))
            {
                patText = null;
                filenaText = null;
            }
            else
            {
                // For "C:\Docs\a.txt" the name is "a.txt" and the folder on the next line is
                // "C:\Docs"; an argument with no separator makes LastIndexOf return -1 and
                // Substring(0, -1) throws.
                fileName = lastArg.Substring(lastArg.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                folderPath = lastArg.Substring(0, lastArg.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                patText = folderPath;
                filenaText = fileName;
            }

            // The shell expands %L to the chosen item's full path, which then arrives as the last
            // argument read above.
            string menuCommand = string.Format("\"{0}\" \"%L\"", Application.ExecutablePath);
            FileShellExtension.Register("AllFileSystemObjects", "Context Menu", "Secure with CalsaZo", menuCommand);

            try
            {
                string fontPath = Application.StartupPath + "\\Fonts\\PT_Sans-Web-Regular.ttf";
                System.Drawing.Text.PrivateFontCollection fontCollection = new System.Drawing.Text.PrivateFontCollection();
                fontCollection.AddFontFile(fontPath);
                // A one-file collection has a single family at index 0; a missing or unreadable
                // file throws and the catch falls back to a generic serif family.
                fontFamily = fontCollection.Families[0];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                fontFamily = FontFamily.GenericSerif;
            }

            // Reparenting onto pictureBox3 makes Transparent paint the splash image behind each
            // label instead of the tutorial panel's window color.
            lbl_next.Parent = pictureBox3;
            lbl_next.BackColor = Color.Transparent;
            lbl_next.Font = new Font(fontFamily, 12f, FontStyle.Regular);
            lbl_previous.Parent = pictureBox3;
            lbl_previous.BackColor = Color.Transparent;
            lbl_previous.Font = new Font(fontFamily, 12f, FontStyle.Regular);
            lbl_skipTutorial.Parent = pictureBox3;
            lbl_skipTutorial.BackColor = Color.Transparent;
            lbl_skipTutorial.Font = new Font(fontFamily, 12f, FontStyle.Regular);

            // Each field background becomes a child of its own panel so the panel's transparent
            // back color shows the form image around it.
            motherBG.Parent = motherPanel;
            motherBG.BackColor = Color.Transparent;
            carBG.Parent = carPanel;
            carBG.BackColor = Color.Transparent;
            streetBG.Parent = streetPanel;
            streetBG.BackColor = Color.Transparent;
            emailBG.Parent = emailPanel;
            emailBG.BackColor = Color.Transparent;
            confirmEmailBG.Parent = confirmEmailPanel;
            confirmEmailBG.BackColor = Color.Transparent;

            setFontToTextbox(font);
        }

        /// <summary>
        /// Sets each text box to 17 pt in the loaded family, shows its hint text in gray and
        /// parents it to its background image. The hint strings must match those in
        /// checkInputFieldValidation and the Enter and Leave handlers, or a hint would count as a
        /// real answer.
        /// </summary>
        private void setFontToTextbox(Font font)
        {
            motherTextBox.Font = new Font(fontFamily, 17f, FontStyle.Regular);
            motherTextBox.Text = "mother's maiden name";
            motherTextBox.Parent = motherBG;
            motherTextBox.ForeColor = Color.Gray;

            carTextBox.Font = new Font(fontFamily, 17f, FontStyle.Regular);
            carTextBox.Text = "color of first car";
            carTextBox.Parent = carBG;
            carTextBox.ForeColor = Color.Gray;

            streetTextBox.Font = new Font(fontFamily, 17f, FontStyle.Regular);
            streetTextBox.Text = "first street lived on";
            streetTextBox.ForeColor = Color.Gray;
            streetTextBox.Parent = streetBG;

            emailTextBox.Font = new Font(fontFamily, 17f, FontStyle.Regular);
            emailTextBox.Text = "email address";
            emailTextBox.ForeColor = Color.Gray;
            emailTextBox.Parent = emailBG;

            confirmEmailTextBox.Font = new Font(fontFamily, 17f, FontStyle.Regular);
            confirmEmailTextBox.Text = "confirm email address";
            confirmEmailTextBox.Parent = confirmEmailBG;
            confirmEmailTextBox.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, so at most one error icon
        /// shows at a time; Clear removes icons left from the previous attempt.
        /// </summary>
        private bool checkInputFieldValidation()
        {
            inputFieldError.Clear();
            bool isValid = true;
            // A box still showing its gray hint counts as empty, same as blank or whitespace-only
            // text.
            if (string.IsNullOrWhiteSpace(motherTextBox.Text) || string.IsNullOrEmpty(motherTextBox.Text) || motherTextBox.Text.Equals("mother's maiden name"))
            {
                inputFieldError.SetError(motherTextBox, "Provide Mother's Maiden Name");
                isValid = false;
            }
            else if (string.IsNullOrWhiteSpace(carTextBox.Text) || string.IsNullOrEmpty(carTextBox.Text) || carTextBox.Text.Equals("color of first car"))
            {
                inputFieldError.SetError(carTextBox, "Provide Color of First Car");
                isValid = false;
            }
            else if (string.IsNullOrWhiteSpace(streetTextBox.Text) || string.IsNullOrEmpty(streetTextBox.Text) || streetTextBox.Text.Equals("first street lived on"))
            {
                inputFieldError.SetError(streetTextBox, "Provide First Street Lived on");
                isValid = false;
            }
            else if (string.IsNullOrWhiteSpace(emailTextBox.Text) || string.IsNullOrEmpty(emailTextBox.Text) || emailTextBox.Text.Equals("email address"))
            {
                inputFieldError.SetError(emailTextBox, "Provide Email Address");
                isValid = false;
            }
            else if (string.IsNullOrWhiteSpace(confirmEmailTextBox.Text) || string.IsNullOrEmpty(confirmEmailTextBox.Text) || confirmEmailTextBox.Text.Equals("confirm email address"))
            {
                inputFieldError.SetError(confirmEmailTextBox, "Provide Confirm Email Address");
                isValid = false;
            }
            else if (!util.IsValidEmail(emailTextBox.Text))
            {
                inputFieldError.SetError(emailTextBox, "Email Address is not Valid");
                isValid = false;
            }
            else if (!emailTextBox.Text.Equals(confirmEmailTextBox.Text))
            {
                inputFieldError.SetError(confirmEmailTextBox, "Please Enter Same Email Address ");
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Writes the four answers, a fixed "6" for favouriteBox, and the PIN as given, under
        /// SOFTWARE\&lt;upper-cased product name&gt;\USERINFO, e.g. product "app" gives
        /// SOFTWARE\APP\USERINFO.
        /// </summary>
        public void saveUserInfo(string pin)
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            myRegistry.Write("mothersMaiden", motherTextBox.Text);
            myRegistry.Write("carColor", carTextBox.Text);
            myRegistry.Write("streetLived", streetTextBox.Text);
            myRegistry.Write("emailID", emailTextBox.Text);
            myRegistry.Write("favouriteBox", "6");
            myRegistry.Write("userPincode", pin);
        }

        /// <summary>
        /// Starts a one-page slide forward, but only when neither slide timer is running, so rapid
        /// clicks cannot start two animations that each stop on a different currentX.
        /// </summary>
        private void lbl_next_Click(object sender, EventArgs e)
        {
            if (!next_timer.Enabled && (previous_timer == null || !previous_timer.Enabled))
            {
                // The start position lets go_to_next tell when exactly one 600-pixel page has
                // passed.
                currentX = panel2.Left;
                // A fresh timer per slide carries exactly one Tick handler; adding the handler
                // again to one reused timer would move the strip several times per tick. Adding it
                // to components ties its disposal to the form.
                next_timer = new System.Windows.Forms.Timer(components);
                next_timer.Enabled = true;
                next_timer.Interval = 5;
                next_timer.Tick += new EventHandler(go_to_next);
                lbl_previous.Visible = true;
            }
        }

        /// <summary>
        /// Moves the 3000-pixel strip of five 600-pixel pages left 15 pixels per 5 ms tick inside
        /// the 600-pixel-wide panel1 window. From Left 0, after 40 ticks Left is -600, the offset
        /// difference is 600, and the timer stops on page two.
        /// </summary>
        private void go_to_next(object sender, EventArgs e)
        {
            panel2.Left = panel2.Left - 15;
            int offset = Math.Abs(panel2.Left);
            // The equality test depends on 600 being a multiple of 15; a step that doesn't divide
            // 600 would pass the target and never stop.
            if (offset - Math.Abs(currentX) == 600)
            {
                next_timer.Enabled = false;
                // Offset 2400 is where the fifth page sits, so Next is hidden on the last page.
                if (offset == 2400)
                {
                    lbl_next.Visible = false;
                }
            }
        }

        /// <summary>
        /// Mirrors go_to_next: from currentX -1200 the strip moves right 15 pixels per tick until
        /// Left is -600, where 1200 - 600 equals 600 and the timer stops.
        /// </summary>
        private void go_to_previous(object sender, EventArgs e)
        {
            panel2.Left = panel2.Left + 15;
            int offset = Math.Abs(panel2.Left);
            if (Math.Abs(currentX) - offset == 600)
            {
                previous_timer.Enabled = false;
                // Offset 0 is the first page, so Previous is hidden there.
                if (offset == 0)
                {
                    lbl_previous.Visible = false;
                }
            }
        }

        /// <summary>
        /// Slides the tutorial panel right 18 pixels per 1 ms tick. Starting from -6 (where
        /// show_tutorial stops after 43 steps down from 768), Left passes 714 and reveals the setup
        /// controls, then reaches 768 and stops.
        /// </summary>
        private void hide_tutorial(object sender, EventArgs e)
        {
            tutorialPanel.Left = tutorialPanel.Left + 18;
            int offset = Math.Abs(tutorialPanel.Left);
            // 768 is the form's client width, so at this point the panel is fully off the right
            // edge.
            if (offset >= 768)
            {
                next_timer.Enabled = false;
            }
            // The controls reappear slightly before the panel clears the edge; repeating Visible =
            // true on later ticks has no further effect.
            if (offset >= 700)
            {
                confirmEmailPanel.Visible = true;
                emailPanel.Visible = true;
                motherPanel.Visible = true;
                carPanel.Visible = true;
                streetPanel.Visible = true;
                topBarImg.Visible = true;
                lbl_show_tutorial.Visible = true;
                pinCodeBtn.Visible = true;
                signLocker.Visible = true;
            }
        }

        /// <summary>
        /// Moves the tutorial panel left 18 pixels per tick and stops at the first Left of 0 or
        /// less; from 768 that is -6 after 43 ticks, not exactly 0.
        /// </summary>
        private void show_tutorial(object sender, EventArgs e)
        {
            tutorialPanel.Left = tutorialPanel.Left - 18;
            if (tutorialPanel.Left <= 0)
            {
                next_timer.Enabled = false;
            }
        }

        /// <summary>
        /// Same guard as lbl_next_Click in reverse; showing Next again is right because any
        /// backward step leaves a page after the current one.
        /// </summary>
        private void lbl_previous_Click(object sender, EventArgs e)
        {
            if ((previous_timer == null || !previous_timer.Enabled) && !next_timer.Enabled)
            {
                currentX = panel2.Left;
                previous_timer = new System.Windows.Forms.Timer(components);
                previous_timer.Enabled = true;
                previous_timer.Interval = 5;
                previous_timer.Tick += new EventHandler(go_to_previous);
                lbl_next.Visible = true;
            }
        }

        /// <summary>
        /// Reads the stored email to decide whether setup was already saved.
        /// </summary>
        private void lbl_skipTutorial_Click(object sender, EventArgs e)
        {
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            if (!string.IsNullOrEmpty(myRegistry.Read("emailID")))
            {
                SecurityLockScreen lockScreen = new SecurityLockScreen();
                // ShowDialog blocks until the lock screen closes, so this form hides only
                // afterwards.
                lockScreen.ShowDialog();
                this.Hide();
            }
            else if (!next_timer.Enabled)
            {
                next_timer = new System.Windows.Forms.Timer(components);
                next_timer.Enabled = true;
                next_timer.Interval = 1;
                next_timer.Tick += new EventHandler(hide_tutorial);
            }
        }

        /// <summary>
        /// Hides every setup control before the tutorial panel slides back in over them;
        /// hide_tutorial shows them again.
        /// </summary>
        private void lbl_show_tutorial_Click(object sender, EventArgs e)
        {
            confirmEmailPanel.Visible = false;
            emailPanel.Visible = false;
            motherPanel.Visible = false;
            carPanel.Visible = false;
            streetPanel.Visible = false;
            topBarImg.Visible = false;
            lbl_show_tutorial.Visible = false;
            pinCodeBtn.Visible = false;
            signLocker.Visible = false;
            showTutorialOnFirstTime();
        }

        /// <summary>
        /// Starts the panel's slide-in on a new next_timer, which also keeps Next and Previous
        /// inert until the slide finishes.
        /// </summary>
        private void showTutorialOnFirstTime()
        {
            next_timer = new System.Windows.Forms.Timer(components);
            next_timer.Enabled = true;
            next_timer.Interval = 1;
            next_timer.Tick += new EventHandler(show_tutorial);
        }

        /// <summary>
        /// Returns true only when no emailID value is stored, so the PIN step runs only before any
        /// setup has been saved.
        /// </summary>
        private bool checkUserInfoAvailable()
        {
            bool isAvailable = true;
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            if (!string.IsNullOrEmpty(myRegistry.Read("emailID")))
            {
                isAvailable = false;
            }
            return isAvailable;
        }

        /// <summary>
        /// The Leave handlers put the gray hint back into an empty box; the Enter handlers remove
        /// it only when the box holds the exact hint, so typed text is never cleared.
        /// </summary>
        private void motherTextBox_Leave(object sender, EventArgs e)
        {
            if (motherTextBox.Text.Length == 0)
            {
                motherTextBox.Text = "mother's maiden name";
                motherTextBox.ForeColor = Color.Gray;
            }
        }

        private void carTextBox_Leave(object sender, EventArgs e)
        {
            if (carTextBox.Text.Length == 0)
            {
                carTextBox.Text = "color of first car";
                carTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Clear gives an empty box and the near-black color marks typed text apart from the gray
        /// hint.
        /// </summary>
        private void motherTextBox_Enter(object sender, EventArgs e)
        {
            if (motherTextBox.Text.Equals("mother's maiden name"))
            {
                motherTextBox.Clear();
                motherTextBox.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        private void carTextBox_Enter(object sender, EventArgs e)
        {
            if (carTextBox.Text == "color of first car")
            {
                carTextBox.Clear();
                carTextBox.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        private void streetTextBox_Leave(object sender, EventArgs e)
        {
            if (streetTextBox.Text.Length == 0)
            {
                streetTextBox.Text = "first street lived on";
                streetTextBox.ForeColor = Color.Gray;
            }
        }

        private void streetTextBox_Enter(object sender, EventArgs e)
        {
            if (streetTextBox.Text == "first street lived on")
            {
                streetTextBox.Text = "";
                streetTextBox.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        private void emailTextBox_Leave(object sender, EventArgs e)
        {
            if (emailTextBox.Text.Length == 0)
            {
                emailTextBox.Text = "email address";
                emailTextBox.ForeColor = Color.Gray;
            }
        }

        private void emailTextBox_Enter(object sender, EventArgs e)
        {
            if (emailTextBox.Text == "email address")
            {
                emailTextBox.Text = "";
                emailTextBox.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        private void confirmEmailTextBox_Leave(object sender, EventArgs e)
        {
            if (confirmEmailTextBox.Text.Length == 0)
            {
                confirmEmailTextBox.Text = "confirm email address";
                confirmEmailTextBox.ForeColor = Color.Gray;
            }
        }

        private void confirmEmailTextBox_Enter(object sender, EventArgs e)
        {
            if (confirmEmailTextBox.Text == "confirm email address")
            {
                confirmEmailTextBox.Text = "";
                confirmEmailTextBox.ForeColor = Color.FromArgb(9, 9, 9);
            }
        }

        /// <summary>
        /// The image handlers here and below show the hover image on MouseEnter and MouseHover, the
        /// pressed image on MouseDown, and the normal image on MouseLeave; there is no MouseUp
        /// handler, so the pressed image stays until the pointer leaves.
        /// </summary>
        private void pinCodeBtn_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.enterPinBtnHover;
        }

        private void pinCodeBtn_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.enterPinBtn;
        }

        private void pinCodeBtn_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.enterPinBtnHover;
        }

        private void pinCodeBtn_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.enterPinBtnClicked;
        }

        /// <summary>
        /// Runs only when every field passes validation and nothing is stored yet, then opens
        /// PinCodeScreen modally over a blurred background image.
        /// </summary>
        private void pinCodeBtn_Click(object sender, EventArgs e)
        {
            if (checkInputFieldValidation() && checkUserInfoAvailable())
            {
                try
                {
                    int screenMode = 655360;
                    Image blurredBackground = ElviRia.Properties.Resources.blurMainBG;
                    ElviRia.Forms.PinCodeScreen pinScreen = new ElviRia.Forms.PinCodeScreen(500, screenMode, blurredBackground);
                    pinScreen.ReturnValue2 = true;
                    // Blocks until the PIN dialog closes; ReturnValue1 is read afterwards.
                    pinScreen.ShowDialog();
                    string pin = pinScreen.ReturnValue1;
                    // A null or empty ReturnValue1 skips both the tutorial and the save.
                    if (!string.IsNullOrEmpty(pin) || !string.IsNullOrWhiteSpace(pin))
                    {
                        pinScreen.Close();
                        // The tutorial starts before saving, and once emailID exists Skip leads to
                        // SecurityLockScreen instead of back to the fields.
                        showTutorialOnFirstTime();
                        saveUserInfo(pin);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void lbl_show_tutorial_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.showTutorialTxtClicked;
        }

        private void lbl_show_tutorial_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.showTutorialTxtHover;
        }

        private void lbl_show_tutorial_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.showTutorialTxtHover;
        }

        private void lbl_show_tutorial_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.showTutorialTxt;
        }

        private void lbl_skipTutorial_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.skipBtnClicked;
        }

        private void lbl_skipTutorial_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.skipBtnHover;
        }

        private void lbl_skipTutorial_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.skipBtnHover;
        }

        private void lbl_skipTutorial_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.skipBtn;
        }

        private void lbl_next_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.nextBtnClicked;
        }

        private void lbl_next_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.nextBtnHover;
        }

        private void lbl_next_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.nextBtnHover;
        }

        private void lbl_next_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.nextBtn;
        }

        private void lbl_previous_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.previousBtnClicked;
        }

        private void lbl_previous_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.previousBtnHover;
        }

        private void lbl_previous_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.previousBtnHover;
        }

        private void lbl_previous_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ElviRia.Properties.Resources.previousBtn;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider and every slide timer created above, so disposing
            // it stops and frees all of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElviRia.MainScreen));
            this.inputFieldError = new System.Windows.Forms.ErrorProvider(this.components);
            this.tutorialPanel = new System.Windows.Forms.Panel();
            this.lbl_previous = new System.Windows.Forms.PictureBox();
            this.lbl_next = new System.Windows.Forms.PictureBox();
            this.lbl_skipTutorial = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tutorialPic4 = new System.Windows.Forms.PictureBox();
            this.tutorialPic5 = new System.Windows.Forms.PictureBox();
            this.tutorialPic3 = new System.Windows.Forms.PictureBox();
            this.tutorialPic2 = new System.Windows.Forms.PictureBox();
            this.tutorialPic1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.topBarImg = new System.Windows.Forms.PictureBox();
            this.signLocker = new System.Windows.Forms.PictureBox();
            this.lbl_show_tutorial = new System.Windows.Forms.PictureBox();
            this.pinCodeBtn = new System.Windows.Forms.PictureBox();
            this.motherTextBox = new ZBobb.AlphaBlendTextBox();
            this.motherBG = new System.Windows.Forms.PictureBox();
            this.carBG = new System.Windows.Forms.PictureBox();
            this.streetBG = new System.Windows.Forms.PictureBox();
            this.emailBG = new System.Windows.Forms.PictureBox();
            this.confirmEmailBG = new System.Windows.Forms.PictureBox();
            this.carTextBox = new ZBobb.AlphaBlendTextBox();
            this.streetTextBox = new ZBobb.AlphaBlendTextBox();
            this.emailTextBox = new ZBobb.AlphaBlendTextBox();
            this.confirmEmailTextBox = new ZBobb.AlphaBlendTextBox();
            this.motherPanel = new System.Windows.Forms.Panel();
            this.carPanel = new System.Windows.Forms.Panel();
            this.emailPanel = new System.Windows.Forms.Panel();
            this.streetPanel = new System.Windows.Forms.Panel();
            this.confirmEmailPanel = new System.Windows.Forms.Panel();
            this.tempTextBox = new ZBobb.AlphaBlendTextBox();
            this.backgroundImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldError)).BeginInit();
            this.tutorialPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_previous)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_skipTutorial)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBarImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signLocker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_show_tutorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinCodeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motherBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmEmailBG)).BeginInit();
            this.motherPanel.SuspendLayout();
            this.carPanel.SuspendLayout();
            this.emailPanel.SuspendLayout();
            this.streetPanel.SuspendLayout();
            this.confirmEmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundImage)).BeginInit();
            this.SuspendLayout();
// 
// inputFieldError
// 
            this.inputFieldError.BlinkRate = 10;
            this.inputFieldError.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.inputFieldError.ContainerControl = this;
// 
// tutorialPanel
// 
            this.tutorialPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tutorialPanel.BackColor = System.Drawing.SystemColors.Window;
            this.tutorialPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tutorialPanel.Controls.Add(this.lbl_previous);
            this.tutorialPanel.Controls.Add(this.lbl_next);
            this.tutorialPanel.Controls.Add(this.lbl_skipTutorial);
            this.tutorialPanel.Controls.Add(this.panel1);
            this.tutorialPanel.Controls.Add(this.pictureBox3);
            this.tutorialPanel.Location = new System.Drawing.Point(768, 0);
            this.tutorialPanel.Name = "tutorialPanel";
            this.tutorialPanel.Size = new System.Drawing.Size(768, 538);
            this.tutorialPanel.TabIndex = 12;
// 
// lbl_previous
// 
            this.lbl_previous.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_previous.BackColor = System.Drawing.Color.Transparent;
            this.lbl_previous.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.previousBtn));
            this.lbl_previous.Location = new System.Drawing.Point(134, 488);
            this.lbl_previous.Name = "lbl_previous";
            this.lbl_previous.Size = new System.Drawing.Size(102, 38);
            this.lbl_previous.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_previous.TabIndex = 19;
            this.lbl_previous.TabStop = false;
            this.lbl_previous.Visible = false;
            this.lbl_previous.Click += new System.EventHandler(this.lbl_previous_Click);
            this.lbl_previous.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_previous_MouseDown);
            this.lbl_previous.MouseEnter += new System.EventHandler(this.lbl_previous_MouseEnter);
            this.lbl_previous.MouseLeave += new System.EventHandler(this.lbl_previous_MouseLeave);
            this.lbl_previous.MouseHover += new System.EventHandler(this.lbl_previous_MouseHover);
// 
// lbl_next
// 
            this.lbl_next.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_next.BackColor = System.Drawing.Color.Transparent;
            this.lbl_next.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.nextBtn));
            this.lbl_next.Location = new System.Drawing.Point(544, 488);
            this.lbl_next.Name = "lbl_next";
            this.lbl_next.Size = new System.Drawing.Size(102, 38);
            this.lbl_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_next.TabIndex = 18;
            this.lbl_next.TabStop = false;
            this.lbl_next.Click += new System.EventHandler(this.lbl_next_Click);
            this.lbl_next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_next_MouseDown);
            this.lbl_next.MouseEnter += new System.EventHandler(this.lbl_next_MouseEnter);
            this.lbl_next.MouseLeave += new System.EventHandler(this.lbl_next_MouseLeave);
            this.lbl_next.MouseHover += new System.EventHandler(this.lbl_next_MouseHover);
// 
// lbl_skipTutorial
// 
            this.lbl_skipTutorial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_skipTutorial.BackColor = System.Drawing.Color.Transparent;
            this.lbl_skipTutorial.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.skipBtn));
            this.lbl_skipTutorial.Location = new System.Drawing.Point(650, 12);
            this.lbl_skipTutorial.Name = "lbl_skipTutorial";
            this.lbl_skipTutorial.Size = new System.Drawing.Size(106, 44);
            this.lbl_skipTutorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_skipTutorial.TabIndex = 20;
            this.lbl_skipTutorial.TabStop = false;
            this.lbl_skipTutorial.Click += new System.EventHandler(this.lbl_skipTutorial_Click);
            this.lbl_skipTutorial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_skipTutorial_MouseDown);
            this.lbl_skipTutorial.MouseEnter += new System.EventHandler(this.lbl_skipTutorial_MouseEnter);
            this.lbl_skipTutorial.MouseLeave += new System.EventHandler(this.lbl_skipTutorial_MouseLeave);
            this.lbl_skipTutorial.MouseHover += new System.EventHandler(this.lbl_skipTutorial_MouseHover);
// 
// panel1
// 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(94, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 420);
            this.panel1.TabIndex = 0;
// 
// panel2
// 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.tutorialPic4);
            this.panel2.Controls.Add(this.tutorialPic5);
            this.panel2.Controls.Add(this.tutorialPic3);
            this.panel2.Controls.Add(this.tutorialPic2);
            this.panel2.Controls.Add(this.tutorialPic1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3000, 420);
            this.panel2.TabIndex = 0;
// 
// tutorialPic4
// 
            this.tutorialPic4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tutorialPic4.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.tutorial4));
            this.tutorialPic4.Location = new System.Drawing.Point(1800, 0);
            this.tutorialPic4.Name = "tutorialPic4";
            this.tutorialPic4.Size = new System.Drawing.Size(600, 420);
            this.tutorialPic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tutorialPic4.TabIndex = 3;
            this.tutorialPic4.TabStop = false;
// 
// tutorialPic5
// 
            this.tutorialPic5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tutorialPic5.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.tutorial5));
            this.tutorialPic5.Location = new System.Drawing.Point(2400, 0);
            this.tutorialPic5.Name = "tutorialPic5";
            this.tutorialPic5.Size = new System.Drawing.Size(600, 420);
            this.tutorialPic5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tutorialPic5.TabIndex = 4;
            this.tutorialPic5.TabStop = false;
// 
// tutorialPic3
// 
            this.tutorialPic3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tutorialPic3.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.tutorial3));
            this.tutorialPic3.Location = new System.Drawing.Point(1200, 0);
            this.tutorialPic3.Name = "tutorialPic3";
            this.tutorialPic3.Size = new System.Drawing.Size(600, 420);
            this.tutorialPic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tutorialPic3.TabIndex = 2;
            this.tutorialPic3.TabStop = false;
// 
// tutorialPic2
// 
            this.tutorialPic2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tutorialPic2.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.tutorial2));
            this.tutorialPic2.Location = new System.Drawing.Point(600, 0);
            this.tutorialPic2.Name = "tutorialPic2";
            this.tutorialPic2.Size = new System.Drawing.Size(600, 420);
            this.tutorialPic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tutorialPic2.TabIndex = 1;
            this.tutorialPic2.TabStop = false;
// 
// tutorialPic1
// 
            this.tutorialPic1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tutorialPic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tutorialPic1.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.tutorial1));
            this.tutorialPic1.Location = new System.Drawing.Point(0, 0);
            this.tutorialPic1.Name = "tutorialPic1";
            this.tutorialPic1.Size = new System.Drawing.Size(600, 420);
            this.tutorialPic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tutorialPic1.TabIndex = 0;
            this.tutorialPic1.TabStop = false;
// 
// pictureBox3
// 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox3.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.splashScreen));
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(768, 538);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
// 
// topBarImg
// 
            this.topBarImg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.topBarImg.BackColor = System.Drawing.Color.Transparent;
            this.topBarImg.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.headSQ));
            this.topBarImg.Location = new System.Drawing.Point(216, 34);
            this.topBarImg.Name = "topBarImg";
            this.topBarImg.Size = new System.Drawing.Size(336, 54);
            this.topBarImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.topBarImg.TabIndex = 14;
            this.topBarImg.TabStop = false;
// 
// signLocker
// 
            this.signLocker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.signLocker.BackColor = System.Drawing.Color.Transparent;
            this.signLocker.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.mainScreenSafe));
            this.signLocker.Location = new System.Drawing.Point(648, 413);
            this.signLocker.Name = "signLocker";
            this.signLocker.Size = new System.Drawing.Size(108, 113);
            this.signLocker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.signLocker.TabIndex = 15;
            this.signLocker.TabStop = false;
// 
// lbl_show_tutorial
// 
            this.lbl_show_tutorial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_show_tutorial.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show_tutorial.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.showTutorialTxt));
            this.lbl_show_tutorial.Location = new System.Drawing.Point(613, 36);
            this.lbl_show_tutorial.Name = "lbl_show_tutorial";
            this.lbl_show_tutorial.Size = new System.Drawing.Size(143, 59);
            this.lbl_show_tutorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_show_tutorial.TabIndex = 16;
            this.lbl_show_tutorial.TabStop = false;
            this.lbl_show_tutorial.Click += new System.EventHandler(this.lbl_show_tutorial_Click);
            this.lbl_show_tutorial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_show_tutorial_MouseDown);
            this.lbl_show_tutorial.MouseEnter += new System.EventHandler(this.lbl_show_tutorial_MouseEnter);
            this.lbl_show_tutorial.MouseLeave += new System.EventHandler(this.lbl_show_tutorial_MouseLeave);
            this.lbl_show_tutorial.MouseHover += new System.EventHandler(this.lbl_show_tutorial_MouseHover);
// 
// pinCodeBtn
// 
            this.pinCodeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pinCodeBtn.BackColor = System.Drawing.Color.Transparent;
            this.pinCodeBtn.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.enterPinBtn));
            this.pinCodeBtn.Location = new System.Drawing.Point(284, 456);
            this.pinCodeBtn.Name = "pinCodeBtn";
            this.pinCodeBtn.Size = new System.Drawing.Size(200, 38);
            this.pinCodeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pinCodeBtn.TabIndex = 17;
            this.pinCodeBtn.TabStop = false;
            this.pinCodeBtn.Click += new System.EventHandler(this.pinCodeBtn_Click);
            this.pinCodeBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pinCodeBtn_MouseDown);
            this.pinCodeBtn.MouseEnter += new System.EventHandler(this.pinCodeBtn_MouseEnter);
            this.pinCodeBtn.MouseLeave += new System.EventHandler(this.pinCodeBtn_MouseLeave);
            this.pinCodeBtn.MouseHover += new System.EventHandler(this.pinCodeBtn_MouseHover);
// 
// motherTextBox
// 
            this.motherTextBox.BackAlpha = 10;
            this.motherTextBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.motherTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.motherTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motherTextBox.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.motherTextBox.Location = new System.Drawing.Point(12, 10);
            this.motherTextBox.Multiline = true;
            this.motherTextBox.Name = "motherTextBox";
            this.motherTextBox.Size = new System.Drawing.Size(308, 32);
            this.motherTextBox.TabIndex = 1;
            this.motherTextBox.Enter += new System.EventHandler(this.motherTextBox_Enter);
            this.motherTextBox.Leave += new System.EventHandler(this.motherTextBox_Leave);
// 
// motherBG
// 
            this.motherBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.motherBG.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.field));
            this.motherBG.Location = new System.Drawing.Point(0, 0);
            this.motherBG.Name = "motherBG";
            this.motherBG.Size = new System.Drawing.Size(334, 52);
            this.motherBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.motherBG.TabIndex = 23;
            this.motherBG.TabStop = false;
// 
// carBG
// 
            this.carBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.carBG.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.field));
            this.carBG.Location = new System.Drawing.Point(0, 0);
            this.carBG.Name = "carBG";
            this.carBG.Size = new System.Drawing.Size(334, 52);
            this.carBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.carBG.TabIndex = 24;
            this.carBG.TabStop = false;
// 
// streetBG
// 
            this.streetBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.streetBG.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.field));
            this.streetBG.Location = new System.Drawing.Point(0, 0);
            this.streetBG.Name = "streetBG";
            this.streetBG.Size = new System.Drawing.Size(334, 52);
            this.streetBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.streetBG.TabIndex = 25;
            this.streetBG.TabStop = false;
// 
// emailBG
// 
            this.emailBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.emailBG.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.field));
            this.emailBG.Location = new System.Drawing.Point(0, 0);
            this.emailBG.Name = "emailBG";
            this.emailBG.Size = new System.Drawing.Size(334, 52);
            this.emailBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.emailBG.TabIndex = 26;
            this.emailBG.TabStop = false;
// 
// confirmEmailBG
// 
            this.confirmEmailBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.confirmEmailBG.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.field));
            this.confirmEmailBG.Location = new System.Drawing.Point(0, 0);
            this.confirmEmailBG.Name = "confirmEmailBG";
            this.confirmEmailBG.Size = new System.Drawing.Size(334, 52);
            this.confirmEmailBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.confirmEmailBG.TabIndex = 27;
            this.confirmEmailBG.TabStop = false;
// 
// carTextBox
// 
            this.carTextBox.BackAlpha = 10;
            this.carTextBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.carTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.carTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.carTextBox.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.carTextBox.Location = new System.Drawing.Point(12, 10);
            this.carTextBox.Multiline = true;
            this.carTextBox.Name = "carTextBox";
            this.carTextBox.Size = new System.Drawing.Size(308, 32);
            this.carTextBox.TabIndex = 2;
            this.carTextBox.Enter += new System.EventHandler(this.carTextBox_Enter);
            this.carTextBox.Leave += new System.EventHandler(this.carTextBox_Leave);
// 
// streetTextBox
// 
            this.streetTextBox.BackAlpha = 10;
            this.streetTextBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.streetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.streetTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.streetTextBox.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.streetTextBox.Location = new System.Drawing.Point(12, 10);
            this.streetTextBox.Multiline = true;
            this.streetTextBox.Name = "streetTextBox";
            this.streetTextBox.Size = new System.Drawing.Size(308, 32);
            this.streetTextBox.TabIndex = 3;
            this.streetTextBox.Enter += new System.EventHandler(this.streetTextBox_Enter);
            this.streetTextBox.Leave += new System.EventHandler(this.streetTextBox_Leave);
// 
// emailTextBox
// 
            this.emailTextBox.BackAlpha = 10;
            this.emailTextBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.emailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.emailTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailTextBox.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.emailTextBox.Location = new System.Drawing.Point(12, 10);
            this.emailTextBox.Multiline = true;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(308, 32);
            this.emailTextBox.TabIndex = 4;
            this.emailTextBox.Enter += new System.EventHandler(this.emailTextBox_Enter);
            this.emailTextBox.Leave += new System.EventHandler(this.emailTextBox_Leave);
// 
// confirmEmailTextBox
// 
            this.confirmEmailTextBox.BackAlpha = 10;
            this.confirmEmailTextBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.confirmEmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.confirmEmailTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmEmailTextBox.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.confirmEmailTextBox.Location = new System.Drawing.Point(12, 10);
            this.confirmEmailTextBox.Multiline = true;
            this.confirmEmailTextBox.Name = "confirmEmailTextBox";
            this.confirmEmailTextBox.Size = new System.Drawing.Size(308, 32);
            this.confirmEmailTextBox.TabIndex = 5;
            this.confirmEmailTextBox.Enter += new System.EventHandler(this.confirmEmailTextBox_Enter);
            this.confirmEmailTextBox.Leave += new System.EventHandler(this.confirmEmailTextBox_Leave);
// 
// motherPanel
// 
            this.motherPanel.BackColor = System.Drawing.Color.Transparent;
            this.motherPanel.Controls.Add(this.motherTextBox);
            this.motherPanel.Controls.Add(this.motherBG);
            this.motherPanel.Location = new System.Drawing.Point(217, 100);
            this.motherPanel.Name = "motherPanel";
            this.motherPanel.Size = new System.Drawing.Size(334, 52);
            this.motherPanel.TabIndex = 6;
// 
// carPanel
// 
            this.carPanel.BackColor = System.Drawing.Color.Transparent;
            this.carPanel.Controls.Add(this.carTextBox);
            this.carPanel.Controls.Add(this.carBG);
            this.carPanel.Location = new System.Drawing.Point(217, 168);
            this.carPanel.Name = "carPanel";
            this.carPanel.Size = new System.Drawing.Size(334, 52);
            this.carPanel.TabIndex = 7;
// 
// emailPanel
// 
            this.emailPanel.BackColor = System.Drawing.Color.Transparent;
            this.emailPanel.Controls.Add(this.emailTextBox);
            this.emailPanel.Controls.Add(this.emailBG);
            this.emailPanel.Location = new System.Drawing.Point(218, 304);
            this.emailPanel.Name = "emailPanel";
            this.emailPanel.Size = new System.Drawing.Size(334, 52);
            this.emailPanel.TabIndex = 9;
// 
// streetPanel
// 
            this.streetPanel.BackColor = System.Drawing.Color.Transparent;
            this.streetPanel.Controls.Add(this.streetTextBox);
            this.streetPanel.Controls.Add(this.streetBG);
            this.streetPanel.Location = new System.Drawing.Point(216, 236);
            this.streetPanel.Name = "streetPanel";
            this.streetPanel.Size = new System.Drawing.Size(334, 52);
            this.streetPanel.TabIndex = 8;
// 
// confirmEmailPanel
// 
            this.confirmEmailPanel.BackColor = System.Drawing.Color.Transparent;
            this.confirmEmailPanel.Controls.Add(this.confirmEmailTextBox);
            this.confirmEmailPanel.Controls.Add(this.confirmEmailBG);
            this.confirmEmailPanel.Location = new System.Drawing.Point(218, 372);
            this.confirmEmailPanel.Name = "confirmEmailPanel";
            this.confirmEmailPanel.Size = new System.Drawing.Size(334, 52);
            this.confirmEmailPanel.TabIndex = 10;
// 
// tempTextBox
// 
            this.tempTextBox.BackAlpha = 0;
            this.tempTextBox.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tempTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tempTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tempTextBox.ForeColor = System.Drawing.Color.Black;
            this.tempTextBox.Location = new System.Drawing.Point(705, 443);
            this.tempTextBox.Multiline = true;
            this.tempTextBox.Name = "tempTextBox";
            this.tempTextBox.Size = new System.Drawing.Size(10, 10);
            this.tempTextBox.TabIndex = 0;
// 
// backgroundImage
// 
            this.backgroundImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.backgroundImage.Image = ((System.Drawing.Image)(ElviRia.Properties.Resources.splashScreen));
            this.backgroundImage.Location = new System.Drawing.Point(0, 0);
            this.backgroundImage.Name = "backgroundImage";
            this.backgroundImage.Size = new System.Drawing.Size(768, 538);
            this.backgroundImage.TabIndex = 18;
            this.backgroundImage.TabStop = false;
// 
// MainScreen
// 
            this.BackgroundImage = ((System.Drawing.Image)(ElviRia.Properties.Resources.splashScreen));
            this.ClientSize = new System.Drawing.Size(768, 538);
            this.Controls.Add(this.tutorialPanel);
            this.Controls.Add(this.confirmEmailPanel);
            this.Controls.Add(this.emailPanel);
            this.Controls.Add(this.streetPanel);
            this.Controls.Add(this.carPanel);
            this.Controls.Add(this.motherPanel);
            this.Controls.Add(this.pinCodeBtn);
            this.Controls.Add(this.lbl_show_tutorial);
            this.Controls.Add(this.signLocker);
            this.Controls.Add(this.topBarImg);
            this.Controls.Add(this.tempTextBox);
            this.Controls.Add(this.backgroundImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainScreen_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldError)).EndInit();
            this.tutorialPanel.ResumeLayout(false);
            this.tutorialPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_previous)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_skipTutorial)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutorialPic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBarImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signLocker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_show_tutorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinCodeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motherBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmEmailBG)).EndInit();
            this.motherPanel.ResumeLayout(false);
            this.motherPanel.PerformLayout();
            this.carPanel.ResumeLayout(false);
            this.carPanel.PerformLayout();
            this.emailPanel.ResumeLayout(false);
            this.emailPanel.PerformLayout();
            this.streetPanel.ResumeLayout(false);
            this.streetPanel.PerformLayout();
            this.confirmEmailPanel.ResumeLayout(false);
            this.confirmEmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Set once in initialization, from the loaded font file or the serif fallback, and used
        /// for every label and text box font.
        /// </summary>
        private FontFamily fontFamily;

        Font font;

        Utilty util;

        /// <summary>
        /// Points at the USERINFO subkey before each read or write; every use sets SubKey and
        /// ShowError first.
        /// </summary>
        Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();

        private System.Windows.Forms.ErrorProvider inputFieldError;
        private System.Windows.Forms.Panel tutorialPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox tutorialPic2;
        private System.Windows.Forms.PictureBox tutorialPic1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ZBobb.AlphaBlendTextBox motherTextBox;
        private System.Windows.Forms.PictureBox topBarImg;
        private System.Windows.Forms.PictureBox signLocker;
        private System.Windows.Forms.PictureBox tutorialPic3;
        private System.Windows.Forms.PictureBox tutorialPic4;
        private System.Windows.Forms.PictureBox tutorialPic5;
        private System.Windows.Forms.PictureBox lbl_show_tutorial;
        private System.Windows.Forms.PictureBox pinCodeBtn;
        private System.Windows.Forms.PictureBox motherBG;
        private System.Windows.Forms.PictureBox confirmEmailBG;
        private System.Windows.Forms.PictureBox emailBG;
        private System.Windows.Forms.PictureBox streetBG;
        private System.Windows.Forms.PictureBox carBG;
        private ZBobb.AlphaBlendTextBox confirmEmailTextBox;
        private ZBobb.AlphaBlendTextBox emailTextBox;
        private ZBobb.AlphaBlendTextBox streetTextBox;
        private ZBobb.AlphaBlendTextBox carTextBox;
        private System.Windows.Forms.Panel motherPanel;
        private System.Windows.Forms.Panel confirmEmailPanel;
        private System.Windows.Forms.Panel emailPanel;
        private System.Windows.Forms.Panel streetPanel;
        private System.Windows.Forms.Panel carPanel;
        private ZBobb.AlphaBlendTextBox tempTextBox;

        /// <summary>
        /// Shared by page slides and tutorial-panel slides; each new animation replaces it with a
        /// fresh timer.
        /// </summary>
        System.Windows.Forms.Timer next_timer;
        System.Windows.Forms.Timer previous_timer;
        /// <summary>
        /// panel2.Left at the start of the current page slide; both tick handlers measure the
        /// 600-pixel step from it.
        /// </summary>
        int currentX;

        private System.Windows.Forms.PictureBox lbl_skipTutorial;
        private System.Windows.Forms.PictureBox lbl_previous;
        private System.Windows.Forms.PictureBox lbl_next;
        private System.Windows.Forms.PictureBox backgroundImage;


        string exePath = null;
        /// <summary>
        /// Folder of the launch target, or null when the program started with no separate path.
        /// </summary>
        string patText = null;
        /// <summary>
        /// File name of the launch target, set and cleared together with patText.
        /// </summary>
        string filenaText = null;
    }
}
