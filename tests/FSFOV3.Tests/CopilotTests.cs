/*
 * Drives the copilot and aircraft-systems logic through the main window's poll tick against a
 * simulator memory file. Online resets every static latch and option the tests touch, connects,
 * and blanks the memory, because those statics outlive a single test. Each test then pokes an
 * aircraft state, calls Tick, and checks the latched flags, the values written back (Sent) or the
 * clips read (Heard). Tick waits for the radio-altitude worker a tick starts, and Air sets
 * FlightInfo.radioAlt itself, so each tick sees one consistent height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;

namespace FSFOV3.Tests
{
    /// <summary>
    /// The copilot's callouts and actions (J22-J25), made by the poll tick from the aircraft's
    /// state in the simulator memory. A callout is seen by the flag it latches, by what it writes
    /// to the simulator, or, when only a sound tells, by the clip the player read (Heard).
    /// </summary>
    public class CopilotTests
    {
        /// <summary>
        /// Set by the handler Online adds to each window's backgroundWorker1 DoWork, so Tick can
        /// wait for a worker the tick started. It is static and shared by every test in this class.
        /// </summary>
        static readonly System.Threading.AutoResetEvent radarDone = new System.Threading.AutoResetEvent(false);

        /// <summary>The main window online, every option off, every latch re-armed.</summary>
        static MainForm Online()
        {
            // The flags and options are static and keep their values from test to test. A latch
            // left set by an earlier test would silence the callout that a later test expects.
            VirtualCoPilot.ResetCopilotFlags();
            VirtualCoPilot.copilotON_OFF = 0;
            AircraftSystems.ResetAcftSysClassFlags();
            AircraftSystems.masterSysOnOff = 0;
            AircraftSystems.gpwsType = "Default";
            ChkLstFlows.copilotThreadActive = ChkLstFlows.beforeTakeOffChkLst = false;
            ChkLstFlows.afterTakeOffChkLst = ChkLstFlows.apprChkLst = false;
            ChkLstFlows.flightPhase = 0;
            Utility.soundThreadActive = false;
            AcftData.fuelRdyToLoad = AcftData.payloadRdyToLoad = false;
            MainForm.moveAcftToLastSvdPsn = false;
            FlightInfo.ClearAirportData(0);
            FlightInfo.ClearAirportData(1);
            FlightInfo.toAirportRwyILS_Freq = null;
            FlightInfo.plnAcftAlt = FlightInfo.distanceToAiport = FlightInfo.distanceToTod = 0;
            FlightInfo.fltPlanPath = "";
            MainForm.connectionFlag = false;

            var form = Sim.OpenMain();
            Sim.Call(form, "btnConnect_Click", null, EventArgs.Empty);
            // Writes still pending from earlier tests go out now, then the memory starts blank.
            FSUIPCConnection.Process();
            // The flush comes first. After it, writing the whole file leaves every offset reading
            // zero before the test pokes its own state.
            File.WriteAllBytes(Sim.MemFile, new byte[0x10000]);
            // += adds to the worker's existing handlers, so its own work still runs and this
            // handler only signals radarDone.
            Sim.Field<BackgroundWorker>(form, "backgroundWorker1").DoWork += (s, e) => radarDone.Set();
            return form;
        }

        /// <summary>
        /// One poll. Polling goes on only while no fault stops it; the radio altitude worker the
        /// tick starts in the air is waited for, so that it cannot overwrite a later state.
        /// </summary>
        static void Tick(MainForm form)
        {
            var worker = Sim.Field<BackgroundWorker>(form, "backgroundWorker1");
            // idle is read before the tick, so only a worker this tick starts is waited for. Reset
            // drops a signal left by an earlier run.
            bool idle = !worker.IsBusy;
            radarDone.Reset();
            Sim.Tick(form);
            if (idle && worker.IsBusy)
                radarDone.WaitOne(5000);
            // A stopped timer becomes an immediate failure here, instead of a puzzling assert
            // later.
            Assert.True(Sim.Field<System.Windows.Forms.Timer>(form, "fltsimtimer").Enabled);
        }

        /// <summary>On the ground at the given indicated and ground speeds (knots).</summary>
        static void Ground(int ias, int gs)
        {
            Sim.Poke(0x366, (short)1);
            // IAS goes in as 128ths of a knot (30 kts -> 3840). Ground speed goes in as a double
            // in m/s at 1.94384449 knots each (30 kts -> about 15.43).
            Sim.Poke(0x2BC, ias * 128);
            Sim.Poke(0x6030, gs / 1.94384449);
        }

        /// <summary>
        /// In the air, ft feet above ground at sea level, at ias knots. The radio altitude the tick's
        /// worker works out from it is set at once, as the tick would find it.
        /// </summary>
        static void Air(int ft, int ias)
        {
            Sim.Poke(0x366, (short)0);
            // Altitude is written as whole feet at 0x3324 and as metres at 0x6020 (1500 ft ->
            // 457.2 m). radioAlt is converted back through whole metres (457), so it may differ
            // from ft by rounding.
            Sim.Poke(0x3324, ft);
            Sim.Poke(0x6020, ft / 3.2808399);
            Sim.Poke(0x2BC, ias * 128);
            FlightInfo.radioAlt = Utility.MetersToFeetRd0(Convert.ToInt32(ft / 3.2808399));
        }

        static void Poke(int address, byte b) => Sim.Poke(address, new[] { b });

        /// <summary>
        /// Padding with NULs to 0x18 bytes also clears any tail a longer, earlier type left behind.
        /// </summary>
        static void AcftType(string type) => Sim.Poke(0x3160, Encoding.ASCII.GetBytes(type.PadRight(0x18, '\0')));

        /// <summary>What the program wrote, as the next poll sends it to the simulator.</summary>
        static int Sent(int address, int size = 4)
        {
            // Process first sends the program's pending writes. Without it, the peek would still
            // see the test's own poke.
            FSUIPCConnection.Process();
            byte[] b = Sim.Peek(address, 4);
            // Four bytes are always read and then narrowed, so size 1 gives the low byte and size
            // 2 gives a signed short.
            return size == 1 ? b[0] : size == 2 ? BitConverter.ToInt16(b, 0) : BitConverter.ToInt32(b, 0);
        }

        /// <summary>
        /// The clips played while act ran: reading a clip gives it a new access time. Clips played
        /// on a thread of their own (button clicks, cabin announcements) are read at any later
        /// time, so they are left out.
        /// </summary>
        static List<string> Heard(Action act)
        {
            string dir = Path.Combine(Sim.Dir, "Sounds");
            // Every clip's access time is set to one fixed value. Any clip whose time differs
            // afterwards was opened while act ran.
            var old = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Flight-deck announcements and the two thread-played clips are left out. They can be
            // read after act returns, which would place them in the wrong list.
            string[] clips = Directory.GetFiles(dir, "*.wav", SearchOption.AllDirectories)
                .Where(c => !c.Contains("FltDeskMsgs") && !c.EndsWith("clickBtn.wav") && !c.EndsWith("clbChmb.wav")).ToArray();
            foreach (string clip in clips)
                File.SetLastAccessTimeUtc(clip, old);
            act();
            // Paths become relative to Sounds with backslashes, e.g. FO/v2.wav -> FO\v2.wav, so
            // the expected names match either separator.
            return clips.Where(c => File.GetLastAccessTimeUtc(c) != old)
                .Select(c => c.Substring(dir.Length + 1).Replace('/', '\\')).ToList();
        }

        [Fact]
        public void J22_GroundCallouts_EngineStartWarningsWelcomeTaxiSpeedAndTakeoffRoll()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.callEngStart = UserCfgs.callVspeeds = UserCfgs.fltDeckAnncOpt = UserCfgs.spdWarns = 1;
            UserCfgs.showFsMsg = 5;
            UserCfgs.grndSpdWarnKnots = 25;
            ChkLstFlows.beforeTakeOffChkLst = true;
            VirtualCoPilot.v1 = 130;
            VirtualCoPilot.vr = 140;
            VirtualCoPilot.v2 = 150;
            // A single tick latches every ground warning at once: both engines lit, a door open
            // with flaps up, and 30 kts over the 25-knot limit.
            Sim.Poke(0xAEC, (short)2);      // two engines, both lit, vibrations alike
            Sim.Poke(0x894, (short)1);
            Sim.Poke(0x92C, (short)1);
            Poke(0x3367, 1);                // a door open, flaps up, landing lights off
            Ground(0, 30);

            List<string> heard = Heard(() => Tick(form));

            Assert.Equal(new[] { 1, 1, 1 }, new[] { VirtualCoPilot.eng1StartFlag, VirtualCoPilot.eng2StartFlag, VirtualCoPilot.afterEngStartSeqFlag });
            Assert.Contains("FO\\engStable.wav", heard);
            Assert.Equal("Engines Stable", Sim.PeekString(0x3380, 128));
            Assert.Equal(1, VirtualCoPilot.doorOpenWarn);
            Assert.Equal(1, VirtualCoPilot.takeOffFlapsWarn);
            Assert.True(VirtualCoPilot.welcomeAbrdFlag);
            // The welcome announcement is a flight-deck clip excluded from Heard, so the path the
            // program chose is checked instead.
            Assert.StartsWith("FltDeskMsgs\\Option1\\welcomAbrdGoodWx", Utility.wavPath);
            Assert.Equal(1, VirtualCoPilot.taxiSpdWarnFlag);
            Assert.Contains("FO\\watchGrndSpd.wav", heard);

            Ground(0, 20);                  // back under the limit: the warning re-arms
            Tick(form);
            Assert.Equal(0, VirtualCoPilot.taxiSpdWarnFlag);

            // At 135 kts the roll passes 80 knots and V1 (130) but not VR (140). Only the first
            // three flags latch, and the phase counter moves to 1.
            Ground(135, 135);               // takeoff roll
            Tick(form);
            Assert.Equal(1, VirtualCoPilot.flightPhaseCntr);
            Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { VirtualCoPilot.spdAliveFlag, VirtualCoPilot.call80KnotsTakeOffFlag, VirtualCoPilot.V1Flag, VirtualCoPilot.VRFlag, VirtualCoPilot.V2Flag });
            Ground(150, 150);
            // At 150 kts VR and V2 are reached in the same tick. Only their two clips play, since
            // the earlier calls stay latched.
            heard = Heard(() => Tick(form));
            Assert.Equal(new[] { 1, 1 }, new[] { VirtualCoPilot.VRFlag, VirtualCoPilot.V2Flag });
            Assert.Equal(new[] { "FO\\rotate.wav", "FO\\v2.wav" }, heard.OrderBy(c => c));
            Sim.Close(form);
        }

        [Fact]
        public void J23_AirActions_TakeoffAccelerationFlapsGearAutopilotAndAutobrakes()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.mngFlaps = UserCfgs.mngLndGear = UserCfgs.mngAutoBrakes = 1;
            UserCfgs.accelerationHtAGL = 1000;
            UserCfgs.engageVnavAgl = UserCfgs.engageLnavAgl = UserCfgs.engageAutoPilotAgl = UserCfgs.engageSpdHldAgl = 1000;
            // The weight is stored times 256 (60000 lbs -> 15360000). 0x609 = 1 marks a jet, as in
            // the other tests.
            Sim.Poke(0x1330, 60000 * 256);  // a 60000 lbs jet with five flap steps, two set
            Sim.Poke(0x609, (short)1);
            Sim.Poke(0x3BF8, (short)5);
            Sim.Poke(0xBDC, 6552);
            Sim.Poke(0xBE8, 16383);         // gear down, autobrakes RTO
            Ground(0, 0);
            Tick(form);
            VirtualCoPilot.FlapsSpds(0);    // as the after start checklist does
            // The 150-knot ground tick moves the phase counter to 1, as in J22, before the first
            // airborne tick.
            Ground(150, 150);
            Tick(form);

            // 1500 ft is above the 1000 ft acceleration height and every engage height, so all the
            // climb actions come in this one tick.
            Air(1500, 200);
            Sim.Poke(0x2C8, 1951);          // climbing 1500 ft/min
            Tick(form);

            Assert.Equal(1, VirtualCoPilot.callClbPwrFlag);
            Assert.Equal(1, VirtualCoPilot.call400ftFlag);
            // One flap step is 3276, so retracting one step from 6552 leaves 3276.
            Assert.Equal(3276, Sent(0xBDC));        // flaps one step up at 190 kts
            Assert.Equal(0, Sent(0xBE8));           // gear up
            Assert.Equal(1, Sent(0x2F80, 1));       // autobrakes off
            // The vertical speed sent is 1500, matching the climb poked at 0x2C8. The other four
            // autopilot offsets are switched on.
            Assert.Equal(new[] { 1, 1500, 1, 1, 1 }, new[] { Sent(0x7D0), Sent(0x7F2), Sent(0x7C8), Sent(0x7BC), Sent(0x7DC) });

            Air(6000, 250);
            Tick(form);
            // At 6000 ft the counter reaches 2, the en-route value the landing-roll test sets by
            // hand.
            Assert.Equal(2, VirtualCoPilot.flightPhaseCntr);
            Sim.Close(form);
        }

        [Fact]
        public void J24_SystemsButton_GpwsByMakeAltitudeAlertBankOverspeedAndStall()
        {
            var form = Online();
            // The button turns masterSysOnOff from 0 to 1. The four options are set after the
            // click.
            Sim.Call(form, "btnSysOnOff_Click", null, EventArgs.Empty);
            UserCfgs.sysGPWS = UserCfgs.sysAltAlert = UserCfgs.sysBankAngle = UserCfgs.sysOvrSpd = 1;
            // This title gives gpwsType Boeing and the clips under System\Boeing.
            AcftType("Boeing 737-800");
            Sim.Poke(0x7BC, 1);                     // autopilot on, climbing to 4000 ft
            Sim.Poke(0x7F2, 1000);
            // The autopilot altitude is metres times 65536: 1219.2 m is 4000 ft, 1000 ft above the
            // poked 3000.
            Sim.Poke(0x7D4, (int)(1219.2 * 65536));
            Sim.Poke(0x2F78, 40.0);                 // banked 40 degrees
            Poke(0x36C, 1);                         // stall and overspeed warnings
            Poke(0x36D, 1);
            Air(3000, 250);

            List<string> heard = Heard(() => Tick(form));

            Assert.Equal(1, AircraftSystems.masterSysOnOff);
            Assert.Equal("Boeing", AircraftSystems.gpwsType);
            // At 3000 ft, above 2800, the 2500 call is armed but not yet played.
            Assert.Equal(1, AircraftSystems.gpws2500Flag);
            Assert.Equal(0, AircraftSystems.AltWarningFlag);
            Assert.Equal(1, AircraftSystems.overSpdFlag);
            Assert.Equal(new[] { "System\\alertAlt.wav", "System\\bankAngleWarn.wav", "System\\ovrSpdWarn.wav", "System\\stallWarn.wav" }, heard.OrderBy(c => c));

            Sim.Poke(0x2F78, 0.0);
            Poke(0x36C, 0);
            Poke(0x36D, 0);
            // Going below 2600 ft with the bank and warnings cleared leaves only the armed 2500
            // call.
            Air(2400, 250);
            heard = Heard(() => Tick(form));
            Assert.Equal(new[] { "System\\Boeing\\GPWS_2500.wav" }, heard);
            Sim.Close(form);
        }

        [Fact]
        public void J25_SystemsMonitor_AutobrakesGearSpeedbrakeFlapsInTheAir_ParkingBrakeOnTheGround()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.coPilotMonitorSys = 1;
            Sim.Poke(0x3BF8, (short)5);
            Poke(0x2F80, 1);
            Air(2000, 200);
            // This first airborne tick sets the starting states that the next tick compares
            // against.
            Tick(form);

            Sim.Poke(0xBE8, 16383);
            Poke(0x2F80, 3);
            Sim.Poke(0xBCC, 1);
            Sim.Poke(0xBDC, 3276);
            // The autobrakes, gear, speedbrake and flaps all change, so one tick gives four clips.
            List<string> heard = Heard(() => Tick(form));
            Assert.Equal(new[] { "FO\\abMed.wav", "FO\\lndGear1.wav", "FO\\spdBrkArmd.wav", "FO\\spdChk.wav" }, heard.OrderBy(c => c));

            Ground(0, 0);
            // A ground tick comes before the brake is set, so only the brake change is heard next.
            Tick(form);
            Sim.Poke(0xBC8, (short)32767);
            heard = Heard(() => Tick(form));
            Assert.Equal(new[] { "FO\\prkBrake1.wav" }, heard);
            Sim.Close(form);
        }

        [Fact]
        public void FlapSpeeds_ByWeightEngineAndSetting_RetractStepByStep_ApproachStepLowersItsSpeed()
        {
            var form = Online();
            Sim.Poke(0x3BF8, (short)5);             // five flap steps of 3276
            // weight (lbs), engine type, flaps set -> retraction speeds flap0, flap1, flap2
            foreach (int[] b in new[] {
                new[] { 200000, 1, 9828, 230, 210, 190 },
                new[] { 100000, 1, 3276, 220, 0, 0 },
                new[] { 40000, 5, 6552, 180, 155, 0 },
                new[] { 30000, 5, 9828, 150, 0, 0 },
                new[] { 40000, 0, 9828, 0, 0, 0 },
                new[] { 40000, 1, 9828, 200, 180, 170 } })
            {
                Sim.Poke(0x1330, b[0] * 256);
                Sim.Poke(0x609, (short)b[1]);
                Sim.Poke(0xBDC, b[2]);
                // Process loads the poked values into the program's offsets before FlapsSpds reads
                // them.
                FSUIPCConnection.Process();
                VirtualCoPilot.FlapsSpds(0);
                Assert.Equal(new[] { b[3], b[4], b[5] }, new[] { VirtualCoPilot.flap0, VirtualCoPilot.flap1, VirtualCoPilot.flap2 });
            }

            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.mngFlaps = 1;
            UserCfgs.accelerationHtAGL = 1000;
            Ground(150, 150);
            Tick(form);
            // Not before 200 ft above acceleration height, then one step at each speed.
            foreach (int[] step in new[] { new[] { 1100, 205, 9828 }, new[] { 1500, 175, 6552 }, new[] { 1600, 185, 3276 }, new[] { 1700, 205, 0 } })
            {
                Air(step[0], step[1]);
                Tick(form);
                Assert.Equal(step[2], Sent(0xBDC));
            }

            ChkLstFlows.apprChkLst = true;          // the descent checklist sets the approach speed
            UserCfgs.extendFlapsAGL = 3000;
            // With the approach checklist done, FlapsSpds(1) gives an extension speed of 200 kts.
            VirtualCoPilot.FlapsSpds(1);
            Assert.Equal(200, VirtualCoPilot.flapsApprSpdExt);
            // Nothing extends at 6000 ft, above the 3000 ft height, or at 2900 ft with 205 kts
            // over 200. At 2800 ft and 195 kts, one step comes out.
            foreach (int[] step in new[] { new[] { 6000, 195, 0 }, new[] { 2900, 205, 0 }, new[] { 2800, 195, 3276 } })
            {
                Air(step[0], step[1]);
                Tick(form);
                Assert.Equal(step[2], Sent(0xBDC));
            }
            Assert.Equal(188, VirtualCoPilot.flapsApprSpdExt); // lowered by 4 steps left x 3 kts
            // Flaps the pilot set further are extended on from, not retracted.
            Sim.Poke(0xBDC, 9828);
            Air(2700, 180);
            Tick(form);
            // 9828 + 3276 = 13104, one step beyond what the pilot set.
            Assert.Equal(13104, Sent(0xBDC));
            Sim.Close(form);
        }

        [Fact]
        public void TransitionAltitudeAndLights_EachLatchOnceEachWay_PastA100FtMargin()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.setBaro = UserCfgs.mngLndLights = UserCfgs.coupleTaxiLndLgts = 1;
            UserCfgs.lightsMSL = 10000;
            FlightInfo.fmAirportTransAlt = "6000";
            FlightInfo.toAirportTransAlt = "5000";
            // Arriving below 5000 ft sets 1020 x 16 = 16320 in 1/16 mb.
            Sim.Poke(0x34A0, 1020.0);               // sea level pressure, mb
            Poke(0x115E, 1);                        // dawn
            Sim.Poke(0xD0C, new byte[] { 0x0C, 0x01 }); // landing, taxi and logo lights on
            // altitude -> altimeter (1/16 mb), lights, transition counter
            foreach (int[] step in new[] {
                new[] { 6050, 0, 0x10C, 0 },
                new[] { 6200, 16210, 0x10C, 1 },
                new[] { 10050, 16210, 0x10C, 1 },
                new[] { 10200, 16210, 0, 1 },
                new[] { 9950, 16210, 0, 1 },
                new[] { 9800, 16210, 0x0C, 1 },
                new[] { 10200, 16210, 0x0C, 1 },
                new[] { 5050, 16210, 0x0C, 1 },
                new[] { 4800, 16320, 0x0C, 2 },
                new[] { 6200, 16320, 0x0C, 2 } })
            {
                Air(step[0], 250);
                Tick(form);
                Assert.Equal(new[] { step[1], step[2], step[3] }, new[] { Sent(0x330, 2), Sent(0xD0C, 2), VirtualCoPilot.altPassTransAltCntr });
            }
            Sim.Close(form);
        }

        [Fact]
        public void Approach_TodPauseHeadingIlsGlideslopeFlapsGearDisconnectsAndLandingWarnings()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.pauseAtTod = UserCfgs.mngHDG = UserCfgs.mngILS = UserCfgs.mngLndGear = 1;
            UserCfgs.showFsMsg = 5;
            UserCfgs.extendFlapsAGL = 3000;
            UserCfgs.gearExtAgl = 2000;
            UserCfgs.disAutoThrottleAgl = 500;
            UserCfgs.disAutoPilotAgl = 400;
            FlightInfo.plnAcftAlt = 10000;          // the brief's cruise level and arrival ILS
            FlightInfo.toAirportRwyILS_Freq = "110.30";
            FlightInfo.toAirportRwyILS_Crse = "273";
            FlightInfo.distanceToAiport = 33;       // as the flight progress finds them
            FlightInfo.distanceToTod = 3;
            Sim.Poke(0x1330, 40000 * 256);
            Sim.Poke(0x609, (short)1);
            Sim.Poke(0x3BF8, (short)5);
            // The expected 16384 at 0x7CC is heading 90 in 65536ths of a circle: 90 / 360 x 65536.
            Sim.Poke(0x2CC, 90.0);                  // heading 90, the autopilot's bug at 0
            Sim.Poke(0x7BC, 1);                     // autopilot and autothrottle on
            Sim.Poke(0x810, 1);
            Air(9900, 250);
            // This tick pauses at top of descent and sets the heading bug. At 33 nm the ILS stays
            // unset.
            Tick(form);
            Assert.True(VirtualCoPilot.apprTodWarn);
            Assert.Equal(1, Sent(0x262, 2));        // paused
            Assert.Equal(16384, Sent(0x7CC));
            Assert.Equal(0, Sent(0x350, 2));        // the ILS waits for 25 nm

            ChkLstFlows.apprChkLst = true;          // the descent checklist done
            VirtualCoPilot.FlapsSpds(1);
            FlightInfo.distanceToAiport = 20;
            Poke(0xC4C, 1);                         // glideslope alive
            Air(2500, 195);
            Tick(form);
            Assert.True(VirtualCoPilot.glideSlopeAliveFlag);
            // 110.30 goes to both NAVs in BCD without its leading 1 (0x1030), and course 273 goes
            // to both OBS.
            Assert.Equal(new[] { 0x1030, 0x1030, 273, 273 }, new[] { Sent(0x350, 2), Sent(0x352, 2), Sent(0xC4E), Sent(0xC5E) });
            Assert.Equal("NAV1 and NAV2 set to 1030 and OBS to 273", Sim.PeekString(0x3380, 128));
            // Below 3000 ft at 195 kts one flap step extends. The gear stays up above its 2000 ft
            // height.
            Assert.Equal(new[] { 3276, 0 }, new[] { Sent(0xBDC), Sent(0xBE8) });

            // At 1400 ft the gear comes down. With flaps still at one step, the flaps-not-extended
            // warning latches.
            Air(1400, 180);
            Tick(form);
            Assert.Equal(16383, Sent(0xBE8));
            Assert.Equal(new[] { 1, 0 }, new[] { VirtualCoPilot.lndFlapsNotExtWarn, VirtualCoPilot.lndGearNotDownWarn });
            // 450 ft is under the 500 ft autothrottle height but above the 400 ft autopilot
            // height, so only the autothrottle is released. 350 ft releases the autopilot.
            Air(450, 140);
            Tick(form);
            Assert.Equal(new[] { 0, 1 }, new[] { Sent(0x810), Sent(0x7BC) });
            Air(350, 140);
            Tick(form);
            Assert.Equal(0, Sent(0x7BC));
            Sim.Close(form);
        }

        [Fact]
        public void CabinAnnouncements_ClimbCruiseApproachAndTenThousandFeet()
        {
            var form = Online();
            UserCfgs.fltDeckAnncOpt = 2;
            ChkLstFlows.afterTakeOffChkLst = true;
            FlightInfo.plnAcftAlt = 20000;
            Sim.Poke(0xE98, (short)60);             // turbulence
            // 10500 ft does not give the climb message but 12000 does. With turbulence poked, the
            // cruise message chosen at 19800 is the bad-weather one.
            Air(10500, 250);
            Tick(form);
            Assert.False(VirtualCoPilot.elecOnMsgFlag);
            Air(12000, 280);
            Tick(form);
            Assert.True(VirtualCoPilot.elecOnMsgFlag);
            Assert.Equal("System\\clbChmb.wav", Utility.wavPath);
            Assert.False(VirtualCoPilot.reachedCrseAltFlag);
            Air(19800, 280);
            Tick(form);
            Assert.True(VirtualCoPilot.reachedCrseAltFlag);
            Assert.StartsWith("FltDeskMsgs\\Option2\\crseAltBadWx", Utility.wavPath);

            // After the approach checklist, 12500 ft gives the approach advisory, and descending
            // to 10500 gives the ten-thousand-feet message.
            ChkLstFlows.apprChkLst = true;
            Air(12500, 250);
            Tick(form);
            Assert.True(VirtualCoPilot.apprWarnFlag);
            Assert.StartsWith("FltDeskMsgs\\Option2\\apprAdv", Utility.wavPath);
            Assert.False(VirtualCoPilot.elecOffMsgFlag);
            Air(10500, 240);
            Tick(form);
            Assert.True(VirtualCoPilot.elecOffMsgFlag);
            Assert.Equal("FltDeskMsgs\\Option2\\fltAtt10000ftMsg.wav", Utility.wavPath);
            Sim.Close(form);
        }

        [Fact]
        public void SpeedWarnings_VrefAnd250Knots_WarnOnceAndRearmPastTheirMargins()
        {
            var form = Online();
            UserCfgs.spdWarns = 1;
            VirtualCoPilot.vref = 140;
            // altitude, IAS -> Vref warning latched, 250 knots warning latched
            foreach (int[] step in new[] {
                new[] { 3000, 134, 0, 0 }, new[] { 3000, 133, 1, 0 }, new[] { 3000, 139, 1, 0 }, new[] { 3000, 140, 0, 0 },
                new[] { 8000, 260, 0, 0 }, new[] { 8000, 261, 0, 1 }, new[] { 8000, 243, 0, 1 }, new[] { 8000, 242, 0, 0 },
                new[] { 12000, 300, 0, 0 } })
            {
                Air(step[0], step[1]);
                Tick(form);
                Assert.Equal(new[] { step[2], step[3] }, new[] { VirtualCoPilot.VrefAirSpdLowFlag, VirtualCoPilot.airSpdOver250Flag });
            }
            Sim.Close(form);
        }

        [Fact]
        public void LandingRoll_ReverseThen100_80_60Knots_ReverseIdleAfterStowing_ManualBrakes()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.revIdleSpdKnots = 70;
            UserCfgs.mngAutoBrakes = 1;
            VirtualCoPilot.flightPhaseCntr = 2;     // touching down from en route
            Poke(0x2F80, 3);                        // autobrakes 2
            Sim.Poke(0x88C, (short)-4000);          // reverse thrust
            Ground(110, 110);
            // The touchdown moves the counter to 3 and latches reverse thrust. 110 kts does not
            // yet make the 100-knot call.
            Tick(form);
            Assert.Equal(new[] { 3, 1, 0 }, new[] { VirtualCoPilot.flightPhaseCntr, VirtualCoPilot.revThrustFiredFlag, VirtualCoPilot.call100KnotsLndgFlag });
            List<string> heard = null;
            foreach (int gs in new[] { 100, 82, 62 })
            {
                Ground(gs, gs);
                heard = Heard(() => Tick(form));
                // The clip name rounds the speed down to a multiple of 20: 100 -> 100, 82 -> 80,
                // 62 -> 60.
                Assert.Equal(new[] { "FO\\" + (gs / 20 * 20) + "Knots.wav" }, heard);
            }
            Assert.Equal(1, VirtualCoPilot.revThrustFiredFlag);   // not idle while still in reverse

            // A positive throttle stows the reverser. At 50 kts, under the 70-knot setting,
            // reverse idle and manual brakes are called, and 1 is sent to the autobrakes, as J23
            // does for off.
            Sim.Poke(0x88C, (short)500);
            Ground(50, 50);
            heard = Heard(() => Tick(form));
            Assert.Equal(2, VirtualCoPilot.revThrustFiredFlag);
            Assert.Equal(new[] { "FO\\manBrakes.wav", "FO\\revIdle.wav" }, heard.OrderBy(c => c));
            Assert.Equal(1, Sent(0x2F80, 1));
            Sim.Close(form);
        }

        [Fact]
        public void Gpws_ArmedAbove2800_CallsBelow2600_OncePerArming_InTheMakesVoice()
        {
            var form = Online();
            AircraftSystems.masterSysOnOff = 1;
            UserCfgs.sysGPWS = 1;
            AcftType("Airbus A320");
            // radio altitude -> clips heard
            foreach (var step in new[] {
                Tuple.Create(2700, new string[0]),  // never armed in the gap
                Tuple.Create(3000, new string[0]),
                Tuple.Create(2700, new string[0]),
                Tuple.Create(2400, new[] { "GPWS_2500.wav" }),
                Tuple.Create(2700, new string[0]),  // the gap does not re-arm
                Tuple.Create(2400, new string[0]),
                Tuple.Create(450, new[] { "GPWS_1000.wav", "GPWS_500.wav" }) })
            {
                Air(step.Item1, 200);
                List<string> heard = Heard(() => Tick(form));
                Assert.Equal(step.Item2.Select(c => "System\\Airbus\\" + c), heard.OrderBy(c => c));
            }
            // The MD title changes the voice folder. 2900 ft arms the call again, above 2800, and
            // 2400 calls it in the MD voice.
            AcftType("McDonnell Douglas MD-82");
            Air(2900, 200);
            Tick(form);
            Air(2400, 200);
            Assert.Equal(new[] { "System\\MD\\GPWS_2500.wav" }, Heard(() => Tick(form)));
            Sim.Close(form);
        }

        [Fact]
        public void AltitudeAlert_OncePerTarget_900To1000FtEitherSide_BankBeyond35Degrees()
        {
            var form = Online();
            AircraftSystems.masterSysOnOff = 1;
            UserCfgs.sysAltAlert = UserCfgs.sysBankAngle = 1;
            Sim.Poke(0x7BC, 1);                     // autopilot on, climbing
            Sim.Poke(0x7F2, 1000);
            // autopilot altitude (m), altitude (ft) -> altitude alerts heard
            foreach (int[] step in new[] { new[] { 3048, 8950, 0 }, new[] { 3048, 9050, 1 }, new[] { 3048, 9080, 0 }, new[] { 1524, 5950, 1 }, new[] { 1524, 5920, 0 } })
            {
                Sim.Poke(0x7D4, step[0] * 65536);
                Air(step[1], 250);
                Assert.Equal(step[2], Heard(() => Tick(form)).Count(c => c == "System\\alertAlt.wav"));
            }

            // The bank is a double at 0x2F78. 35 degrees either way is silent, and 36 warns.
            foreach (var bank in new[] { Tuple.Create(35.0, 0), Tuple.Create(36.0, 1), Tuple.Create(-35.0, 0), Tuple.Create(-36.0, 1) })
            {
                Sim.Poke(0x2F78, bank.Item1);
                Assert.Equal(bank.Item2, Heard(() => Tick(form)).Count(c => c == "System\\bankAngleWarn.wav"));
            }
            Sim.Close(form);
        }

        [Fact]
        public void Monitor_SilentWhenCopilotFlaps_OnDisarm_ParkingBrakeInTheAir_AndWhilePaused()
        {
            var form = Online();
            VirtualCoPilot.copilotON_OFF = 1;
            UserCfgs.coPilotMonitorSys = UserCfgs.mngFlaps = 1;
            Sim.Poke(0xBCC, 1);
            // The first airborne tick, with the speedbrake armed, records the starting state.
            Air(2000, 200);
            Tick(form);

            Sim.Poke(0xBDC, 3276);                  // flaps moved while the copilot manages them
            Sim.Poke(0xBCC, -1);                    // speedbrake disarmed
            Sim.Poke(0xBC8, (short)32767);          // parking brake set in the air
            Assert.Empty(Heard(() => Tick(form)));
            // While paused, even the gear coming down gives no call.
            Sim.Poke(0x264, 1);                     // paused
            Sim.Poke(0xBE8, 16383);
            Assert.Empty(Heard(() => Tick(form)));
            Sim.Close(form);
        }
    }
}
