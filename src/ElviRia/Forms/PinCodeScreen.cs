/*
 * Collects a pincode through one masked text box and a confirm picture-button, and moves through
 * its modes on each press of confirm. Each press clears the box and refuses any entry that is not
 * exactly six characters or that holds a letter. In change mode the entry is then checked against
 * userPincode under the product's USERINFO registry key before anything else. In registration mode
 * the first valid entry is kept and later entries must equal it; the accepted code goes to
 * ReturnValue1 and the form closes.
 */
using ElviRia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility.ModifyRegistry;
using xDialog;

namespace ElviRia.Forms
{
    /// <summary>
    /// Asks for a pincode of 6 digits or special characters. Registration (ReturnValue2) asks the
    /// new code twice; a change (isChangingPincode) asks the current code first. ReturnValue1 holds
    /// the accepted code once the dialog closes, and stays null when it is cancelled.
    /// </summary>
    public class PinCodeScreen : Form
    {
        public string ReturnValue1;
        public bool ReturnValue2;
        public bool isChangingPincode;

        private int screenMode;
        /// <summary>
        /// Null until the first valid registration entry; a mismatching confirmation leaves it in
        /// place, so later tries are still compared with that first entry.
        /// </summary>
        private string firstEntry;
        /// <summary>
        /// Once the current code has matched, it stays matched for the dialog's life, so later
        /// presses skip the registry read.
        /// </summary>
        private bool isCurrentPincodeChecked = false;
        private PictureBox enterPinCodeTxt;
        private TextBox pinTextBox;
        private PictureBox confirmBtn;
        private PictureBox pinCancelBtn;

        /// <summary>
        /// The first number is kept as the callers pass it; nothing here reads it. screenMode holds
        /// window-style bits that CreateParams adds to this borderless form.
        /// </summary>
        public PinCodeScreen(int number, int screenMode, Image background)
        {
            this.screenMode = screenMode;
            InitializeComponent();
            this.BackgroundImage = background;
            this.Text = "CalsaZo";
        }

        /// <summary>
        /// Windows reads CreateParams when the window handle is created, so changing screenMode
        /// after that has no effect until the handle is recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= screenMode;
                return cp;
            }
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            string code = pinTextBox.Text;
            pinTextBox.Clear();
            // Digits, symbols and spaces pass: "12#45!" is taken, while "12a456" or "1234567" is
            // refused.
            if (code.Length != 6 || code.Any(char.IsLetter))
            {
                MsgBox.Show(Constants.maxLimitInPincode, Constants.titleWarning);
            }
            else if (isChangingPincode && !isCurrentPincodeChecked)
            {
                ModifyRegistry myRegistry = new ModifyRegistry();
                myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
                myRegistry.ShowError = true;
                // Read gives null when the key or the value is absent, and Equals(null) is false,
                // so with no stored code every entry counts as wrong.
                isCurrentPincodeChecked = code.Equals(myRegistry.Read("userPincode"));
                if (!isCurrentPincodeChecked)
                {
                    MsgBox.Show(Constants.invalidPincodeMsg, Constants.titleFail);
                }
            }
            else if (ReturnValue2 && firstEntry == null)
            {
                firstEntry = code;
            }
            else if (ReturnValue2 && !code.Equals(firstEntry))
            {
                MsgBox.Show(Constants.confirmPincodeNotmatch, Constants.titleWarning);
            }
            else
            {
                ReturnValue1 = code;
                this.Close();
            }
        }

        private void pinCancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.enterPinCodeTxt = new PictureBox();
            this.pinTextBox = new TextBox();
            this.confirmBtn = new PictureBox();
            this.pinCancelBtn = new PictureBox();
            ((ISupportInitialize)(this.enterPinCodeTxt)).BeginInit();
            ((ISupportInitialize)(this.confirmBtn)).BeginInit();
            ((ISupportInitialize)(this.pinCancelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // enterPinCodeTxt
            // 
            this.enterPinCodeTxt.BackColor = Color.Transparent;
            this.enterPinCodeTxt.Image = Resources.enterPinCodeTxt;
            this.enterPinCodeTxt.Location = new Point(216, 150);
            this.enterPinCodeTxt.Name = "enterPinCodeTxt";
            this.enterPinCodeTxt.Size = new Size(336, 54);
            this.enterPinCodeTxt.SizeMode = PictureBoxSizeMode.AutoSize;
            this.enterPinCodeTxt.TabStop = false;
            // 
            // pinTextBox
            // 
            this.pinTextBox.Font = new Font("Microsoft Sans Serif", 17F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pinTextBox.Location = new Point(229, 220);
            this.pinTextBox.Name = "pinTextBox";
            this.pinTextBox.PasswordChar = '*';
            this.pinTextBox.Size = new Size(310, 32);
            this.pinTextBox.TabIndex = 0;
            // 
            // confirmBtn
            // 
            this.confirmBtn.BackColor = Color.Transparent;
            this.confirmBtn.Image = Resources.confirmBtn;
            this.confirmBtn.Location = new Point(280, 280);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new Size(102, 38);
            this.confirmBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.confirmBtn.TabStop = false;
            this.confirmBtn.Click += new EventHandler(this.confirmBtn_Click);
            // 
            // pinCancelBtn
            // 
            this.pinCancelBtn.BackColor = Color.Transparent;
            this.pinCancelBtn.Image = Resources.pinCancelBtn;
            this.pinCancelBtn.Location = new Point(386, 280);
            this.pinCancelBtn.Name = "pinCancelBtn";
            this.pinCancelBtn.Size = new Size(102, 38);
            this.pinCancelBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pinCancelBtn.TabStop = false;
            this.pinCancelBtn.Click += new EventHandler(this.pinCancelBtn_Click);
            // 
            // PinCodeScreen
            // 
            this.ClientSize = new Size(768, 538);
            this.Controls.Add(this.pinCancelBtn);
            this.Controls.Add(this.confirmBtn);
            this.Controls.Add(this.pinTextBox);
            this.Controls.Add(this.enterPinCodeTxt);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PinCodeScreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.enterPinCodeTxt)).EndInit();
            ((ISupportInitialize)(this.confirmBtn)).EndInit();
            ((ISupportInitialize)(this.pinCancelBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
