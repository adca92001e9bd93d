using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;

namespace FSFOV3.Tests
{
    /// <summary>
    /// The copilot's checklists: started by the poll tick from the aircraft's state (J20) or by the
    /// Start button, run on the program's flow thread (J21).
    /// </summary>
    public class ChecklistTests
    {
        /// <summary>
        /// An online main window on a zeroed memory (pending writes of earlier tests flushed first),
        /// every phase flag at its start and no checklist pauses.
        /// </summary>
        static MainForm Online()
        {
            var form = Sim.OpenMain();
            FSUIPCConnection.Open();
            FSUIPCConnection.Process();
            File.WriteAllBytes(Sim.MemFile, new byte[0x10000]);
            FSUIPCConnection.Process();
            MainForm.connectionFlag = true;
            typeof(ChkLstFlows).GetMethod("ResetChkLstFlowVars", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            ChkLstFlows.copilotThreadActive = ChkLstFlows.clockFired = false;
            ChkLstFlows.copilotPerformChkLst = 0;
            VirtualCoPilot.ResetCopilotFlags();
            UserCfgs.enableQuickBts = UserCfgs.fltDeckAnncOpt = UserCfgs.chkLstPause = UserCfgs.callEngStart = 0;
            UserCfgs.autoChkLst = 0;
            UserCfgs.showFsMsg = 5;
            UserCfgs.preFltChklstPause = UserCfgs.beforeStartChkLstPause = UserCfgs.afterStartChkLstPause = 0;
            UserCfgs.beforeTakeOffChkLstPause = UserCfgs.afterLndgChkLstPause = UserCfgs.shutDownChklstsPause = 0;
            return form;
        }

        /// <summary>
        /// Ends any flow thread (as Stop does) and writes what it set; false if it did not end.
        /// </summary>
        static bool EndFlow()
        {
            Thread flow = MainForm.thirdPtyAcftThread;
            bool ended = true;
            if (flow != null && flow.IsAlive)
            {
                flow.Abort();
                ended = flow.Join(5000);
            }
            ChkLstFlows.copilotThreadActive = ChkLstFlows.clockFired = false;
            FSUIPCConnection.Process();
            return ended;
        }

        /// <summary>Ends any flow thread and closes.</summary>
        static void Done(MainForm form)
        {
            EndFlow();
            Sim.Close(form);
        }

        static void Start(MainForm form) => Sim.Call(form, "btnStartCoPilotActions_Click", null, EventArgs.Empty);

        /// <summary>The simulator's memory changes as the captain sets a switch; the poll reads it.</summary>
        static void Captain(int address, byte[] data)
        {
            Sim.Poke(address, data);
            FSUIPCConnection.Process();
        }

        static bool Until(Func<bool> done, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
                Thread.Sleep(50);
            return done();
        }

        static bool Finished() => MainForm.thirdPtyAcftThread.Join(30000);

        static short Short(int address) => BitConverter.ToInt16(Sim.Peek(address, 2), 0);
        static int Int(int address) => BitConverter.ToInt32(Sim.Peek(address, 4), 0);

        [Fact]
        public void J20_AutoChecklist_ClosingDoorsStartsBeforeStart()
        {
            var form = Online();
            try
            {
                UserCfgs.autoChkLst = 1;
                ChkLstFlows.preFltFlow = true;
                ChkLstFlows.flightPhase = 1;
                Sim.Poke(0x366, (short)1);            // on the ground, engines off
                Sim.Poke(0x3367, new byte[] { 1 });    // door open
                Sim.Tick(form);
                Assert.False(ChkLstFlows.copilotThreadActive);

                Sim.Poke(0x3367, new byte[] { 0 });
                Sim.Tick(form);
                Assert.True(ChkLstFlows.copilotThreadActive);
                Assert.True(Finished());
                Assert.True(ChkLstFlows.beforeStrtChkLst);
                Assert.Equal(2, ChkLstFlows.flightPhase);
                Assert.Equal("Start Engines to initiate After Start Checklist", Sim.PeekString(0x3380, 128));
            }
            finally { Done(form); }
        }

        /// <summary>
        /// Which phase each aircraft state starts, and with what pause: offline, so that the
        /// monitor only picks the phase.
        /// </summary>
        [Fact]
        public void J20_MonitorChkFlow_PhaseTriggersAndFlags()
        {
            var form = Online();
            try
            {
                MainForm.connectionFlag = false;
                UserCfgs.preFltChklstPause = 1; UserCfgs.beforeStartChkLstPause = 2; UserCfgs.afterStartChkLstPause = 3;
                UserCfgs.beforeTakeOffChkLstPause = 4; UserCfgs.afterTakeOffChkLstPause = 5;
                UserCfgs.afterLndgChkLstPause = 8; UserCfgs.shutDownChklstsPause = 9;
                UserCfgs.accelerationHtAGL = 1000; UserCfgs.decentChkLstPause = 10; UserCfgs.lndgChkLstStartAgl = 1500;
                Func<int> phase = () =>
                {
                    FSUIPCConnection.Process();
                    ChkLstFlows.flightPhase = -1;
                    ChkLstFlows.pause = -1;
                    ChkLstFlows.MonitorChkFlow();
                    return ChkLstFlows.flightPhase * 10000 + ChkLstFlows.pause;
                };

                // On the ground: engines off and a door open -> preflight; closed -> before start.
                Sim.Poke(0x366, (short)1);
                Sim.Poke(0x3367, new byte[] { 1 });
                Assert.Equal(1000, phase());
                Sim.Poke(0xA9C, 7);                    // engine 4 running
                Assert.Equal(-10001, phase());
                Sim.Poke(0xA9C, 0);
                ChkLstFlows.preFltFlow = true;
                Sim.Poke(0x3367, new byte[] { 0 });
                Assert.Equal(12000, phase());
                ChkLstFlows.beforeStrtChkLst = true;

                // Engines stable and the parking brake set -> after start; strobes on -> before takeoff.
                VirtualCoPilot.afterEngStartSeqFlag = 1;
                Sim.Poke(0xBC8, (short)32767);
                Assert.Equal(33000, phase());
                ChkLstFlows.afterStrtChkLst = true;
                Sim.Poke(0xD0C, new byte[] { 0x10 });
                Assert.Equal(44000, phase());

                // In the air: flaps up above acceleration height + 300 -> after takeoff.
                Sim.Poke(0x366, (short)0);
                Sim.Poke(0xBDC, 0);
                FlightInfo.radioAlt = 1300;
                Assert.Equal(-10001, phase());
                FlightInfo.radioAlt = 1301;
                Assert.Equal(55000, phase());
                Sim.Poke(0xBDC, 100);
                Assert.Equal(-10001, phase());
                ChkLstFlows.afterTakeOffChkLst = true;

                // Top of descent within the set distance -> descent; below the set height -> landing.
                VirtualCoPilot.flightPhaseCntr = 2;
                FlightInfo.radioAlt = 30000;
                FlightInfo.distanceToTod = 0;
                Assert.Equal(-10001, phase());
                FlightInfo.distanceToTod = 9;
                Assert.Equal(6 * 10000 - 1, phase());
                ChkLstFlows.apprChkLst = true;
                FlightInfo.radioAlt = 1499;
                Assert.Equal(7 * 10000 - 1, phase());
                UserCfgs.lndgChkLstStartAgl = 0;
                Assert.Equal(-10001, phase());

                // Landed: strobes still on start nothing; off -> after landing; brake set -> shutdown.
                Sim.Poke(0x366, (short)1);
                Sim.Poke(0xBC8, (short)0);
                VirtualCoPilot.flightPhaseCntr = 3;
                ChkLstFlows.beforeTakeOffChkLst = false;
                Assert.Equal(-10001, phase());
                Sim.Poke(0xD0C, new byte[] { 0 });
                Assert.Equal(88000, phase());
                ChkLstFlows.afterLndgChkLst = true;
                Sim.Poke(0xBC8, (short)32767);
                Assert.Equal(99000, phase());
            }
            finally { Done(form); }
        }

        [Fact]
        public void J21_StartButton_JetBeforeTakeoffChecklistCompletes()
        {
            var form = Online();
            try
            {
                ChkLstFlows.flightPhase = 4;
                Sim.Poke(0x366, (short)1);
                Sim.Poke(0x609, (short)1);             // jet
                Sim.Poke(0xD0C, new byte[] { 0x14 });  // strobes and landing lights on
                Sim.Poke(0x810, 1);                    // autothrottle armed
                Sim.Poke(0x7B91, 1);                   // transponder TA/RA
                Sim.Tick(form);

                Start(form);
                Assert.True(Finished());
                Assert.True(ChkLstFlows.beforeTakeOffChkLst);
                Assert.False(ChkLstFlows.copilotThreadActive);
                Assert.Equal(5, ChkLstFlows.flightPhase);
                Assert.Equal("Before Takeoff Checklist", Sim.PeekString(0x3380, 128));
                Assert.Equal("Checklist Completed", MainForm.chkLstMsgs);
            }
            finally { Done(form); }
        }

        /// <summary>
        /// With Configs Chklst on, the copilot sets each item of the jet's Before Start checklist
        /// the captain has not set, and the simulator's memory holds them.
        /// </summary>
        [Fact]
        public void J21_JetBeforeStart_CopilotSetsItemsInSimulator()
        {
            var form = Online();
            try
            {
                ChkLstFlows.copilotPerformChkLst = 1;
                ChkLstFlows.flightPhase = 1;
                VirtualCoPilot.v2 = 0;
                Sim.Poke(0x366, (short)1);
                Sim.Poke(0x609, (short)1);
                Sim.Poke(0xAEC, (short)2);             // two engines
                Sim.Poke(0x3367, new byte[] { 1 });    // door open
                Sim.Poke(0x354, (short)4608);          // transponder 1200
                Sim.Poke(0x34A0, 1013.25);             // sea-level pressure
                Sim.Poke(0x88C, (short)8000);          // throttle 1 forward
                Sim.Poke(0x9BC, (short)8000);          // throttle 3 forward
                Sim.Poke(0x3590, 1);                   // fuel control 1 on
                Sim.Tick(form);

                Start(form);
                Assert.True(Finished());
                FSUIPCConnection.Process();
                Assert.True(ChkLstFlows.beforeStrtChkLst);
                Assert.Equal(1, Int(0x808));           // yaw damper
                Assert.Equal(3, Sim.Peek(0x3125, 1)[0]); // fuel pumps of both engines
                Assert.Equal(0x03, Sim.Peek(0xD0C, 1)[0]); // nav and beacon lights
                Assert.Equal(new byte[] { 1, 1 }, Sim.Peek(0x341C, 2)); // no smoking, seat belts
                Assert.Equal(16212, Short(0x330));     // altimeter set
                Assert.Equal(240, Int(0x7E2));         // airspeed bug
                Assert.Equal(8704, Short(0x354));
                Assert.Equal(32767, Short(0xBC8));
                Assert.Equal(16383, Int(0xBE8));       // gear down
                Assert.Equal(0, Short(0x88C));
                Assert.Equal(0, Short(0x9BC));
                Assert.Equal(0, Int(0x3590));
                Assert.Equal(0, Sim.Peek(0x3367, 1)[0]);
            }
            finally { Done(form); }
        }

        /// <summary>
        /// The copilot's engine start opens an engine's fuel once its own N2 passes 18, and goes
        /// on when engine 4 of four never spools up. The twin's start ends in After Start, also
        /// when the poll has found the engines stable first; the others are stopped once the fuel
        /// opens.
        /// </summary>
        [Fact]
        public void J21_EngineStart_FuelOpensAtEachEnginesN2_Engine4WaitEnds()
        {
            var form = Online();
            try
            {
                // engines, the unlit engine's combustion flag, its N2 (none: stays 0), its fuel control
                foreach (int[] c in new[] {
                    new[] { 2, 0x92C, 0x2108, 0x3594, 15000 },
                    new[] { 3, 0x9C4, 0x2208, 0x3598, 15000 },
                    new[] { 4, 0xA5C, 0, 0x359C, 60000 } })
                {
                    File.WriteAllBytes(Sim.MemFile, new byte[0x10000]);
                    Sim.Poke(0x366, (short)1);
                    Sim.Poke(0x609, (short)1);
                    Sim.Poke(0xAEC, (short)c[0]);
                    foreach (int lit in new[] { 0x894, 0x92C, 0x9C4 })
                        if (lit != c[1])
                            Sim.Poke(lit, (short)1);
                    if (c[2] != 0)
                        Sim.Poke(c[2], 20.0);
                    ChkLstFlows.flightPhase = 2;
                    VirtualCoPilot.afterEngStartSeqFlag = 0;
                    Sim.Tick(form);

                    Start(form);
                    Assert.True(Until(() => { FSUIPCConnection.Process(); return Int(c[3]) == 1; }, c[4]));
                    if (c[0] == 2)
                    {
                        Captain(c[1], BitConverter.GetBytes((short)1));
                        Sim.Tick(form);
                        Assert.True(Finished());
                        Assert.Equal(3, ChkLstFlows.flightPhase);
                    }
                    Assert.True(EndFlow());
                }
            }
            finally { Done(form); }
        }

        /// <summary>
        /// With Configs Chklst on, the copilot arms the jet's speedbrake in the Landing checklist,
        /// where the check reads it, and the checklist goes on.
        /// </summary>
        [Fact]
        public void J21_JetLanding_CopilotArmsSpeedBrake()
        {
            var form = Online();
            try
            {
                ChkLstFlows.copilotPerformChkLst = 1;
                ChkLstFlows.flightPhase = 7;
                Sim.Poke(0x609, (short)1);             // jet, in the air
                Sim.Poke(0x78C, 1);                    // spoilers available, disarmed
                Sim.Poke(0xBE8, 16383);                // gear down
                Sim.Poke(0xBDC, 16383);                // landing flaps
                Sim.Tick(form);

                Start(form);
                Assert.True(Finished());
                FSUIPCConnection.Process();
                Assert.True(ChkLstFlows.lndgChkLst);
                Assert.Equal(1, Int(0xBCC));
            }
            finally { Done(form); }
        }

        /// <summary>
        /// With Configs Chklst off, a turboprop's checklist waits at an item the captain has not
        /// set, and goes on once it is. The shutdown checklist waits likewise; it ends by starting
        /// the program anew and exiting this process, so here Stop ends it before that step.
        /// </summary>
        [Fact]
        public void J21_Turboprop_WaitsForCaptainsItems_ShutdownStoppedBeforeRestart()
        {
            var form = Online();
            try
            {
                ChkLstFlows.flightPhase = 1;
                Sim.Poke(0x366, (short)1);
                Sim.Poke(0x609, (short)5);             // turboprop
                Sim.Poke(0xAEC, (short)2);
                Sim.Poke(0x281C, 1);                   // battery
                Sim.Poke(0x2E80, 1);                   // avionics
                Sim.Poke(0xD0C, new byte[] { 0x03 });  // nav and beacon lights; prop sync and yaw damper off
                Sim.Poke(0xBC8, (short)32767);
                Sim.Poke(0xBE8, 16383);
                Sim.Poke(0x354, (short)0x2000);        // transponder 2000
                Sim.Poke(0x341D, new byte[] { 1 });    // seat belts
                Sim.Poke(0x3367, new byte[] { 1 });    // door still open
                Sim.Tick(form);

                Start(form);
                Assert.True(Until(() => MainForm.chkLstMsgs == "Doors....Closed"));
                Thread.Sleep(600);
                FSUIPCConnection.Process();
                Assert.True(MainForm.thirdPtyAcftThread.IsAlive);
                Assert.Equal(1, Sim.Peek(0x3367, 1)[0]);
                Captain(0x3367, new byte[] { 0 });
                Assert.True(Finished());
                Assert.True(ChkLstFlows.beforeStrtChkLst);

                // Landed and shut down, but the seat belt signs still on: waits at the last item.
                ChkLstFlows.flightPhase = 9;
                Captain(0xD0C, new byte[] { 0 });
                Start(form);
                Assert.True(Until(() => MainForm.chkLstMsgs == "Passenger Signs....OFF"));
                Thread.Sleep(600);
                Assert.True(ChkLstFlows.copilotThreadActive);
                Start(form);                           // Stop
                Assert.True(MainForm.thirdPtyAcftThread.Join(5000));
                Assert.False(ChkLstFlows.copilotThreadActive);
                Assert.Equal(9, ChkLstFlows.flightPhase);
            }
            finally { Done(form); }
        }
    }
}
