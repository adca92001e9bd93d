using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSFOV3.Tests
{
    /// <summary>
    /// Test helpers: a program folder and a simulator memory file of the test's own, and the
    /// closing of message boxes.
    /// </summary>
    static class Sim
    {
        public static string Dir;
        public static string MemFile;

        /// <summary>
        /// The program folder is the runner's (the test output), as Utility.GetMainDirectory finds
        /// it: clears what the program wrote there and the profile's options, and gives the
        /// simulator a fresh memory.
        /// </summary>
        public static void Fresh()
        {
            ResetOptions();
            if (FSUIPCConnection.IsOpen)
                FSUIPCConnection.Close();
            Utility.GetMainDirectory();
            Dir = Utility.mainDir;
            FlightInfo.navDataPath = Dir + "\\NavData\\";
            foreach (string file in new[] { "user.cfg", "lic.dat", "CurrentVer.cfg", "Debug.txt" })
                File.Delete(Path.Combine(Dir, file));
            foreach (string file in Directory.GetFiles(Path.Combine(Dir, "History")))
                File.Delete(file);
            MemFile = Path.Combine(Dir, "sim.mem");
            File.WriteAllBytes(MemFile, new byte[0x10000]);
            Environment.SetEnvironmentVariable("FSUIPC_SIM", MemFile);
        }

        /// <summary>Every profile option back to its start: 0, and no simulator folder.</summary>
        public static void ResetOptions()
        {
            foreach (FieldInfo option in typeof(UserCfgs).GetFields(BindingFlags.Static | BindingFlags.Public))
                option.SetValue(null, option.FieldType == typeof(int) ? (object)0 : "");
        }

        /// <summary>One poll of the main window.</summary>
        public static void Tick(MainForm form) => Call(form, "fltsimtimer_Tick", null, EventArgs.Empty);

        /// <summary>A fresh start of the main window, with a saved default profile or none.</summary>
        public static MainForm OpenMain(bool profile = true)
        {
            Fresh();
            if (profile)
                UserCfgs.WriteUsrCfgFile();
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Stops the main window's timers and disposes of it (closing it would end the program).
        /// </summary>
        public static void Close(MainForm form)
        {
            Field<Timer>(form, "fltsimtimer").Stop();
            Field<Timer>(form, "cntDownTimer").Stop();
            form.Hide();
            form.Dispose();
            if (FSUIPCConnection.IsOpen)
                FSUIPCConnection.Close();
            MainForm.connectionFlag = false;
        }

        public static void Poke(int address, byte[] data)
        {
            using (var f = new FileStream(MemFile, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                f.Position = address;
                f.Write(data, 0, data.Length);
            }
        }

        public static void Poke(int address, short v) => Poke(address, BitConverter.GetBytes(v));
        public static void Poke(int address, int v) => Poke(address, BitConverter.GetBytes(v));
        public static void Poke(int address, double v) => Poke(address, BitConverter.GetBytes(v));

        public static byte[] Peek(int address, int length)
        {
            byte[] data = new byte[length];
            using (var f = new FileStream(MemFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                f.Position = address;
                f.Read(data, 0, length);
            }
            return data;
        }

        public static string PeekString(int address, int length)
        {
            byte[] data = Peek(address, length);
            int end = Array.IndexOf(data, (byte)0);
            return System.Text.Encoding.ASCII.GetString(data, 0, end < 0 ? length : end);
        }

        /// <summary>
        /// Runs act while a timer answers each message box it opens (Yes or OK unless told), and
        /// returns their texts.
        /// </summary>
        public static List<string> Answering(Action act, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Calls a private member of a form, as its event wiring would.</summary>
        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);

        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }
}
