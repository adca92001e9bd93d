/*
 * Runs a simulated first officer's checklists against live flight-simulator values. MonitorChkFlow
 * compares sim readings and per-phase completion flags, sets flightPhase and pause, and calls
 * MainForm.StartFltPhase. CoPilotActions then performs that phase, mostly through CheckLstActions:
 * SetChkLstItem reads each item into the shared static x, CopilotActionsAuto may drive the
 * control, and challenge and response sounds play. Finishing a phase sets its flag, advances
 * flightPhase and clears copilotThreadActive, which ends the CoPilotActions loop and unblocks the
 * next trigger. All waits are blocking Thread.Sleep calls; the interactive ones end when Ctrl
 * alone is held.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

namespace FSFOV3.Classes
{
    /// <summary>
    /// Holds only static members, so the phase state below is a single shared copy reachable
    /// through the public fields; nothing here locks around reads or writes of it.
    /// </summary>
    internal class ChkLstFlows
    {
        /// <summary>
        /// flightPhase selects the CoPilotActions case, from 0 for the preflight flow to 9 for
        /// shutdown. copilotPerformChkLst equal to 1 makes CheckLstActions drive each item itself
        /// through CopilotActionsAuto. pause is in milliseconds and is slept at the start of most
        /// phases. x is the result SetChkLstItem writes and CheckLstActions compares; FltCntrTest
        /// also uses it as a skip flag and engine start as a timeout counter, so each of these
        /// overwrites it.
        /// </summary>
        public static int flightPhase, copilotPerformChkLst, pause, x, time;
        /// <summary>
        /// copilotThreadActive keeps CoPilotActions looping and blocks every MonitorChkFlow trigger
        /// while true; the phase-ending helpers clear it. The checklist flags record finished
        /// phases and gate later triggers: afterTakeOffChkLst must be set before the descent
        /// trigger can fire, and apprChkLst before the landing trigger. clockFired keeps ClockMgt
        /// waiting.
        /// </summary>
        public static bool copilotThreadActive, preFltFlow, beforeStrtChkLst, afterStrtChkLst, beforeTakeOffChkLst,
            afterTakeOffChkLst, apprChkLst, lndgChkLst, afterLndgChkLst, shutdownChkLst, clockFired;
        /// <summary>
        /// Text set alongside time before each ClockMgt wait; ClockMgt itself never reads it.
        /// </summary>
        public static string clockMsg;

        /// <summary>
        /// Each value is used as an index into FlightSimValues.lights.Value, so the numbering must
        /// stay in step with the order of that array.
        /// </summary>
        public enum LightType
        {
            Navigation = 0,
            Beacon = 1,
            Landing = 2,
            Taxi = 3,
            Strobes = 4,
            Instruments = 5,
            Recognition = 6,
            Wing = 7,
            Logo = 8,
            Cabin = 9
        }

        /// <summary>
        /// Returns flightPhase, pause and all nine checklist flags to their start state so every
        /// MonitorChkFlow trigger can fire again. copilotThreadActive, copilotPerformChkLst, x,
        /// time, clockFired and clockMsg keep their values.
        /// </summary>
        private static void ResetChkLstFlowVars()
        {
            flightPhase = 0;
            preFltFlow = false;
            beforeStrtChkLst = false;
            afterStrtChkLst = false;
            beforeTakeOffChkLst = false;
            afterTakeOffChkLst = false;
            apprChkLst = false;
            lndgChkLst = false;
            afterLndgChkLst = false;
            shutdownChkLst = false;
            pause = 0;
        }

        /// <summary>
        /// Tests each trigger in order on one pass. A matching trigger sets pause from a user
        /// setting given in seconds, sets flightPhase and calls MainForm.StartFltPhase. Every
        /// trigger needs copilotThreadActive false and its own completion flag false, so a phase
        /// repeats only after its flag is cleared. Ground1_or_Air0 values other than 0 and 1 match
        /// no case and start nothing.
        /// </summary>
        public static void MonitorChkFlow()
        {
            // Radio altitude is read once, so all three tests in this branch compare the same
            // value.
            var agl = FlightInfo.radioAlt;
            switch (FlightSimValues.Ground1_or_Air0.Value)
            {
                case 0:
                    // After-takeoff trigger: radio altitude must lie strictly between
                    // accelerationHtAGL + 300 and 10000, with flaps reading 0. With
                    // accelerationHtAGL 1000 it fires above 1300 and below 10000, not at exactly
                    // 1300.
                    if (agl < 10000 && !afterTakeOffChkLst && !copilotThreadActive && FlightSimValues.flapPosn.Value == 0 &&
                        agl > UserCfgs.accelerationHtAGL + 300)
                    {
                        // The settings hold seconds and Thread.Sleep takes milliseconds, so a
                        // setting of 5 gives a 5000 ms pause at the start of the phase.
                        pause = UserCfgs.afterTakeOffChkLstPause*1000;
                        flightPhase = 5;
                        MainForm.StartFltPhase();
                    }
                    // Descent trigger: needs flightPhaseCntr 2, the after-takeoff checklist done,
                    // the descent checklist not yet done, and distanceToTod above 0 but below
                    // decentChkLstPause, so a distance of 0 or less never fires it. It leaves
                    // pause unchanged, and case 6 does not sleep it.
                    if (VirtualCoPilot.flightPhaseCntr == 2 && !copilotThreadActive &&
                        FlightInfo.distanceToTod < UserCfgs.decentChkLstPause && !apprChkLst && afterTakeOffChkLst &&
                        FlightInfo.distanceToTod > 0)
                    {
                        flightPhase = 6;
                        MainForm.StartFltPhase();
                    }
                    // Landing trigger: needs the descent checklist done and radio altitude below
                    // lndgChkLstStartAgl; a setting of 0 turns this trigger off. Like descent, it
                    // sets no pause.
                    if (VirtualCoPilot.flightPhaseCntr == 2 && !lndgChkLst && agl < UserCfgs.lndgChkLstStartAgl &&
                        !copilotThreadActive && apprChkLst && UserCfgs.lndgChkLstStartAgl != 0)
                    {
                        flightPhase = 7;
                        MainForm.StartFltPhase();
                    }
                    break;
                case 1:
                    // Preflight trigger: all four engine vibration readings must be exactly 0 and
                    // the preflight flow not yet done.
                    if (!preFltFlow && !copilotThreadActive && FlightSimValues.eng1Vibration.Value == 0 &&
                        FlightSimValues.eng2Vibration.Value == 0 && FlightSimValues.eng3Vibration.Value == 0 &&
                        FlightSimValues.eng4Vibration.Value == 0)
                    {
                        pause = UserCfgs.preFltChklstPause*1000;
                        flightPhase = 0;
                        MainForm.StartFltPhase();
                    }
                    // Before-start trigger: the same engine test plus doors reading 0. The
                    // preflight flow changes a doors reading of 0 to 1, so after it this trigger
                    // waits until doors read 0 again, as its closing prompt asks.
                    if (!beforeStrtChkLst && !copilotThreadActive && FlightSimValues.eng1Vibration.Value == 0 &&
                        FlightSimValues.eng2Vibration.Value == 0 && FlightSimValues.eng3Vibration.Value == 0 &&
                        FlightSimValues.eng4Vibration.Value == 0 && FlightSimValues.doors.Value == 0)
                    {
                        pause = UserCfgs.beforeStartChkLstPause*1000;
                        flightPhase = 1;
                        MainForm.StartFltPhase();
                    }
                    // After-start trigger: afterEngStartSeqFlag must be 1 and the parking brake
                    // must read exactly 32767, the value CopilotActionsAuto writes when setting
                    // it; any other nonzero reading does not count. flightPhaseCntr 3 blocks it.
                    if (!afterStrtChkLst && !copilotThreadActive && VirtualCoPilot.afterEngStartSeqFlag == 1 &&
                        FlightSimValues.parkingBrake.Value == 32767 && VirtualCoPilot.flightPhaseCntr != 3)
                    {
                        pause = UserCfgs.afterStartChkLstPause*1000;
                        flightPhase = 3;
                        MainForm.StartFltPhase();
                    }
                    // Before-takeoff trigger: the strobe entry turning on starts it, which is why
                    // the preflight flow, when mngLndLights is 1, switches strobes off.
                    if (!beforeTakeOffChkLst && !copilotThreadActive && VirtualCoPilot.afterEngStartSeqFlag == 1 &&
                        VirtualCoPilot.flightPhaseCntr != 3 && FlightSimValues.lights.Value[(int) LightType.Strobes])
                    {
                        pause = UserCfgs.beforeTakeOffChkLstPause*1000;
                        flightPhase = 4;
                        MainForm.StartFltPhase();
                    }
                    // After-landing trigger: with flightPhaseCntr 3, strobes turning off starts
                    // it. It is tested before the shutdown trigger in the same pass.
                    if (!afterLndgChkLst && !copilotThreadActive && VirtualCoPilot.flightPhaseCntr == 3 &&
                        FlightSimValues.lights.Value[(int) LightType.Strobes] == false)
                    {
                        pause = UserCfgs.afterLndgChkLstPause*1000;
                        flightPhase = 8;
                        MainForm.StartFltPhase();
                    }
                    // Shutdown trigger: flightPhaseCntr 3 and the parking brake reading exactly
                    // 32767.
                    if (!shutdownChkLst && !copilotThreadActive && VirtualCoPilot.flightPhaseCntr == 3 &&
                        FlightSimValues.parkingBrake.Value == 32767)
                    {
                        pause = UserCfgs.shutDownChklstsPause*1000;
                        flightPhase = 9;
                        MainForm.StartFltPhase();
                    }
                    break;
            }
        }

        /// <summary>
        /// Blocks the caller in one-second steps until clockFired is false. Within this method only
        /// holding Ctrl clears it, which also zeroes time; because the flag is public and checked
        /// on every pass, clearing it from outside also ends the wait after the current second.
        /// </summary>
        private static void ClockMgt(int type)
        {
            var pass = 0;
            clockFired = true;
            while (clockFired)
            {
                Thread.Sleep(1000);
                pass += 1;
                // pass counts seconds and restarts at 0 after reaching 21, so the skip hint is
                // shown once every 21 seconds of waiting.
                if (pass == 21)
                {
                    Utility.FltSimMsg("Press ctrl to skip");
                    pass = 0;
                }
                // ModifierKeys is compared for equality, so only Ctrl on its own ends the wait;
                // Ctrl held together with Shift or Alt does not.
                if (Control.ModifierKeys == Keys.Control)
                {
                    clockFired = false;
                    time = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// Phase 0 shuts the APU down and phase 1 brings it up and then switches on the battery,
        /// each step separated by fixed sleeps. Other phase values match no case and return at
        /// once.
        /// </summary>
        private static void StartElecPwr(int phase)
        {
            switch (phase)
            {
                case 0:
                    MainForm.chkLstMsgs = "Stopping APU";
                    Utility.FltSimMsg("Stopping APU");
                    Thread.Sleep(2000);
                    FlightSimValues.apuStarter.Value = 0;
                    Thread.Sleep(2000);
                    FlightSimValues.apuGenSwitch.Value = 0;
                    Thread.Sleep(3000);
                    // The stopped message appears only if the active flag reads 0 after the 3 s
                    // wait; either way the method then waits another 5 s.
                    if (FlightSimValues.apuActiveFlag.Value == 0)
                    {
                        Utility.FltSimMsg("APU Stopped");
                        MainForm.chkLstMsgs = "APU Stopped";
                    }
                    Thread.Sleep(5000);
                    break;

                case 1:
                    MainForm.chkLstMsgs = "Starting APU";
                    Utility.FltSimMsgForce("Please wait while your Copilot starts the APU, and voltage is about 30%");
                    Thread.Sleep(1000);
                    FlightSimValues.apuStarter.Value = 1;
                    Thread.Sleep(2000);
                    FlightSimValues.apuGenSwitch.Value = 1;
                    Thread.Sleep(1000);
                    // A local x, separate from the static x used by the checklist helpers, counts
                    // the voltage polls.
                    var x = 0;
                    // Waits for APU voltage to reach 30, checking once a second. x reaches 41
                    // before the break, so the wait gives up after about 41 s and the sequence
                    // carries on with whatever voltage is present.
                    while (FlightSimValues.apuVoltage.Value < 30)
                    {
                        Thread.Sleep(1000);
                        x += 1;
                        if (x > 40)
                        {
                            break;
                        }
                    }
                    Thread.Sleep(2000);
                    // The battery is switched on only after APU starter and generator, and the
                    // fixed one-minute ClockMgt wait follows, which Ctrl can cut short.
                    FlightSimValues.masterBat.Value = 1;
                    Thread.Sleep(2000);
                    Utility.FltSimMsg("Wait 1 min for APU to become available");
                    MainForm.chkLstMsgs = "Wait 1 min for APU to become available";
                    // time and clockMsg are set before ClockMgt starts; ClockMgt only resets time
                    // to 0 when Ctrl skips the wait.
                    time = 60;
                    clockMsg = " for APU to power up";
                    ClockMgt(0);
                    MainForm.chkLstMsgs = "Power Est";
                    Thread.Sleep(2000);
                    break;
            }
        }

        /// <summary>
        /// Walks the pilot through six full deflections in fixed order: aileron left and right,
        /// elevator back and forward, rudder left and right. Each loop repeats its prompt every 500
        /// ms until the axis passes its threshold, then plays the FO confirmation. The method ends
        /// with x at 1, the value CheckLstActions expects for fltCntrls1.
        /// </summary>
        private static void FltCntrTest()
        {
            // x starts at 0 and acts as the skip flag: once Ctrl sets it to 1, the current loop
            // stops on its next pass and every later loop stops at its first check, so the rest of
            // the test is skipped.
            x = 0;
            Utility.SoundPlayerFunction("FO\\fltCntrls.wav");
            // A loop is entered only while the axis is short of its threshold; if the yoke already
            // reads fully left, that step plays no prompt and no confirmation.
            while (FlightSimValues.aileron.Value > -15000)
            {
                if (x != 0)
                {
                    break;
                }
                // Ctrl is noticed here, but the prompt and the 500 ms sleep still run once more
                // before the x check at the top ends the loop; a full deflection during that sleep
                // still plays the confirmation.
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Yoke Full Left";
                Utility.FltSimMsgForce("Yoke Full Left; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.aileron.Value < -15000)
                {
                    Utility.SoundPlayerFunction("FO\\fullLeft.wav");
                    break;
                }
            }
            while (FlightSimValues.aileron.Value < 15000)
            {
                if (x != 0)
                {
                    break;
                }
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Yoke Full Right";
                Utility.FltSimMsgForce("Yoke Full Right; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.aileron.Value > 15000)
                {
                    Utility.SoundPlayerFunction("FO\\fullRight.wav");
                    break;
                }
            }
            // The loop condition uses 15000 but the exit test inside uses 14500, so a reading
            // between 14500 and 15000 ends the step with its confirmation after one prompt. The
            // rudder steps use the same split; the aileron steps use 15000 in both places.
            while (FlightSimValues.elevatorctrl.Value < 15000)
            {
                if (x != 0)
                {
                    break;
                }
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Yoke Full Back";
                Utility.FltSimMsgForce("Yoke Full Back; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.elevatorctrl.Value > 14500)
                {
                    Utility.SoundPlayerFunction("FO\\fullUp.wav");
                    break;
                }
            }
            while (FlightSimValues.elevatorctrl.Value > -15000)
            {
                if (x != 0)
                {
                    break;
                }
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Yoke Full Forward";
                Utility.FltSimMsgForce("Yoke Full Forward; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.elevatorctrl.Value < -14500)
                {
                    Utility.SoundPlayerFunction("FO\\fullDown.wav");
                    break;
                }
            }
            while (FlightSimValues.ruderCtrl.Value > -15000)
            {
                if (x != 0)
                {
                    break;
                }
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Rudder Full Left";
                Utility.FltSimMsgForce("Rudder Full Left; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.ruderCtrl.Value < -14500)
                {
                    Utility.SoundPlayerFunction("FO\\rudderFullLeft.wav");
                    break;
                }
            }
            while (FlightSimValues.ruderCtrl.Value < 15000)
            {
                if (x != 0)
                {
                    break;
                }
                if (Control.ModifierKeys == Keys.Control)
                {
                    x = 1;
                }
                MainForm.chkLstMsgs = "Rudder Full Right";
                Utility.FltSimMsgForce("Rudder Full Right; ctrl to skip");
                Thread.Sleep(500);
                if (FlightSimValues.ruderCtrl.Value > 14500)
                {
                    Utility.SoundPlayerFunction("FO\\rudderFullRight.wav");
                    break;
                }
            }
            // x is set to 1 whether the steps were completed or skipped, so CheckLstActions sees
            // fltCntrls1 as matching in both lists that call it.
            x = 1;
            MainForm.chkLstMsgs = "Flt Ctrls Free and Clear";
            Utility.FltSimMsg("Flt Cntrl Chk'd");
        }

        /// <summary>
        /// Reads one checklist item from the sim into the static x, which CheckLstActions compares
        /// with the expected value. Each item name has its own if, and names that match none, such
        /// as fmc, eicas or warnLts, leave x as the previous item set it. Some items map a reading
        /// to 0, 1 or 2, some copy a raw sim value, and some set x to 1 with no reading at all.
        /// </summary>
        private static void SetChkLstItem(string chkLstItem)
        {
            // Overhead check by engine count: two engines need both generator switches at 1; three
            // or four also need hydSwitches above 0. A count of 1, or any count outside 2 to 4,
            // leaves x unchanged.
            if (chkLstItem == "OvrheadPnl")
            {
                if (FlightSimValues.engNumber.Value == 2)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 3)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng3GenCtrlSwitches.Value == 1 && FlightSimValues.hydSwitches.Value > 0)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 4)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng3GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng4GenCtrlSwitches.Value == 1 && FlightSimValues.hydSwitches.Value > 0)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
            }
            // Generators: every generator switch up to the engine count must read 1; counts
            // outside 1 to 4 leave x unchanged.
            if (chkLstItem == "gens")
            {
                if (FlightSimValues.engNumber.Value == 1)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 2)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 3)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng3GenCtrlSwitches.Value == 1)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 4)
                {
                    if (FlightSimValues.eng1GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng2GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng3GenCtrlSwitches.Value == 1 &&
                        FlightSimValues.eng4GenCtrlSwitches.Value == 1)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
            }
            // Prop levers count as set when any lever for the engine count reads above 96 or below
            // 0; readings of 0 to 96 on all of them give 0. There is no branch for three engines,
            // so then x keeps its previous value.
            if (chkLstItem == "propLvrs")
            {
                if (FlightSimValues.engNumber.Value == 1)
                {
                    if (FlightSimValues.eng1PropLever.Value > 96 || FlightSimValues.eng1PropLever.Value < 0)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 2)
                {
                    if (FlightSimValues.eng1PropLever.Value > 96 || FlightSimValues.eng2PropLever.Value > 96 ||
                        FlightSimValues.eng1PropLever.Value < 0 || FlightSimValues.eng2PropLever.Value < 0)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 4)
                {
                    if (FlightSimValues.eng1PropLever.Value > 96 || FlightSimValues.eng2PropLever.Value > 96 ||
                        FlightSimValues.eng1PropLever.Value < 0 || FlightSimValues.eng2PropLever.Value < 0 ||
                        FlightSimValues.eng3PropLever.Value > 96 || FlightSimValues.eng4PropLever.Value > 96 ||
                        FlightSimValues.eng3PropLever.Value < 0 || FlightSimValues.eng4PropLever.Value < 0)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
            }
            // The autopilot counts as set only with altitude above 100, a nonzero heading and
            // masterAutoPilot at 0, which is the state CopilotActionsAuto leaves for value 1.
            if (chkLstItem == "autoPlt")
            {
                if (FlightSimValues.acftAutoPilotAltValue.Value > 100 &&
                    FlightSimValues.acftAutoPilotHdgValue.Value != 0 && FlightSimValues.masterAutoPilot.Value == 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            // Condition levers give 1 when any mixture lever for the engine count reads above 96;
            // the 16384 that CopilotActionsAuto writes passes. Three engines leave x unchanged.
            if (chkLstItem == "condLvrs")
            {
                if (FlightSimValues.engNumber.Value == 1)
                {
                    if (FlightSimValues.eng1MixtureLever.Value > 96)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 2)
                {
                    if (FlightSimValues.eng1MixtureLever.Value > 96 || FlightSimValues.eng2MixtureLever.Value > 96)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
                if (FlightSimValues.engNumber.Value == 4)
                {
                    if (FlightSimValues.eng1MixtureLever.Value > 96 || FlightSimValues.eng2MixtureLever.Value > 96 ||
                        FlightSimValues.eng3MixtureLever.Value > 96 || FlightSimValues.eng4MixtureLever.Value > 96)
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }
            }
            // These items copy the raw sim value, so the expected value passed to CheckLstActions
            // must equal the exact reading; an expected 1 passes only if the value reads exactly
            // 1.
            if (chkLstItem == "batt")
            {
                x = FlightSimValues.masterBat.Value;
            }
            if (chkLstItem == "avionic")
            {
                x = FlightSimValues.avionics.Value;
            }
            if (chkLstItem == "propSync")
            {
                x = FlightSimValues.propSync.Value;
            }
            if (chkLstItem == "autoThrt")
            {
                x = FlightSimValues.autoThrottle.Value;
            }
            if (chkLstItem == "pitotHt")
            {
                x = FlightSimValues.probeHeat.Value;
            }
            if (chkLstItem == "fltDir")
            {
                x = FlightSimValues.fltDirector.Value;
            }
            if (chkLstItem == "yawDmp")
            {
                x = FlightSimValues.yawDamper.Value;
            }
            // Items with no sim reading set x to 1, so with an expected value of 1 they pass on
            // the first read, and with 3 they still wait out chkLstPause.
            if (chkLstItem == "engStartSwiches")
            {
                x = 1;
            }
            if (chkLstItem == "isoValve")
            {
                x = 1;
            }
            if (chkLstItem == "doors")
            {
                x = FlightSimValues.doors.Value;
            }
            if (chkLstItem == "probHeat")
            {
                x = FlightSimValues.probeHeat.Value;
            }
            if (chkLstItem == "takeOffThr")
            {
                x = 1;
            }
            if (chkLstItem == "winHeat")
            {
                x = 1;
            }
            if (chkLstItem == "irs")
            {
                x = 1;
            }
            if (chkLstItem == "oxy")
            {
                x = 1;
            }
            // Fuel pumps give 1 for any nonzero reading, whichever pumps are on.
            if (chkLstItem == "fuelPmps")
            {
                if (FlightSimValues.engFuelPumps.Value == 0)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
            }
            if (chkLstItem == "wxRadar")
            {
                x = 1;
            }
            if (chkLstItem == "prkBrk")
            {
                x = FlightSimValues.parkingBrake.Value;
            }
            if (chkLstItem == "pres")
            {
                x = 1;
            }
            // Requires preAlt times 16, rounded, to equal the altimeter reading exactly, plus a
            // nonzero heading; for example 100.3 × 16 = 1604.8 rounds to 1605.
            if (chkLstItem == "fltIns")
            {
                if ((Math.Round(FlightSimValues.preAlt.Value*16d) == FlightSimValues.altimeter.Value) &&
                    FlightSimValues.acftAutoPilotHdgValue.Value != 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            // Fuel control switches give 0 only when all four read 0, even on aircraft with fewer
            // engines; any single nonzero reading gives 1.
            if (chkLstItem == "flCntrlSwitches")
            {
                if (FlightSimValues.eng1FuelCtrlSwitch.Value == 0 && FlightSimValues.eng2FuelCtrlSwitch.Value == 0 &&
                    FlightSimValues.eng3FuelCtrlSwitch.Value == 0 && FlightSimValues.eng4FuelCtrlSwitch.Value == 0)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
            }
            if (chkLstItem == "passSigns")
            {
                if (FlightSimValues.seatbeltSign.Value > 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "airSpdBug")
            {
                if (FlightSimValues.autoPilotAcftSpeed.Value > 99)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "fuel")
            {
                x = 1;
            }
            if (chkLstItem == "mcp")
            {
                if (FlightSimValues.autoPilotAcftSpeed.Value > 99 && FlightSimValues.acftAutoPilotAltValue.Value > 0 &&
                    FlightSimValues.acftAutoPilotHdgValue.Value > 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "takeoffSpds")
            {
                x = 1;
            }
            if (chkLstItem == "trim")
            {
                if (FlightSimValues.trim.Value > 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "cduPreFlt")
            {
                x = 1;
            }
            if (chkLstItem == "takiTakeOffBrf")
            {
                x = 1;
            }
            // Anti-ice counts as on only for a reading above 1, so a value of exactly 1 gives 0.
            if (chkLstItem == "antiIce")
            {
                if (FlightSimValues.eng1AntiIce.Value > 1 || FlightSimValues.eng2AntiIce.Value > 1 ||
                    FlightSimValues.eng3AntiIce.Value > 1 || FlightSimValues.eng4AntiIce.Value > 1)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "recall")
            {
                x = 1;
            }
            if (chkLstItem == "notes")
            {
                x = 1;
            }
            // Readings above 1 collapse to 2, so 5 gives 2 and an expected value must be 0, 1 or 2
            // to ever match; lower readings are copied as they are.
            if (chkLstItem == "autoBrakes")
            {
                if (FlightSimValues.autoBrakes.Value > 1)
                {
                    x = 2;
                }
                else
                {
                    x = FlightSimValues.autoBrakes.Value;
                }
            }
            // Runs the whole interactive control test inside the read, so it happens on the first
            // SetChkLstItem call in CheckLstActions, before the FO challenge sound; the test
            // leaves x at 1, so the wait loop there is skipped.
            if (chkLstItem == "fltCntrls1")
            {
                FltCntrTest();
            }
            if (chkLstItem == "grndEquip")
            {
                x = 1;
            }
            // Flaps map to 0 when the reading is 0, to 1 for 1 to 10999 and to 2 for 11000 and
            // above; a negative reading matches none of the three and leaves x unchanged.
            if (chkLstItem == "flps")
            {
                if (FlightSimValues.flapPosn.Value == 0)
                {
                    x = 0;
                }
                if (FlightSimValues.flapPosn.Value > 0 && FlightSimValues.flapPosn.Value < 11000)
                {
                    x = 1;
                }
                if (FlightSimValues.flapPosn.Value >= 11000)
                {
                    x = 2;
                }
            }
            // Light items read their entry of the lights array, indexed through LightType, as 1 or
            // 0.
            if (chkLstItem == "beaconLts")
            {
                if (FlightSimValues.lights.Value[(int) LightType.Beacon])
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "navLts")
            {
                if (FlightSimValues.lights.Value[(int) LightType.Navigation])
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "taxiLts")
            {
                if (FlightSimValues.lights.Value[(int) LightType.Taxi])
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "strobeLts")
            {
                if (FlightSimValues.lights.Value[(int) LightType.Strobes])
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "lndLts")
            {
                if (FlightSimValues.lights.Value[(int) LightType.Landing])
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "lndGear")
            {
                x = FlightSimValues.gearCtrl.Value;
            }
            if (chkLstItem == "apprBrf")
            {
                x = 1;
            }
            // Landing data counts as done once VirtualCoPilot.vref is nonzero.
            if (chkLstItem == "lndData")
            {
                if (VirtualCoPilot.vref != 0)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
            }
            if (chkLstItem == "spdBrk")
            {
                x = FlightSimValues.armSpoiler.Value;
            }
            // Every read also pushes the fuel weight to the sim as a forced message and sets x to
            // 1, so with an expected value of 1 the item is read once and the wait loop never
            // runs.
            if (chkLstItem == "fuelQty")
            {
                Utility.FltSimMsgForce(FlightSimValues.fuelTotalLbs.Value + " LBs loaded");
                x = 1;
            }
            if (chkLstItem == "hydPnl")
            {
                x = FlightSimValues.hydSwitches.Value;
            }
            if (chkLstItem == "paxs")
            {
                x = 1;
            }
            if (chkLstItem == "xpndr")
            {
                x = FlightSimValues.xpndr.Value;
            }
            // x is 0 only while the transponder reads 4608, and CopilotActionsAuto replaces
            // exactly that reading with 8704 for value 1, which then reads as 1.
            if (chkLstItem == "xpndr2")
            {
                if (FlightSimValues.transponder.Value == 4608)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
            }
            if (chkLstItem == "autoFeather")
            {
                x = FlightSimValues.autoFeather.Value;
            }
            // Throttle gives 0 only when all four throttle readings are 0.
            if (chkLstItem == "thrttle")
            {
                if (FlightSimValues.eng1Throttle.Value == 0 && FlightSimValues.eng2Throttle.Value == 0 &&
                    FlightSimValues.eng3Throttle.Value == 0 && FlightSimValues.eng4Throttle.Value == 0)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
            }
            if (chkLstItem == "apu")
            {
                x = FlightSimValues.apuActiveFlag.Value;
            }
            // Same rounded preAlt × 16 comparison as fltIns but without the heading requirement; a
            // difference of even one unit gives 0.
            if (chkLstItem == "altimeters")
            {
                if (Math.Round(FlightSimValues.preAlt.Value*16d) == FlightSimValues.altimeter.Value)
                {
                    x = 1;
                }
                else x = 0;
            }
        }

        /// <summary>
        /// Drives one checklist item toward value in the sim. CheckLstActions calls it with the
        /// expected value on every pass of its wait loop while copilotPerformChkLst is 1, so each
        /// write here repeats until the item reads as expected. Names without a branch do nothing,
        /// some branches act only for particular values, and values given to Convert.ToByte must
        /// lie in 0 to 255 or it throws OverflowException.
        /// </summary>
        private static void CopilotActionsAuto(string chkLstItem, int value)
        {
            // Writes all four generator switches half a second apart, whatever the engine count.
            if (chkLstItem == "gens")
            {
                FlightSimValues.eng1GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng2GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng3GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng4GenCtrlSwitches.Value = value;
            }
            // Value 0 clears starter, generator switch and active flag; value 1 sets them and then
            // waits 3 s more before returning.
            if (chkLstItem == "apu")
            {
                FlightSimValues.apuStarter.Value = value;
                Thread.Sleep(500);
                FlightSimValues.apuGenSwitch.Value = Convert.ToByte(value);
                Thread.Sleep(500);
                FlightSimValues.apuActiveFlag.Value = Convert.ToByte(value);
                if (value == 1)
                {
                    Thread.Sleep(3000);
                }
            }
            // The spoiler position is zeroed before arming, on every call.
            if (chkLstItem == "spdBrk")
            {
                FlightSimValues.spoilerPos.Value = 0;
                FlightSimValues.armSpoiler.Value = value;
            }
            if (chkLstItem == "fuelPmps")
            {
                // Any positive value writes a pump value chosen by engine count: 1, 3, 7 or 15,
                // which is 2^n − 1 for n engines; counts outside 1 to 4 write nothing. Value 0
                // writes 0.
                if (value > 0)
                {
                    if (FlightSimValues.engNumber.Value == 1)
                    {
                        FlightSimValues.engFuelPumps.Value = 1;
                    }
                    if (FlightSimValues.engNumber.Value == 2)
                    {
                        FlightSimValues.engFuelPumps.Value = 3;
                    }
                    if (FlightSimValues.engNumber.Value == 3)
                    {
                        FlightSimValues.engFuelPumps.Value = 7;
                    }
                    if (FlightSimValues.engNumber.Value == 4)
                    {
                        FlightSimValues.engFuelPumps.Value = 15;
                    }
                }
                if (value == 0)
                {
                    FlightSimValues.engFuelPumps.Value = 0;
                }
            }
            // Acts only while Ground1_or_Air0 reads 1. A nonzero V2 from VirtualCoPilot is
            // written; with V2 at 0, 240 is written only when engType1Jet5Turbo is 1, so other
            // engine types keep their current speed.
            if (chkLstItem == "airSpdBug" && FlightSimValues.Ground1_or_Air0.Value == 1)
            {
                if (VirtualCoPilot.v2 != 0)
                {
                    FlightSimValues.autoPilotAcftSpeed.Value = VirtualCoPilot.v2;
                }
                if (VirtualCoPilot.v2 == 0 && FlightSimValues.engType1Jet5Turbo.Value == 1)
                {
                    FlightSimValues.autoPilotAcftSpeed.Value = 240;
                }
            }
            // Value 1 writes 15 only on two-engine aircraft; value 0 clears the switches; other
            // values and engine counts write nothing.
            if (chkLstItem == "hydPnl")
            {
                if (value == 1 && FlightSimValues.engNumber.Value == 2)
                {
                    FlightSimValues.hydSwitches.Value = 15;
                }
                if (value == 0)
                {
                    FlightSimValues.hydSwitches.Value = 0;
                }
            }
            // Flaps are written only while Ground1_or_Air0 reads 1 and only for values 0 and 1;
            // the landing checklist's expected value 2 writes nothing, so the pilot has to set
            // landing flaps or press Ctrl.
            if (chkLstItem == "flps")
            {
                if (value == 0 && FlightSimValues.Ground1_or_Air0.Value == 1)
                {
                    FlightSimValues.flapPosn.Value = 0;
                }
                if (value == 1 && FlightSimValues.Ground1_or_Air0.Value == 1)
                {
                    // The division is done before the multiply: with totalFlapPosn 3 and
                    // flapsTakeOffPosn 2 it writes 16383 / 3 × 2 = 10922, which SetChkLstItem
                    // reads as 1.
                    FlightSimValues.flapPosn.Value = 16383/FlightSimValues.totalFlapPosn.Value*
                                                     VirtualCoPilot.flapsTakeOffPosn;
                }
            }
            // Value 1 writes 1635, which SetChkLstItem reads as 1 because it is above 0; any other
            // value writes 0.
            if (chkLstItem == "trim")
            {
                if (value == 1)
                {
                    FlightSimValues.trim.Value = 1635;
                }
                else
                {
                    FlightSimValues.trim.Value = 0;
                }
            }
            if (chkLstItem == "prkBrk")
            {
                if (value > 0)
                {
                    FlightSimValues.parkingBrake.Value = 32767;
                }
                else
                {
                    FlightSimValues.parkingBrake.Value = 0;
                }
            }
            // Any nonzero value writes 16384 to all four mixture levers, including the 3 passed
            // from the after-landing list, which SetChkLstItem then reads as 1.
            if (chkLstItem == "condLvrs")
            {
                if (value == 0)
                {
                    FlightSimValues.eng1MixtureLever.Value = 0;
                    FlightSimValues.eng2MixtureLever.Value = 0;
                    FlightSimValues.eng3MixtureLever.Value = 0;
                    FlightSimValues.eng4MixtureLever.Value = 0;
                }
                else
                {
                    FlightSimValues.eng1MixtureLever.Value = 16384;
                    FlightSimValues.eng2MixtureLever.Value = 16384;
                    FlightSimValues.eng3MixtureLever.Value = 16384;
                    FlightSimValues.eng4MixtureLever.Value = 16384;
                }
            }
            // Three item names share these throttle writes; only thrttle has a matching read in
            // SetChkLstItem.
            if (chkLstItem == "thrttle" || chkLstItem == "pwrLvrs" || chkLstItem == "thrLvers")
            {
                if (value == 0)
                {
                    FlightSimValues.eng1Throttle.Value = 0;
                    FlightSimValues.eng2Throttle.Value = 0;
                    FlightSimValues.eng3Throttle.Value = 0;
                    FlightSimValues.eng4Throttle.Value = 0;
                }
                else
                {
                    FlightSimValues.eng1Throttle.Value = 16384;
                    FlightSimValues.eng2Throttle.Value = 16384;
                    FlightSimValues.eng3Throttle.Value = 16384;
                    FlightSimValues.eng4Throttle.Value = 16384;
                }
            }
            if (chkLstItem == "lndGear")
            {
                if (value == 0)
                {
                    FlightSimValues.gearCtrl.Value = 0;
                }
                else
                {
                    FlightSimValues.gearCtrl.Value = 16383;
                }
            }
            if (chkLstItem == "autoFeather")
            {
                FlightSimValues.autoFeather.Value = value;
            }
            if (chkLstItem == "fltDir")
            {
                FlightSimValues.fltDirector.Value = value;
            }
            if (chkLstItem == "passSigns")
            {
                FlightSimValues.smokingSign.Value = Convert.ToByte(value);
                FlightSimValues.seatbeltSign.Value = Convert.ToByte(value);
            }
            if (chkLstItem == "antiIce")
            {
                FlightSimValues.eng1AntiIce.Value = value;
                FlightSimValues.eng2AntiIce.Value = value;
                FlightSimValues.eng3AntiIce.Value = value;
                FlightSimValues.eng4AntiIce.Value = value;
                FlightSimValues.deIce.Value = Convert.ToByte(value);
            }
            if (chkLstItem == "pitotHt")
            {
                FlightSimValues.probeHeat.Value = value;
            }
            // Value 1 sets masterAutoPilot to 0 and fills heading and altitude only where they
            // read 0; the heading is skipped when the ILS course text is empty. Any other value
            // clears heading and altitude.
            if (chkLstItem == "autoPlt")
            {
                if (value == 1)
                {
                    FlightSimValues.masterAutoPilot.Value = 0;
                    if (FlightSimValues.acftAutoPilotHdgValue.Value == 0 && FlightInfo.fmAirportRwyILS_Crse != "")
                    {
                        // Converts whole degrees onto a 0 to 65536 scale, multiplying before
                        // dividing: a course of 90 gives 90 × 65536 / 360 = 16384. Convert.ToInt32
                        // throws FormatException if the course text is not a whole number.
                        FlightSimValues.acftAutoPilotHdgValue.Value = Convert.ToInt32(FlightInfo.fmAirportRwyILS_Crse)*
                                                                      65536/360;
                    }
                    Thread.Sleep(1000);
                    if (FlightSimValues.acftAutoPilotAltValue.Value == 0)
                    {
                        FlightSimValues.acftAutoPilotAltValue.Value = 59926120;
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    FlightSimValues.acftAutoPilotHdgValue.Value = 0;
                    FlightSimValues.acftAutoPilotAltValue.Value = 0;
                }
            }
            // Value 1 fills heading, altitude and speed only where they read 0. Any other value
            // clears heading, altitude and speed but leaves vertical speed as it is.
            if (chkLstItem == "mcp")
            {
                if (value == 1)
                {
                    if (FlightSimValues.acftAutoPilotHdgValue.Value == 0 && FlightInfo.fmAirportRwyILS_Crse != "")
                    {
                        FlightSimValues.acftAutoPilotHdgValue.Value = Convert.ToInt32(FlightInfo.fmAirportRwyILS_Crse)*
                                                                      65536/360;
                    }
                    Thread.Sleep(1000);
                    if (FlightSimValues.acftAutoPilotAltValue.Value == 0)
                    {
                        FlightSimValues.acftAutoPilotAltValue.Value = 199753728;
                        Thread.Sleep(1000);
                    }
                    // Vertical speed ends at 1000 in every case; the 1300 write and its one-second
                    // wait happen only when it read 0.
                    if (FlightSimValues.autoPilotAcftVertSpeed.Value == 0)
                    {
                        FlightSimValues.autoPilotAcftVertSpeed.Value = 1300;
                        Thread.Sleep(1000);
                    }
                    FlightSimValues.autoPilotAcftVertSpeed.Value = 1000;
                    // Speed falls back to 240 when V2 is 0 for every engine type, unlike the
                    // airSpdBug branch, which does so only for type 1.
                    if (FlightSimValues.autoPilotAcftSpeed.Value == 0)
                    {
                        if (VirtualCoPilot.v2 != 0)
                        {
                            FlightSimValues.autoPilotAcftSpeed.Value = VirtualCoPilot.v2;
                        }
                        else
                        {
                            FlightSimValues.autoPilotAcftSpeed.Value = 240;
                        }
                    }
                }
                else
                {
                    FlightSimValues.acftAutoPilotHdgValue.Value = 0;
                    FlightSimValues.acftAutoPilotAltValue.Value = 0;
                    FlightSimValues.autoPilotAcftSpeed.Value = 0;
                }
            }
            if (chkLstItem == "propLvrs")
            {
                if (value == 0)
                {
                    FlightSimValues.eng1PropLever.Value = 0;
                    FlightSimValues.eng2PropLever.Value = 0;
                    FlightSimValues.eng3PropLever.Value = 0;
                    FlightSimValues.eng4PropLever.Value = 0;
                }
                else
                {
                    FlightSimValues.eng1PropLever.Value = 16384;
                    FlightSimValues.eng2PropLever.Value = 16384;
                    FlightSimValues.eng3PropLever.Value = 16384;
                    FlightSimValues.eng4PropLever.Value = 16384;
                }
            }
            if (chkLstItem == "flCntrlSwitches")
            {
                FlightSimValues.eng1FuelCtrlSwitch.Value = value;
                FlightSimValues.eng2FuelCtrlSwitch.Value = value;
                FlightSimValues.eng3FuelCtrlSwitch.Value = value;
                FlightSimValues.eng4FuelCtrlSwitch.Value = value;
            }
            if (chkLstItem == "doors")
            {
                FlightSimValues.doors.Value = Convert.ToByte(value);
            }
            if (chkLstItem == "autoBrakes")
            {
                FlightSimValues.autoBrakes.Value = Convert.ToByte(value);
            }
            if (chkLstItem == "autoThrt")
            {
                FlightSimValues.autoThrottle.Value = value;
            }
            if (chkLstItem == "xpndr")
            {
                FlightSimValues.xpndr.Value = value;
            }
            if (chkLstItem == "xpndr2" && value == 1 && FlightSimValues.transponder.Value == 4608)
            {
                FlightSimValues.transponder.Value = 8704;
            }
            if (chkLstItem == "yawDmp")
            {
                FlightSimValues.yawDamper.Value = value;
            }
            if (chkLstItem == "batt")
            {
                FlightSimValues.masterBat.Value = value;
            }
            if (chkLstItem == "avionic")
            {
                FlightSimValues.avionics.Value = value;
            }
            if (chkLstItem == "altHld")
            {
                FlightSimValues.acftAutoPilotAltHold.Value = value;
            }
            // && binds tighter than ||, so nav writes any value while irs writes only values below
            // 2; the IRS items in the lists pass 3 and therefore write nothing.
            if (chkLstItem == "nav" || chkLstItem == "irs" && value < 2)
            {
                FlightSimValues.gps1Nav0Switch.Value = value;
            }
            if (chkLstItem == "hdgHld")
            {
                FlightSimValues.acftAutoPilotHdgHold.Value = value;
            }
            if (chkLstItem == "spdHld")
            {
                FlightSimValues.acftSpdHold.Value = value;
            }
            if (chkLstItem == "mstrAutoPilot")
            {
                FlightSimValues.masterAutoPilot.Value = value;
            }
            // Writes all four generator switches as gens does; a positive value also writes 7 to
            // the hydraulic switches, which meets the hydSwitches > 0 part of the OvrheadPnl read.
            if (chkLstItem == "OvrheadPnl")
            {
                FlightSimValues.eng1GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng2GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng3GenCtrlSwitches.Value = value;
                Thread.Sleep(500);
                FlightSimValues.eng4GenCtrlSwitches.Value = value;
                if (value > 0)
                {
                    FlightSimValues.hydSwitches.Value = 7;
                }
            }
            // Light items set their lights entry true only for value 1; any other value, including
            // 3, switches that light off.
            if (chkLstItem == "strobeLts")
            {
                if (value == 1)
                {
                    FlightSimValues.lights.Value[(int) LightType.Strobes] = true;
                }
                else
                {
                    FlightSimValues.lights.Value[(int) LightType.Strobes] = false;
                }
            }
            if (chkLstItem == "navLts")
            {
                if (value == 1)
                {
                    FlightSimValues.lights.Value[(int) LightType.Navigation] = true;
                }
                else
                {
                    FlightSimValues.lights.Value[(int) LightType.Navigation] = false;
                }
            }
            if (chkLstItem == "beaconLts" || chkLstItem == "antiColLights")
            {
                if (value == 1)
                {
                    FlightSimValues.lights.Value[(int) LightType.Beacon] = true;
                }
                else
                {
                    FlightSimValues.lights.Value[(int) LightType.Beacon] = false;
                }
            }
            if (chkLstItem == "lndLts")
            {
                if (value == 1)
                {
                    FlightSimValues.lights.Value[(int) LightType.Landing] = true;
                }
                else
                {
                    FlightSimValues.lights.Value[(int) LightType.Landing] = false;
                }
            }
            if (chkLstItem == "taxiLts")
            {
                if (value == 1)
                {
                    FlightSimValues.lights.Value[(int) LightType.Taxi] = true;
                }
                else
                {
                    FlightSimValues.lights.Value[(int) LightType.Taxi] = false;
                }
            }
            if (chkLstItem == "propSync")
            {
                FlightSimValues.propSync.Value = value;
            }
            // Both names call SetAltimeter(1) whatever value is passed, so with copilot actions on
            // it runs again on each pass until the altimeters read matches.
            if (chkLstItem == "altimeters" || chkLstItem == "baraRef")
            {
                VirtualCoPilot.SetAltimeter(1);
            }
            if (chkLstItem == "antiSkid")
            {
                FlightSimValues.antiSkid.Value = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Challenge-and-response variant for two values. It shows the text and plays the FO sound,
        /// then waits in 250 ms steps while both values differ from their expected ones, stopping
        /// when copilotThreadActive is cleared or Ctrl alone is held. chkLstDelayMult is zeroed and
        /// the captain response plays only on a Ctrl skip or when both values match.
        /// </summary>
        private static void CheckLstActionsMult(int value1, int value2, string wavFileName, string chkName,
            string chkRespd,
            string respWavFileName, int chkLstExpectValue1, int chkLstExpectValue2)
        {
            MainForm.chkLstMsgs = chkName + "...." + chkRespd;
            Thread.Sleep(250);
            Utility.SoundPlayerFunction("FO\\" + wavFileName + ".wav");
            while (value1 != chkLstExpectValue1 && value2 != chkLstExpectValue2)
            {
                if (!copilotThreadActive)
                {
                    break;
                }
                Thread.Sleep(250);
                if (Control.ModifierKeys == Keys.Control)
                {
                    Utility.SoundPlayerFunction("Capt\\" + respWavFileName + ".wav");
                    MainForm.chkLstDelayMult = 0;
                    break;
                }
            }
            if (value1 == chkLstExpectValue1 && value2 == chkLstExpectValue2)
            {
                MainForm.chkLstDelayMult = 0;
                Utility.SoundPlayerFunction("Capt\\" + respWavFileName + ".wav");
            }
        }

        /// <summary>
        /// Runs one challenge-and-response item: shows the text, reads the item, plays the FO
        /// challenge named after it, and waits until x equals the expected value. The wait ends
        /// early when copilotThreadActive is cleared (no response sound), when Ctrl alone is held,
        /// or for an expected value of 3 after chkLstPause seconds. Without copilot actions or
        /// Ctrl, an item that never reaches its value waits as long as the thread flag stays set.
        /// </summary>
        private static void CheckLstActions(string wavFileName, string chkName, string chkRespd,
            string respWavFileName,
            int chkLstExpectValue)
        {
            MainForm.chkLstMsgs = chkName + "...." + chkRespd;
            // The first read comes before the challenge sound, so an item already in the expected
            // state skips the loop and only the 250 ms pauses separate its challenge and response.
            SetChkLstItem(wavFileName);
            Thread.Sleep(250);
            Utility.SoundPlayerFunction("FO\\" + wavFileName + ".wav");
            while (x != chkLstExpectValue)
            {
                // The action receives the expected value itself, so for 3 the branches differ:
                // antiIce writes 3 to each engine and to de-ice, condLvrs writes 16384, light
                // items switch off, and flps, hydPnl and irs write nothing.
                if (copilotPerformChkLst == 1)
                {
                    CopilotActionsAuto(wavFileName, chkLstExpectValue);
                }
                SetChkLstItem(wavFileName);
                // Clearing copilotThreadActive from outside ends the wait with no response sound;
                // the remaining items of the phase still play their challenges and then leave at
                // this check on their first pass.
                if (!copilotThreadActive)
                {
                    break;
                }
                Thread.Sleep(200);
                if (Control.ModifierKeys == Keys.Control)
                {
                    Utility.SoundPlayerFunction("Capt\\" + respWavFileName + ".wav");
                    break;
                }
                // This test follows the action and the re-read, so an item expecting 3 still gets
                // one CopilotActionsAuto call before the wait; chkLstPause 4 gives 4000 ms before
                // the response.
                if (chkLstExpectValue == 3)
                {
                    Thread.Sleep(UserCfgs.chkLstPause*1000);
                    Utility.SoundPlayerFunction("Capt\\" + respWavFileName + ".wav");
                    break;
                }
            }
            // Plays the response after a normal match; Ctrl and expected-3 exits have already
            // played it inside the loop.
            if (x == chkLstExpectValue)
            {
                Thread.Sleep(250);
                Utility.SoundPlayerFunction("Capt\\" + respWavFileName + ".wav");
            }
        }

        /// <summary>
        /// Ends a checklist: announces completion, zeroes pause, moves flightPhase to the next case
        /// and clears copilotThreadActive, which stops the CoPilotActions loop after the current
        /// case. The caller sets the completion flag before calling this.
        /// </summary>
        private static void ChkLstPostActions()
        {
            Utility.SoundPlayerFunction("FO\\chkLstComplete.wav");
            MainForm.msg = "Checklist Completed";
            MainForm.chkLstMsgs = "Checklist Completed";
            pause = 0;
            flightPhase += 1;
            copilotThreadActive = false;
        }

        /// <summary>
        /// Same phase advance as ChkLstPostActions, used by the preflight flow, but it shows the
        /// caller's text in the sim and on the form instead of playing the completion sound.
        /// </summary>
        public static void FlowPostActions(string flow1)
        {
            flightPhase += 1;
            pause = 0;
            Utility.FltSimMsg(flow1);
            MainForm.msg = flow1;
            MainForm.chkLstMsgs = flow1;
            copilotThreadActive = false;
        }

        /// <summary>
        /// Runs the case for flightPhase while copilotThreadActive is true. Each case clears that
        /// flag, directly or through ChkLstPostActions or FlowPostActions, so one call runs one
        /// phase; case 9 also restarts the application. Everything blocks on Thread.Sleep and on
        /// sim values, so the caller stays blocked for the whole phase.
        /// </summary>
        public static void CoPilotActions()
        {
            while (copilotThreadActive)
            {
                switch (flightPhase)
                {
                    case 0: //pre-flight
                        // pause is the delay set by the matching MonitorChkFlow trigger; the
                        // post-action helpers reset it to 0 when a phase ends.
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("PREFLIGHT FLOW");
                        MainForm.chkLstMsgs = "PREFLIGHT FLOW";
                        // A doors reading of 0 is changed to 1 with a 10 s wait; the before-start
                        // trigger then needs doors back at 0.
                        if (FlightSimValues.doors.Value == 0)
                        {
                            FlightSimValues.doors.Value = 1;
                            Thread.Sleep(10000);
                        }
                        // Power-up runs only when the battery reads 0. With startAPU 1 the APU
                        // sequence also turns the battery on; with startAPU 0 the battery is
                        // switched directly. If the APU already reads active, neither branch runs
                        // and the battery stays off.
                        if (FlightSimValues.masterBat.Value == 0)
                        {
                            MainForm.chkLstMsgs = "Powering up Acft";
                            if (UserCfgs.startAPU == 1 && FlightSimValues.apuActiveFlag.Value == 0)
                            {
                                StartElecPwr(1);
                            }
                            if (UserCfgs.startAPU == 0 && FlightSimValues.apuActiveFlag.Value == 0)
                            {
                                FlightSimValues.masterBat.Value = 1;
                            }
                        }
                        Thread.Sleep(2000);
                        MainForm.chkLstMsgs = "Checking Overhead Panels";
                        if (FlightSimValues.avionics.Value == 0)
                        {
                            FlightSimValues.avionics.Value = 1;
                            Thread.Sleep(1000);
                        }
                        // Lights are touched only when mngLndLights is 1: instrument lights on
                        // unless timeOfDay reads 1, nav lights on, and strobes off so the
                        // before-takeoff trigger, which waits for strobes on, cannot fire early.
                        if (UserCfgs.mngLndLights == 1)
                        {
                            if (FlightSimValues.timeOfDay.Value != 1 && !FlightSimValues.lights.Value[(int) LightType.Instruments])
                            {
                                FlightSimValues.lights.Value[(int) LightType.Instruments] = true;
                            }
                            if (!FlightSimValues.lights.Value[(int) LightType.Navigation])
                            {
                                FlightSimValues.lights.Value[(int) LightType.Navigation] = true;
                            }
                            if (FlightSimValues.lights.Value[(int) LightType.Strobes])
                            {
                                FlightSimValues.lights.Value[(int) LightType.Strobes] = false;
                            }
                        }
                        Thread.Sleep(3000);
                        if (UserCfgs.coPilotWalkArnd == 1)
                        {
                            // A local x confined to this block, so the static x is untouched.
                            // Values above 3 are clamped, keeping the walk-around sound number at
                            // 3 or less, and the done sound later uses the same number.
                            var x = Utility.RandomNbrGenerated(1, 4);
                            if (x > 3)
                            {
                                x = 3;
                            }
                            Utility.SoundPlayerFunction("FO\\walkArnd" + x + ".wav");
                            Thread.Sleep(2000);
                            MainForm.chkLstMsgs = "FO Performing Walk Around";
                            // Walk-around length in minutes, clamped to 12 and turned into seconds
                            // for time: 9 gives 540. Ctrl ends the ClockMgt wait early.
                            var y = Utility.RandomNbrGenerated(7, 12);
                            if (y > 12)
                            {
                                y = 12;
                            }
                            time = y*60;
                            clockMsg = " until walk around is done";
                            ClockMgt(0);
                            Utility.SoundPlayerFunction("FO\\walkArndDone" + x + ".wav");
                            Thread.Sleep(2000);
                        }
                        // The bad-weather remark plays whenever precipitation type is nonzero and
                        // its rate is above 2, whether or not the walk-around ran.
                        if (FlightSimValues.precipitationType.Value > 0 && FlightSimValues.precipitationRate.Value > 2)
                        {
                            Utility.SoundPlayerFunction("FO\\walkArndBadWx.wav");
                        }
                        // preFltFlow is set first so the preflight trigger is already blocked once
                        // FlowPostActions clears copilotThreadActive; FlowPostActions also moves
                        // flightPhase to 1.
                        preFltFlow = true;
                        FlowPostActions("PREFLIGHT FLOW COMPLETED");
                        if (UserCfgs.autoChkLst == 1)
                        {
                            Utility.FltSimMsgForce("Close doors to initiate Before Start Checklist");
                        }
                        break;
                    case 1: //before start
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("Before Start Checklist");
                        MainForm.msg = "Before Start Checklist";
                        Utility.SoundPlayerFunction("FO\\beforeStartChkLst.wav");
                        Thread.Sleep(1000);
                        // engType1Jet5Turbo selects the list, one for 1 and one for 5; any other
                        // value runs no items, yet the phase is still marked complete.
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            // IRS and the other items expecting 3 are acknowledged after
                            // chkLstPause; with copilot actions on, irs with 3 writes nothing.
                            CheckLstActions("irs", "IRS", "Nave and Aligned", "navAligned", 3);
                            CheckLstActions("yawDmp", "Yaw Damper", "ON", "on", 1);
                            CheckLstActions("fuelPmps", "Fuel Pumps", "Checked", "chkd", 1);
                            CheckLstActions("hydPnl", "Hydraulic Pumps", "Set", "set", 3);
                            CheckLstActions("paxs", "Packs", "Off", "off", 3);
                            CheckLstActions("navLts", "Nav Lights", "ON", "on", 1);
                            CheckLstActions("beaconLts", "Beacon Light", "ON", "on", 1);
                            CheckLstActions("passSigns", "Passenger Signs", "ON", "on", 1);
                            // The response text carries the fuel weight read when this call is
                            // made, and SetChkLstItem shows it again as a sim message.
                            CheckLstActions("fuelQty", "Fuel", FlightSimValues.fuelTotalLbs.Value + " LBS", "chkd", 1);
                            CheckLstActions("altimeters", "Altimeters", "SET", "set", 1);
                            CheckLstActions("airSpdBug", "Airspeed Bugs", "SET", "set", 1);
                            CheckLstActions("fmc", "FMC", "Programmed", "set", 3);
                            CheckLstActions("acars", "ACARS", "Connected", "set", 3);
                            CheckLstActions("navRad", "NAV Radios", "SET", "set", 3);
                            CheckLstActions("xpndr2", "Transponder", "STBY", "chkd", 1);
                            // Parking brake and gear compare raw readings against 32767 and 16383,
                            // the same values CopilotActionsAuto writes for those items.
                            CheckLstActions("prkBrk", "Parking Brake", "SET", "set", 32767);
                            CheckLstActions("lndGear", "Landing Gear", "Down", "dwn", 16383);
                            // Speed brakes are challenged only when the aircraft reports spoilers
                            // available.
                            if (FlightSimValues.spoilerAvail.Value == 1)
                            {
                                CheckLstActions("spdBrk", "Speed Brakes", "OFF", "off", 0);
                            }
                            CheckLstActions("thrttle", "Throttle", "IDLE", "idle", 0);
                            CheckLstActions("flCntrlSwitches", "Fuel Control Switches", "CUT", "cutOff", 0);
                            // Doors must read 0 to pass; with copilot actions on, 0 is written.
                            CheckLstActions("doors", "Doors", "Closed", "closed", 0);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("batt", "Battery", "On", "on", 1);
                            CheckLstActions("avionic", "Avionics", "On", "on", 1);
                            CheckLstActions("navLts", "Nav Lights", "ON", "on", 1);
                            CheckLstActions("beaconLts", "Beacon Light", "ON", "on", 1);
                            CheckLstActions("fuelQty", "Fuel", FlightSimValues.fuelTotalLbs.Value + " LBS", "chkd", 1);
                            CheckLstActions("efisCtrlPnl", "EFIS Control Panel", "Checked", "chkd", 3);
                            CheckLstActions("engInstr", "Engine Instruments", "Checked", "chkd", 3);
                            CheckLstActions("anncLts", "Annunciators Lights", "Checked", "chkd", 3);
                            CheckLstActions("radios", "Radio", "Set", "set", 3);
                            CheckLstActions("propSync", "Prop Sync", "OFF", "off", 0);
                            CheckLstActions("yawDmp", "Yaw Damper", "OFF", "off", 0);
                            CheckLstActions("prkBrk", "Parking Brake", "SET", "set", 32767);
                            CheckLstActions("lndGear", "Landing Gear", "Down", "dwn", 16383);
                            CheckLstActions("thrttle", "Throttle", "IDLE", "idle", 0);
                            CheckLstActions("xpndr2", "Transponder", "STBY", "chkd", 1);
                            CheckLstActions("passSigns", "Passenger Signs", "ON", "on", 1);
                            CheckLstActions("doors", "Doors", "Closed", "closed", 0);
                        }
                        // beforeStrtChkLst is set before ChkLstPostActions moves flightPhase to 2,
                        // the engine-start case, which MonitorChkFlow never selects itself.
                        beforeStrtChkLst = true;
                        ChkLstPostActions();
                        if (UserCfgs.autoChkLst == 1)
                        {
                            Utility.FltSimMsgForce("Start Engines to initiate After Start Checklist");
                        }
                        // The announcement runs only when enabled, not overridden, and
                        // safteyMsgFlag is still false.
                        if (UserCfgs.fltDeckAnncOpt > 0 && !VirtualCoPilot.safteyMsgFlag &&
                            UserCfgs.FltDeckAnnnOverRide == 0)
                        {
                            Thread.Sleep(2500);
                            VirtualCoPilot.FltDeckAnnouncements(6);
                        }
                        break;
                    // Engine start does not call ChkLstPostActions. It sets flightPhase to After
                    // Start itself (the poll may already have set it once the engines were stable)
                    // and drops the thread flag, so After Start (phase 3) waits for its own
                    // trigger.
                    case 2: //engine start
                        // The static x is the timeout counter here and is reset before each wait,
                        // so the last checklist result it held is overwritten.
                        x = 0;
                        MainForm.chkLstMsgs = "Starting Engines";
                        Thread.Sleep(3000);
                        // All four mixture levers go to 16384 before any start, whatever the
                        // engine count.
                        FlightSimValues.eng1MixtureLever.Value = 16384;
                        FlightSimValues.eng2MixtureLever.Value = 16384;
                        FlightSimValues.eng3MixtureLever.Value = 16384;
                        FlightSimValues.eng4MixtureLever.Value = 16384;
                        // Two engines start in the order 2 then 1, and an engine whose combustion
                        // flag already reads nonzero is skipped. Counts of 1 or above 4 start
                        // nothing and go straight to the stabilize message.
                        if (FlightSimValues.engNumber.Value == 2)
                        {
                            // Only this two-engine branch zeroes all four starters first.
                            FlightSimValues.eng1Starter.Value = 0;
                            FlightSimValues.eng2Starter.Value = 0;
                            FlightSimValues.eng3Starter.Value = 0;
                            FlightSimValues.eng4Starter.Value = 0;
                            if (FlightSimValues.eng2CombustionFlag.Value == 0)
                            {
                                MainForm.chkLstMsgs = "STARTING ENG 2";
                                Utility.SoundPlayerFunction("FO\\strtEng2.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng2Starter.Value = 1;
                                Thread.Sleep(3000);
                                // Each start: starter on, up to 45 one-second polls for N2 to
                                // reach 18, fuel control switch to 1, up to 45 s more for
                                // combustion, then 10 s of running. A timeout does not stop the
                                // sequence; the next engine starts anyway.
                                while (FlightSimValues.eng2N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng2FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng2CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng1CombustionFlag.Value == 0)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 1";
                                Utility.SoundPlayerFunction("FO\\strtEng1.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng1Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng1N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng1FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng1CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                        }
                        // Three engines start in the order 3, 1, 2.
                        if (FlightSimValues.engNumber.Value == 3)
                        {
                            if (FlightSimValues.eng3CombustionFlag.Value == 0 && FlightSimValues.engNumber.Value > 2)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 3";
                                Utility.SoundPlayerFunction("FO\\strtEng3.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng3Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng3N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng3FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng3CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng1CombustionFlag.Value == 0)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 1";
                                Utility.SoundPlayerFunction("FO\\strtEng1.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng1Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng1N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng1FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng1CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng2CombustionFlag.Value == 0)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 2";
                                Utility.SoundPlayerFunction("FO\\strtEng2.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng2Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng2N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng2FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng2CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                        }
                        // Four engines start in the order 4, 3, 2, 1.
                        if (FlightSimValues.engNumber.Value == 4)
                        {
                            if (FlightSimValues.eng4CombustionFlag.Value == 0 && FlightSimValues.engNumber.Value > 3)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 4";
                                Utility.SoundPlayerFunction("FO\\strtEng4.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng4Starter.Value = 1;
                                Thread.Sleep(3000);
                                // The N2 wait polls every 500 ms, so 90 passes allow about 45 s.
                                while (FlightSimValues.eng4N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(500);
                                    if (x >= 90)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng4FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng4CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng3CombustionFlag.Value == 0 && FlightSimValues.engNumber.Value > 2)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 3";
                                Utility.SoundPlayerFunction("FO\\strtEng3.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng3Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng3N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng3FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng3CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng2CombustionFlag.Value == 0)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 2";
                                Utility.SoundPlayerFunction("FO\\strtEng2.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng2Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng2N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng2FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng2CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                            if (FlightSimValues.eng1CombustionFlag.Value == 0)
                            {
                                x = 0;
                                MainForm.chkLstMsgs = "STARTING ENG 1";
                                Utility.SoundPlayerFunction("FO\\strtEng1.wav");
                                Thread.Sleep(2000);
                                FlightSimValues.eng1Starter.Value = 1;
                                Thread.Sleep(3000);
                                while (FlightSimValues.eng1N2.Value < 18)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                x = 0;
                                FlightSimValues.eng1FuelCtrlSwitch.Value = 1;
                                while (FlightSimValues.eng1CombustionFlag.Value == 0)
                                {
                                    x += 1;
                                    Thread.Sleep(1000);
                                    if (x >= 45)
                                    {
                                        break;
                                    }
                                }
                                Thread.Sleep(10000);
                            }
                        }
                        MainForm.chkLstMsgs = "Wait for Engines to Stabilize";
                        Utility.FltSimMsgForce("Wait for Engines to Stabilize");
                        flightPhase = 3;
                        copilotThreadActive = false;
                        break;
                    // Uses the same engType list selection as before start; afterStrtChkLst is set
                    // only after the lists and FlapsSpds(0) have run.
                    case 3: //after start
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("After Start Checklist");
                        MainForm.msg = "After Start Checklist";
                        Utility.SoundPlayerFunction("FO\\afterStartChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("apu", "APU", "OFF", "off", 0);
                            CheckLstActions("eicas", "EICAS", "Recall", "chkd", 3);
                            // Overhead expects 1, which needs generator switches at 1 and, for
                            // three or four engines, hydraulic switches above 0; copilot actions
                            // write both.
                            CheckLstActions("OvrheadPnl", "Overhead", "Checked", "chkd", 1);
                            CheckLstActions("pitotHt", "Pitot Heat", "ON", "on", 1);
                            CheckLstActions("taxiLts", "Taxi Lights", "ON", "on", 1);
                            CheckLstActions("antiIce", "Anti-Ice ", "As Required", "asrqd", 3);
                            CheckLstActions("ign", "Ignition", "Continuous/As Required", "asrqd", 3);
                            CheckLstActions("fltDir", "Flight Directors", "ON", "on", 1);
                            CheckLstActions("mcp", "MCP Alt_____  Hdg_____ Spd_____ ", "Set", "set", 1);
                            CheckLstActions("takeOffThr", "Takeoff Thrust", "Reduced/Max/Checked", "set", 3);
                            CheckLstActions("antiSkid", "Anti Skid", "armed", "Armed", 1);
                            CheckLstActions("fltCntrls1", "Flight Controls", "Checked", "chkd", 1);
                            CheckLstActions("trim", "Trim", "SET", "set", 1);
                            // Autobrakes pass only at exactly 0; with copilot actions on, 0 is
                            // written.
                            CheckLstActions("autoBrakes", "Autobrakes", "RTO", "set", 0);
                            // Flaps expecting 1 need a reading from 1 to 10999; the copilot write
                            // is the takeoff setting computed from totalFlapPosn and happens only
                            // while Ground1_or_Air0 reads 1.
                            CheckLstActions("flps", "Flaps", "SET", "set", 1);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("propLvrs", "Propeller Levers", "Full Forward", "set", 1);
                            CheckLstActions("gens", "Generators", "On", "on", 1);
                            CheckLstActions("pitotHt", "Pitot Heat", "ON", "on", 1);
                            CheckLstActions("antiIce", "Anti-Ice ", "As Req’d", "asrqd", 3);
                            CheckLstActions("altimeters", "Altimeters", "SET", "set", 1);
                            CheckLstActions("autoPlt", "Auto Pilot", "Set", "set", 1);
                            CheckLstActions("fltDir", "Flight Director", "On", "on", 1);
                            CheckLstActions("antiSkid", "Anti Skid", "armed", "Armed", 1);
                            CheckLstActions("fltCntrls1", "Flight Controls ", "Checked", "chkd", 1);
                            CheckLstActions("trim", "Trim", "SET", "set", 1);
                            CheckLstActions("flps", "Flaps", "SET", "set", 1);
                            CheckLstActions("taxiLts", "Taxi Lights", "ON", "on", 1);
                        }
                        // FlapsSpds(0) runs for every engine type, after the item list.
                        VirtualCoPilot.FlapsSpds(0);
                        Thread.Sleep(1000);
                        afterStrtChkLst = true;
                        ChkLstPostActions();
                        if (UserCfgs.autoChkLst == 1)
                        {
                            Utility.FltSimMsgForce("Set Strobe Lights to ON to initiate the Before Takeoff Checklist");
                        }
                        break;
                    // Before takeoff starts from the strobes trigger, so the strobe item passes on
                    // its first read unless strobes were switched off again.
                    case 4: //Before Takeoff
                        Thread.Sleep(pause);
                        MainForm.msg = "Before Takeoff Checklist";
                        Utility.FltSimMsg("Before Takeoff Checklist");
                        Utility.SoundPlayerFunction("FO\\beforeTakeOffchkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("strobeLts", "Strobe Lights", "ON", "on", 1);
                            CheckLstActions("lndLts", "Landing Lights", "ON", "on", 1);
                            CheckLstActions("autoThrt", "Auto Throttle", "Armed", "armed", 1);
                            CheckLstActions("xpndr", "Transponder", "TA/RA", "set", 1);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("condLvrs", "Condition Levers", "High Idle", "set", 1);
                            CheckLstActions("autoIgn", "Auto Ignition", "Armed", "armed", 3);
                            CheckLstActions("autoFeather", "AutoFeather", "Armed", "armed", 1);
                            CheckLstActions("strobeLts", "Strobe Lights", "ON", "on", 1);
                            CheckLstActions("lndLts", "Landing Lights", "ON", "on", 1);
                            CheckLstActions("xpndr", "Transponder", "TA/RA", "set", 1);
                            CheckLstActions("warnLts", "Warning Lights", "ALL OFF", "off", 3);
                        }
                        Thread.Sleep(1000);
                        beforeTakeOffChkLst = true;
                        ChkLstPostActions();
                        // Unlike before start, this announcement does not check safteyMsgFlag.
                        if (UserCfgs.fltDeckAnncOpt > 0 && UserCfgs.FltDeckAnnnOverRide == 0)
                        {
                            Thread.Sleep(1500);
                            VirtualCoPilot.FltDeckAnnouncements(5);
                        }
                        break;
                    // The after-takeoff trigger already required flaps at 0, so the flaps item
                    // passes on its first read unless they were moved since.
                    case 5: //after TO
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("After Takeoff Checklist");
                        MainForm.msg = "After Takeoff Checklist";
                        Utility.SoundPlayerFunction("FO\\afterTakeOffChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("lndGear", "Landing Gear", "Up", "up", 0);
                            CheckLstActions("flps", "Flaps", "UP", "up", 0);
                            CheckLstActions("antiIce", "Anti-Ice", "As Required", "asrqd", 3);
                            CheckLstActions("ign", "Ignition", "As Required", "asrqd", 3);
                            CheckLstActions("paxs", "Packs", "ON", "on", 3);
                            // Autobrakes are written to 1 directly, outside the
                            // challenge-and-response helpers and regardless of
                            // copilotPerformChkLst.
                            FlightSimValues.autoBrakes.Value = 1;
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("lndGear", "Landing Gear", "Up", "up", 0);
                            CheckLstActions("flps", "Flaps", "UP", "up", 0);
                            CheckLstActions("propSync", "Prop Sync", "ON", "on", 1);
                            CheckLstActions("yawDmp", "Yaw Damper", "ON", "on", 1);
                            CheckLstActions("clmbThrust", "Climb Thrust", "Set", "set", 3);
                            CheckLstActions("autoFeather", "AutoFeather", "Off", "off", 0);
                        }
                        Thread.Sleep(1000);
                        afterTakeOffChkLst = true;
                        ChkLstPostActions();
                        break;
                    // No pause sleep here: the descent trigger does not set pause, so this phase
                    // starts at once.
                    case 6: //descent
                        MainForm.chkLstMsgs = "Descent Checklist";
                        Utility.FltSimMsg("Descent Checklist");
                        Utility.SoundPlayerFunction("FO\\desChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("fmc", "FMC", "Programmed", "set", 3);
                            CheckLstActions("eicas", "EICAS", "Recall", "chkd", 3);
                            CheckLstActions("vref", "Vref", "Calc’d", "set", 3);
                            // airSpdBug expects 3 here, so it is acknowledged after the pause;
                            // with copilot actions on, its branch writes nothing unless
                            // Ground1_or_Air0 reads 1.
                            CheckLstActions("airSpdBug", "Airspeed Bugs ", "SET", "set", 3);
                            CheckLstActions("autoBrakes", "Autobrakes", "As Required", "asrqd", 3);
                            CheckLstActions("antiIce", "Anti-Ice", "As Required", "asrqd", 3);
                            CheckLstActions("passSigns", "Passenger Signs", "ON", "on", 1);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("warnLts", "Warning Lights", "ALL OFF", "off", 3);
                            CheckLstActions("passSigns", "Passenger Signs", "On", "on", 1);
                            CheckLstActions("altimeters", "Altimeters", "SET", "set", 1);
                            CheckLstActions("fuelQty", "Fuel Quantity", "Checked", "chkd", 3);
                            CheckLstActions("lndLts", "Landing Lights", "on", "on", 1);
                            CheckLstActions("navAids", "NAV AIDS", "set", "set", 3);
                        }
                        VirtualCoPilot.FlapsSpds(1);
                        Thread.Sleep(1000);
                        // apprChkLst enables the landing trigger and stops the descent trigger
                        // from running again; FlapsSpds(1) has run just before it.
                        apprChkLst = true;
                        ChkLstPostActions();
                        break;
                    // Starts without a pause sleep, like descent.
                    case 7: //landing
                        Utility.FltSimMsg("Landing Checklist");
                        MainForm.chkLstMsgs = "Landing Checklist";
                        Utility.SoundPlayerFunction("FO\\lndgChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            if (FlightSimValues.spoilerAvail.Value == 1)
                            {
                                CheckLstActions("spdBrk", "SpeedBrake", "Armed", "armed", 1);
                            }
                            CheckLstActions("lndGear", "Landing gear", "Down", "down", 16383);
                            // Flaps expecting 2 need a reading of 11000 or more;
                            // CopilotActionsAuto writes no flaps for value 2, so the pilot sets
                            // them or presses Ctrl.
                            CheckLstActions("flps", "Flaps", "___Green Light", "set", 2);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("lndGear", "Landing Gear", "DOWN", "dwn", 16383);
                            CheckLstActions("propSync", "Prop Sync", "OFF", "off", 0);
                            CheckLstActions("autoFeather", "AutoFeather", "ON", "on", 1);
                            CheckLstActions("propLvrs", "Propeller Levers", "MAX", "set", 3);
                            CheckLstActions("flps", "Flaps", "SET", "set", 1);
                        }
                        Thread.Sleep(1000);
                        lndgChkLst = true;
                        ChkLstPostActions();
                        if (UserCfgs.fltDeckAnncOpt > 0 && UserCfgs.FltDeckAnnnOverRide == 0)
                        {
                            Thread.Sleep(5000);
                            VirtualCoPilot.FltDeckAnnouncements(2);
                        }
                        break;
                    case 8: //after landing
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("After Landing Checklist");
                        MainForm.chkLstMsgs = "After Landing Checklist";
                        Utility.SoundPlayerFunction("FO\\afterLndgChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("lndLts", "Landing Lights", "OFF", "off", 0);
                            CheckLstActions("strobeLts", "Strobe Lights", "OFF", "off", 0);
                            CheckLstActions("xpndr", "Transponder", "STBY", "set", 3);
                            CheckLstActions("flps", "Flaps", "UP", "up", 0);
                            // APU expects 1: the read copies apuActiveFlag, and copilot actions
                            // write starter, generator and flag to 1 with a 3 s wait.
                            CheckLstActions("apu", "APU", "On", "on", 1);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("condLvrs", "Condition Levers", "LOW IDLE", "set", 3);
                            CheckLstActions("lndLts", "Landing Lights", "OFF", "off", 0);
                            CheckLstActions("strobeLts", "Strobe Lights", "OFF", "off", 0);
                            CheckLstActions("flps", "Flaps", "UP", "up", 0);
                            // Trim expects 0; copilot actions write 0 for any value other than 1.
                            CheckLstActions("trim", "Trim", "ZERO", "set", 0);
                            CheckLstActions("xpndr", "Transponder", "STBY", "set", 3);
                            CheckLstActions("fltDir", "Flight Director", "off", "off", 0);
                        }
                        Thread.Sleep(1000);
                        afterLndgChkLst = true;
                        ChkLstPostActions();
                        if (UserCfgs.autoChkLst == 1)
                        {
                            Utility.FltSimMsgForce("Set Parking Brakes to initiate the Shutdown Checklist");
                        }
                        if (UserCfgs.fltDeckAnncOpt > 0 && UserCfgs.FltDeckAnnnOverRide == 0)
                        {
                            VirtualCoPilot.FltDeckAnnouncements(1);
                        }
                        break;
                    // Shutdown is the last phase; after its list it restarts the application.
                    case 9: //shutdown
                        Thread.Sleep(pause);
                        Utility.FltSimMsg("Shutdown Checklist");
                        MainForm.msg = "Shutdown Checklist";
                        Utility.SoundPlayerFunction("FO\\shutDwnChkLst.wav");
                        Thread.Sleep(1000);
                        if (FlightSimValues.engType1Jet5Turbo.Value == 1)
                        {
                            CheckLstActions("prkBrk", "Parking Brake", "SET", "set", 32767);
                            CheckLstActions("flCntrlSwitches", "Fuel Control Switches", "CUTOFF", "cutOff", 0);
                            CheckLstActions("taxiLts", "Taxi Lights", "OFF", "off", 0);
                            CheckLstActions("beaconLts", "Beacon Lights", "OFF", "off", 0);
                            CheckLstActions("navLts", "NAV Lights", "OFF", "off", 0);
                            CheckLstActions("passSigns", "Passenger Signs", "OFF", "off", 0);
                            CheckLstActions("hydPmps", "Hydraulic Pumps", "OFF", "off", 3);
                            CheckLstActions("antiIce", "Anti-Ice", "OFF", "off", 0);
                            CheckLstActions("fuelPnl", "Fuel Pumps", "OFF", "off", 3);
                            CheckLstActions("irs", "IRS", "OFF", "off", 3);
                            CheckLstActions("fltDir", "Flight Director", "OFF", "off", 0);
                        }
                        if (FlightSimValues.engType1Jet5Turbo.Value == 5)
                        {
                            CheckLstActions("prkBrk", "Parking Brake", "SET", "set", 32767);
                            CheckLstActions("autoIgn", "Auto Ignition", "OFF", "off", 3);
                            CheckLstActions("autoFeather", "AutoFeather", "OFF", "off", 0);
                            CheckLstActions("thrttle", "Throttle", "IDLE", "idle", 0);
                            CheckLstActions("propLvrs", "Propeller Levers", "IDLE", "idle", 0);
                            CheckLstActions("condLvrs", "Condition Levers", "CUTOFF", "cutoff", 0);
                            CheckLstActions("gens", "Generators", "OFF", "off", 0);
                            CheckLstActions("pitotHt", "Pitot Heat", "OFF", "off", 0);
                            CheckLstActions("antiIce", "Anti-Ice", "OFF", "off", 0);
                            CheckLstActions("taxiLts", "Taxi Lights", "OFF", "off", 0);
                            CheckLstActions("beaconLts", "Beacon Lights", "OFF", "off", 0);
                            CheckLstActions("navLts", "NAV Lights", "OFF", "off", 0);
                            CheckLstActions("passSigns", "Passenger Signs", "OFF", "off", 0);
                        }
                        Thread.Sleep(1000);
                        ChkLstPostActions();
                        // Starts a new instance of the running executable and ends this process
                        // with exit code −1, so the new process begins with every static field at
                        // its default.
                        Process.Start(Application.ExecutablePath);
                        Environment.Exit(-1);
                        break;
                }
            }
        }
    }
}
