/*
 * Shows a borderless splash window and, once it appears, starts three background threads that fill
 * the shared Constants fields: locked file names from the registry, plus one selected path and a
 * list of dragged paths from temporary files, each deleted after reading. About 8.5 seconds later
 * a single timer tick runs a web version check, which may hand off to the updater and close the
 * form. Otherwise it picks the next window from the stored user info and the loaded paths.
 */
using ElviRia.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UpdateMe;
using Utility.ModifyRegistry;
using xDialog;

namespace ElviRia
{
    public class SplashScreen : Form
    {
        public const string updaterPrefix = "M1234_";
        private System.Windows.Forms.Timer tmr;
        private ModifyRegistry myRegistry;
        private PictureBox AppTittle;
        private PictureBox copyrightTxt;
        private PictureBox splashLocker;
        /// <summary>
        /// Filled by checkingUpdateOfApp just before askUserToUpdateApp compares it with the
        /// running assembly version.
        /// </summary>
        private Version newVersion = null;
        private string url = "";
        private string downloadUrl = "";
        private IContainer components = null;


        private static string processToEnd = "CalsaZo";
        /// <summary>
        /// Built from the startup folder when the type is initialized and passed to the updater
        /// together with processToEnd.
        /// </summary>
        private static string postProcess = Application.StartupPath + "\\" + processToEnd + ".exe";
        public static string updater = Application.StartupPath + "\\CalsaZoUpdate.exe";

        public SplashScreen()
        {
            InitializeComponent();
            customViewInit();
        }

        private void customViewInit()
        {
            this.Text = "CalsaZo";
            myRegistry = new ModifyRegistry();
        }

        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            tmr = new System.Windows.Forms.Timer();
            // The three reads run at the same time and are never joined, so only the 8500 ms timer
            // gives them time to fill Constants before goesToNewForm reads those fields.
            RunMethodInSeparateThread(new Action(readLockedFiles));

            RunMethodInSeparateThread(new Action(readTempraryFile));

            RunMethodInSeparateThread(new Action(readDragedFiles));
            tmr.Interval = 8500;

            tmr.Start();
            // The handler stops the timer first, so it fires only once.
            tmr.Tick += new EventHandler(tmr_Tick);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            tmr.Stop();
            // The update check blocks the UI thread until the request returns or fails. If the
            // user accepts the update, the form is closed, and the IsDisposed test keeps the next
            // window from opening.
            checkingUpdateOfApp();
            if (!this.IsDisposed)
            {
                goesToNewForm();
            }
        }

        private void goesToNewForm()
        {
            // If emailID is stored and no path was loaded, the drag-drop program starts and this
            // app exits. If emailID is stored and either path source has entries, the lock screen
            // opens. If no emailID is stored, the main screen opens.
            if (checkUserInfoAvailable())
            {
                if (String.IsNullOrEmpty(Constants.pathOfSelectedFile) && Constants.dragFilePath.Count == 0)
                {
                    openCalsaZoDragDropApp();
                }
                else
                {
                    SecurityLockScreen show = new SecurityLockScreen();
                    show.Show();
                }

            }
            else
            {
                MainScreen m = new MainScreen();
                m.Show();
            }
            this.Hide();
        }

        void readLockedFiles()
        {
            // Values are named "0", "1" and so on up to ValueCount minus one. A count of zero adds
            // nothing to lockedList.
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\LOCKEDFILES";
            myRegistry.ShowError = true;

            for (int a = myRegistry.ValueCount(), i = 0; i < a; i++)
            {
                Constants.lockedList.Add(myRegistry.Read(i + ""));
            }
        }

        bool checkUserInfoAvailable()
        {

            bool checkUserInfo = false;
            myRegistry.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
            myRegistry.ShowError = true;
            String passKey = myRegistry.Read("mothersMaiden") + " \n" + myRegistry.Read("carColor") + "\n" + myRegistry.Read("streetLived") + "\n" + myRegistry.Read("emailID");

            // A missing newInstallDated value marks a first run. Both the USERINFO and USERPATTERN
            // trees are removed, then the marker is written so later runs skip the removal.
            if (String.IsNullOrEmpty(myRegistry.Read("newInstallDated")))
            {
                ModifyRegistry m = new ModifyRegistry();

                m.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERINFO";
                m.DeleteSubKeyTree();

                m.SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper() + "\\USERPATTERN";
                m.DeleteSubKeyTree();

                myRegistry.Write("newInstallDated", DateTime.Now);
            }

            // Only emailID decides the result, and it is read after the possible removal above.
            if (!String.IsNullOrEmpty(myRegistry.Read("emailID")))
            {
                checkUserInfo = true;
            }

            return checkUserInfo;
        }

        void checkingUpdateOfApp()
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection nameValCollection = new NameValueCollection();
                    nameValCollection["version"] = "latestVersion";

                    String url = "http://updates.example/api/checklatestversion";

                    byte[] uploadData = client.UploadValues(url, nameValCollection);
                    var response = System.Text.Encoding.Default.GetString(uploadData);

                    // The reply is read as JSON with status, version and downloadurl fields. A
                    // network error, bad JSON, a missing status or a malformed version all end in
                    // the catch, which only logs, so startup goes on.
                    dynamic result = JsonConvert.DeserializeObject(response);
                    string status = result.status;
                    if (status.Equals("1"))
                    {
                        string vers = result.version;
                        newVersion = new Version(vers);
                        downloadUrl = result.downloadurl;
                        askUserToUpdateApp();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }

