/*
 * Tests connecting the main window to the simulator and the offset exchange underneath it. The
 * first test clicks Connect, runs one poll tick by calling its handler, and checks values read
 * from memory into the program and written back out. A second click then takes it offline. The
 * second test clears FSUIPC_SIM so that Connect finds nothing to open. The third works on
 * FSUIPCConnection directly, showing how named groups, write-only offsets, set values and BitArray
 * offsets move between the program and memory.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSUIPC;
using Xunit;

namespace FSFOV3.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void J3_Connect_PollsAndCrossesValuesBothWays_ThenOffline()
        {
            var form = Sim.OpenMain();
            Sim.Poke(0x3304, 0x49740000); // FSUIPC 4.974
            Sim.Poke(0x2BC, 32000);        // IAS 250 kts
            Sim.Poke(0x366, (short)1);     // on the ground
            FlightInfo.fltPlanPath = "C:\\plans\\KJFK-KBOS.pln";
            FlightInfo.distanceToAiport = 0;  // an earlier test in the air may have left one

            // The first click opens the connection and enables the timer. The tick handler is then
            // called directly, so one poll reads the values poked above without waiting for the
            // timer.
            Sim.Call(form, "btnConnect_Click", null, EventArgs.Empty);
            Assert.True(Sim.Field<Timer>(form, "fltsimtimer").Enabled);
            Sim.Call(form, "fltsimtimer_Tick", null, EventArgs.Empty);

            Assert.True(MainForm.connectionFlag);
            Assert.Equal("Online", Sim.Field<Button>(form, "btnConnect").Text);
            Assert.Equal("4.974", Sim.Field<ToolStripTextBox>(form, "txtFSUIPCVer").Text);
            // IAS is held in 128ths of a knot: 32000 / 128 = 250.
            Assert.Equal(250, FlightInfo.acftAirSpdKts);
            Assert.Equal("Flight Plan Loaded", Sim.PeekString(0x3380, 128));

            // The same button toggles, so the second click goes offline, which the distance box,
            // the label and the stopped timer all show.
            Sim.Call(form, "btnConnect_Click", null, EventArgs.Empty);
            Assert.Equal("Offline", Sim.Field<ToolStripTextBox>(form, "txtDistToAirportNm").Text);
            Assert.Equal("Connect", Sim.Field<Button>(form, "btnConnect").Text);
            Assert.False(Sim.Field<Timer>(form, "fltsimtimer").Enabled);
            Sim.Close(form);
        }

        [Fact]
        public void J3_Connect_WithNoSimulator_StaysOffline()
        {
            var form = Sim.OpenMain();
            // With the variable cleared, Connect opens nothing, so the label stays Connect and the
            // timer stays off.
            Environment.SetEnvironmentVariable("FSUIPC_SIM", null);

            Sim.Call(form, "btnConnect_Click", null, EventArgs.Empty);

            Assert.False(FSUIPCConnection.IsOpen);
            Assert.False(Sim.Field<Timer>(form, "fltsimtimer").Enabled);
            Assert.Equal("Connect", Sim.Field<Button>(form, "btnConnect").Text);
            Sim.Close(form);
        }

        [Fact]
        public void Offsets_GroupsWriteOnlyAndBitArrays()
        {
            Sim.Fresh();
            FSUIPCConnection.Open();

            // A group is exchanged only by its own Process; a write-only offset is never read back.
            FlightSimValues.sendControl.Value = FlightSimValues.REFRESH_SCENERY;
            FSUIPCConnection.Process();
            Assert.Equal(0, BitConverter.ToInt32(Sim.Peek(0x3110, 4), 0));
            // Naming the group sends its pending write. The earlier unnamed Process left 0x3110 at
            // 0.
            FSUIPCConnection.Process("sendControl");
            Assert.Equal(65562, BitConverter.ToInt32(Sim.Peek(0x3110, 4), 0));
            Sim.Poke(0x3110, 0);
            FSUIPCConnection.Process("sendControl");
            Assert.Equal(65562, FlightSimValues.sendControl.Value);

            // A value set is written, not overwritten by the read; an unset one is read back.
            Sim.Poke(0x366, (short)1);
            // A single Process both sends this write and reads the ground flag.
            FlightSimValues.parkingBrake.Value = 32767;
            FSUIPCConnection.Process();
            Assert.Equal(1, FlightSimValues.Ground1_or_Air0.Value);
            Assert.Equal(32767, BitConverter.ToInt16(Sim.Peek(0xBC8, 2), 0));
            Sim.Poke(0xBC8, (short)0);
            FSUIPCConnection.Process();
            Assert.Equal(0, FlightSimValues.parkingBrake.Value);

            // A BitArray changed in place is written; bits the simulator sets are read back.
            FlightSimValues.lights.Value[2] = true;
            FSUIPCConnection.Process();
            Assert.Equal(4, Sim.Peek(0xD0C, 1)[0]);
            // Two bytes are poked so that bit 8, in the second byte, is read back. Bit 2, now zero
            // in memory, replaces the earlier in-place set.
            Sim.Poke(0xD0C, new byte[] { 0x01, 0x01 });
            FSUIPCConnection.Process();
            BitArray lights = FlightSimValues.lights.Value;
            Assert.True(lights[0] && lights[8] && !lights[2]);
            FSUIPCConnection.Close();
        }
    }
}
