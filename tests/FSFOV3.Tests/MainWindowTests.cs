/*
 * Drives the main window and its helper classes through end-to-end scenarios, using the Sim
 * helpers to write values at FSUIPC offsets, fire timer ticks, call private handlers and collect
 * message-box texts. Most of the state under test is static (VirtualCoPilot, ChkLstFlows,
 * FlightInfo, UserCfgs, MainForm flags), so it carries over from one test to the next. Reset puts
 * the most-used of it back to first-start values, and window tests begin through Open or through
 * Reset plus Sim.Fresh. A typical scenario pokes values, calls Connect so the connect handler runs
 * and one tick reads them, then asserts on static fields and on control text and colours. Tests
 * that start background work pump window messages with WaitFor until it ends before asserting.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace FSFOV3.Tests
{
    public class MainWindowTests
    {
        /// <summary>The shared state these tests rely on, as at a first start.</summary>
        private static void Reset()
        {
            // Every static the window and flows read is put back here, because xUnit runs these
            // tests in one process and a phase, flag or distance left by an earlier test would
            // change what the next one sees.
            VirtualCoPilot.ResetCopilotFlags();
            VirtualCoPilot.copilotON_OFF = 0;
            AircraftSystems.masterSysOnOff = 0;
            ChkLstFlows.flightPhase = 0;
            ChkLstFlows.pause = 0;
            ChkLstFlows.copilotPerformChkLst = 0;
            ChkLstFlows.copilotThreadActive = false;
            ChkLstFlows.clockFired = false;
            ChkLstFlows.beforeTakeOffChkLst = ChkLstFlows.apprChkLst = ChkLstFlows.lndgChkLst = false;
            FlightInfo.distanceToAiport = FlightInfo.distanceToTod = FlightInfo.plnAcftAlt = FlightInfo.radioAlt = 0;
            FlightInfo.toAirportAlt = "0";
            FlightInfo.fltPlanPath = "";
            MainForm.connectionFlag = false;
        }

        private static MainForm Open()
        {
            // A window opened this way starts in phase 0, with the co-pilot off and no flow marked
            // active.
            Reset();
            return Sim.OpenMain();
        }

        private static void Connect(MainForm form)
        {
            // The connect handler runs first, then one Sim.Tick reads the offsets, so values must
            // be poked before Connect to be seen on that first read.
            Sim.Call(form, "btnConnect_Click", null, EventArgs.Empty);
            Sim.Tick(form);
        }

        private static string Text(MainForm form, string box) => Sim.Field<ToolStripTextBox>(form, box).Text;

        private static Button Btn(MainForm form, string name) => Sim.Field<Button>(form, name);

        /// <summary>
        /// Raises the window's key handler directly with an id such as "Num3", as the key service
        /// would on a press.
        /// </summary>
        private static void Key(MainForm form, string id) =>
            Sim.Call(form, "ui_KeyPressed", null, new UserInputKeyEventArgs(id));

        /// <summary>The stand-in keeps one key service for the process: drops closed windows' handlers.</summary>
        private static void DropKeyHandlers() =>
            typeof(UserInputServices).GetField("KeyPressed", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(FSUIPCConnection.UserInputServices, null);

        /// <summary>Waits, keeping the window's messages flowing, until done() holds.</summary>
        private static void WaitFor(Func<bool> done)
        {
            // Ten-second deadline; between checks the loop sleeps 20 ms and calls DoEvents, so
            // work posted back to the UI thread, such as a BackgroundWorker completion or a flow
            // thread's update, can run while the test waits.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checks again after the loop, so a timeout fails here with "timed out" instead of
            // through a later, less clear assert.
            Assert.True(done(), "timed out");
        }

        /// <summary>Whether a button's paint handler draws the thick (off) border.</summary>
        private static bool ThickBorder(MainForm form, Button b, string paint)
        {
            // Paints into a bitmap cleared to black, then samples the third pixel from the left at
            // half height: any non-black colour there means the handler drew a border reaching
            // that far in.
            using (var bmp = new Bitmap(b.Width, b.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                Sim.Call(form, paint, b, new PaintEventArgs(g, b.ClientRectangle));
                return bmp.GetPixel(2, b.Height / 2).ToArgb() != Color.Black.ToArgb();
            }
        }

        [Fact]
        public void J2_NoProfile_AsksForOne_AndOpensProfileWindow()
        {
            Reset();
            // Sim.Fresh leaves no saved profile, so showing the window takes the first-start path.
            Sim.Fresh();
            var form = new MainForm();

            // Sim.Answering runs the action and returns the texts of the message boxes shown
            // during it.
            var texts = Sim.Answering(() => form.Show());

            Assert.Contains("Please Configure a User Profile", texts);
            Form profile = Utility.IsFormAlreadyOpen(typeof(Forms.UserCfgs));
            Assert.NotNull(profile);
            // With no profile loaded, forceOnTop has not been applied.
            Assert.False(form.TopMost);
            profile.Dispose();
            Sim.Close(form);
        }

        [Fact]
        public void J2_Profile_LoadsSavedOptions_AndShowsThem()
        {
            Reset();
            Sim.Fresh();
            // Saves a profile with four options on; Reset then clears the statics, so the asserts
            // can only pass if the window reads them back from the saved file.
            UserCfgs.mngFlaps = UserCfgs.autoChkLst = UserCfgs.forceOnTop = VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.WriteUsrCfgFile();
            Reset();
            var form = new MainForm();

            var texts = Sim.Answering(() => form.Show());

            // A saved profile means no prompt and no profile window.
            Assert.Empty(texts);
            Assert.Null(Utility.IsFormAlreadyOpen(typeof(Forms.UserCfgs)));
            Assert.Equal(1, UserCfgs.mngFlaps);
            // Green text marks an option on and white marks it off; startAPU was never set, so its
            // button stays white.
            Assert.Equal(Color.LightGreen, Btn(form, "btnMngFlaps").ForeColor);
            Assert.Equal(Color.LightGreen, Btn(form, "btnAutoChkLst").ForeColor);
            Assert.Equal(Color.LightGreen, Btn(form, "btnCopilot").ForeColor);
            Assert.Equal(Color.White, Btn(form, "btnStartAPU").ForeColor);
            Assert.True(form.TopMost);
            // Before Connect the message box asks the user to connect.
            Assert.Equal("Connect to Flt Sim", Text(form, "txtMsgBox"));
            Sim.Close(form);
        }

        [Fact]
        public void J4_PollTick_ConvertsValues_ShowsDistances_RunsGroundAndAirActions_StopsOnFault()
        {
            var form = Open();
            UserCfgs.accelerationHtAGL = 1000;
            FlightInfo.toAirportLat = "42.0";
            FlightInfo.toAirportLong = "-73.0";
            FlightInfo.plnAcftAlt = 10000;
            // The expected values below follow from these pokes, e.g. 25600 at 256 units per metre
            // is 100 m of ground elevation, which becomes 328 ft.
            Sim.Poke(0x20, 25600);           // ground 100 m
            Sim.Poke(0x6020, 1000.0);        // aircraft 1000 m
            Sim.Poke(0x3324, 3281);          // altitude, ft
            Sim.Poke(0x2BC, 32000);          // IAS 250 kts
            Sim.Poke(0x6030, 100.0);         // ground speed 100 m/s
            Sim.Poke(0x2C8, 1280);           // vertical speed
            Sim.Poke(0xE8C, (short)5000);    // temperature
            Sim.Poke(0x6010, 41.0);          // aircraft lat/lon: 1 degree south of destination
            Sim.Poke(0x6018, -73.0);
            Sim.Poke(0x366, (short)1);       // on the ground

            // This first poll runs with the aircraft on the ground, so only ground actions run.
            Connect(form);

            Assert.Equal(328, FlightInfo.GrndAlt);
            Assert.Equal(3281, FlightInfo.AcftMSL);
            Assert.Equal(3281, FlightInfo.acftCurrentAlt);
            // 32000 / 128 = 250 kts.
            Assert.Equal(250, FlightInfo.acftAirSpdKts);
            // 100 m/s × 1.943844 = 194.384 kts, compared to three decimals.
            Assert.Equal(194.384, FlightInfo.acftGrndSpdKts, 3);
            // 1280 / 256 = 5 m/s, and 5 × 60 × 3.28084 = 984.252 ft/min.
            Assert.Equal(984.252, FlightInfo.acftVertSpd, 3);
            // 5000 / 256 = 19.53, kept as 19.
            Assert.Equal(19, FlightInfo.outSideAirTemp);
            Assert.Equal(1, VirtualCoPilot.flightPhaseCntr); // ground: takeoff roll above 44 kts

            Sim.Poke(0x366, (short)0);       // airborne
            var worker = Sim.Field<BackgroundWorker>(form, "backgroundWorker1");
            // The airborne tick hands work to backgroundWorker1, so radio altitude and distances
            // are read only after it finishes.
            Sim.Tick(form);
            WaitFor(() => !worker.IsBusy);
            // (1000 m − 100 m) × 3.28084 = 2952.76, rounded to 2953 ft.
            Assert.Equal(2953, FlightInfo.radioAlt);
            // The aircraft sits one degree of latitude south of the destination, which is 60 nm.
            Assert.Equal(60, FlightInfo.distanceToAiport);
            Assert.Equal(30, FlightInfo.distanceToTod);   // 60 - 10000 / 1000 * 3
            // A further tick copies the computed distances into the tool-strip text boxes.
            Sim.Tick(form);
            Assert.Equal("60", Text(form, "txtDistToAirportNm"));
            Assert.Equal("30", Text(form, "txtDistToTODnm"));
            Assert.Equal(1, VirtualCoPilot.callClbPwrFlag); // air: acceleration height called

            // The worker must be idle before the memory file goes; the next poll then fails, and
            // the window answers by stopping fltsimtimer.
            WaitFor(() => !worker.IsBusy);
            File.Delete(Sim.MemFile);
            Sim.Tick(form);
            Assert.False(Sim.Field<Timer>(form, "fltsimtimer").Enabled);
            Sim.Close(form);
        }

        [Fact]
        public void J5_StartRunsFlowOnItsOwnThread_CountdownShows_StopEndsIt()
        {
            var form = Open();
            Sim.Poke(0x609, (short)1);       // jet: Before Start waits at the yaw damper
            Sim.Poke(0x366, (short)1);
            Connect(form);
            // Phase 1 is the Before Start checklist, as the phase names in J6 show.
            ChkLstFlows.flightPhase = 1;

            // Start launches the flow on MainForm.thirdPtyAcftThread; the test waits for the line
            // the flow pauses at.
            Btn(form, "btnStartCoPilotActions").PerformClick();
            Thread flow = MainForm.thirdPtyAcftThread;
            WaitFor(() => MainForm.chkLstMsgs == "Yaw Damper....ON");
            Assert.True(flow.IsAlive);
            // The flow runs on a thread of its own, not on the test's UI thread.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, flow.ManagedThreadId);

            // Sets what a flow's clock request would: 125 seconds and a message suffix; the next
            // tick sees clockFired, starts cntDownTimer and relabels the button Stop.
            ChkLstFlows.time = 125;
            ChkLstFlows.clockMsg = " until walk around is done";
            ChkLstFlows.clockFired = true;
            Sim.Tick(form);
            Assert.Equal("Stop", Btn(form, "btnStartCoPilotActions").Text);
            Assert.True(Sim.Field<Timer>(form, "cntDownTimer").Enabled);
            // One countdown tick takes 125 to 124 seconds, which convertToMin shows as 2:04,
            // followed by the suffix and the skip hint.
            Sim.Call(form, "cntDownTimer_Tick", null, EventArgs.Empty);
            Assert.Equal("2:04 until walk around is done; ctrl to skip", Text(form, "txtMsgBox"));

            // A second click while the flow runs stops it: the thread must end within five
            // seconds, flags and countdown are cleared, and the phase stays at 1.
            Btn(form, "btnStartCoPilotActions").PerformClick();
            Assert.True(flow.Join(5000));
            Assert.False(ChkLstFlows.copilotThreadActive);
            Assert.False(ChkLstFlows.clockFired);
            Assert.False(Sim.Field<Timer>(form, "cntDownTimer").Enabled);
            Assert.Equal(1, ChkLstFlows.flightPhase);
            // The button text returns to Start only on the next tick.
            Sim.Tick(form);
            Assert.Equal("Start", Btn(form, "btnStartCoPilotActions").Text);
            Sim.Close(form);
        }

        [Fact]
        public void J6_PhaseBackAndForward_ButtonsAndHotKeys_OnlyWhileNoFlowRuns()
        {
            var form = Open();
            // Hot keys act only while enableQuickBts is 1.
            UserCfgs.enableQuickBts = 1;
            Button next = Btn(form, "btnNextCopilotActs"), prev = Btn(form, "btnPrevCopilotActs");
            var phase = Sim.Field<TextBox>(form, "txtCoPilotPhase");

            // With no flow running, next and previous step the phase by one and show its name.
            next.PerformClick();
            Assert.Equal(1, ChkLstFlows.flightPhase);
            Assert.Equal("BEFORE START CHECKLIST", phase.Text);
            prev.PerformClick();
            Assert.Equal(0, ChkLstFlows.flightPhase);
            Assert.Equal("PRE FLIGHT FLOW", phase.Text);
            // Num3 acts as next and Num1 as previous: 0 → 1 → 2 → 1.
            Key(form, "Num3");
            Key(form, "Num3");
            Key(form, "Num1");
            Assert.Equal(1, ChkLstFlows.flightPhase);

            // While a flow is marked active, the buttons and Num3 leave the phase alone.
            ChkLstFlows.copilotThreadActive = true;
            next.PerformClick();
            prev.PerformClick();
            Key(form, "Num3");
            Assert.Equal(1, ChkLstFlows.flightPhase);
            Key(form, "Num0");                 // Ctrl+Num0 stops a running flow
            Assert.False(ChkLstFlows.copilotThreadActive);

            UserCfgs.enableQuickBts = 0;      // hot keys off in the profile
            Key(form, "Num3");
            Assert.Equal(1, ChkLstFlows.flightPhase);
            Sim.Close(form);
        }

        [Fact]
        public void J7_Toggles_FlipValueColourAndBorder()
        {
            var form = Open();
            // Each entry names a toggle button, its paint handler and the static it flips.
            var toggles = new (string btn, string paint, Func<int> value)[]
            {
                ("btnCopilot", "btnCopilot_Paint", () => VirtualCoPilot.copilotON_OFF),
                ("btnMngFlaps", "btnMngFlaps_Paint", () => UserCfgs.mngFlaps),
                ("btnSysOnOff", "btnSysOnOff_Paint", () => AircraftSystems.masterSysOnOff),
                ("btnAutoChkLst", "btnAutoChkLst_Paint", () => UserCfgs.autoChkLst),
                ("btnStartAPU", "btnStartAPU_Paint", () => UserCfgs.startAPU),
                ("btnNavSel", "btnNavSel_Paint", () => UserCfgs.navOverRide),
                ("btnCopilotPerformChkLst", "btnCopilotPerformChkLst_Paint", () => ChkLstFlows.copilotPerformChkLst),
                ("btnCargoFlt", "btnCargoFlt_Paint", () => UserCfgs.FltDeckAnnnOverRide),
            };
            foreach (var t in toggles)
            {
                Button b = Btn(form, t.btn);
                // Off is value 0, white text and a thick border; one click gives 1, green and a
                // thin border, a second click returns to off. The button name is the failure
                // message, so a failing toggle names itself.
                Assert.True(t.value() == 0 && b.ForeColor == Color.White && ThickBorder(form, b, t.paint), t.btn);
                b.PerformClick();
                Assert.True(t.value() == 1 && b.ForeColor == Color.LightGreen && !ThickBorder(form, b, t.paint), t.btn);
                b.PerformClick();
                Assert.True(t.value() == 0 && b.ForeColor == Color.White && ThickBorder(form, b, t.paint), t.btn);
            }
            Sim.Close(form);
        }

        [Fact]
        public void J8_Vatsim_SetsCom1_AndCopiesAdvisoryForPhase()
        {
            var form = Open();
            Sim.Poke(0x366, (short)1);                                       // on the ground, stopped
            // Aircraft title as a null-terminated ASCII string; it appears in the advisory.
            Sim.Poke(0x3160, System.Text.Encoding.ASCII.GetBytes("B737\0"));
            FlightInfo.fmAiportCode = "KJFK";
            FlightInfo.fmSelectedRwy = "04L";
            // Seeds the clipboard so an unchanged "none" proves the click before Connect did
            // nothing.
            Clipboard.SetText("none");
            Btn(form, "btnGenVatSimMsg").PerformClick();                   // offline: nothing
            Assert.Equal("none", Clipboard.GetText());
            Connect(form);

            // On the ground and stopped, the advisory chosen is the taxi message; the click sets
            // MainForm.msg, and the tick after it writes COM1 and fills the clipboard.
            Btn(form, "btnGenVatSimMsg").PerformClick();
            Assert.Equal("TAXI MSG", MainForm.msg);
            Sim.Tick(form);

            // The 16-bit value at 0x34E is read back as the COM1 setting.
            Assert.Equal(8832, BitConverter.ToInt16(Sim.Peek(0x34E, 2), 0));
            // Built from the departure code, the aircraft title and the runway.
            Assert.Equal("KJFK TFC, B737 taxi rwy 04L", Clipboard.GetText());
            // A successful advisory turns the button green.
            Assert.Equal(Color.LightGreen, Btn(form, "btnGenVatSimMsg").ForeColor);
            Sim.Close(form);
        }

        [Fact]
        public void J9_DragByTopPanel_ExitAnsweredNoStays()
        {
            // Not run: Restart starts a second program and ends this process; Minimize needs a
            // window manager, which Xvfb lacks, to change the window state.
            var form = Open();
            // MouseDown at (10, 5) records where in the panel the drag began; a move with the left
            // button held places the window so the cursor keeps that offset, e.g. cursor at (500,
            // 300) gives location (490, 295).
            Sim.Call(form, "panelTop_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Sim.Call(form, "panelTop_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            Assert.Equal(new Point(Control.MousePosition.X - 10, Control.MousePosition.Y - 5), form.Location);
            Sim.Call(form, "panelTop_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            form.Location = new Point(7, 9);
            // After MouseUp, a move with no button pressed must leave the window where it is.
            Sim.Call(form, "panelTop_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            Assert.Equal(new Point(7, 9), form.Location);

            // A user close answered No: the close is cancelled, the window stays and no version
            // file is written.
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            var texts = Sim.Answering(() => Sim.Call(form, "OnFormClosing", e), DialogResult.No);
            Assert.Equal(new[] { "Are you sure you want to exit FSFO?" }, texts);
            Assert.True(e.Cancel);
            Assert.True(form.Visible);
            Assert.False(File.Exists(Path.Combine(Sim.Dir, "CurrentVer.cfg")));
            UserCfgs.WriteCurrentVer();                                     // what Yes runs before exiting
            Assert.Equal("3.2", File.ReadAllText(Path.Combine(Sim.Dir, "CurrentVer.cfg")).Trim());
            Sim.Close(form);
        }

        [Fact]
        public void J10_QuickKeys_RegisteredWhenEnabled_PressRunsAction()
        {
            Reset();
            Sim.Fresh();
            // Saves a profile with quick keys on, so the window registers its hot keys at Connect.
            UserCfgs.enableQuickBts = 1;
            UserCfgs.WriteUsrCfgFile();
            Reset();
            DropKeyHandlers();
            var form = new MainForm();
            form.Show();

            Connect(form);

            // Four 4-byte entries at 0xF000, one each for Num1, Num3, Num0 and V, each key code
            // followed by 2, 1, 0.
            Assert.Equal(new byte[] { (byte)Keys.NumPad1, 2, 1, 0, (byte)Keys.NumPad3, 2, 1, 0,
                (byte)Keys.NumPad0, 2, 1, 0, (byte)Keys.V, 2, 1, 0 }, Sim.Peek(0xF000, 16));
            // Offsets 0xF007 and 0xF00F are the last bytes of the second and fourth entries; 1
            // there marks those keys pressed.
            Sim.Poke(0xF007, new byte[] { 1 });                               // press Ctrl+Num3 and Ctrl+V
            Sim.Poke(0xF00F, new byte[] { 1 });
            Sim.Tick(form);
            Assert.Equal(1, ChkLstFlows.flightPhase);
            Assert.Equal("BEFORE START CHECKLIST", Sim.Field<TextBox>(form, "txtCoPilotPhase").Text);
            // The press advanced the phase, and the pressed byte is cleared back to 0.
            Assert.Equal(0, Sim.Peek(0xF007, 1)[0]);
            // The V press takes effect on this tick, writing the same COM1 value as J8.
            Sim.Tick(form);
            Assert.Equal(8832, BitConverter.ToInt16(Sim.Peek(0x34E, 2), 0));
            Sim.Close(form);
            // Drops this window's handler before the second window subscribes.
            DropKeyHandlers();

            Reset();                                                          // not enabled: no keys
            form = Sim.OpenMain();
            Connect(form);
            // The second window leaves all 16 registration bytes at zero.
            Assert.Equal(new byte[16], Sim.Peek(0xF000, 16));
            Sim.Close(form);
        }

        [Fact]
        public void J26_FltSimMsg_ShowsForProfileTime_OffAtZero_ForceAlwaysTen()
        {
            Reset();
            Sim.Fresh();
            // Opens the connection without a window, since FltSimMsg writes through it.
            FSUIPCConnection.Open();

            // At the starting showFsMsg nothing is written.
            Utility.FltSimMsg("Hidden");
            Assert.Equal("", Sim.PeekString(0x3380, 128));
            // showFsMsg becomes the display time at 0x32FA, next to the text at 0x3380.
            UserCfgs.showFsMsg = 5;
            Utility.FltSimMsg("Engines Stable");
            Assert.Equal("Engines Stable", Sim.PeekString(0x3380, 128));
            Assert.Equal(5, BitConverter.ToInt16(Sim.Peek(0x32FA, 2), 0));
            UserCfgs.showFsMsg = 0;
            // FltSimMsgForce ignores showFsMsg = 0 and writes a time of 10.
            Utility.FltSimMsgForce("Flight Plan Loaded");
            Assert.Equal("Flight Plan Loaded", Sim.PeekString(0x3380, 128));
            Assert.Equal(10, BitConverter.ToInt16(Sim.Peek(0x32FA, 2), 0));
            FSUIPCConnection.Close();
        }

        [Fact]
        public void UserCfg_EveryProfileOption_RoundTrips_UnderItsFileKey()
        {
            Reset();
            Sim.Fresh();
            // Every public int field of UserCfgs except the two override fields, which stay out of
            // this check.
            var fields = typeof(UserCfgs).GetFields()
                .Where(f => f.FieldType == typeof(int) && f.Name != "navOverRide" && f.Name != "FltDeckAnnnOverRide").ToList();
            // Distinct values 10, 11, 12 and on mean two options written or read under each
            // other's key show up as a mismatch.
            for (int i = 0; i < fields.Count; i++)
                fields[i].SetValue(null, 10 + i);
            UserCfgs.fltDeckAnncOpt = 2;                                     // only 1 or 2 load
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.fltSimDir = "C:\\FSX\\";
            UserCfgs.WriteUsrCfgFile();
            string file = File.ReadAllText(Path.Combine(Sim.Dir, "user.cfg"));
            // The leading newline checks each key starts a line.
            foreach (string key in new[] { "accelHt=", "lndgLightsMSL=", "engageAPAgl=", "disApAgl=", "disAutoThrtAgl=",
                "revIdleSpd=", "retractFlapsNM=", "genVatsimMsgs=", "copilotON_OFF=" })
                Assert.Contains("\n" + key, file);
            // With the statics cleared and fltSimDir blanked, which Reset leaves alone, the values
            // can only come back from the file.
            Reset();
            UserCfgs.fltSimDir = "";

            UserCfgs.LoadUserConfigs();

            for (int i = 0; i < fields.Count; i++)
                Assert.True((int)fields[i].GetValue(null) == (fields[i].Name == "fltDeckAnncOpt" ? 2 : 10 + i), fields[i].Name);
            Assert.Equal(1, VirtualCoPilot.copilotON_OFF);
            Assert.Equal("C:\\FSX\\", UserCfgs.fltSimDir);
            Reset();
            UserCfgs.fltSimDir = "";
        }

        [Fact]
        public void Utility_UnitConversions()
        {
            // 100 m = 328.08 ft → 328; 1000 ft = 304.8 m → 305; 1000 m = 3280.84 ft → 3300 at the
            // nearest hundred.
            Assert.Equal(328, Utility.MetersToFeetRd0(100));
            Assert.Equal(305, Utility.FeetToMeters(1000));
            Assert.Equal(3300, Utility.MetersToFeetRd100(1000));
            Assert.Equal(194.384449, Utility.MetersPerSecondToKnots(100), 6);
            // 1000 lb = 453.6 kg → 454; 100 kg = 220.46 lb → 220.
            Assert.Equal(454, Utility.ConvertLbsToKgs(1000));
            Assert.Equal(220, Utility.ConvertKgToLbs(100));
            // Seconds to m:ss with two-digit seconds: 135 → 2:15, 65 → 1:05.
            Assert.Equal("2:15", Utility.convertToMin(135));
            Assert.Equal("1:05", Utility.convertToMin(65));
            Assert.Equal("0:00", Utility.convertToMin(0));
        }

        [Fact]
        public void Distance_GreatCircle_AndTopOfDescent()
        {
            Reset();
            FlightInfo.fmAirportLat = "0"; FlightInfo.fmAirportLong = "0";
            FlightInfo.toAirportLat = "0"; FlightInfo.toAirportLong = "90";
            FlightInfo.CalcAiportToAirportDist();
            Assert.Equal(5404, FlightInfo.distanceToAiport);               // quarter of the equator
            FlightInfo.fmAirportLat = "40.5"; FlightInfo.fmAirportLong = "-73.8";
            FlightInfo.toAirportLat = "41.5"; FlightInfo.toAirportLong = "-73.8";
            FlightInfo.CalcAiportToAirportDist();
            // One degree of latitude along a meridian comes to 60 nm.
            Assert.Equal(60, FlightInfo.distanceToAiport);

            FlightInfo.distanceToAiport = 200;
            // With plnAcftAlt 0 the altitude formula would give 200, so 120 comes from the
            // separate rule for a missing cruise altitude.
            FlightInfo.CalcTOD();
            Assert.Equal(120, FlightInfo.distanceToTod);                    // no cruise altitude yet
            FlightInfo.plnAcftAlt = 35000;
            FlightInfo.toAirportAlt = "500";
            // The expected 98 matches truncating 34500 / 1000 to 34: 34 × 3 = 102 and 200 − 102 =
            // 98.
            FlightInfo.CalcTOD();
            Assert.Equal(98, FlightInfo.distanceToTod);                     // 200 - 34500 / 1000 * 3

            // Flight progress: aircraft position from the simulator; past TOD it stays put.
            Sim.Fresh();
            FSUIPCConnection.Open();
            Sim.Poke(0x6010, 40.5);
            Sim.Poke(0x6018, -73.8);
            // FlightProgress reads the aircraft position, so Process must run after the pokes.
            FSUIPCConnection.Process();
            FlightInfo.FlightProgress();
            Assert.Equal(60, FlightInfo.distanceToAiport);
            // 60 − 102 = −42; below zero means past top of descent.
            Assert.Equal(-42, FlightInfo.distanceToTod);
            FlightInfo.toAirportLat = "42.5";
            // Moving the destination a degree further gives 120 nm, while TOD keeps −42; a
            // recomputation would give 120 − 102 = 18.
            FlightInfo.FlightProgress();
            Assert.Equal(120, FlightInfo.distanceToAiport);
            Assert.Equal(-42, FlightInfo.distanceToTod);
            FSUIPCConnection.Close();
            Reset();
        }

        [Fact]
        public void ConfigureForm_PhaseSkip_EngineStart()
        {
            // The skip follows whether the engines run (lit and stable), not the engine type.
            var form = Open();
            var phase = Sim.Field<TextBox>(form, "txtCoPilotPhase");
            Sim.Poke(0x609, (short)5);                                       // turboprop, engines off
            Sim.Poke(0x366, (short)1);
            Connect(form);
            // Phase 2 is the co-pilot engine start; with engines not running the tick keeps it.
            ChkLstFlows.flightPhase = 2;
            Sim.Tick(form);
            Assert.Equal(2, ChkLstFlows.flightPhase);
            Assert.Equal("COPILOT START ENGINE", phase.Text);

            VirtualCoPilot.afterEngStartSeqFlag = 1;                         // engines running
            // Once afterEngStartSeqFlag shows the engines running, the tick skips engine start and
            // moves to phase 3.
            Sim.Tick(form);
            Assert.Equal(3, ChkLstFlows.flightPhase);
            Assert.Equal("AFTER START CHECKLIST", phase.Text);
            // Reset does not touch this flag, so it is cleared here for later tests.
            VirtualCoPilot.afterEngStartSeqFlag = 0;
            Sim.Close(form);
        }
    }
}