        void askUserToUpdateApp()
        {
            try
            {
                var _currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
                if (_currentVersion.CompareTo(newVersion) < 0)
                {
                    string title = "Update";
                    string txt_msg = "Download the new version?";

                    DialogResult dialogResult = MsgBox.Show(txt_msg, title, MsgBox.Buttons.YesNo, MsgBox.Icon.Info);

                    if (dialogResult == DialogResult.Yes)
                    {
                        // Passes the download URL, archive name, target folder (starting with a
                        // quote character), the process to end, the program to start afterwards
                        // and the updater path.
                        UpdateMe.update.installUpdateRestart(downloadUrl, "foreverupdate.zip", "\""+ Application.StartupPath + "\\", processToEnd, postProcess, "updated", updater);

                        this.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        void RunMethodInSeparateThread(Action action)
        {
            // New threads are foreground by default, so a read that is still running keeps the
            // process alive.
            Thread thread = new Thread(new ThreadStart(action));
            thread.Start();
        }

        public static void writeLockedFiles()
        {
            // The file is rebuilt from scratch. Each name ends with '\n', which matches the split
            // used by the readers. An empty list gives an empty file.
            if (File.Exists(Constants.tempFilePath))
            {
                File.Delete(Constants.tempFilePath);
            }

            using (StreamWriter sw = new StreamWriter(new FileStream(Constants.tempFilePath, FileMode.Create)))
            {
                foreach (string fileName in Constants.lockedList)
                {
                    sw.Write(fileName + '\n');
                }
            }
        }

        void readDragedFiles()
        {
            try
            {
                if (File.Exists(Constants.tempDragFilePath))
                {
                    FileStream fs = new FileStream(Constants.tempDragFilePath, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    string fileNamesAll = sr.ReadToEnd();
                    // RemoveEmptyEntries drops the blank left after the trailing newline, so
                    // "a\nb\n" gives two entries.
                    string[] fileNamesAllEntries = fileNamesAll.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string fileName in fileNamesAllEntries)
                    {
                        Constants.dragFilePath.Add(fileName);
                    }
                    sr.Close();
                    fs.Close();


                }

                // The file is deleted after reading so its list is used only once. An exception
                // while reading skips the delete.
                if (File.Exists(Constants.tempDragFilePath))
                {
                    File.Delete(Constants.tempDragFilePath);
                }

            }
            catch (Exception exp)
            {
                Trace.WriteLine(exp.Message);
            }
        }

        void readTempraryFile()
        {
            try
            {
                if (File.Exists(Constants.oneFileSelect))
                {
                    FileStream fs = new FileStream(Constants.oneFileSelect, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    string fileNamesAll = sr.ReadToEnd();
                    string[] fileNamesAllEntries = fileNamesAll.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    // The loop leaves the last non-empty line as the selected path, so "x\ny\n"
                    // ends as "y".
                    foreach (string fileName in fileNamesAllEntries)
                    {
                        Constants.pathOfSelectedFile = fileName;
                    }
                    sr.Close();
                    fs.Close();

                }

                if (File.Exists(Constants.oneFileSelect))
                {
                    File.Delete(Constants.oneFileSelect);
                }

            }
            catch (Exception exp)
            {
                Trace.WriteLine(exp.Message);
            }
        }

        public static void openCalsaZoDragDropApp()
        {
            // The locked list is saved to the temp file before the drag-drop program starts, and
            // then this app exits.
            writeLockedFiles();
            string folderPath = Application.StartupPath + "\\CalsaZoDragDrop.exe";
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = folderPath;
            Process.Start(start);
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashScreen));
            this.AppTittle = new PictureBox();
            this.copyrightTxt = new PictureBox();
            this.splashLocker = new PictureBox();
            ((ISupportInitialize)(this.AppTittle)).BeginInit();
            ((ISupportInitialize)(this.copyrightTxt)).BeginInit();
            ((ISupportInitialize)(this.splashLocker)).BeginInit();
            this.SuspendLayout();
            // 
            // AppTittle
            // 
            this.AppTittle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.AppTittle.BackColor = Color.Transparent;
            this.AppTittle.Image = Resources.titleApp;
            this.AppTittle.Location = new Point(127, 12);
            this.AppTittle.Name = "AppTittle";
            this.AppTittle.Size = new Size(346, 120);
            this.AppTittle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.AppTittle.TabIndex = 3;
            this.AppTittle.TabStop = false;
            // 
            // copyrightTxt
            // 
            this.copyrightTxt.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.copyrightTxt.BackColor = Color.Transparent;
            this.copyrightTxt.Image = Resources.copyrights;
            this.copyrightTxt.Location = new Point(66, 392);
            this.copyrightTxt.Name = "copyrightTxt";
            this.copyrightTxt.Size = new Size(468, 18);
            this.copyrightTxt.SizeMode = PictureBoxSizeMode.AutoSize;
            this.copyrightTxt.TabIndex = 4;
            this.copyrightTxt.TabStop = false;
            // 
            // splashLocker
            // 
            this.splashLocker.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splashLocker.BackColor = Color.Transparent;
            this.splashLocker.Image = Resources.splashLocker;
            this.splashLocker.Location = new Point(187, 147);
            this.splashLocker.Name = "splashLocker";
            this.splashLocker.Size = new Size(226, 226);
            this.splashLocker.SizeMode = PictureBoxSizeMode.AutoSize;
            this.splashLocker.TabIndex = 5;
            this.splashLocker.TabStop = false;
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.splashScreen;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.splashLocker);
            this.Controls.Add(this.copyrightTxt);
            this.Controls.Add(this.AppTittle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashScreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.Shown += new EventHandler(this.SplashScreen_Shown);
            ((ISupportInitialize)(this.AppTittle)).EndInit();
            ((ISupportInitialize)(this.copyrightTxt)).EndInit();
            ((ISupportInitialize)(this.splashLocker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
