/*
 * Runs the main window of a flight-simulator co-pilot assistant that talks to the simulator over
 * an FSUIPC connection. Connect opens the connection and starts fltsimtimer. Each tick reads
 * offsets with Process, sets connectionFlag and refreshes the form through ConfigureForm, then
 * turns raw readings into FlightInfo values and runs ground or air actions, the checklist
 * countdown and a background worker, depending on whether Ground1_or_Air0 reads 1 or 0. Toggle
 * buttons flip 0/1 static fields on UserCfgs, VirtualCoPilot, AircraftSystems and ChkLstFlows,
 * which ConfigureForm and the Paint handlers read back to colour each button and draw its border.
 * Checklist flows run on their own thread, started by StartFltPhase. Hotkeys registered with
 * FSUIPC and polled each tick call the same routines as the buttons.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSUIPC;

namespace FSFOV3
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Shown in the status strip on load.
        /// </summary>
        public static string currentVer = "3.2";
        /// <summary>
        /// Set to true by each fltsimtimer tick after a successful Process, and back to false by
        /// CloseFSUIPC. btnConnect_Click reads it to choose between opening and closing the
        /// connection. It does not become true when Open succeeds, only on the first tick after
        /// that.
        /// </summary>
        public static bool connectionFlag = false;
        /// <summary>
        /// Polled on every timer tick. When it is set, MoveAcftToLastSvdPosn runs and clears it, so
        /// one request moves the aircraft once.
        /// </summary>
        public static bool moveAcftToLastSvdPsn = false;
        /// <summary>
        /// MouPosX, MouPosY and mousDown hold the drag state used by the panelTop mouse handlers.
        /// Those handlers move the form because the designer gives it no border or title bar.
        /// </summary>
        private int MouPosX;
        private int MouPosY;
        private bool mousDown;

        /// <summary>
        /// Status text that ConfigureForm writes to txtMsgBox while no checklist thread is running.
        /// It is overwritten on every refresh.
        /// </summary>
        public static string msg;
        /// <summary>
        /// Shown in txtMsgBox while the checklist thread is active and no countdown is running.
        /// </summary>
        public static string chkLstMsgs;
        public static int msgCntr = 0;
        public static int msgStopCntr = 0;
        public static int chkLstDelayMult;
        /// <summary>
        /// Holds the thread started by StartFltPhase. The Stop branch of
        /// btnStartCoPilotActions_Click aborts it, so it must be set before a stop is possible.
        /// </summary>
        public static Thread thirdPtyAcftThread;
        /// <summary>
        /// Obtained from the open connection in btnConnect_Click. It is used only when quick
        /// buttons are enabled, for registration there and for CheckForInput on each tick.
        /// </summary>
        private UserInputServices ui;


        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tunes the comm 1 radio to the same value that ConfigureForm checks to light the VATSIM
        /// button green. It then asks VirtualCoPilot for one or more numbered messages chosen by
        /// ground/air state and checklist progress. It does nothing while disconnected.
        /// </summary>
        public static void VatsimMsg()
        {
            if (connectionFlag)
            {
                // The value is only queued here; it is sent to the simulator by the next Process
                // call on the timer tick.
                FlightSimValues.comm1radio.Value = 8832;
                switch (FlightSimValues.Ground1_or_Air0.Value)
                {
                    // Airborne: the message follows the checklist flags. With apprChkLst false,
                    // message 4 is sent. With apprChkLst true and lndgChkLst false, message 5 is
                    // sent. With lndgChkLst true, message 6 is sent. If lndgChkLst is true while
                    // apprChkLst is still false, both 4 and 6 are sent.
                    case 0:
                        if (!ChkLstFlows.apprChkLst)
                            VirtualCoPilot.VatsimMsgGen(4, FlightSimValues.acftType.Value);

                        if (ChkLstFlows.apprChkLst && !ChkLstFlows.lndgChkLst)
                            VirtualCoPilot.VatsimMsgGen(5, FlightSimValues.acftType.Value);

                        if (ChkLstFlows.lndgChkLst)
                            VirtualCoPilot.VatsimMsgGen(6, FlightSimValues.acftType.Value);
                        break;
                    case 1:
                        // On the ground, the two speed tests can overlap. At 10 knots or above only
                        // message 2 is sent. Below 10 knots with beforeTakeOffChkLst set, messages 1
                        // and 2 are both sent.
                        if (VirtualCoPilot.flightPhaseCntr != 3 && FlightInfo.acftGrndSpdKts < 10)
                            VirtualCoPilot.VatsimMsgGen(1, FlightSimValues.acftType.Value);

                        if (VirtualCoPilot.flightPhaseCntr != 3 &&
                            (FlightInfo.acftGrndSpdKts > 9 || ChkLstFlows.beforeTakeOffChkLst))
                            VirtualCoPilot.VatsimMsgGen(2, FlightSimValues.acftType.Value);

                        // flightPhaseCntr becomes 3 in the timer tick once it was 2 and the
                        // aircraft is on the ground, so message 3 follows that change.
                        if (VirtualCoPilot.flightPhaseCntr == 3)
                            VirtualCoPilot.VatsimMsgGen(3, FlightSimValues.acftType.Value);
                        break;
                }
            }
        }




        /// <summary>
        /// Toggles the checklist flow thread. If the thread is active, only the flag is cleared;
        /// nothing here waits for the thread to end. If no thread is active and the simulator is
        /// connected, the flag is set before the thread starts, so the flow sees itself as active
        /// from its first step. While disconnected and inactive, the call does nothing.
        /// </summary>
        public static void StartFltPhase()
        {
            //activate or deactivate checklist thread
            if (ChkLstFlows.copilotThreadActive)
            {
                ChkLstFlows.copilotThreadActive = false;
            }
            else if (connectionFlag && !ChkLstFlows.copilotThreadActive)
            {
                ChkLstFlows.copilotThreadActive = true;

                //start third part aircraft configuration thread flows
                //acft are very different in systems so needs separate "setup" thread
                thirdPtyAcftThread = new Thread(ChkLstFlows.CoPilotActions);
                thirdPtyAcftThread.Start();
            }
        }

        /// <summary>
        /// Steps ChkLstFlows.flightPhase by one, where 1 means forward and 0 means back. It does so
        /// only while no flow thread runs, so the phase cannot change under a running flow. The
        /// value is not bounded here. Values outside 0–9 match no branch in ConfigureForm, so the
        /// phase text keeps its last value.
        /// </summary>
        private void GoFwdBackFltPhase(int fwdOrBack)
        {
            switch (fwdOrBack)
            {
                case 1: //forward
                    if (!ChkLstFlows.copilotThreadActive)
                        ChkLstFlows.flightPhase++;
                    break;
                case 0: //backward
                    if (!ChkLstFlows.copilotThreadActive)
                        ChkLstFlows.flightPhase--;
                    break;
            }
            // While connected, the timer tick calls ConfigureForm on every cycle, so a direct
            // refresh is needed only when offline.
            if(!connectionFlag)
                ConfigureForm();
        }


        //Key Handling - hotkeys registered with FSUIPC
        private void ui_KeyPressed(object sender, UserInputKeyEventArgs e)
        {
            // The IDs match the key presses registered in btnConnect_Click. Ctrl+NumPad1 steps
            // back a phase, Ctrl+NumPad3 steps forward, Ctrl+NumPad0 starts or stops the flow, and
            // Ctrl+V sends the VATSIM message.
            if (UserCfgs.enableQuickBts == 1)
            {
                switch (e.ID)
                {
                    case "Num1":
                        GoFwdBackFltPhase(0);
                        break;

                    case "Num3":
                        GoFwdBackFltPhase(1);
                        break;

                    case "Num0":
                        StartFltPhase();
                        break;

                    case "CtrlV":
                        VatsimMsg();
                        break;
                }
            }
        }

        /// <summary>
        /// Stops polling before closing, so no tick runs Process on a closed connection. It then
        /// marks the form offline. Any exception ends the remaining steps early and is ignored.
        /// </summary>
        private void CloseFSUIPC()
        {
            try
            {
                fltsimtimer.Stop();
                FSUIPCConnection.Close();
                connectionFlag = false;
                txtDistToAirportNm.ForeColor = Color.White;
                txtDistToAirportNm.Text = "Offline";
            }
            //  ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Without user.cfg in the main directory, the profile form is opened with Show, which does
        /// not wait. LoadUserConfigs therefore runs straight away, before any profile has been
        /// saved.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            txtFSFOVerNumb.Text = currentVer;
            Utility.GetMainDirectory();

            if (!File.Exists(Utility.mainDir + "\\user.cfg"))
            {
                Utility.InformationMessage("Please Configure a User Profile");
                Forms.UserCfgs myProfile = new Forms.UserCfgs(this);
                myProfile.Show();
            }

            UserCfgs.LoadUserConfigs();
            ConfigureForm();

            if (UserCfgs.forceOnTop == 1)
                TopMost = true;
        }



        //Shows the current copilot phase and colours it by its flow/checklist state
        private void SetCoPilotPhase(string phase, bool flowChkLst)
        {
            // Colours are set only while no flow thread runs. While a thread is active,
            // ConfigureForm later paints the text yellow or red instead.
            txtCoPilotPhase.Text = phase;
            if(flowChkLst == false & !ChkLstFlows.copilotThreadActive)
                txtCoPilotPhase.ForeColor = Color.White;
            if (flowChkLst == true & !ChkLstFlows.copilotThreadActive)
                txtCoPilotPhase.ForeColor = Color.LightGreen;
        }

        /// <summary>
        /// Rebuilds every indicator from the shared static state. It runs on each timer tick, after
        /// connecting or disconnecting, and on offline phase steps. Because it reads state on every
        /// call, it also corrects colours that a click handler set directly.
        /// </summary>
        private void ConfigureForm()
        {
            //FSUIPC
            if (FSUIPCConnection.IsOpen)
            {
                btnConnect.ForeColor = Color.LightGreen;
                btnConnect.Text = "Online";
            }
            else
            {
                btnConnect.ForeColor = Color.White;
                btnConnect.Text = "Connect";
            }

            //Distance to Destination and to TOD
            if (FlightInfo.distanceToAiport != 0)
            {
                txtDistToAirportNm.Text = FlightInfo.distanceToAiport.ToString();
                txtDistToAirportNm.ForeColor = Color.LightGreen;
            }
            else
                txtDistToAirportNm.ForeColor = Color.LightCoral;
            // A distance of zero counts as valid for top of descent. A value of zero to the
            // airport is shown in coral, and its number is left as it was.
            if (FlightInfo.distanceToTod >= 0)
            {
                txtDistToTODnm.Text = FlightInfo.distanceToTod.ToString();
                txtDistToTODnm.ForeColor = Color.LightGreen;
            }
            else
                txtDistToTODnm.ForeColor = Color.LightCoral;
            
            //Sets CopilotPhase for User
            if (ChkLstFlows.flightPhase == 0)
                SetCoPilotPhase("PRE FLIGHT FLOW", ChkLstFlows.preFltFlow);
            if (ChkLstFlows.flightPhase == 1)
                SetCoPilotPhase("BEFORE START CHECKLIST", ChkLstFlows.beforeStrtChkLst);
            if (ChkLstFlows.flightPhase == 2)
            {
                // afterEngStartSeqFlag is treated as a 0/1 integer. Convert.ToBoolean turns 1 into
                // true, so the text turns green.
                SetCoPilotPhase("COPILOT START ENGINE", Convert.ToBoolean(VirtualCoPilot.afterEngStartSeqFlag));
                // Phase 2 is skipped when engines are already running (lit and stable) and no
                // flow is starting them.
                if (VirtualCoPilot.afterEngStartSeqFlag == 1 && !ChkLstFlows.copilotThreadActive)
                    ChkLstFlows.flightPhase++; //normally done in AfterEngStartSeq(), but does not fire if flight is already loaded with engines on.
            }
            if (ChkLstFlows.flightPhase == 3)
                SetCoPilotPhase("AFTER START CHECKLIST", ChkLstFlows.afterStrtChkLst);
            if (ChkLstFlows.flightPhase == 4)
                SetCoPilotPhase("BEFORE TAKEOFF CHECKLIST", ChkLstFlows.beforeTakeOffChkLst);
            if (ChkLstFlows.flightPhase == 5)
                SetCoPilotPhase("AFTER TAKEOFF CHECKLIST", ChkLstFlows.afterTakeOffChkLst);
            if (ChkLstFlows.flightPhase == 6)
                SetCoPilotPhase("DESCENT CHECKLIST", ChkLstFlows.apprChkLst);
            if (ChkLstFlows.flightPhase == 7)
                SetCoPilotPhase("LANDING CHECKLIST", ChkLstFlows.lndgChkLst);
            if (ChkLstFlows.flightPhase == 8)
                SetCoPilotPhase("AFTER LANDING CHECKLIST", ChkLstFlows.afterLndgChkLst);
            if (ChkLstFlows.flightPhase == 9)
                SetCoPilotPhase("SHUTDOWN CHECKLIST", ChkLstFlows.shutdownChkLst);

            //copilot main buttons form
            if (FlightInfo.distanceToAiport == 0)
                btnBrief.ForeColor = Color.LightCoral;
            else
                btnBrief.ForeColor = Color.LightGreen;

            // Each of the following blocks shows white for 0 and light green for any other value.
            // This matches the 0/1 flips done by the click handlers.
            if (VirtualCoPilot.copilotON_OFF == 0)
                btnCopilot.ForeColor = Color.White;
            else
                btnCopilot.ForeColor = Color.LightGreen;

            if (AircraftSystems.masterSysOnOff == 0)
                btnSysOnOff.ForeColor = Color.White;
            else
                btnSysOnOff.ForeColor = Color.LightGreen;

            if (FlightSimValues.comm1radio.Value != 8832)
                btnGenVatSimMsg.ForeColor = Color.White;
            else
                btnGenVatSimMsg.ForeColor = Color.LightGreen;

            if (UserCfgs.mngFlaps == 0)
                btnMngFlaps.ForeColor = Color.White;
            else
                btnMngFlaps.ForeColor = Color.LightGreen;

            if (UserCfgs.autoChkLst == 0)
                btnAutoChkLst.ForeColor = Color.White;
            else
                btnAutoChkLst.ForeColor = Color.LightGreen;

            if (UserCfgs.startAPU == 0)
                btnStartAPU.ForeColor = Color.White;
            else
                btnStartAPU.ForeColor = Color.LightGreen;

            if (UserCfgs.navOverRide == 0)
                btnNavSel.ForeColor = Color.White;
            else
                btnNavSel.ForeColor = Color.LightGreen;

            if (ChkLstFlows.copilotPerformChkLst == 0)
                btnCopilotPerformChkLst.ForeColor = Color.White;
            else
                btnCopilotPerformChkLst.ForeColor = Color.LightGreen;

            if (UserCfgs.FltDeckAnnnOverRide == 0)
                btnCargoFlt.ForeColor = Color.White;
            else
                btnCargoFlt.ForeColor = Color.LightGreen;

            // While a countdown runs, this block is skipped, so txtMsgBox keeps the clock text
            // written by cntDownTimer_Tick instead of chkLstMsgs.
            if (ChkLstFlows.copilotThreadActive && !cntDownTimer.Enabled)
            {
                btnStartCoPilotActions.ForeColor = Color.Red;
                btnStartCoPilotActions.Text = "Stop";
                txtMsgBox.ForeColor = Color.LightGreen;
                txtCoPilotPhase.ForeColor = Color.Yellow;
                txtMsgBox.Text = chkLstMsgs;
            }

            if (ChkLstFlows.copilotThreadActive && cntDownTimer.Enabled)
                txtCoPilotPhase.ForeColor = Color.Red;

            // With no thread active, the Start button is re-enabled and msg is replaced here. Any
            // other msg assignment, such as "Connected" on connect, is overwritten by the next
            // refresh.
            if (!ChkLstFlows.copilotThreadActive)
            {
                if (connectionFlag)
                {
                    btnStartCoPilotActions.ForeColor = Color.LightGreen;
                    btnStartCoPilotActions.Text = "Start";
                    msg = "Connected, Waiting for Command";
                }
                else
                {
                    btnStartCoPilotActions.ForeColor = Color.Red;
                    msg = "Connect to Flt Sim";
                }
                btnStartCoPilotActions.Enabled = true;
                txtMsgBox.ForeColor = Color.White; //so startup message stands out
                txtMsgBox.Text = msg;
            }
        }

        /// <summary>
        /// The Exit button, the system menu and other closes all arrive here. A "Yes" saves the
        /// current version, closes the connection and ends the process with code -1. A "No" cancels
        /// the close. A Windows shutdown skips the question and skips the save, since it returns
        /// first.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                base.OnFormClosing(e);

                // Fires regardless of how the form closes, I.e
                // Environment.Exit(), Application.Exit(), 
                // or via System close context menu etc..
                // Essentially handles all closings in one go.
                if (e.CloseReason == CloseReason.WindowsShutDown) return;
                if (Utility.YesorNoMessage("Are you sure you want to exit FSFO?"))
                {
                    UserCfgs.WriteCurrentVer();
                    CloseFSUIPC();
                    Environment.Exit(-1);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
            }
        }

        /// <summary>
        /// Moves the aircraft to the position saved in AcftData, using slew mode so the simulator
        /// accepts the new coordinates. It runs only while connected and with no flow thread. It is
        /// called from the timer tick, so it blocks that tick, including the half-second sleep.
        /// </summary>
        public void MoveAcftToLastSvdPosn()
        {
            moveAcftToLastSvdPsn = false;
            if (connectionFlag && !ChkLstFlows.copilotThreadActive)
            {
                // The parking brake offset is written before the move and sent to the simulator
                // with the first Process below.
                FlightSimValues.parkingBrake.Value = 32767;

                //Stop flightSim timer
                Thread.Sleep(500);
                if (fltsimtimer.Enabled)
                {
                    // Polling stops until the sequence ends, so no tick can send other offsets
                    // between the slew-on, move and slew-off steps.
                    fltsimtimer.Enabled = false;
                    FlightSimValues.slewMode.Value = 1;
                    // Each Process here sends one stage: slew on, then the new lat/lon, altitude
                    // and heading, then slew off. Merging them would send slew-on and slew-off in
                    // the same write.
                    FSUIPCConnection.Process();
                    var lat = new FsLatitude(AcftData.latHistory);
                    var lon = new FsLongitude(AcftData.longHistory);
                    var position = new FsLatLonPoint(lat, lon);
                    // FsLatLonPoint converts the stored history values into the 8-byte simulator
                    // units that the position offsets expect.
                    FlightSimValues.playerLatitude.Value = position.Latitude.ToFSUnits8();
                    FlightSimValues.playerLongitude.Value = position.Longitude.ToFSUnits8();
                    //payload and fuel held onto from last save - just moving acft to the saved position.
                    FlightSimValues.playerAltitude.Value = AcftData.altHistory;
                    FlightSimValues.playerHeadingTrue.Value = AcftData.trueHdgHistory;
                    FSUIPCConnection.Process();
                    FlightSimValues.slewMode.Value = 0;
                    FSUIPCConnection.Process();
                    FlightSimValues.sendControl.Value = FlightSimValues.REFRESH_SCENERY;
                    // Sends only the offsets in the "sendControl" group, so the scenery refresh
                    // control goes out alone.
                    FSUIPCConnection.Process("sendControl");
                    fltsimtimer.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Runs on a worker thread. It is started by the timer tick only while Ground1_or_Air0
        /// reads 0 and the worker is not already busy, so two runs never overlap.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //Radar Altitude Info
            FlightInfo.RadarAltimeter();

            //Flight Progress Info
            FlightInfo.FlightProgress();
        }



        /// <summary>
        /// With no flow active, this starts one when connected. Otherwise it stops the flow and
        /// clears its countdown state.
        /// </summary>
        private void btnStartCoPilotActions_Click(object sender, EventArgs e)
        {
            PlayClickSound();
            if (!ChkLstFlows.copilotThreadActive)
                StartFltPhase();
            else //stop threaded flows.
            {
                // thirdPtyAcftThread must already be set; this branch runs only after
                // StartFltPhase has created it.
                thirdPtyAcftThread.Abort();
                ChkLstFlows.copilotThreadActive = false;
                ChkLstFlows.clockFired = false;
                // Turning autoChkLst off keeps the timer tick from calling MonitorChkFlow right
                // after the stop, since that call runs only while autoChkLst is 1 and no thread is
                // active.
                UserCfgs.autoChkLst = 0;
                cntDownTimer.Stop();
            }
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Launches a new instance of the same executable, then ends this process with code -1.
            Process.Start(Application.ExecutablePath); // to start new instance of application
            Environment.Exit(-1);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Goes through OnFormClosing, so the user is asked to confirm.
            Close();
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Connecting opens FSUIPC and starts fltsimtimer. The designer sets no interval for that
        /// timer, so it uses the Windows Forms default of 100 ms. connectionFlag becomes true only
        /// on the first successful tick. If Open throws, the exception is ignored and nothing
        /// changes. Disconnecting closes the connection and refreshes the form at once.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            PlayClickSound();
            if (!connectionFlag)
            {
                try
                {
                    FSUIPCConnection.Open();
                    fltsimtimer.Start();

                    //QUICKPRESS BUTTONS
                    ui = FSUIPCConnection.UserInputServices; //For "QuickPress Buttons"
                    msg = "Connected";
                    if (UserCfgs.enableQuickBts == 1)
                    {
                        // Each registered ID is matched by a case in ui_KeyPressed. The keys are
                        // read only when the tick calls CheckForInput.
                        ui.AddKeyPress("Num1", FSUIPC.ModifierKeys.Ctrl, Keys.NumPad1, false);
                        ui.AddKeyPress("Num3", FSUIPC.ModifierKeys.Ctrl, Keys.NumPad3, false);
                        ui.AddKeyPress("Num0", FSUIPC.ModifierKeys.Ctrl, Keys.NumPad0, false);
                        ui.AddKeyPress("CtrlV", FSUIPC.ModifierKeys.Ctrl, Keys.V, false);
                        ui.KeyPressed += ui_KeyPressed; //For "QuickPress Buttons"
                    }
                }
                //  ReSharper disable once EmptyGeneralCatchClause
                catch
                {
                }
            }
            else
            {
                CloseFSUIPC();
                ConfigureForm();
            }
        }

        private void btnNextCopilotActs_Click(object sender, EventArgs e)
        {
            GoFwdBackFltPhase(1);
        }

        private void btnPrevCopilotActs_Click(object sender, EventArgs e)
        {
            GoFwdBackFltPhase(0);
        }

        private void btnProfile_Click(object sender, EventArgs e)
        {
            // Opens the profile form only when none is already open, so repeated clicks do not
            // stack copies.
            Form checkIfExist = Utility.IsFormAlreadyOpen(typeof(Forms.UserCfgs));
            if (checkIfExist == null)
            {
                Forms.UserCfgs myProfile = new Forms.UserCfgs(this);
                myProfile.Show();
            }
        }

        private void btnBrief_Click(object sender, EventArgs e)
        {
            // Same single-instance check as btnProfile, for the flight setup form.
            Form checkIfExist = Utility.IsFormAlreadyOpen(typeof(Forms.FltSetupcs));
            if (checkIfExist == null)
            {
                Forms.FltSetupcs myBrief = new Forms.FltSetupcs(this);
                myBrief.Show();
            }
        }

        private void btnGenVatSimMsg_Click(object sender, EventArgs e)
        {
            VatsimMsg();
        }

        /// <summary>
        /// The shared Utility.wavPath is set just before playback on a new thread. A second sound
        /// request set in between would replace the path.
        /// </summary>
        private void PlayClickSound()
        {
            Utility.wavPath = "System\\clickBtn.wav";
            Utility.SoundPlayerFunctionNewThread();
        }

        /// <summary>
        /// Toggles mngFlaps. Every toggle handler only flips between 0 and 1, so any other stored
        /// value makes the click do nothing.
        /// </summary>
        private void btnMngFlaps_Click(object sender, EventArgs e)
        {
            switch (UserCfgs.mngFlaps)
            {
                case 0:
                    UserCfgs.mngFlaps = 1;
                    btnMngFlaps.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    UserCfgs.mngFlaps = 0;
                    btnMngFlaps.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        /// <summary>
        /// Same 0/1 flip as btnMngFlaps, for the copilot master switch read by the timer tick's
        /// monitoring block. The colour set here is also reapplied by ConfigureForm on the next
        /// tick.
        /// </summary>
        private void btnCopilot_Click(object sender, EventArgs e)
        {
            switch (VirtualCoPilot.copilotON_OFF)
            {
                case 0:
                    VirtualCoPilot.copilotON_OFF = 1;
                    btnCopilot.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    VirtualCoPilot.copilotON_OFF = 0;
                    btnCopilot.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        /// <summary>
        /// Flips AircraftSystems.masterSysOnOff. The tick runs AcftSysChk only when it is 1 and the
        /// aircraft is airborne.
        /// </summary>
        private void btnSysOnOff_Click(object sender, EventArgs e)
        {
            switch (AircraftSystems.masterSysOnOff)
            {
                case 0:
                    AircraftSystems.masterSysOnOff = 1;
                    btnSysOnOff.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    AircraftSystems.masterSysOnOff = 0;
                    btnSysOnOff.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        /// <summary>
        /// Flips UserCfgs.autoChkLst. When it is 1, the tick calls MonitorChkFlow while no flow
        /// thread is active. Stopping a flow resets it to 0.
        /// </summary>
        private void btnAutoChkLst_Click(object sender, EventArgs e)
        {
            switch (UserCfgs.autoChkLst)
            {
                case 0:
                    UserCfgs.autoChkLst = 1;
                    btnAutoChkLst.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    UserCfgs.autoChkLst = 0;
                    btnAutoChkLst.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        /// <summary>
        /// The next four handlers are the same 0/1 flips, each for its own setting. Their colours
        /// follow the same white/green rule that ConfigureForm applies.
        /// </summary>
        private void btnStartAPU_Click(object sender, EventArgs e)
        {
            switch (UserCfgs.startAPU)
            {
                case 0:
                    UserCfgs.startAPU = 1;
                    btnStartAPU.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    UserCfgs.startAPU = 0;
                    btnStartAPU.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        private void btnNavSel_Click(object sender, EventArgs e)
        {
            switch (UserCfgs.navOverRide)
            {
                case 0:
                    UserCfgs.navOverRide = 1;
                    btnNavSel.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    UserCfgs.navOverRide = 0;
                    btnNavSel.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        private void btnCopilotPerformChkLst_Click(object sender, EventArgs e)
        {
            switch (ChkLstFlows.copilotPerformChkLst)
            {
                case 0:
                    ChkLstFlows.copilotPerformChkLst = 1;
                    btnCopilotPerformChkLst.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    ChkLstFlows.copilotPerformChkLst = 0;
                    btnCopilotPerformChkLst.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }

        private void btnCargoFlt_Click(object sender, EventArgs e)
        {
            switch (UserCfgs.FltDeckAnnnOverRide)
            {
                case 0:
                    UserCfgs.FltDeckAnnnOverRide = 1;
                    btnCargoFlt.ForeColor = Color.LightGreen;
                    PlayClickSound();
                    break;
                case 1:
                    UserCfgs.FltDeckAnnnOverRide = 0;
                    btnCargoFlt.ForeColor = Color.White;
                    PlayClickSound();
                    break;
            }
        }


        /// <summary>
        /// Runs each second (Interval 1000) and counts ChkLstFlows.time down only while pauseind
        /// reads 0, so a paused simulator holds the clock. For example, time 125 becomes 124, shown
        /// as 124/60 = 2 and 124%60 = 4, padded to "2:04".
        /// </summary>
        private void cntDownTimer_Tick(object sender, EventArgs e)
        {
            if (FlightSimValues.pauseind.Value == 0)
            {
                ChkLstFlows.time--;

                var clockTime = (ChkLstFlows.time / 60) + ":" + 
                (ChkLstFlows.time % 60 >= 10 ? (ChkLstFlows.time % 60).ToString() : "0" + ChkLstFlows.time % 60);

                //so text can be read.
                txtMsgBox.ForeColor = txtMsgBox.ForeColor == Color.Red ? Color.White : Color.Red;

                txtMsgBox.Text = clockTime + ChkLstFlows.clockMsg + "; ctrl to skip";

                // The timer stops when the count reaches zero, or when clockFired has been cleared
                // elsewhere. Both paths leave clockFired false, so the tick does not restart it.
                if (ChkLstFlows.time == 0 || !ChkLstFlows.clockFired)
                {
                    ChkLstFlows.clockFired = false;
                    cntDownTimer.Stop();
                }
            }
        }

        /// <summary>
        /// One polling cycle; order matters. Process reads fresh offsets before anything uses them.
        /// ConfigureForm then redraws with them, before the values below are converted. Any
        /// exception stops polling and drops the connection.
        /// </summary>
        private void fltsimtimer_Tick(object sender, EventArgs e)
        {
            try
            {
                FSUIPCConnection.Process();
                connectionFlag = true;
                while (FSUIPCConnection.FSUIPCVersion.ToString() == null)
                {
                    FSUIPCConnection.Process();
                    Thread.Sleep(1000);
                }
                txtFSUIPCVer.Text = FSUIPCConnection.FSUIPCVersion.ToString();

                //Move Aircraft
                if (moveAcftToLastSvdPsn)
                    MoveAcftToLastSvdPosn();

                //QuickPress
                if (UserCfgs.enableQuickBts == 1)
                    ui.CheckForInput();

                //Even if reading actions are running - User may key on ground commands
                ConfigureForm();

                // grndAlt is divided by 256 and then turned from metres into whole feet.
                // acftMSLAltitude is converted from metres without scaling.
                FlightInfo.GrndAlt = Utility.MetersToFeetRd0(Convert.ToInt32(FlightSimValues.grndAlt.Value / 256d));
                FlightInfo.AcftMSL = Utility.MetersToFeetRd0(Convert.ToInt32(FlightSimValues.acftMSLAltitude.Value));
                FlightInfo.acftCurrentAlt = FlightSimValues.acftCurrentAltitude.Value;
                // The raw IAS is divided by 128 to give knots. For example, a raw value of 32000
                // gives 250 knots.
                FlightInfo.acftAirSpdKts = FlightSimValues.acftIAS.Value / 128d; //knots
                FlightInfo.acftGrndSpdKts = Utility.MetersPerSecondToKnots(FlightSimValues.acftGrndSpd.Value);
                // The raw vertical speed is divided by 256 and turned into feet per minute with
                // the 3.28084 feet-per-metre factor. For example, a raw value of 512 gives 512 ×
                // 60 × 3.28084 / 256 ≈ 393.7 ft/min.
                FlightInfo.acftVertSpd = ((FlightSimValues.acftVspd.Value * 60d) * 3.28084) / 256d; //Per Second * 60 = Per Minute
                FlightInfo.outSideAirTemp = FlightSimValues.outSideAirTemp.Value / 256;


                /////////// BEGIN BackgroundWorker.  ////////
                if (FlightSimValues.Ground1_or_Air0.Value == 0)
                {
                    if (!backgroundWorker1.IsBusy)
                        backgroundWorker1.RunWorkerAsync();
                }
                else if (FlightSimValues.Ground1_or_Air0.Value == 1)
                {
                    if (backgroundWorker1.WorkerSupportsCancellation)
                        backgroundWorker1.CancelAsync();
                }
                /////////// END BackgroundWorker    ////////

                //Create Flight Plan
                if (FlightInfo.fltPlanPath != "")
                {
                    FlightSimValues.acftFltPlnPath.Value = FlightInfo.fltPlanPath;
                    FlightInfo.fltPlanPath = "";
                    Utility.FltSimMsgForce("Flight Plan Loaded");
                }

                //AUTOMATE CHECKLIST Flows - just turns on the checklist...still invokes the "StartPreFlightFlow" as if user pressed start
                if (UserCfgs.autoChkLst == 1 && !ChkLstFlows.copilotThreadActive)
                    ChkLstFlows.MonitorChkFlow();

                //OnGround
                if (VirtualCoPilot.flightPhaseCntr == 2 && FlightSimValues.Ground1_or_Air0.Value == 1)
                {
                    VirtualCoPilot.flightPhaseCntr = 3;
                }

                if (FlightSimValues.Ground1_or_Air0.Value == 1)
                {

                    // A countdown requested by the flow through clockFired starts here, only on
                    // the ground and only while the flow thread runs.
                    if (ChkLstFlows.clockFired && ChkLstFlows.copilotThreadActive && !cntDownTimer.Enabled)
                        cntDownTimer.Start();


                    //To figure out fuel load requires a compare between last and current
                    //calculation.  So we do this all the time.
                    AcftData.PayloadDataRead();

                    //Copilot is callout some goundside stuff 
                    VirtualCoPilot.GroundActions();

                    // Each ready flag is cleared after its write, so fuel or payload is written
                    // once per request, and a load sheet is made each time.
                    if (AcftData.fuelRdyToLoad)
                    {
                        AcftData.WriteFuel();
                        AcftData.fuelRdyToLoad = false;
                        AcftData.CreateLoadSheet();
                    }

                    if (AcftData.payloadRdyToLoad)
                    {
                        AcftData.WritePayLoad();
                        AcftData.payloadRdyToLoad = false;
                        AcftData.CreateLoadSheet();
                    }
                }

                //Aircraft actions in Flight.
                if (FlightSimValues.Ground1_or_Air0.Value == 0)
                {

                    // Airborne branch. The systems check is skipped while a flow thread or a sound
                    // thread is active.
                    VirtualCoPilot.AirActions();

                    //Aircraft systems check
                    if (AircraftSystems.masterSysOnOff == 1 && !ChkLstFlows.copilotThreadActive && !Utility.soundThreadActive)
                        AircraftSystems.AcftSysChk();
                }

                //CoPilot Minding the Plane
                if (VirtualCoPilot.copilotON_OFF == 1)
                {
                    if (!ChkLstFlows.copilotThreadActive && UserCfgs.coPilotMonitorSys == 1)
                        FlightInfo.MonitorAcftSystems();
                    // Taxi speed warnings need the copilot on, the aircraft on the ground, a
                    // non-zero warning speed and spdWarns set to 1.
                    if (FlightSimValues.Ground1_or_Air0.Value == 1 && UserCfgs.grndSpdWarnKnots != 0 && UserCfgs.spdWarns == 1)
                        VirtualCoPilot.TaxiSpdWarn();
                }

                //Aircraft Systems 
                FlightInfo.SetAcftSystems();
            }
            catch (Exception)
            {
                fltsimtimer.Stop();
                // The connection is closed as well, so the form shows offline and Connect opens
                // it anew.
                CloseFSUIPC();
                ConfigureForm();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Records where in the panel the press landed. MouseMove subtracts it from the screen
        /// position. For example, a press at (50,10) with the cursor later at screen (650,310) puts
        /// the form at (600,300).
        /// </summary>
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            mousDown = true;
            MouPosX = e.X;
            MouPosY = e.Y;
        }

        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (mousDown == true)
            {
                SetDesktopLocation(MousePosition.X - MouPosX,
                    MousePosition.Y - MouPosY);
            }
        }

        private void panelTop_MouseUp(object sender, MouseEventArgs e)
        {
            mousDown = false;
        }

        /// <summary>
        /// Draws a 4-pixel outset border while the option is off and a 1-pixel one while it is on,
        /// so active buttons look pressed. This button treats any value above 0 as on; the other
        /// toggle Paint handlers test for exactly 1.
        /// </summary>
        private void btnNavSel_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (UserCfgs.navOverRide > 0)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnNavSel.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// Same pressed/unpressed border rule as btnNavSel_Paint, keyed on startAPU being 1.
        /// </summary>
        private void btnStartAPU_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (UserCfgs.startAPU == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnStartAPU.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnCopilotPerformChkLst_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (ChkLstFlows.copilotPerformChkLst == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnCopilotPerformChkLst.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnCargoFlt_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (UserCfgs.FltDeckAnnnOverRide == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnCargoFlt.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// The border follows connectionFlag rather than IsOpen, so it looks pressed only after the
        /// first successful tick.
        /// </summary>
        private void btnConnect_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (connectionFlag)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnConnect.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// Shows a pressed border while a flow thread is flagged active.
        /// </summary>
        private void btnStartCoPilotActions_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (ChkLstFlows.copilotThreadActive)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnStartCoPilotActions.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnAutoChkLst_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (UserCfgs.autoChkLst == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnAutoChkLst.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnCopilot_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (VirtualCoPilot.copilotON_OFF == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnCopilot.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnSysOnOff_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (AircraftSystems.masterSysOnOff == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnSysOnOff.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        private void btnMngFlaps_Paint(object sender, PaintEventArgs e)
        {
            var border = 4;
            if (UserCfgs.mngFlaps == 1)
                border = 1;
            ControlPaint.DrawBorder(e.Graphics, btnMngFlaps.ClientRectangle,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, border, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// The step buttons have no on/off state, so both get a fixed 2-pixel outset border.
        /// </summary>
        private void btnNextCopilotActs_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnNextCopilotActs.ClientRectangle,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset);
        }

        private void btnPrevCopilotActs_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnPrevCopilotActs.ClientRectangle,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 2, ButtonBorderStyle.Outset);
        }
    }
}
