using System;
using System.Diagnostics;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSUIPC;
using System.IO;

namespace FSFOV3.Forms
{
    public partial class UserCfgs : Form
    {
        /// <summary>
        /// FS directory 
        /// </summary>
        string fltSimPathUpdate;

        public UserCfgs(MainForm form1)
        {
            InitializeComponent();
            // Every value assigned in LoadUsrConfigFormData raises that control's ValueChanged or
            // CheckedChanged handler, which writes the same value back into Classes.UserCfgs.
            // Loading therefore round-trips each setting through its handler. NumericUpDown.Value
            // throws ArgumentOutOfRangeException outside Minimum..Maximum, so every stored value
            // must fit the designer range. For example, grndSpdWarnKnots must be 0 to 50 and
            // accelerationHtAGL 0 to 3000.
            LoadUsrConfigFormData();
        }

        /// <summary>
        /// Load Current User Config Data to Form
        /// </summary>
        private void LoadUsrConfigFormData()
        {
            nudAccHtAgl.Value = Classes.UserCfgs.accelerationHtAGL;
            nudLndLghtstsMsl.Value = Classes.UserCfgs.lightsMSL;
            nudGSwarn.Value = Classes.UserCfgs.grndSpdWarnKnots;
            nudLndGearExtAgl.Value = Classes.UserCfgs.gearExtAgl;
            nudEngLnav.Value = Classes.UserCfgs.engageLnavAgl;
            nudEngVnav.Value = Classes.UserCfgs.engageVnavAgl;
            nudEngageSpdHldAgl.Value = Classes.UserCfgs.engageSpdHldAgl;
            // Settings kept as 0/1 integers are shown through Utility.CheckState. The matching
            // handlers store 1 for checked and 0 for unchecked.
            Utility.CheckState(chkResetSpd240, Classes.UserCfgs.resetSpd240);
            nudEngageAPAgl.Value = Classes.UserCfgs.engageAutoPilotAgl;
            nudDisConnectAPAgl.Value = Classes.UserCfgs.disAutoPilotAgl;
            nudDisconnetATAgl.Value = Classes.UserCfgs.disAutoThrottleAgl;
            nudRevIdleSpd.Value = Classes.UserCfgs.revIdleSpdKnots;
            nudExtendFlaps.Value = Classes.UserCfgs.extendFlapsAGL;
            Utility.CheckState(chkForceOnTop, Classes.UserCfgs.forceOnTop);
            Utility.CheckState(chkSetXpndrAfterStart, Classes.UserCfgs.setXpndrAfterStart);
            Utility.CheckState(chkEnableQkButtons, Classes.UserCfgs.enableQuickBts);
            Utility.CheckState(chkPauseAtTod, Classes.UserCfgs.pauseAtTod);
            Utility.CheckState(chkAutoChkLst, Classes.UserCfgs.autoChkLst);
            nudShowFSMsg.Value = Classes.UserCfgs.showFsMsg;
            nudChkLstPause.Value = Classes.UserCfgs.chkLstPause;
            Utility.CheckState(chkCoupleTaxiLndLgts, Classes.UserCfgs.coupleTaxiLndLgts);
            Utility.CheckState(chkSpdWarnsOpt, Classes.UserCfgs.spdWarns);
            Utility.CheckState(chkCallVspds, Classes.UserCfgs.callVspeeds);
            Utility.CheckState(chkAutoChkLst, Classes.UserCfgs.autoChkLst);
            Utility.CheckState(chkMngLndGear, Classes.UserCfgs.mngLndGear);
            Utility.CheckState(chkMngLndLights, Classes.UserCfgs.mngLndLights);
            Utility.CheckState(chkCoPilotWlkArnd, Classes.UserCfgs.coPilotWalkArnd);
            Utility.CheckState(chkSetBaro, Classes.UserCfgs.setBaro);
            // This box is bound to VirtualCoPilot.copilotON_OFF and not to a Classes.UserCfgs
            // field like the others.
            Utility.CheckState(chkCoPilotOn, VirtualCoPilot.copilotON_OFF);
            Utility.CheckState(chkCallEngStart, Classes.UserCfgs.callEngStart);
            Utility.CheckState(chkCoPilotMonitorSys, Classes.UserCfgs.coPilotMonitorSys);
            Utility.CheckState(chkCoPilotMngCtrTanks, Classes.UserCfgs.coPilotMngCtrTanks);
            Utility.CheckState(chkStartAPU, Classes.UserCfgs.startAPU);
            Utility.CheckState(chkMngILS, Classes.UserCfgs.mngILS);
            Utility.CheckState(chkMngFlaps, Classes.UserCfgs.mngFlaps);
            Utility.CheckState(chkMngMCP, Classes.UserCfgs.mngMCP);
            Utility.CheckState(chkMngAutoBrakes, Classes.UserCfgs.mngAutoBrakes);
            Utility.CheckState(chkMngHdg, Classes.UserCfgs.mngHDG);

            // Only 1 and 2 select a flight deck message box; any other value leaves both
            // unchecked. Checking one box here runs its handler, which also forces the other box
            // unchecked.
            if (Classes.UserCfgs.fltDeckAnncOpt == 1)
            {
                chkFltDeckMsg1.Checked = true;
            }

            if (Classes.UserCfgs.fltDeckAnncOpt == 2)
            {
                chkFltDeckMsg2.Checked = true;
            }

            Utility.CheckState(chkGPWS, Classes.UserCfgs.sysGPWS);
            Utility.CheckState(chkBankAngle, Classes.UserCfgs.sysBankAngle);
            Utility.CheckState(chkOvrSpd, Classes.UserCfgs.sysOvrSpd);
            Utility.CheckState(chkAltAlert, Classes.UserCfgs.sysAltAlert);
            nudPreFltChkLstPause.Value = Classes.UserCfgs.preFltChklstPause;
            nudBeforeStartFlowPause.Value = Classes.UserCfgs.beforeStartChkLstPause;
            nudAfterStartFlowPause.Value = Classes.UserCfgs.afterStartChkLstPause;
            nudBeforeTakeOffChkLstPause.Value = Classes.UserCfgs.beforeTakeOffChkLstPause;
            nudAfterTakeOffFlowStartSecs.Value = Classes.UserCfgs.afterTakeOffChkLstPause;
            nudDescentFlowNm.Value = Classes.UserCfgs.decentChkLstPause;
            nudLndgChkLstStartAgl.Value = Classes.UserCfgs.lndgChkLstStartAgl;
            nudAfterLndgFlowPause.Value = Classes.UserCfgs.afterLndgChkLstPause;
            nudShutDownChklstsPause.Value = Classes.UserCfgs.shutDownChklstsPause;
            txtFltSimDirectory.Text = Classes.UserCfgs.fltSimDir;
        }


