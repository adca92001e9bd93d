/*
 * Static helpers shared across the application for file and text I/O, web downloads, process
 * launching, modal message boxes, sound playback, on-screen simulator messages through FSUIPC,
 * recursive resets of WinForms controls, and unit conversions. Most file helpers build their paths
 * by joining mainDir and the argument directly, so GetMainDirectory has to run first and relative
 * paths passed in must begin with a backslash. Background sound is driven through the static
 * fields wavPath and pause, which a caller fills in before calling StartNewSoundPlayerFunction.
 * The control helpers walk a control's Controls tree recursively, so one call on a form reaches
 * controls nested inside panels and group boxes. Several helpers report problems with message
 * boxes or swallow exceptions instead of returning a status.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using FSUIPC;
using System.Threading;
using System.Media;
using System.IO;
using System.Net;
using System.Drawing;
using System.Reflection;


namespace FSFOV3.Classes
{
    /// <summary>
    /// Every member is static, so the fields below act as process-wide state shared by all callers
    /// and by the sound worker thread.
    /// </summary>
    class Utility
    {

        /// <summary>
        /// Application folder with no trailing separator; null until GetMainDirectory sets it, and
        /// read by every helper that joins it with a path.
        /// </summary>
        public static string mainDir;
        /// <summary>
        /// File name inside the Sounds folder that the worker thread plays; set before
        /// StartNewSoundPlayerFunction, because the thread reads it only when it runs.
        /// </summary>
        public static string wavPath;
        /// <summary>
        /// Worker started by StartNewSoundPlayerFunction; a new thread object replaces it for each
        /// accepted request.
        /// </summary>
        public static Thread soundThread;
        /// <summary>
        /// True from the moment a sound thread is accepted until it finishes its play call; while
        /// true, further requests are ignored, not queued.
        /// </summary>
        public static bool soundThreadActive;
        /// <summary>
        /// Delay in milliseconds the worker sleeps before playing; the worker resets it to 0 after
        /// each run.
        /// </summary>
        public static int pause;
        /// <summary>
        /// Set to true by CheckTextBoxesforInt when any box fails to parse; nothing here sets it
        /// back to false, so a caller clears it before a new check.
        /// </summary>
        public static bool error;
        private static readonly Random random = new Random();

        #region File Reading and Writing



        public static List<string> retrieveFile(string pathName)
        {

            // Encoding.Default is used unless the file starts with a byte order mark, because the
            // third argument turns on BOM detection. ReadLine strips the line endings, and an
            // empty file returns an empty list.
            using (var reader = new StreamReader(pathName, Encoding.Default, true))
            {
                var lines = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                    lines.Add(line);

                return lines;
            }
        }

        public static void OpenWebSite(string url)
        {
            Process.Start(url);
        }

        public static void DownloadFileFromWeb()
        {
            WebClient Client = new WebClient();
            // The two downloads run one after the other and block the caller; if the first throws,
            // the second is never attempted. Both targets sit in the Downloads folder under
            // mainDir.
            Client.DownloadFile("https://files.example/FSFO737.exe", mainDir + "\\Downloads\\FSFO737.exe");
            Client.DownloadFile("https://files.example/changeLog.txt", mainDir + "\\Downloads\\changeLog.txt");
        }


        public static string DownloadWebPageData(string url)
        {
            WebClient client = new WebClient();
            // Blocks until the whole page is read and returns it as one string; network failures
            // surface as exceptions to the caller.
            return client.DownloadString(url);
        }


        public static void GetMainDirectory()
        {
            // The directory of the running executable, so data, sound and log files are found next
            // to the program whatever the working directory.
            mainDir = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }


        public static string GetFileDirector(string FilePath)
        {
            // Returns only the name of the folder that directly holds the file, e.g.
            // "C:\a\b\file.txt" gives "b".
            return Path.GetFileName(
                Path.GetDirectoryName(FilePath)
            );

        }


        public static void StartExe(string path, string exe)

        {
            ProcessStartInfo info = new ProcessStartInfo();

            info.CreateNoWindow = false;
            // With shell execute off, FileName must name an executable program and not a document
            // to open.
            info.UseShellExecute = false;
            // The two parts are joined directly, so path must end with a separator, e.g.
            // "C:\Tools\" plus "run.exe".
            info.FileName = path + exe;
            info.WindowStyle = ProcessWindowStyle.Normal;
            try
            {
                using (Process exeProcess = Process.Start(info))
                {
                    // The caller is blocked until the started program exits; any failure to start
                    // is swallowed by the empty catch, so the caller gets no sign of it.
                    exeProcess.WaitForExit();

                }
            }
            catch
            {
            }




        }

        #endregion

        #region Program Executables

        public static void OpenFolder(string application)
        {
            Process.Start(application);
        }

        public static void StartApplication(string application)
        {
            // The file is checked first, so a missing executable gives a warning box instead of an
            // exception from Process.Start.
            if (File.Exists(application))
            {
                Process.Start(application);
            }
            else
            {
                WarningMessage("There was a problem locating the executable file. Please ensure the file path is valid!");
            }
        }
        #endregion

        #region Interacting with Operating System: Read/Write Text and XML
        /// <summary>
        /// The stream holds XmlSerializer output, and ReadFromXmlFile expects exactly one such
        /// document. The create mode truncates an existing file.
        /// </summary>
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false)
        {
            using (Stream stream = File.Open(filePath, append ? FileMode.Append : FileMode.Create))
            {
                var serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(stream, objectToWrite);
            }
        }
        public static T ReadFromXmlFile<T>(string filePath)
        {
            // FileMode.Open throws when the file is missing, and a body that does not match type T
            // makes the serializer throw; neither is caught here.
            using (Stream stream = File.Open(filePath, FileMode.Open))
            {
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(stream);
            }
        }
        public static void WriteToTxtFile(string path, string txt)
        {
            try
            {
                // This StreamWriter constructor replaces any existing content; WriteLine also
                // appends a line break after txt, and any I/O error is dropped silently.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(path))
                {
                    file.WriteLine(txt);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing or empty file returns the literal text "error", which callers must compare
        /// against.
        /// </summary>
        public static string ReadRandomLine(string path)
        {
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                if (lines.Length == 0)
                    return "error";

                // max is exclusive, so the index falls in 0 to lines.Length - 1, e.g. a 3-line
                // file gives 0, 1 or 2.
                var nextquote = RandomNbrGenerated(0, lines.Length);

                return lines[nextquote];
            }
            else
            {
                return "error";
            }


        }

        #endregion

        #region Interacting with Operating System: Directories and Files
        public static string UsersMyDocFolderPath()
        {
            // Personal maps to the user's Documents folder.
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        public static void CopyFile(string loc1, string loc2, bool overWright)
        {

            if (File.Exists(loc1))
            {
                // With overWright false, copying onto an existing file throws, and that exception
                // reaches the caller.
                File.Copy(loc1, loc2, overWright);//if false file won't be overright, will throw exception if it already exist that when you create a file
            }
            else
            {
                InformationMessage("File does not exist");
            }
        }

        public static void DeleteFile(string file)
        {
            // file is joined to mainDir without a separator, so it must start with a backslash.
            if (File.Exists(mainDir + file))
            {
                if (YesorNoMessage("Are you sure you want to delete this file?"))
                {
                    // The file is deleted only after the user answers Yes; the existence check
                    // after it makes the success message appear only when the file is really gone.
                    File.Delete(mainDir + file);

                    if (File.Exists(mainDir + file) == false)
                    {
                        InformationMessage("File Deleted");
                    }

                }
            }
            else
            {
                InformationMessage("File does not exist");
            }

        }

        public static void OpenFile(string file)
        {

            if (File.Exists(file))
            {
                // Process.Start with a file path opens it in whatever program the system
                // associates with it.
                Process.Start(file);
            }
            else
            {
                InformationMessage("The file specified  could not be found.");
            }

        }
        #endregion

        #region Text to File
        //Loging all debug evnets to disk for a permanant record.
        public static void LogDebugEvents(string message)
        {
            // AppendText creates Debug.txt if it does not exist yet.
            using (StreamWriter w = File.AppendText(mainDir + "\\" + "Debug.txt"))
            {
                // The time stamp uses the current culture's format; the extra NewLine after
                // WriteLine leaves a blank line between entries.
                w.WriteLine(DateTime.Now + "\t" + message + Environment.NewLine);

            }
        }

        public static void AppendToTxt(string path, string message, string infoMsg)
        {
            // The file must already exist, so this never creates it; path needs a leading
            // backslash because it is joined directly to mainDir.
            if (File.Exists(mainDir + path))
            {
                // The message is written as one line, and the confirmation text shows only on this
                // path.
                using (StreamWriter w = File.AppendText(mainDir + path))
                {
                    w.WriteLine(message);
                    InformationMessage(infoMsg);
                }
            }
            else
            {
                WarningMessage("FSA could not locate the file");
            }

        }

        public static string ReadTextFile(string path)
        {
            // BOM detection is on, so a byte order mark overrides Encoding.Default; the whole file
            // comes back as one string with its line breaks kept.
            StreamReader sr = new StreamReader(path, Encoding.Default, true);
            string status = sr.ReadToEnd();
            sr.Close();
            return status;
        }

        #endregion

        #region Reading from the web

        public static string WebFile()
        {
            string url = "https://files.example/FSFO/fsfo.txt";
            string result;
            WebRequest request = WebRequest.Create(url);
            // Synchronous request; errors such as an unreachable host are not caught and reach the
            // caller.
            using (WebResponse response = request.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            return result;
        }

        #endregion

        #region Deleting a File Entry

        /// <summary>
        /// Rebuilds the whole file in memory and then writes it back over the original, so the file
        /// is read fully before it is opened for writing.
        /// </summary>
        public static void DeleteFmTxt(string wordSearch, string path)
        {
            string Str = null;

            StringBuilder sb = new StringBuilder();
            string str;
            bool found = false;

            using (var reader = new StreamReader(mainDir + path, Encoding.Default, true))
            {
                while ((str = reader.ReadLine()) != null)
                {

                    // Matching is by prefix, so every line that begins with wordSearch is
                    // affected, not just the first.
                    if (str.StartsWith(wordSearch))
                    {
                        found = true;
                        // Str is null, and AppendLine with null writes only a line break, so a
                        // matching line becomes an empty line rather than disappearing.
                        sb.AppendLine(Str);
                    }
                    else
                    {
                        sb.AppendLine(str);
                    }

                }


                if (found == false)
                {
                    sb.AppendLine(Str);
                }

            }

            // false opens the file for overwrite, so the rebuilt text fully replaces the old
            // content.
            using (StreamWriter outfile = new StreamWriter(mainDir + path, false))
            {
                outfile.Write(sb.ToString());
            }
        }

        #endregion

        #region Replace Last Char/Str occurence in a Text File.
        public static string ReplaceLastOccurrence(string Source, string Find, string Replace)
        {
            // Only the last match is changed, e.g. Source "a.b.c", Find ".", Replace "-" gives
            // "a.b-c"; with no match the input is returned as it is.
            int place = Source.LastIndexOf(Find);

            if (place == -1)
                return Source;

            string result = Source.Remove(place, Find.Length).Insert(place, Replace);
            return result;
        }
        #endregion

        #region Basic MessageBox Prompt Options
        public static void ErrorMessage(string message)
        {
            MessageBox.Show(message, "FSFO", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void QuestionMessage(string message)
        {
            MessageBox.Show(message, "FSFO", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        public static void InformationMessage(string message)
        {
            MessageBox.Show(message, "FSFO", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void WarningMessage(string message)
        {
            MessageBox.Show(message, "FSFO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static bool YesorNoMessage(string message)
        {
            // All message helpers use the same caption, and only this one returns the user's
            // choice.
            var result = MessageBox.Show(message, "FSFO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            bool yesorno = false;
            // Any result other than Yes counts as no.
            if (result == DialogResult.Yes)
            {
                yesorno = true;
            }
            return yesorno;

        }
        #endregion

        #region Sound Functions
        public static void WarningBeep()
        {
            SystemSounds.Beep.Play();
        }

        public static void MessageBeep()
        {
            SystemSounds.Asterisk.Play();
        }

        //separte thread for sounds
        public static void StartNewSoundPlayerFunction()
        {
            // A request made while a sound thread is running is dropped, so its wavPath and pause
            // may be overwritten or ignored.
            if (soundThreadActive == false)
            {
                soundThreadActive = true;
                soundThread = new Thread(new ThreadStart(SoundPlayerFunctionNewThread));
                soundThread.Start();
            }
        }

        //noraml sounds
        public static void SoundPlayerFunctionNewThread()
        {
            // A missing file plays nothing but still falls through to the resets below, so the
            // flag never stays set.
            if (File.Exists(mainDir + "\\Sounds\\" + wavPath))
            {
                Thread.Sleep(pause);
                SoundPlayer sound = new SoundPlayer();
                sound.SoundLocation = (mainDir + "\\Sounds\\" + wavPath);
                // Play returns as soon as playback begins, so the active flag is cleared while the
                // sound may still be audible.
                sound.Play();
            }

            // Clears pause so the next sound has no delay unless the caller sets one again. It is
            // cleared before the flag, so a pause set for the next sound is not lost.
            pause = 0;
            soundThreadActive = false;
        }

        public static void SoundPlayerFunction(string Message)
        {

            // Unlike the worker version, this takes the file name as an argument and PlaySync
            // blocks the calling thread until the sound ends.
            if (File.Exists(mainDir + "\\Sounds\\" + Message))
            {
                SoundPlayer sound = new SoundPlayer();
                sound.SoundLocation = (mainDir + "\\Sounds\\" + Message);
                sound.PlaySync();
            }
        }

        #endregion

        #region FltSim Specific Functions and Commands
        public static string FsxPath()
        {
            string path = string.Empty;
            Microsoft.Win32.RegistryKey key;
            // The Wow6432Node key is read first, then the plain key; when both hold SetupPath, the
            // second one wins, and with neither the result is an empty string.
            key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Microsoft\Microsoft Games\Flight Simulator\10.0");
            if (key != null && key.GetValue("SetupPath") != null)
            {
                path = (string)(key.GetValue("SetupPath"));
            }

            key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Microsoft Games\flight simulator\10.0");
            if (key != null && key.GetValue("SetupPath") != null)
            {
                path = (string)(key.GetValue("SetupPath"));
            }

            return path;
        }

        public static void FltSimMsgForce(string Message)
        {
            try
            {
                Console.WriteLine("WARNING: SIM RATE IS AT ");

                // The last message's offsets are dropped first, so the group does not grow.
                FSUIPCConnection.DeleteGroup("SendMessage");
                Offset<string> offsetString = new Offset<string>("SendMessage", 0x3380, 128, true);//value, time
                Offset<short> offsetShort = new Offset<short>("SendMessage", 0x32FA, true);

                offsetString.Value = Message;
                offsetShort.Value = 10;

                FSUIPCConnection.Process("SendMessage");
            }
            catch (Exception)
            { }

        }

        public static void FltSimMsg(string Message)
        {

            // A setting of 0 suppresses simulator messages entirely; any other value is written as
            // the message's short value below.
            if (UserCfgs.showFsMsg != 0)
            {
                try
                {
                    Console.WriteLine("WARNING: SIM RATE IS AT ");

                    FSUIPCConnection.DeleteGroup("SendMessage");
                    Offset<string> offsetString = new Offset<string>("SendMessage", 0x3380, 128, true);//value, time
                    Offset<short> offsetShort = new Offset<short>("SendMessage", 0x32FA, true);

                    offsetString.Value = Message;
                    // The setting is cast to short, so values outside the short range wrap.
                    offsetShort.Value = (short)UserCfgs.showFsMsg;

                    // Process sends only this group's offsets; any failure, such as no open FSUIPC
                    // connection, is swallowed and the message is simply not shown.
                    FSUIPCConnection.Process("SendMessage");
                }
                catch (Exception)
                { }

            }
        }

        #endregion

        #region Regular Functions


        //open form checker
        public static Form IsFormAlreadyOpen(Type FormType)
        {
            // Matches the exact runtime type, so a form of a derived type is not returned; the
            // first match wins and null means none is open.
            foreach (Form OpenForm in Application.OpenForms)
                if (OpenForm.GetType() == FormType)
                    return OpenForm;

            return null;
        }


        //removes glow, causes button to switch
        public static void ResetLables(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is Label)
                {
                    ((Label)ctrl).ForeColor = Color.Black;
                    // Building a new Font from the old one keeps its family and size while setting
                    // the style to regular.
                    ctrl.Font = new Font(ctrl.Font, FontStyle.Regular);
                }

                // Recursing into any control with children is what lets one call on a form reach
                // labels inside panels and group boxes; all the helpers below follow the same
                // pattern.
                if (ctrl.HasChildren)
                {
                    ResetLables(ctrl);

                }
            }
        }

        public static void ClearsTxtBoxes(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Clear();
                }

                if (ctrl.HasChildren)
                {
                    ClearsTxtBoxes(ctrl);

                }
            }



        }

        public static void ClearsComboBoxes(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ((ComboBox)ctrl).Items.Clear();
                }

                if (ctrl.HasChildren)
                {
                    ClearsComboBoxes(ctrl);

                }

            }


        }

        public static void ResetNUDvalue(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is NumericUpDown)
                {
                    ((NumericUpDown)ctrl).Value = 0;
                }

                if (ctrl.HasChildren)
                {
                    ResetNUDvalue(ctrl);

                }
            }

        }

        public static void EnableButtons(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is Button)
                {
                    ((Button)ctrl).Enabled = true;
                }

                if (ctrl.HasChildren)
                {
                    EnableButtons(ctrl);

                }
            }

        }

        public static void HidesTxtBoxes(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Visible = false;
                }
                if (ctrl.HasChildren)
                {
                    HidesTxtBoxes(ctrl);
                }
            }
        }

        public static void UnhideLbls(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is Label)
                {
                    ((Label)ctrl).Visible = true;
                }

                if (ctrl.HasChildren)
                {
                    UnhideLbls(ctrl);
                }
            }
        }

        public static void UnhideNbBox(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is NumericUpDown)
                {
                    ((NumericUpDown)ctrl).Visible = true;
                }

                if (ctrl.HasChildren)
                {
                    UnhideNbBox(ctrl);
                }
            }
        }


        public static void SetTxtBoxesToZero(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                // Together with ClearTxtBoxesOfZero this forms a round trip: "" becomes "0" here
                // and "0" becomes "" there, while "NaN" is turned into whichever of the two the
                // call produces.
                if (ctrl is TextBox && (ctrl.Text == "" || ctrl.Text == "NaN"))
                {
                    ((TextBox)ctrl).Text = "0";
                }

                if (ctrl.HasChildren)
                {
                    SetTxtBoxesToZero(ctrl);

                }
            }
        }


        public static void ClearTxtBoxesOfZero(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is TextBox && (ctrl.Text == "0" || ctrl.Text == "NaN"))
                {
                    ((TextBox)ctrl).Text = "";
                }

                if (ctrl.HasChildren)
                {
                    ClearTxtBoxesOfZero(ctrl);

                }
            }
        }




        //checks boxes for certain type; right now only checks for numbers only
        public static void CheckTextBoxesforInt(Control control)
        {
            int nbrValue;

            foreach (Control ctrl in control.Controls)
            {
                // An empty box also fails TryParse, so blanks are reset to "0" and reported too;
                // each failing box shows its own message box.
                if (ctrl is TextBox && (!Int32.TryParse(ctrl.Text, out nbrValue)))
                {
                    ((TextBox)ctrl).Text = "0";
                    Utility.ErrorMessage("Invalid Entry Detected");
                    error = true;
                }
                if (ctrl.HasChildren)
                {
                    CheckTextBoxesforInt(ctrl);
                }
            }
        }



        //set buttons color
        public static void SetButtonColor(Button btn, Color clr, FontStyle font)
        {
            btn.ForeColor = clr;
            // The new Font keeps the button's family and size and applies only the given style.
            btn.Font = new Font(btn.Font, font);
        }

        //clear radio buttons
        public static void ClearsRadioButtons(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is RadioButton)
                {
                    ((RadioButton)ctrl).Checked = false;
                }

                if (ctrl.HasChildren)
                {
                    ClearsRadioButtons(ctrl);
                }

            }
        }



        /// <summary>
        /// Colours depend on both the option count and the value: with total 3, value 1 gives
        /// DarkBlue, while with total 2 the same value gives DarkGreen. A total other than 2, 3 or
        /// 4, or a value out of range, leaves the colour unchanged.
        /// </summary>
        public static void SetBtnColorOnValue(Button btn, Int32 value, int total)
        {
            if (total == 4)
            {
                if (value == 0)
                {
                    btn.ForeColor = Color.DarkRed;
                }
                if (value == 1)
                {
                    btn.ForeColor = Color.DarkBlue;
                }
                if (value == 2)
                {
                    btn.ForeColor = Color.DarkViolet;
                }
                if (value == 3)
                {
                    btn.ForeColor = Color.DarkGreen;
                }
            }

            if (total == 3)
            {
                if (value == 0)
                {
                    btn.ForeColor = Color.DarkRed;
                }
                if (value == 1)
                {
                    btn.ForeColor = Color.DarkBlue;
                }
                if (value == 2)
                {
                    btn.ForeColor = Color.DarkGreen;
                }
            }

            if (total == 2)
            {
                if (value == 0)
                {
                    btn.ForeColor = Color.DarkRed;
                }
                if (value == 1)
                {
                    btn.ForeColor = Color.DarkGreen;
                }
            }

        }

        public static void ClearsChkBoxes(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).CheckState = System.Windows.Forms.CheckState.Unchecked;
                }

                if (ctrl.HasChildren)
                {
                    ClearsChkBoxes(ctrl);
                }
            }

        }

        public static void SetsAllChkBoxes(Control control)
        {

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = true;
                }

                if (ctrl.HasChildren)
                {
                    SetsAllChkBoxes(ctrl);
                }
            }

        }

        //for checkboxes
        public static void CheckState(CheckBox chk, Int32 value)
        {
            // Only ever checks the box; a value of 0 or below leaves it in whatever state it
            // already had.
            if (value > 0)
            {
                chk.Checked = true;
            }
        }

        public static void DisableButtons(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is Button)
                {
                    ((Button)ctrl).Enabled = false;
                }

                if (ctrl.HasChildren)
                {
                    DisableButtons(ctrl);

                }
            }
        }

        public static byte GetByte(short value, bool lwr)
        {
            // Convert.ToUInt16 throws OverflowException for a negative short. For 0x1234 the upper
            // byte is 0x12 and the lower byte is 0x34.
            ushort unsVal = System.Convert.ToUInt16(value);
            byte upper = (byte)(unsVal >> 8);
            byte lower = (byte)(unsVal & 255);
            if (lwr)
            {
                return lower;
            }
            return upper;
        }

        public static string FrenchConvert(string nbr)
        {
            // Parses with '.' as the decimal mark and prints with the current culture, e.g. "3.5"
            // becomes "3,5" where the culture uses a decimal comma.
            return (Decimal.Parse(nbr, System.Globalization.CultureInfo.InvariantCulture)).ToString();
        }



        /// <summary>
        /// max is exclusive, so (1, 6) returns 1 to 5. One generator serves every call, so calls in
        /// quick succession do not share a clock seed.
        /// </summary>
        public static int RandomNbrGenerated(int min, int max)
        {
            // System.Random is not thread-safe, so the lock keeps calls from several threads from
            // using the shared generator at once.
            lock (random)
                return random.Next(min, max);
        }

        public static string convertToMin(int mins)
        {
            string min = "0:00";
            // Subtracting the remainder makes the division exact before it is stored as a double,
            // e.g. 125 minutes gives (125 - 5) / 60 = 2 hours.
            double hr = ((mins - (mins % 60)) / 60);


            double mod = mins - hr * 60;

            // A remainder under 10 gets a leading zero, so 125 minutes becomes "2:05" and 130
            // becomes "2:10".
            if (mod < 10)
            {
                min = hr + ":0" + mod;
            }

            if (mod >= 10)
            {
                min = hr + ":" + mod;
            }

            return min;
        }

        public static double MetersPerSecondToKnots(double meterspersec)
        {
            // One metre per second is about 1.944 knots, e.g. 10 m/s gives about 19.44 knots.
            return 1.94384449 * meterspersec;
        }




        public static int FeetToMeters(Int32 feet)
        {
            double feetPerMeter = 3.2808399;
            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // neighbour, e.g. 1000 feet gives 304.8 and returns 305.
            return Convert.ToInt32(feet / feetPerMeter);
        }



        public static int MetersToFeetRd0(Int32 meters)
        {
            double feetPerMeter = 3.2808399;
            return Convert.ToInt32(meters * feetPerMeter);
        }


        public static int MetersToFeetRd100(Int32 meters)
        {
            double feetPerMeter = 3.2808399;
            // Rounds to the nearest hundred feet: 1000 m is 3280.84 ft, 32.81 rounds to 33, giving
            // 3300.
            return Convert.ToInt32(Math.Round(meters * feetPerMeter / 100) * 100);
        }



        public static int ConvertLbsToKgs(double lbs)
        {
            //1 lbs = 0.453592 kgs
            //value in lbs
            double kgs = 0.453592;
            // Rounded to whole kilograms, e.g. 100 lbs is 45.36 kg and returns 45.
            return Convert.ToInt32(lbs * kgs);
        }

        public static int ConvertKgToLbs(double kg)
        {
            //1kg = 2.20462 lbs
            //value in kgs
            double lbs = 2.20462;
            // Rounded to whole pounds, e.g. 10 kg is 22.05 lbs and returns 22.
            return Convert.ToInt32(kg * lbs);
        }


        #endregion

        #region Google Maps

        public static void CreateGoogleMapsHtmlFile(string path, string latMapCoord, string longMapCoord)
        {
            // The file under mainDir is overwritten each time; path needs a leading backslash
            // because it is joined directly.
            using (StreamWriter w = new StreamWriter(mainDir + path))
            {
                w.WriteLine("<!DOCTYPE html>");
                w.WriteLine("<html>");
                w.WriteLine("<head>");
                w.WriteLine("<meta name=" + '"' + "viewport" + '"' + " content=" + '"' + "initial-scale=1.0, user-scalable=no" +
                            '"' + " /> ");
                w.WriteLine("<style type=" + '"' + "text/css" + '"' + ">");
                w.WriteLine("html { height: 100% } ");
                w.WriteLine("body { height: 100%; margin: 0px; padding: 0px } ");
                w.WriteLine("#map_canvas { height: 100% } ");
                w.WriteLine("</style>");
                w.WriteLine("<script type=" + '"' + "text/javascript" + '"' + " ");
                w.WriteLine("src=" + '"' + "http://maps.googleapis.com/maps/api/js?sensor=true" + '"' + "> ");
                w.WriteLine("</script> ");
                w.WriteLine("<script type=" + '"' + "text/javascript" + '"' + "> ");
                w.WriteLine("function initialize() {     ");
                // The coordinates are inserted into the script verbatim, so they need '.' as the
                // decimal mark: a value such as "45,5" would turn into an extra argument in the
                // LatLng call.
                w.WriteLine("var latlng = new google.maps.LatLng(" + latMapCoord + "," + longMapCoord + ");  ");
                w.WriteLine("var myOptions = { ");
                w.WriteLine("zoom: 13, ");
                w.WriteLine("center: latlng,");
                w.WriteLine("mapTypeId: google.maps.MapTypeId.SATELLITE");
                w.WriteLine("};   ");
                // The id passed here must match the div written in the body below, or the map has
                // nowhere to draw.
                w.WriteLine("var map = new google.maps.Map(document.getElementById(" + '"' + "map_canvas" + '"' +
                            "), myOptions); ");
                w.WriteLine("} ");
                w.WriteLine("</script> ");
                w.WriteLine("</head>  ");
                w.WriteLine("<body onload=" + '"' + "initialize()" + '"' + ">   ");
                w.WriteLine(" <div id=" + '"' + "map_canvas" + '"' +
                            " style=" + '"' + "width:100%; height:100%" + '"' + "></div>  ");
                w.WriteLine("</body> ");
                w.WriteLine("</html>");

            }

        }

        #endregion
    }
}
