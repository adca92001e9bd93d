using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FSFOV3.Classes;
using Xunit;

namespace FSFOV3.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void J11_ProfileWindow_SavesEveryOptionOnCloseAndReadsItBack()
        {
            var main = Sim.OpenMain();
            // Each round checks the boxes the other leaves clear; within a round each value differs.
            foreach (bool flip in new[] { false, true })
            {
                var profile = Open(main);
                var nuds = All(profile).OfType<NumericUpDown>().OrderBy(n => n.Maximum).ToList();
                var boxes = All(profile).OfType<CheckBox>().ToList();
                for (int i = 0; i < nuds.Count; i++)
                    nuds[i].Value = i + (flip ? 2 : 1);
                for (int i = 0; i < boxes.Count; i++)
                    boxes[i].Checked = (i % 2 == 0) ^ flip;
                List<string> edited = Shown(profile);

                profile.Close(); // saves user.cfg; ends only this window
                Assert.True(main.Visible && profile.IsDisposed);
                ClearProfile();
                UserCfgs.LoadUserConfigs();

                var again = Open(main);
                Assert.Equal(edited, Shown(again));
                again.Dispose();
                string[] cfg = File.ReadAllLines(Path.Combine(Sim.Dir, "user.cfg"));
                Assert.Contains("accelHt=" + UserCfgs.accelerationHtAGL, cfg);
                Assert.Contains("retractFlapsNM=" + UserCfgs.extendFlapsAGL, cfg);
                Assert.Contains("genVatsimMsgs=" + UserCfgs.setXpndrAfterStart, cfg);
            }
            // The two flight deck message options exclude each other; the one checked is kept.
            var options = Open(main);
            var option1 = Sim.Field<CheckBox>(options, "chkFltDeckMsg1");
            var option2 = Sim.Field<CheckBox>(options, "chkFltDeckMsg2");
            option2.Checked = true;
            option1.Checked = true;
            Assert.False(option2.Checked);
            Assert.Equal(1, UserCfgs.fltDeckAnncOpt);
            option2.Checked = true;
            Assert.False(option1.Checked);
            Assert.Equal(2, UserCfgs.fltDeckAnncOpt);
            options.Dispose();
            ClearProfile();
            Sim.Close(main);
        }

        [Fact]
        public void J12_Browse_AcceptsOnlyTheSimulatorsExecutable()
        {
            var main = Sim.OpenMain();
            string sim = SimFolder();
            string fsx = Path.Combine(sim, "fsx.exe");
            File.WriteAllText(Path.Combine(sim, "setup.exe"), "");
            UserCfgs.fltSimDir = "";
            // Mono's dialog opens in the desktop folder (or its last one), which must exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var profile = Open(main);
            var box = Sim.Field<TextBox>(profile, "txtFltSimDirectory");

            Assert.Equal(new[] { "Valid Flight Sim executable located" }, Browse(profile, fsx));
            Assert.Equal(fsx, box.Text);
            Assert.Equal(fsx, UserCfgs.fltSimDir);

            // Another file is refused; the simulator chosen before stays.
            Assert.StartsWith("Invalid executable file", Browse(profile, Path.Combine(sim, "setup.exe")).Single());
            Assert.Equal("", box.Text);
            Assert.Equal(fsx, UserCfgs.fltSimDir);

            profile.Dispose();
            Sim.Close(main);
            Directory.Delete(sim, true);
            UserCfgs.fltSimDir = "";
        }

        [Fact]
        public void J13_UpdateNavData_RunsMakeRwysInTheSimFolderAndTakesItsRunways()
        {
            var main = Sim.OpenMain();
            string sim = SimFolder();
            string navRwys = Path.Combine(Sim.Dir, "NavData", "runways.xml");
            byte[] shipped = File.ReadAllBytes(navRwys);
            File.SetLastWriteTime(navRwys, new DateTime(2001, 1, 1));
            UserCfgs.fltSimDir = Path.Combine(sim, "fsx.exe");
            var profile = Open(main);
            try
            {
                var texts = Sim.Answering(() => Sim.Field<Button>(profile, "btnUpdateNavData").PerformClick());

                string log = Sim.Field<TextBox>(profile, "txtNavDataLog").Text;
                Assert.Empty(texts);
                Assert.Contains("MakeRwys.exe does not exist, coping file to " + sim, log);
                Assert.EndsWith("Runways.xml updated correctly" + Environment.NewLine + "Update completed" + Environment.NewLine, log);
                Assert.True(File.Exists(Path.Combine(sim, "MakeRwys.exe")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(sim, "runways.xml")), File.ReadAllBytes(navRwys));
            }
            finally
            {
                File.WriteAllBytes(navRwys, shipped);
                UserCfgs.fltSimDir = "";
                profile.Dispose();
                Sim.Close(main);
                Directory.Delete(sim, true);
            }
        }

        /// <summary>Opens the Profile window as the Profile button does.</summary>
        /// <summary>
        /// The shipped manual is where the button looks for it; a missing one is reported. (Handing
        /// it to the system's opener fails under this machine's Mono: see README.)
        /// </summary>
        [Fact]
        public void J14_Manual_IsTheShippedPdf_AMissingOneIsReported()
        {
            var main = Sim.OpenMain();
            var profile = Open(main);
            string pdf = Path.Combine(Sim.Dir, "FSFOV3.pdf");
            Assert.True(File.Exists(pdf));
            File.Move(pdf, pdf + ".kept");
            try
            {
                Assert.Equal(new[] { "The file specified  could not be found." },
                    Sim.Answering(() => Sim.Call(profile, "btnOpenMan_Click", null, EventArgs.Empty)));
            }
            finally { File.Move(pdf + ".kept", pdf); }
            profile.Dispose();
            Sim.Close(main);
        }

        static Forms.UserCfgs Open(MainForm main)
        {
            var profile = new Forms.UserCfgs(main);
            profile.Show();
            return profile;
        }

        /// <summary>Puts the options back to their start (0, no simulator), as other tests expect.</summary>
        static void ClearProfile()
        {
            Sim.ResetOptions();
            VirtualCoPilot.copilotON_OFF = 0;
        }

        static IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

        /// <summary>What the window's option controls show, by control name.</summary>
        static List<string> Shown(Form profile) =>
            All(profile).OfType<NumericUpDown>().Select(n => n.Name + "=" + n.Value)
                .Concat(All(profile).OfType<CheckBox>().Select(b => b.Name + "=" + b.Checked)).ToList();

        /// <summary>A simulator folder of the test's own, holding an fsx.exe.</summary>
        static string SimFolder()
        {
            string sim = Path.Combine(Path.GetTempPath(), "fsfo-sim-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sim);
            File.WriteAllText(Path.Combine(sim, "fsx.exe"), "");
            return sim;
        }

        /// <summary>
        /// Presses Browse and answers the file dialog with file from a timer in its modal loop, as a
        /// user types the name and presses Open; returns the texts of the message boxes.
        /// </summary>
        static List<string> Browse(Forms.UserCfgs profile, string file)
        {
            var dialog = Sim.Field<OpenFileDialog>(profile, "openFileDialog1");
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            bool answered = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = (Form)typeof(CommonDialog).GetField("form", flags).GetValue(dialog);
                if (form == null || !form.Visible)
                    return;
                if (answered) // the dialog did not take the name: cancel rather than hang
                {
                    form.Close();
                    return;
                }
                answered = true;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
            timer.Start();
            try { return Sim.Answering(() => Sim.Field<Button>(profile, "btnBrwseFltSimDir").PerformClick()); }
            finally { timer.Dispose(); }
        }
    }
}