        #region Form Controls

        /// <summary>
        /// On Form close write and Load Usr Config
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The stored settings are written first and then read back, so the form shows exactly
            // what the file now holds. Any failure in writing or reloading is dropped, and the
            // form still closes.
            try
            {
                Classes.UserCfgs.WriteUsrCfgFile();//Write esisting User Config Data
                Classes.UserCfgs.LoadUserConfigs();//Load New/Edited User Config Data
                // Reloading the controls fires every handler again, re-applying the values just
                // read into Classes.UserCfgs.
                LoadUsrConfigFormData();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Set User Configs for Acceleration Height
        /// </summary>
        private void nudAccHtAgl_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a decimal rounds to the nearest integer. The controls use
            // whole-number steps and no decimal places, so the value stays exact.
            Classes.UserCfgs.accelerationHtAGL = Convert.ToInt32(nudAccHtAgl.Value);
        }

        /// <summary>
        /// Set User Configs for Landing Lights MSL Height
        /// </summary>
        private void nudLndLghtstsMsl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.lightsMSL = Convert.ToInt32(nudLndLghtstsMsl.Value);
        }


        /// <summary>
        /// Set User Configs for Safe Taxi Ground Speed
        /// </summary>
        private void nudGSwarn_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.grndSpdWarnKnots = Convert.ToInt32(nudGSwarn.Value);
        }


        /// <summary>
        /// Set User Configs for Gear Extension AGL 
        /// </summary>
        private void nudLndGearExtAgl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.gearExtAgl = Convert.ToInt32(nudLndGearExtAgl.Value);
        }

        /// <summary>
        /// Set User Configs for Reverse Idle Speed Knots
        /// </summary>
        private void nudRevIdleSpd_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.revIdleSpdKnots = Convert.ToInt32(nudRevIdleSpd.Value);
        }


        /// <summary>
        /// Set User Configs for Autopilot LNAV Engage Agl
        /// </summary>
        private void nudEngLnav_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.engageLnavAgl = Convert.ToInt32(nudEngLnav.Value);
        }


        /// <summary>
        /// Set User Configs for Autopilot VNAV Engage Agl
        /// </summary>
        private void nudEngVnav_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.engageVnavAgl = Convert.ToInt32(nudEngVnav.Value);
        }

        private void nudEngageSpdHldAgl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.engageSpdHldAgl = Convert.ToInt32(nudEngageSpdHldAgl.Value);
        }

        private void chkResetSpd240_CheckedChanged(object sender, EventArgs e)
        {
            if (chkResetSpd240.Checked)
            {
                // Both tests run on every change, and exactly one of them matches, so resetSpd240
                // always ends as 0 or 1.
                Classes.UserCfgs.resetSpd240 = 1;
            }

            if (!chkResetSpd240.Checked)
            {
                Classes.UserCfgs.resetSpd240 = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Autopilot Enage Agl
        /// </summary>
        private void nudEngageAPAgl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.engageAutoPilotAgl = Convert.ToInt32(nudEngageAPAgl.Value);
        }


        /// <summary>
        /// Set User Configs for Autopilot Disconnect Agl
        /// </summary>
        private void nudDisConnectAPAgl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.disAutoPilotAgl = Convert.ToInt32(nudDisConnectAPAgl.Value);
        }


        /// <summary>
        /// Set User Configs for Autopilot Throttle Disconnect Agl
        /// </summary>
        private void nudDisconnetATAgl_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.disAutoThrottleAgl = Convert.ToInt32(nudDisconnetATAgl.Value);
        }

        private void nudExtendFlaps_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.extendFlapsAGL = Convert.ToInt32(nudExtendFlaps.Value);
        }


        /// <summary>
        /// Set User Configs for Force on top
        /// </summary>
        private void chkForceOnTop_CheckedChanged(object sender, EventArgs e)
        {
            // Converting CheckState stores 0 for unchecked and 1 for checked, the same values the
            // if-based handlers write.
            Classes.UserCfgs.forceOnTop = Convert.ToInt32(chkForceOnTop.CheckState);
        }


        /// <summary>
        /// Set User Configs for Quick Buttons
        /// </summary>
        private void chkEnableQkButtons_CheckedChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.enableQuickBts = Convert.ToInt32(chkEnableQkButtons.CheckState);
        }


        /// <summary>
        /// Set User Configs for PauseAtTod
        /// </summary>
        private void chkPauseAtTod_CheckedChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.pauseAtTod = Convert.ToInt32(chkPauseAtTod.CheckState);
        }

        /// <summary>
        /// Set User Configs for Transponder after Start
        /// </summary>
        private void chkGenVatsimMsg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetXpndrAfterStart.Checked)
            {
                Classes.UserCfgs.setXpndrAfterStart = 1;
            }

            if (!chkSetXpndrAfterStart.Checked)
            {
                Classes.UserCfgs.setXpndrAfterStart = 0;
            }
        }

        /// <summary>
        /// Set User Flight Check Lists
        /// </summary>
        private void chkAutoChkLst_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoChkLst.Checked)
            {
                Classes.UserCfgs.autoChkLst = 1;
            }

            if (!chkAutoChkLst.Checked)
            {
                Classes.UserCfgs.autoChkLst = 0;
            }
        }


        /// <summary>
        /// Set User Configs for FS Message
        /// </summary>
        private void nudShowFSMsg_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.showFsMsg = Convert.ToInt32(nudShowFSMsg.Value);
        }


        /// <summary>
        /// Set User Configs for Checklist Pause
        /// </summary>
        private void nudChkLstPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.chkLstPause = Convert.ToInt32(nudChkLstPause.Value);
        }


        /// <summary>
        /// Set User Configs for Call Vspeeds
        /// </summary>
        private void chkCallVspds_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCallVspds.Checked)
            {
                Classes.UserCfgs.callVspeeds = 1;
            }

            if (!chkCallVspds.Checked)
            {
                Classes.UserCfgs.callVspeeds = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Safe Taxi Warnings
        /// </summary>
        private void chkSpdWarnsOpt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpdWarnsOpt.Checked)
            {
                Classes.UserCfgs.spdWarns = 1;
            }

            if (!chkSpdWarnsOpt.Checked)
            {
                Classes.UserCfgs.spdWarns = 0;
            }
        }


        /// <summary>
        /// Set User Configs for CoPilot
        /// </summary>
        private void chkCoPilotOn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCoPilotOn.Checked)
            {
                // The copilot flag takes effect as soon as the box changes, not when the form
                // closes.
                VirtualCoPilot.copilotON_OFF = 1;
            }

            if (!chkCoPilotOn.Checked)
            {
                VirtualCoPilot.copilotON_OFF = 0;
            }
        }

        /// <summary>
        /// Flight Deck Messaging Option 1            
        /// </summary>
        private void chkFltDeckMsg1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckState converts to 0 for Unchecked and 1 for Checked. Indeterminate would be 2,
            // which matches no case and leaves fltDeckAnncOpt as it was.
            switch (Convert.ToInt32(chkFltDeckMsg1.CheckState))
            {

                case 0:
                    Classes.UserCfgs.fltDeckAnncOpt = 0;
                    break;
                
                // Checking option 1 unchecks option 2 so the two boxes act as one exclusive
                // choice. Unchecking option 2 runs its own handler in turn, which stores 0, so
                // option 1 is stored after it.
                case 1: 
                    chkFltDeckMsg2.CheckState = CheckState.Unchecked;
                    Classes.UserCfgs.fltDeckAnncOpt = 1;
                    break;
            }
        }

        /// <summary>
        /// Flight Deck Messaging Option 2
        /// </summary>
        private void chkFltDeckMsg2_CheckedChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(chkFltDeckMsg2.CheckState))
            {

                case 0:
                    Classes.UserCfgs.fltDeckAnncOpt = 0;
                    break;
                
                // This mirrors option 1: checking option 2 unchecks option 1, and option 1's
                // handler then runs before option 2 is stored.
                case 1: 
                    chkFltDeckMsg1.CheckState = CheckState.Unchecked;
                    Classes.UserCfgs.fltDeckAnncOpt = 2;
                    break;
            }
        }

        /// <summary>
        /// Set User Configs for Coupled Taxi/Landing Lights
        /// </summary>
        private void chkCoupleTaxiLndLgts_CheckedChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.coupleTaxiLndLgts =Convert.ToInt32(chkCoupleTaxiLndLgts.CheckState);
        }

        /// <summary>
        /// Set User Configs for Baro Setting
        /// </summary>
        private void chkSetBaro_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetBaro.Checked)
            {
                Classes.UserCfgs.setBaro = 1;
            }

            if (!chkSetBaro.Checked)
            {
                Classes.UserCfgs.setBaro = 0;
            }

        }


        /// <summary>
        /// Set User Configs for Landing Gear
        /// </summary>
        private void chkMngLndGear_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngLndGear.Checked)
            {
                Classes.UserCfgs.mngLndGear = 1;
            }

            if (!chkMngLndGear.Checked)
            {
                Classes.UserCfgs.mngLndGear = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Walk Around
        /// </summary>
        private void chkCoPilotWlkArnd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCoPilotWlkArnd.Checked)
            {
                Classes.UserCfgs.coPilotWalkArnd = 1;
            }

            if (!chkCoPilotWlkArnd.Checked)
            {
                Classes.UserCfgs.coPilotWalkArnd = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Lnding Lights
        /// </summary>
        private void chkMngLndLights_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngLndLights.Checked)
            {
                Classes.UserCfgs.mngLndLights = 1;
            }

            if (!chkMngLndLights.Checked)
            {
                Classes.UserCfgs.mngLndLights = 0;
            }

        }

        /// <summary>
        /// Set User Configs for Monitor Systems
        /// </summary>
        private void chkCoPilotMonitorSys_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCoPilotMonitorSys.Checked)
            {
                Classes.UserCfgs.coPilotMonitorSys = 1;
            }

            if (!chkCoPilotMonitorSys.Checked)
            {
                Classes.UserCfgs.coPilotMonitorSys = 0;
            }
        }


        /// <summary>
        /// CoPilot Calls for Engine Start
        /// </summary>
        private void chkCallEngStart_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCallEngStart.Checked)
            {
                Classes.UserCfgs.callEngStart = 1;
            }

            if (!chkCallEngStart.Checked)
            {
                Classes.UserCfgs.callEngStart = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Manage Center Tanks
        /// </summary>
        private void chkCoPilotMngCtrTanks_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCoPilotMngCtrTanks.Checked)
            {
                Classes.UserCfgs.coPilotMngCtrTanks = 1;
            }

            if (!chkCoPilotMngCtrTanks.Checked)
            {
                Classes.UserCfgs.coPilotMngCtrTanks = 0;
            }

        }



        /// <summary>
        /// Set User Configs for APU Power
        /// </summary>
        private void chkStartAPU_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStartAPU.Checked)
            {
                Classes.UserCfgs.startAPU = 1;
            }

            if (!chkStartAPU.Checked)
            {
                Classes.UserCfgs.startAPU = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Instrument Landing System
        /// </summary>
        private void chkMngILS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngILS.Checked)
            {
                Classes.UserCfgs.mngILS = 1;
            }

            if (!chkMngILS.Checked)
            {
                Classes.UserCfgs.mngILS = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Flaps
        /// </summary>
        private void chkMngFlaps_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngFlaps.Checked)
            {
                Classes.UserCfgs.mngFlaps = 1;
            }

            if (!chkMngFlaps.Checked)
            {
                Classes.UserCfgs.mngFlaps = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Mode Controll Panels (MCP)
        /// </summary>
        private void chkMngMCP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngMCP.Checked)
            {
                Classes.UserCfgs.mngMCP = 1;
            }

            if (!chkMngMCP.Checked)
            {
                Classes.UserCfgs.mngMCP = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Auto Brakes
        /// </summary>
        private void chkMngAutoBrakes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngAutoBrakes.Checked)
            {
                Classes.UserCfgs.mngAutoBrakes = 1;
            }

            if (!chkMngAutoBrakes.Checked)
            {
                Classes.UserCfgs.mngAutoBrakes = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Heading Hold
        /// </summary>
        private void chkMngHdg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMngHdg.Checked)
            {
                Classes.UserCfgs.mngHDG = 1;
            }

            if (!chkMngHdg.Checked)
            {
                Classes.UserCfgs.mngHDG = 0;
            }
        }

        /// <summary>
        /// Set User Configs for Stall/Over speed Warning
        /// </summary>
        private void chkOvrSpd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOvrSpd.Checked)
            {
                Classes.UserCfgs.sysOvrSpd = 1;
            }

            if (!chkOvrSpd.Checked)
            {
                Classes.UserCfgs.sysOvrSpd = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Bank Angle Monitoring
        /// </summary>
        private void chkBankAngle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBankAngle.Checked)
            {
                Classes.UserCfgs.sysBankAngle = 1;
            }

            if (!chkBankAngle.Checked)
            {
                Classes.UserCfgs.sysBankAngle = 0;
            }
        }


        /// <summary>
        /// Set User Configs for GPWS
        /// </summary>
        private void chkGPWS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGPWS.Checked)
            {
                Classes.UserCfgs.sysGPWS = 1;
            }

            if (!chkGPWS.Checked)
            {
                Classes.UserCfgs.sysGPWS = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Altitude Alert
        /// </summary>
        private void chkAltAlert_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAltAlert.Checked)
            {
                Classes.UserCfgs.sysAltAlert = 1;
            }

            if (!chkAltAlert.Checked)
            {
                Classes.UserCfgs.sysAltAlert = 0;
            }
        }


        /// <summary>
        /// Set User Configs for Before Start Pause
        /// </summary>
        private void nudBeforeStartFlowPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.beforeStartChkLstPause = Convert.ToInt32(nudBeforeStartFlowPause.Value);
        }

        /// <summary>
        /// Set User Configs for PreFlight Pause
        /// </summary>
        private void nudPreFltChkLstPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.preFltChklstPause = Convert.ToInt32(nudPreFltChkLstPause.Value);
        }

        /// <summary>
        /// Set User Configs for After Start Pause
        /// </summary>
        private void nudAfterStartFlowPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.afterStartChkLstPause = Convert.ToInt32(nudAfterStartFlowPause.Value);
        }

        /// <summary>
        /// Set User Configs for Before Take Off Pause
        /// </summary>
        private void nudBeforeTakeOffChkLstPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.beforeTakeOffChkLstPause = Convert.ToInt32(nudBeforeTakeOffChkLstPause.Value);
        }

        /// <summary>
        /// Set User Configs for After Landing Pause
        /// </summary>
        private void nudAfterLndgFlowPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.afterLndgChkLstPause = Convert.ToInt32(nudAfterLndgFlowPause.Value);
        }

        /// <summary>
        /// Set User Configs for Shut Down Checklist Pause
        /// </summary>
        private void nudShutDownChklstsPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.shutDownChklstsPause = Convert.ToInt32(nudShutDownChklstsPause.Value);
        }

        private void nudSecureFlowPause_ValueChanged(object sender, EventArgs e)
        {
            Classes.UserCfgs.shutDownChklstsPause = Convert.ToInt32(nudShutDownChklstsPause.Value);
        }


        /// <summary>
        /// Set User Configs for Landing Checklist Range
        /// </summary>
        private void nudLndgChkLstStartAgl_ValueChanged(object sender, EventArgs e)
        {
            // This value is a height in feet AGL, 0 to 10000 in steps of 100, not a pause.
            Classes.UserCfgs.lndgChkLstStartAgl = Convert.ToInt32(nudLndgChkLstStartAgl.Value);
        }

        /// <summary>
        /// Set User Configs for Decent Pause/Range from TOD()
        /// </summary>
        private void nudDescentFlowNm_ValueChanged(object sender, EventArgs e)
        {
            // Despite the field name, this value is a distance in nautical miles before TOD (0 to
            // 60), not a pause in seconds.
            Classes.UserCfgs.decentChkLstPause = Convert.ToInt32(nudDescentFlowNm.Value);
        }

        /// <summary>
        /// Set User Configs for Delay Start of Check List Timer
        /// </summary>
        private void nudAfterTakeOffFlowStartSecs_ValueChanged(object sender, EventArgs e)
        {
            // This value is seconds after flaps up, 0 to 60.
            Classes.UserCfgs.afterTakeOffChkLstPause = Convert.ToInt32(nudAfterTakeOffFlowStartSecs.Value);
        }

        /// <summary>
        /// Open FSFO Manual
        /// </summary>
        private void btnOpenMan_Click(object sender, EventArgs e)
        {
            // The manual is expected in the program's main folder under the fixed name FSFOV3.pdf.
            Utility.OpenFile(Utility.mainDir + "\\FSFOV3.pdf");
        }

        /// <summary>
        /// Visit FSFO Forums
        /// </summary>
        private void btnForum_Click(object sender, EventArgs e)
        {
            Utility.OpenWebSite("http://forum.example/board/14/flight-simulator-first-officer-v3");
        }

        private void btn3rdPartyAcftSpt_Click(object sender, EventArgs e)
        {
            Utility.OpenWebSite("http://forum.example/thread/97/where-buy");
        }

        /// <summary>
        /// Update Navdata
        /// </summary>
        private void btnUpdateNavData_Click(object sender, EventArgs e)
        {

            // fltSimDir holds the full path of the simulator executable, not a folder, so
            // File.Exists is the right test. It stays unset until a valid executable has been
            // chosen in the browser.
            if (File.Exists(Classes.UserCfgs.fltSimDir))
            {
                fltSimPathUpdate = Classes.UserCfgs.fltSimDir;

                // The file name is cut off at the last backslash (or slash, as Mono's file dialog
                // writes paths) to get the simulator folder. For example, "C:\Sims\FSX\fsx.exe"
                // becomes "C:\Sims\FSX". With neither, trim is -1 and the path is kept whole.
                int trim = fltSimPathUpdate.LastIndexOfAny(new[] { '\\', '/' });

                if (trim >= 0)
                {
                    fltSimPathUpdate = fltSimPathUpdate.Substring(0, trim);
                }

                txtNavDataLog.Text = txtNavDataLog.Text + "Flight Simulator directory located" + Environment.NewLine;
                txtNavDataLog.Text = txtNavDataLog.Text + "Flight Simulator path: " + fltSimPathUpdate + Environment.NewLine;
                // fltSimPathUpdate must be set before this call, because the check, the copy, the
                // MakeRwys run and the runways.xml lookup all build paths from it.
                checkForMakeRwysExe();
            }
            else
            {
                txtNavDataLog.AppendText("Please browse to your flight simulator .exe (e.g. FSX.exe, FS9.exe or P3D.exe) before updating your navigational database" + Environment.NewLine);
                Utility.InformationMessage("Please browse to your flight simulator .exe (e.g. FSX.exe, FS9.exe or P3D.exe) before updating your navigational database");
            }
        }


        /// <summary>
        /// Shared FSX/FS9 directory browser for executable
        /// usr_cfg flightsim executable directory path
        /// </summary>
        private void btnBrwseFltSimDir_Click(object sender, EventArgs e)
        {
            // The box is cleared first so it shows nothing if the dialog is cancelled. The stored
            // fltSimDir is not changed by a cancel.
            txtFltSimDirectory.Clear();
            string fltSimDirPath = Utility.FsxPath();
            // Reset clears filters and the file name left by an earlier use, so only
            // InitialDirectory from FsxPath applies to this browse.
            openFileDialog1.Reset();
            openFileDialog1.InitialDirectory = fltSimDirPath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fullFileName = openFileDialog1.FileName;
                    txtFltSimDirectory.Text = fullFileName;
                    string exeName = Path.GetFileName(fullFileName);

                    // The name is matched case-insensitively against the three accepted
                    // executables only. Any other file is refused.
                    if(exeName.Equals("fsx.exe", StringComparison.InvariantCultureIgnoreCase) ||
                        exeName.Equals("fS9.exe", StringComparison.InvariantCultureIgnoreCase) ||
                        exeName.Equals("Prepar3d.exe", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Utility.InformationMessage("Valid Flight Sim executable located");
                        // fltSimDir is stored only for an accepted name. A refused file clears the
                        // box but keeps the previous fltSimDir.
                        Classes.UserCfgs.fltSimDir = txtFltSimDirectory.Text;
                    }
                    else
                    {
                        Utility.InformationMessage("Invalid executable file. Please navigate to the fsx.exe, FS9.exe, or P3D.exe file.");
                        txtFltSimDirectory.Clear();
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are logged and not shown, so the user sees no message.
                    Utility.LogDebugEvents(ex.ToString());
                }
            }
            // The dialog is reset again so no chosen path remains held in it after the browse.
            openFileDialog1.Reset();
        }

        /// <summary>
        /// Start and wait for FS MakeRwys.exe 
        /// To update Runways.xml
        /// </summary>
        private void MakeRwys()
        {
            // MakeRwys.exe is started by its full path in the simulator folder, since a bare name
            // is looked up in the current folder, not in WorkingDirectory. The working directory
            // is the simulator folder, so the tool writes its output beside the simulator.
            // RunwaysXML then looks for the file in that same folder.
            ProcessStartInfo MakeRwysInfo = new ProcessStartInfo
            {
                WorkingDirectory = fltSimPathUpdate,
                FileName = fltSimPathUpdate + "\\MakeRwys.exe"
            };
            // Process.Start with startinfo
            Process MakeRwys = Process.Start(MakeRwysInfo);
            // wait for the processs to exit
            MakeRwys.WaitForExit();
            MakeRwys.Dispose();
            // This runs only after the tool has exited, so runways.xml is complete before it is
            // copied.
            RunwaysXML();
        }

        private void RunwaysXML()

        {
            
            if (File.Exists(fltSimPathUpdate  +  "\\runways.xml"))
            {

                txtNavDataLog.AppendText("Coping Runways.xml to " + Utility.mainDir + "\\NavData\\" + Environment.NewLine);

                // The copy overwrites the runway file already held in the program's NavData
                // folder.
                Utility.CopyFile(fltSimPathUpdate + "\\runways.xml", Utility.mainDir + "\\NavData\\runways.xml", true);

                CheckRwyFile();
            }
             
            // This second test is separate from the first rather than an else. It reports a
            // failure only when no runways.xml exists in the simulator folder at all.
            if (!File.Exists(fltSimPathUpdate + "\\runways.xml"))
            {
                txtNavDataLog.AppendText("MakeRwys.exe did not execute correctly, please run manually." + Environment.NewLine);
            }

        }

        private void CheckRwyFile()
        {

            // Check the written date of Runways.xml to ensure file was updated properly.
            DateTime dtRw = File.GetLastWriteTime(Utility.mainDir + "\\NavData\\runways.xml").Date;

            txtNavDataLog.AppendText("Checking file Runways.xml" + Environment.NewLine);

            txtNavDataLog.AppendText("File write date:" + File.GetLastWriteTime(Utility.mainDir + "\\NavData\\runways.xml").ToLongDateString() + Environment.NewLine);
            
            // Both outcomes end with "Update completed", because a stale date is only reported and
            // the file is still kept.
            if (dtRw == DateTime.Now.Date)
            {

                txtNavDataLog.AppendText("Runways.xml updated correctly" + Environment.NewLine);
                txtNavDataLog.AppendText("Update completed" + Environment.NewLine);
               
            }
            if (dtRw != DateTime.Now.Date)
            {
                txtNavDataLog.AppendText("Runways.xml write date does not equal today's date/time, which could indicate a problem" + Environment.NewLine);
                txtNavDataLog.AppendText("Update completed" + Environment.NewLine);
            }


        }

        private void checkForMakeRwysExe()
        {
            txtNavDataLog.AppendText("Checking for MakeRwys.exe" + Environment.NewLine);

            // The first branch runs the tool when it is already in the simulator folder. The
            // second test below is separate, so it is skipped only because the file then still
            // exists.
            if (File.Exists(fltSimPathUpdate + "\\MakeRwys.exe"))
            {
                txtNavDataLog.AppendText("MakeRwys.exe found, starting program; this could take several minutes to complete" + Environment.NewLine);
                MakeRwys();
            }


            if (!File.Exists(fltSimPathUpdate + "\\MakeRwys.exe"))
            {


                // When the tool is absent, the copy bundled in the program's NavData folder is
                // placed in the simulator folder before starting it.
                txtNavDataLog.AppendText("MakeRwys.exe does not exist, coping file to " + fltSimPathUpdate + Environment.NewLine);
                Utility.CopyFile(Utility.mainDir + "\\NavData\\MakeRwys.exe", fltSimPathUpdate + "\\MakeRwys.exe", true);

                txtNavDataLog.AppendText("Checking for MakeRwys.exe" + Environment.NewLine);
                // Existence is re-checked after the copy, so a copy that failed is reported
                // instead of starting a missing program.
                if (File.Exists(fltSimPathUpdate + "\\MakeRwys.exe"))
                {
                    txtNavDataLog.AppendText("MakeRwys.exe found, starting program; this could take several minutes to complete" + Environment.NewLine);
                    MakeRwys();

                }
                if (!File.Exists(fltSimPathUpdate + "\\MakeRwys.exe"))
                {
                    txtNavDataLog.AppendText("MakeRwys.exe did not copy correctly, please run manually." + Environment.NewLine);


                }

            }
        }
        #endregion
    }
}
