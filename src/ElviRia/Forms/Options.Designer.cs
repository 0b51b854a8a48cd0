namespace ElviRia.Forms
{
    partial class Options
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this.headerOption = new System.Windows.Forms.PictureBox();
            this.fieldErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.save = new System.Windows.Forms.PictureBox();
            this.cancelBtn = new System.Windows.Forms.PictureBox();
            this.lbl_changePattern = new System.Windows.Forms.PictureBox();
            this.oldEmailPanel = new System.Windows.Forms.Panel();
            this.tb_email = new ZBobb.AlphaBlendTextBox();
            this.tb_emailBG = new System.Windows.Forms.PictureBox();
            this.newEmailPanel = new System.Windows.Forms.Panel();
            this.tb_new_email = new ZBobb.AlphaBlendTextBox();
            this.tb_new_emailBG = new System.Windows.Forms.PictureBox();
            this.confirmEmailPanel = new System.Windows.Forms.Panel();
            this.tb_confirm_new_email = new ZBobb.AlphaBlendTextBox();
            this.tb_confirm_new_emailBG = new System.Windows.Forms.PictureBox();
            this.tempTextBox = new ZBobb.AlphaBlendTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lockerPanel = new System.Windows.Forms.Panel();
            this.boxLocker = new System.Windows.Forms.PictureBox();
            this.sq19 = new System.Windows.Forms.PictureBox();
            this.sq15 = new System.Windows.Forms.PictureBox();
            this.sq22 = new System.Windows.Forms.PictureBox();
            this.sq23 = new System.Windows.Forms.PictureBox();
            this.sq24 = new System.Windows.Forms.PictureBox();
            this.sq25 = new System.Windows.Forms.PictureBox();
            this.sq9 = new System.Windows.Forms.PictureBox();
            this.sq10 = new System.Windows.Forms.PictureBox();
            this.sq11 = new System.Windows.Forms.PictureBox();
            this.sq14 = new System.Windows.Forms.PictureBox();
            this.sq18 = new System.Windows.Forms.PictureBox();
            this.sq12 = new System.Windows.Forms.PictureBox();
            this.sq16 = new System.Windows.Forms.PictureBox();
            this.sq8 = new System.Windows.Forms.PictureBox();
            this.sq28 = new System.Windows.Forms.PictureBox();
            this.sq29 = new System.Windows.Forms.PictureBox();
            this.sq30 = new System.Windows.Forms.PictureBox();
            this.sq31 = new System.Windows.Forms.PictureBox();
            this.sq26 = new System.Windows.Forms.PictureBox();
            this.sq20 = new System.Windows.Forms.PictureBox();
            this.sq3 = new System.Windows.Forms.PictureBox();
            this.sq4 = new System.Windows.Forms.PictureBox();
            this.sq5 = new System.Windows.Forms.PictureBox();
            this.sq7 = new System.Windows.Forms.PictureBox();
            this.sq13 = new System.Windows.Forms.PictureBox();
            this.sq17 = new System.Windows.Forms.PictureBox();
            this.sq21 = new System.Windows.Forms.PictureBox();
            this.sq2 = new System.Windows.Forms.PictureBox();
            this.sq27 = new System.Windows.Forms.PictureBox();
            this.sq32 = new System.Windows.Forms.PictureBox();
            this.sq6 = new System.Windows.Forms.PictureBox();
            this.sq1 = new System.Windows.Forms.PictureBox();
            this.safeBox = new System.Windows.Forms.PictureBox();
            this.lbl_redraw = new System.Windows.Forms.PictureBox();
            this.changePincodeBtn = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.headerOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_changePattern)).BeginInit();
            this.oldEmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_emailBG)).BeginInit();
            this.newEmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_new_emailBG)).BeginInit();
            this.confirmEmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_confirm_new_emailBG)).BeginInit();
            this.panel1.SuspendLayout();
            this.lockerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxLocker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.safeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_redraw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changePincodeBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // headerOption
            // 
            this.headerOption.BackColor = System.Drawing.Color.Transparent;
            this.headerOption.Image = global::ElviRia.Properties.Resources.headOptions;
            this.headerOption.Location = new System.Drawing.Point(216, 34);
            this.headerOption.Name = "headerOption";
            this.headerOption.Size = new System.Drawing.Size(336, 54);
            this.headerOption.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headerOption.TabIndex = 19;
            this.headerOption.TabStop = false;
            // 
            // fieldErrorProvider
            // 
            this.fieldErrorProvider.BlinkRate = 1;
            this.fieldErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.fieldErrorProvider.ContainerControl = this;
            // 
            // save
            // 
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.save.BackColor = System.Drawing.Color.Transparent;
            this.save.Image = global::ElviRia.Properties.Resources.saveChangesBtn;
            this.save.Location = new System.Drawing.Point(440, 467);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(189, 38);
            this.save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.save.TabIndex = 25;
            this.save.TabStop = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            this.save.MouseDown += new System.Windows.Forms.MouseEventHandler(this.save_MouseDown);
            this.save.MouseEnter += new System.EventHandler(this.save_MouseEnter);
            this.save.MouseLeave += new System.EventHandler(this.save_MouseLeave);
            this.save.MouseHover += new System.EventHandler(this.save_MouseHover);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.Image = global::ElviRia.Properties.Resources.cancelBtn;
            this.cancelBtn.Location = new System.Drawing.Point(644, 467);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(102, 38);
            this.cancelBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cancelBtn.TabIndex = 26;
            this.cancelBtn.TabStop = false;
            this.cancelBtn.Tag = "801";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            this.cancelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancelBtn_MouseDown);
            this.cancelBtn.MouseEnter += new System.EventHandler(this.cancelBtn_MouseEnter);
            this.cancelBtn.MouseLeave += new System.EventHandler(this.cancelBtn_MouseLeave);
            this.cancelBtn.MouseHover += new System.EventHandler(this.cancelBtn_MouseHover);
            // 
            // lbl_changePattern
            // 
            this.lbl_changePattern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_changePattern.BackColor = System.Drawing.Color.Transparent;
            this.lbl_changePattern.Image = global::ElviRia.Properties.Resources.changePatternBtn;
            this.lbl_changePattern.Location = new System.Drawing.Point(231, 467);
            this.lbl_changePattern.Name = "lbl_changePattern";
            this.lbl_changePattern.Size = new System.Drawing.Size(189, 38);
            this.lbl_changePattern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_changePattern.TabIndex = 27;
            this.lbl_changePattern.TabStop = false;
            this.lbl_changePattern.Click += new System.EventHandler(this.lbl_changePattern_Click);
            this.lbl_changePattern.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_changePattern_MouseDown);
            this.lbl_changePattern.MouseEnter += new System.EventHandler(this.lbl_changePattern_MouseEnter);
            this.lbl_changePattern.MouseLeave += new System.EventHandler(this.lbl_changePattern_MouseLeave);
            this.lbl_changePattern.MouseHover += new System.EventHandler(this.lbl_changePattern_MouseHover);
            // 
            // oldEmailPanel
            // 
            this.oldEmailPanel.BackColor = System.Drawing.Color.Transparent;
            this.oldEmailPanel.Controls.Add(this.tb_email);
            this.oldEmailPanel.Controls.Add(this.tb_emailBG);
            this.oldEmailPanel.Location = new System.Drawing.Point(217, 100);
            this.oldEmailPanel.Name = "oldEmailPanel";
            this.oldEmailPanel.Size = new System.Drawing.Size(334, 52);
            this.oldEmailPanel.TabIndex = 4;
            // 
            // tb_email
            // 
            this.tb_email.BackAlpha = 10;
            this.tb_email.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tb_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_email.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.tb_email.Location = new System.Drawing.Point(12, 10);
            this.tb_email.Multiline = true;
            this.tb_email.Name = "tb_email";
            this.tb_email.Size = new System.Drawing.Size(310, 32);
            this.tb_email.TabIndex = 1;
            this.tb_email.Enter += new System.EventHandler(this.tb_email_Enter);
            this.tb_email.Leave += new System.EventHandler(this.tb_email_Leave);
            // 
            // tb_emailBG
            // 
            this.tb_emailBG.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_emailBG.Image = global::ElviRia.Properties.Resources.field;
            this.tb_emailBG.Location = new System.Drawing.Point(0, 0);
            this.tb_emailBG.Name = "tb_emailBG";
            this.tb_emailBG.Size = new System.Drawing.Size(334, 52);
            this.tb_emailBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tb_emailBG.TabIndex = 23;
            this.tb_emailBG.TabStop = false;
            // 
            // newEmailPanel
            // 
            this.newEmailPanel.BackColor = System.Drawing.Color.Transparent;
            this.newEmailPanel.Controls.Add(this.tb_new_email);
            this.newEmailPanel.Controls.Add(this.tb_new_emailBG);
            this.newEmailPanel.Location = new System.Drawing.Point(217, 168);
            this.newEmailPanel.Name = "newEmailPanel";
            this.newEmailPanel.Size = new System.Drawing.Size(334, 52);
            this.newEmailPanel.TabIndex = 5;
            // 
            // tb_new_email
            // 
            this.tb_new_email.BackAlpha = 10;
            this.tb_new_email.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tb_new_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_new_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_new_email.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.tb_new_email.Location = new System.Drawing.Point(12, 10);
            this.tb_new_email.Multiline = true;
            this.tb_new_email.Name = "tb_new_email";
            this.tb_new_email.Size = new System.Drawing.Size(310, 32);
            this.tb_new_email.TabIndex = 2;
            this.tb_new_email.Enter += new System.EventHandler(this.tb_new_email_Enter);
            this.tb_new_email.Leave += new System.EventHandler(this.tb_new_email_Leave);
            // 
            // tb_new_emailBG
            // 
            this.tb_new_emailBG.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_new_emailBG.Image = global::ElviRia.Properties.Resources.field;
            this.tb_new_emailBG.Location = new System.Drawing.Point(0, 0);
            this.tb_new_emailBG.Name = "tb_new_emailBG";
            this.tb_new_emailBG.Size = new System.Drawing.Size(334, 52);
            this.tb_new_emailBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tb_new_emailBG.TabIndex = 23;
            this.tb_new_emailBG.TabStop = false;
            // 
            // confirmEmailPanel
            // 
            this.confirmEmailPanel.BackColor = System.Drawing.Color.Transparent;
            this.confirmEmailPanel.Controls.Add(this.tb_confirm_new_email);
            this.confirmEmailPanel.Controls.Add(this.tb_confirm_new_emailBG);
            this.confirmEmailPanel.Location = new System.Drawing.Point(217, 236);
            this.confirmEmailPanel.Name = "confirmEmailPanel";
            this.confirmEmailPanel.Size = new System.Drawing.Size(334, 52);
            this.confirmEmailPanel.TabIndex = 6;
            // 
            // tb_confirm_new_email
            // 
            this.tb_confirm_new_email.BackAlpha = 10;
            this.tb_confirm_new_email.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tb_confirm_new_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_confirm_new_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_confirm_new_email.ForeColor = System.Drawing.Color.FromArgb(9, 9, 9);
            this.tb_confirm_new_email.Location = new System.Drawing.Point(12, 10);
            this.tb_confirm_new_email.Multiline = true;
            this.tb_confirm_new_email.Name = "tb_confirm_new_email";
            this.tb_confirm_new_email.Size = new System.Drawing.Size(310, 32);
            this.tb_confirm_new_email.TabIndex = 3;
            this.tb_confirm_new_email.Enter += new System.EventHandler(this.tb_confirm_new_email_Enter);
            this.tb_confirm_new_email.Leave += new System.EventHandler(this.tb_confirm_new_email_Leave);
            // 
            // tb_confirm_new_emailBG
            // 
            this.tb_confirm_new_emailBG.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_confirm_new_emailBG.Image = global::ElviRia.Properties.Resources.field;
            this.tb_confirm_new_emailBG.Location = new System.Drawing.Point(0, 0);
            this.tb_confirm_new_emailBG.Name = "tb_confirm_new_emailBG";
            this.tb_confirm_new_emailBG.Size = new System.Drawing.Size(334, 52);
            this.tb_confirm_new_emailBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tb_confirm_new_emailBG.TabIndex = 23;
            this.tb_confirm_new_emailBG.TabStop = false;
            // 
            // tempTextBox
            // 
            this.tempTextBox.BackAlpha = 10;
            this.tempTextBox.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tempTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tempTextBox.ForeColor = System.Drawing.Color.Black;
            this.tempTextBox.Location = new System.Drawing.Point(531, 43);
            this.tempTextBox.Multiline = true;
            this.tempTextBox.Name = "tempTextBox";
            this.tempTextBox.Size = new System.Drawing.Size(10, 10);
            this.tempTextBox.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lockerPanel);
            this.panel1.Controls.Add(this.sq19);
            this.panel1.Controls.Add(this.sq15);
            this.panel1.Controls.Add(this.sq22);
            this.panel1.Controls.Add(this.sq23);
            this.panel1.Controls.Add(this.sq24);
            this.panel1.Controls.Add(this.sq25);
            this.panel1.Controls.Add(this.sq9);
            this.panel1.Controls.Add(this.sq10);
            this.panel1.Controls.Add(this.sq11);
            this.panel1.Controls.Add(this.sq14);
            this.panel1.Controls.Add(this.sq18);
            this.panel1.Controls.Add(this.sq12);
            this.panel1.Controls.Add(this.sq16);
            this.panel1.Controls.Add(this.sq8);
            this.panel1.Controls.Add(this.sq28);
            this.panel1.Controls.Add(this.sq29);
            this.panel1.Controls.Add(this.sq30);
            this.panel1.Controls.Add(this.sq31);
            this.panel1.Controls.Add(this.sq26);
            this.panel1.Controls.Add(this.sq20);
            this.panel1.Controls.Add(this.sq3);
            this.panel1.Controls.Add(this.sq4);
            this.panel1.Controls.Add(this.sq5);
            this.panel1.Controls.Add(this.sq7);
            this.panel1.Controls.Add(this.sq13);
            this.panel1.Controls.Add(this.sq17);
            this.panel1.Controls.Add(this.sq21);
            this.panel1.Controls.Add(this.sq2);
            this.panel1.Controls.Add(this.sq27);
            this.panel1.Controls.Add(this.sq32);
            this.panel1.Controls.Add(this.sq6);
            this.panel1.Controls.Add(this.sq1);
            this.panel1.Controls.Add(this.safeBox);
            this.panel1.Location = new System.Drawing.Point(196, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 375);
            this.panel1.TabIndex = 28;
            this.panel1.Visible = false;
            // 
            // lockerPanel
            // 
            this.lockerPanel.Controls.Add(this.boxLocker);
            this.lockerPanel.Location = new System.Drawing.Point(130, 133);
            this.lockerPanel.Name = "lockerPanel";
            this.lockerPanel.Size = new System.Drawing.Size(114, 114);
            this.lockerPanel.TabIndex = 42;
            // 
            // boxLocker
            // 
            this.boxLocker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.boxLocker.Image = global::ElviRia.Properties.Resources.lockerHandle;
            this.boxLocker.Location = new System.Drawing.Point(0, 0);
            this.boxLocker.Name = "boxLocker";
            this.boxLocker.Size = new System.Drawing.Size(114, 114);
            this.boxLocker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.boxLocker.TabIndex = 6;
            this.boxLocker.TabStop = false;
            // 
            // sq19
            // 
            this.sq19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq19.Image = global::ElviRia.Properties.Resources.square;
            this.sq19.Location = new System.Drawing.Point(243, 190);
            this.sq19.Name = "sq19";
            this.sq19.Size = new System.Drawing.Size(57, 56);
            this.sq19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq19.TabIndex = 41;
            this.sq19.TabStop = false;
            this.sq19.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq15
            // 
            this.sq15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq15.Image = global::ElviRia.Properties.Resources.square;
            this.sq15.Location = new System.Drawing.Point(243, 133);
            this.sq15.Name = "sq15";
            this.sq15.Size = new System.Drawing.Size(57, 56);
            this.sq15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq15.TabIndex = 40;
            this.sq15.TabStop = false;
            this.sq15.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq22
            // 
            this.sq22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq22.Image = global::ElviRia.Properties.Resources.square;
            this.sq22.Location = new System.Drawing.Point(74, 246);
            this.sq22.Name = "sq22";
            this.sq22.Size = new System.Drawing.Size(57, 56);
            this.sq22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq22.TabIndex = 39;
            this.sq22.TabStop = false;
            this.sq22.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq23
            // 
            this.sq23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq23.Image = global::ElviRia.Properties.Resources.square;
            this.sq23.Location = new System.Drawing.Point(130, 246);
            this.sq23.Name = "sq23";
            this.sq23.Size = new System.Drawing.Size(57, 56);
            this.sq23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq23.TabIndex = 38;
            this.sq23.TabStop = false;
            this.sq23.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq24
            // 
            this.sq24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq24.Image = global::ElviRia.Properties.Resources.square;
            this.sq24.Location = new System.Drawing.Point(186, 246);
            this.sq24.Name = "sq24";
            this.sq24.Size = new System.Drawing.Size(57, 56);
            this.sq24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq24.TabIndex = 37;
            this.sq24.TabStop = false;
            this.sq24.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq25
            // 
            this.sq25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq25.Image = global::ElviRia.Properties.Resources.square;
            this.sq25.Location = new System.Drawing.Point(242, 246);
            this.sq25.Name = "sq25";
            this.sq25.Size = new System.Drawing.Size(57, 56);
            this.sq25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq25.TabIndex = 36;
            this.sq25.TabStop = false;
            this.sq25.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq9
            // 
            this.sq9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq9.Image = global::ElviRia.Properties.Resources.square;
            this.sq9.Location = new System.Drawing.Point(130, 77);
            this.sq9.Name = "sq9";
            this.sq9.Size = new System.Drawing.Size(57, 56);
            this.sq9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq9.TabIndex = 35;
            this.sq9.TabStop = false;
            this.sq9.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq10
            // 
            this.sq10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq10.Image = global::ElviRia.Properties.Resources.square;
            this.sq10.Location = new System.Drawing.Point(186, 77);
            this.sq10.Name = "sq10";
            this.sq10.Size = new System.Drawing.Size(57, 56);
            this.sq10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq10.TabIndex = 34;
            this.sq10.TabStop = false;
            this.sq10.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq11
            // 
            this.sq11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq11.Image = global::ElviRia.Properties.Resources.square;
            this.sq11.Location = new System.Drawing.Point(242, 77);
            this.sq11.Name = "sq11";
            this.sq11.Size = new System.Drawing.Size(57, 56);
            this.sq11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq11.TabIndex = 33;
            this.sq11.TabStop = false;
            this.sq11.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq14
            // 
            this.sq14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq14.Image = global::ElviRia.Properties.Resources.square;
            this.sq14.Location = new System.Drawing.Point(74, 133);
            this.sq14.Name = "sq14";
            this.sq14.Size = new System.Drawing.Size(57, 56);
            this.sq14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq14.TabIndex = 32;
            this.sq14.TabStop = false;
            this.sq14.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq18
            // 
            this.sq18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq18.Image = global::ElviRia.Properties.Resources.square;
            this.sq18.Location = new System.Drawing.Point(74, 190);
            this.sq18.Name = "sq18";
            this.sq18.Size = new System.Drawing.Size(57, 56);
            this.sq18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq18.TabIndex = 31;
            this.sq18.TabStop = false;
            this.sq18.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq12
            // 
            this.sq12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq12.Image = global::ElviRia.Properties.Resources.square;
            this.sq12.Location = new System.Drawing.Point(298, 77);
            this.sq12.Name = "sq12";
            this.sq12.Size = new System.Drawing.Size(57, 56);
            this.sq12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq12.TabIndex = 30;
            this.sq12.TabStop = false;
            this.sq12.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq16
            // 
            this.sq16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq16.Image = global::ElviRia.Properties.Resources.square;
            this.sq16.Location = new System.Drawing.Point(298, 133);
            this.sq16.Name = "sq16";
            this.sq16.Size = new System.Drawing.Size(57, 56);
            this.sq16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq16.TabIndex = 29;
            this.sq16.TabStop = false;
            this.sq16.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq8
            // 
            this.sq8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq8.Image = global::ElviRia.Properties.Resources.square;
            this.sq8.Location = new System.Drawing.Point(74, 77);
            this.sq8.Name = "sq8";
            this.sq8.Size = new System.Drawing.Size(57, 56);
            this.sq8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq8.TabIndex = 28;
            this.sq8.TabStop = false;
            this.sq8.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq28
            // 
            this.sq28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq28.Image = global::ElviRia.Properties.Resources.square;
            this.sq28.Location = new System.Drawing.Point(75, 299);
            this.sq28.Name = "sq28";
            this.sq28.Size = new System.Drawing.Size(57, 56);
            this.sq28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq28.TabIndex = 27;
            this.sq28.TabStop = false;
            this.sq28.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq29
            // 
            this.sq29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq29.Image = global::ElviRia.Properties.Resources.square;
            this.sq29.Location = new System.Drawing.Point(130, 299);
            this.sq29.Name = "sq29";
            this.sq29.Size = new System.Drawing.Size(57, 56);
            this.sq29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq29.TabIndex = 26;
            this.sq29.TabStop = false;
            this.sq29.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq29.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq30
            // 
            this.sq30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq30.Image = global::ElviRia.Properties.Resources.square;
            this.sq30.Location = new System.Drawing.Point(186, 299);
            this.sq30.Name = "sq30";
            this.sq30.Size = new System.Drawing.Size(57, 56);
            this.sq30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq30.TabIndex = 25;
            this.sq30.TabStop = false;
            this.sq30.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq31
            // 
            this.sq31.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq31.Image = global::ElviRia.Properties.Resources.square;
            this.sq31.Location = new System.Drawing.Point(242, 299);
            this.sq31.Name = "sq31";
            this.sq31.Size = new System.Drawing.Size(57, 56);
            this.sq31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq31.TabIndex = 24;
            this.sq31.TabStop = false;
            this.sq31.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq31.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq26
            // 
            this.sq26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq26.Image = global::ElviRia.Properties.Resources.square;
            this.sq26.Location = new System.Drawing.Point(298, 246);
            this.sq26.Name = "sq26";
            this.sq26.Size = new System.Drawing.Size(57, 56);
            this.sq26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq26.TabIndex = 23;
            this.sq26.TabStop = false;
            this.sq26.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq20
            // 
            this.sq20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq20.Image = global::ElviRia.Properties.Resources.square;
            this.sq20.Location = new System.Drawing.Point(298, 190);
            this.sq20.Name = "sq20";
            this.sq20.Size = new System.Drawing.Size(57, 56);
            this.sq20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq20.TabIndex = 22;
            this.sq20.TabStop = false;
            this.sq20.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq3
            // 
            this.sq3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq3.Image = global::ElviRia.Properties.Resources.square;
            this.sq3.Location = new System.Drawing.Point(130, 21);
            this.sq3.Name = "sq3";
            this.sq3.Size = new System.Drawing.Size(57, 56);
            this.sq3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq3.TabIndex = 21;
            this.sq3.TabStop = false;
            this.sq3.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq4
            // 
            this.sq4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq4.Image = global::ElviRia.Properties.Resources.square;
            this.sq4.Location = new System.Drawing.Point(186, 21);
            this.sq4.Name = "sq4";
            this.sq4.Size = new System.Drawing.Size(57, 56);
            this.sq4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq4.TabIndex = 20;
            this.sq4.TabStop = false;
            this.sq4.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq5
            // 
            this.sq5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq5.Image = global::ElviRia.Properties.Resources.square;
            this.sq5.Location = new System.Drawing.Point(241, 21);
            this.sq5.Name = "sq5";
            this.sq5.Size = new System.Drawing.Size(57, 56);
            this.sq5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq5.TabIndex = 19;
            this.sq5.TabStop = false;
            this.sq5.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq7
            // 
            this.sq7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq7.Image = global::ElviRia.Properties.Resources.square;
            this.sq7.Location = new System.Drawing.Point(19, 77);
            this.sq7.Name = "sq7";
            this.sq7.Size = new System.Drawing.Size(57, 56);
            this.sq7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq7.TabIndex = 18;
            this.sq7.TabStop = false;
            this.sq7.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq13
            // 
            this.sq13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq13.Image = global::ElviRia.Properties.Resources.square;
            this.sq13.Location = new System.Drawing.Point(19, 133);
            this.sq13.Name = "sq13";
            this.sq13.Size = new System.Drawing.Size(57, 56);
            this.sq13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq13.TabIndex = 17;
            this.sq13.TabStop = false;
            this.sq13.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq17
            // 
            this.sq17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq17.Image = global::ElviRia.Properties.Resources.square;
            this.sq17.Location = new System.Drawing.Point(19, 190);
            this.sq17.Name = "sq17";
            this.sq17.Size = new System.Drawing.Size(57, 56);
            this.sq17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq17.TabIndex = 16;
            this.sq17.TabStop = false;
            this.sq17.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq21
            // 
            this.sq21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq21.Image = global::ElviRia.Properties.Resources.square;
            this.sq21.Location = new System.Drawing.Point(19, 246);
            this.sq21.Name = "sq21";
            this.sq21.Size = new System.Drawing.Size(57, 56);
            this.sq21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq21.TabIndex = 15;
            this.sq21.TabStop = false;
            this.sq21.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq2
            // 
            this.sq2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq2.Image = global::ElviRia.Properties.Resources.square;
            this.sq2.Location = new System.Drawing.Point(74, 21);
            this.sq2.Name = "sq2";
            this.sq2.Size = new System.Drawing.Size(57, 56);
            this.sq2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq2.TabIndex = 14;
            this.sq2.TabStop = false;
            this.sq2.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq27
            // 
            this.sq27.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq27.Image = global::ElviRia.Properties.Resources.bottom_left;
            this.sq27.Location = new System.Drawing.Point(19, 299);
            this.sq27.Name = "sq27";
            this.sq27.Size = new System.Drawing.Size(57, 56);
            this.sq27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq27.TabIndex = 13;
            this.sq27.TabStop = false;
            this.sq27.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq27.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq32
            // 
            this.sq32.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq32.Image = global::ElviRia.Properties.Resources.bottom_right;
            this.sq32.Location = new System.Drawing.Point(298, 299);
            this.sq32.Name = "sq32";
            this.sq32.Size = new System.Drawing.Size(57, 56);
            this.sq32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq32.TabIndex = 12;
            this.sq32.TabStop = false;
            this.sq32.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq6
            // 
            this.sq6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq6.Image = global::ElviRia.Properties.Resources.top_right;
            this.sq6.Location = new System.Drawing.Point(298, 21);
            this.sq6.Name = "sq6";
            this.sq6.Size = new System.Drawing.Size(57, 56);
            this.sq6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq6.TabIndex = 11;
            this.sq6.TabStop = false;
            this.sq6.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // sq1
            // 
            this.sq1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sq1.Image = global::ElviRia.Properties.Resources.top_left;
            this.sq1.Location = new System.Drawing.Point(19, 21);
            this.sq1.Name = "sq1";
            this.sq1.Size = new System.Drawing.Size(57, 56);
            this.sq1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sq1.TabIndex = 10;
            this.sq1.TabStop = false;
            this.sq1.Paint += new System.Windows.Forms.PaintEventHandler(this.sq1_Paint);
            this.sq1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseDown);
            this.sq1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseMove);
            this.sq1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sq1_MouseUp);
            // 
            // safeBox
            // 
            this.safeBox.Image = global::ElviRia.Properties.Resources.securitySafe;
            this.safeBox.Location = new System.Drawing.Point(0, 0);
            this.safeBox.Name = "safeBox";
            this.safeBox.Size = new System.Drawing.Size(375, 375);
            this.safeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.safeBox.TabIndex = 5;
            this.safeBox.TabStop = false;
            // 
            // lbl_redraw
            // 
            this.lbl_redraw.BackColor = System.Drawing.Color.Transparent;
            this.lbl_redraw.Image = global::ElviRia.Properties.Resources.optionDrawOldPattern;
            this.lbl_redraw.Location = new System.Drawing.Point(261, 12);
            this.lbl_redraw.Name = "lbl_redraw";
            this.lbl_redraw.Size = new System.Drawing.Size(246, 16);
            this.lbl_redraw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbl_redraw.TabIndex = 29;
            this.lbl_redraw.TabStop = false;
            this.lbl_redraw.Visible = false;
            // 
            // changePincodeBtn
            // 
            this.changePincodeBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.changePincodeBtn.BackColor = System.Drawing.Color.Transparent;
            this.changePincodeBtn.Image = global::ElviRia.Properties.Resources.changePincodeBtn;
            this.changePincodeBtn.Location = new System.Drawing.Point(27, 467);
            this.changePincodeBtn.Name = "changePincodeBtn";
            this.changePincodeBtn.Size = new System.Drawing.Size(189, 38);
            this.changePincodeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.changePincodeBtn.TabIndex = 30;
            this.changePincodeBtn.TabStop = false;
            this.changePincodeBtn.Click += new System.EventHandler(this.changePincodeBtn_Click);
            this.changePincodeBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.changePincodeBtn_MouseDown);
            this.changePincodeBtn.MouseEnter += new System.EventHandler(this.changePincodeBtn_MouseEnter);
            this.changePincodeBtn.MouseLeave += new System.EventHandler(this.changePincodeBtn_MouseLeave);
            this.changePincodeBtn.MouseHover += new System.EventHandler(this.changePincodeBtn_MouseHover);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ElviRia.Properties.Resources.splashScreen;
            this.ClientSize = new System.Drawing.Size(768, 538);
            this.Controls.Add(this.changePincodeBtn);
            this.Controls.Add(this.lbl_redraw);
            this.Controls.Add(this.confirmEmailPanel);
            this.Controls.Add(this.newEmailPanel);
            this.Controls.Add(this.oldEmailPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.lbl_changePattern);
            this.Controls.Add(this.save);
            this.Controls.Add(this.headerOption);
            this.Controls.Add(this.tempTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Options_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.headerOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_changePattern)).EndInit();
            this.oldEmailPanel.ResumeLayout(false);
            this.oldEmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_emailBG)).EndInit();
            this.newEmailPanel.ResumeLayout(false);
            this.newEmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_new_emailBG)).EndInit();
            this.confirmEmailPanel.ResumeLayout(false);
            this.confirmEmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_confirm_new_emailBG)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.lockerPanel.ResumeLayout(false);
            this.lockerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxLocker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.safeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_redraw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changePincodeBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox headerOption;
        private System.Windows.Forms.ErrorProvider fieldErrorProvider;
        private System.Windows.Forms.PictureBox save;
        private System.Windows.Forms.PictureBox cancelBtn;
        private System.Windows.Forms.PictureBox lbl_changePattern;
        private System.Windows.Forms.Panel oldEmailPanel;
        private ZBobb.AlphaBlendTextBox tb_email;
        private System.Windows.Forms.PictureBox tb_emailBG;
        private System.Windows.Forms.Panel newEmailPanel;
        private ZBobb.AlphaBlendTextBox tb_new_email;
        private System.Windows.Forms.PictureBox tb_new_emailBG;
        private System.Windows.Forms.Panel confirmEmailPanel;
        private ZBobb.AlphaBlendTextBox tb_confirm_new_email;
        private System.Windows.Forms.PictureBox tb_confirm_new_emailBG;
        private ZBobb.AlphaBlendTextBox tempTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel lockerPanel;
        private System.Windows.Forms.PictureBox boxLocker;
        private System.Windows.Forms.PictureBox sq19;
        private System.Windows.Forms.PictureBox sq15;
        private System.Windows.Forms.PictureBox sq22;
        private System.Windows.Forms.PictureBox sq23;
        private System.Windows.Forms.PictureBox sq24;
        private System.Windows.Forms.PictureBox sq25;
        private System.Windows.Forms.PictureBox sq9;
        private System.Windows.Forms.PictureBox sq10;
        private System.Windows.Forms.PictureBox sq11;
        private System.Windows.Forms.PictureBox sq14;
        private System.Windows.Forms.PictureBox sq18;
        private System.Windows.Forms.PictureBox sq12;
        private System.Windows.Forms.PictureBox sq16;
        private System.Windows.Forms.PictureBox sq8;
        private System.Windows.Forms.PictureBox sq28;
        private System.Windows.Forms.PictureBox sq29;
        private System.Windows.Forms.PictureBox sq30;
        private System.Windows.Forms.PictureBox sq31;
        private System.Windows.Forms.PictureBox sq26;
        private System.Windows.Forms.PictureBox sq20;
        private System.Windows.Forms.PictureBox sq3;
        private System.Windows.Forms.PictureBox sq4;
        private System.Windows.Forms.PictureBox sq5;
        private System.Windows.Forms.PictureBox sq7;
        private System.Windows.Forms.PictureBox sq13;
        private System.Windows.Forms.PictureBox sq17;
        private System.Windows.Forms.PictureBox sq21;
        private System.Windows.Forms.PictureBox sq2;
        private System.Windows.Forms.PictureBox sq27;
        private System.Windows.Forms.PictureBox sq32;
        private System.Windows.Forms.PictureBox sq6;
        private System.Windows.Forms.PictureBox sq1;
        private System.Windows.Forms.PictureBox safeBox;
        private System.Windows.Forms.PictureBox lbl_redraw;
        private System.Windows.Forms.PictureBox changePincodeBtn;
    }
}
