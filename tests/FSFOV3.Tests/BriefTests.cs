/*
 * Drives the Brief window the way a user would. Each test opens the main window and then the Brief
 * window from its button, fills the boxes and clicks the buttons, then connects the main window
 * and runs its poll tick to see the values reach the simulator's offset memory. Results are read
 * back from the static fields of FlightInfo, VirtualCoPilot, AcftData and MainForm, from the main
 * window's controls, and from memory through Sim.Peek. Every test shares those static fields, so
 * Reset clears them when a window opens and again when it closes. The last two tests call AcftData
 * and FlightInfo directly, with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FSFOV3.Classes;
using FSFOV3.Forms;
using FSUIPC;
using Xunit;

namespace FSFOV3.Tests
{
    public class BriefTests
    {
        [Fact]
        public void J15_Airports_RunwayIlsAndDistanceOnMainWindow_UnknownReported()
        {
            var brief = OpenBrief(out MainForm main);
            // The code is typed in lower case; LoadAirport upper-cases it, so the departure slot
            // holds KJFK.
            Type(brief, "txtFmIcao", "kjfk");
            Click(brief, "btnLoadFm");
            // Selecting a runway raises the combo's handler, which looks up that runway's ILS
            // frequency and course.
            Sim.Field<ComboBox>(brief, "cboFmRwy").SelectedItem = "22R";
            Type(brief, "txtToIcao", "KBOS");
            Click(brief, "btnLoadTo");
            var toRwy = Sim.Field<ComboBox>(brief, "cboToRwy");
            // KBOS runways are listed in the order MakeRwys writes them, 04R then 33L.
            Assert.Equal(new object[] { "04R", "33L" }, toRwy.Items.Cast<object>());
            toRwy.SelectedItem = "33L";

            // These match the 22R entry MakeRwys writes for KJFK, heading 224 with ILS 109.50.
            Assert.Equal(("KJFK", "22R", "109.50", "224"), (FlightInfo.fmAiportCode, FlightInfo.fmSelectedRwy,
                FlightInfo.fmAirportRwyILS_Freq, FlightInfo.fmAirportRwyILS_Crse));
            // The transition altitude expected for KBOS is 18000, against 6000 for EGLL in the
            // AirportData test below.
            Assert.Equal(("33L", "110.70", "316", "18000"), (FlightInfo.toSelectedRwy,
                FlightInfo.toAirportRwyILS_Freq, FlightInfo.toAirportRwyILS_Crse, FlightInfo.toAirportTransAlt));
            // The distance is stored when KBOS loads, but it is checked on the main window's
            // toolbar box after connecting and one poll tick.
            Sim.Call(main, "btnConnect_Click", null, EventArgs.Empty);
            Sim.Tick(main);
            Assert.Equal("162", Sim.Field<ToolStripTextBox>(main, "txtDistToAirportNm").Text);

            Type(brief, "txtToIcao", "ZZZZ");
            // Answering collects the message texts raised during the click. An unknown code gives
            // one warning, empties the arrival slot and leaves the runway list cleared.
            var texts = Sim.Answering(() => Click(brief, "btnLoadTo"));
            Assert.Equal(new[] { "Airport ZZZZ not found" }, texts);
            Assert.Null(FlightInfo.toAiportCode);
            Assert.Empty(toRwy.Items);
            Close(main, brief);
        }

        [Fact]
        public void J16_CruiseAltitudeAndVSpeeds_Set_InvalidEntryReportedAndNothingSet()
        {
            var brief = OpenBrief(out MainForm main);
            Type(brief, "txtCrzAlt", "35000");
            Type(brief, "txtV1", "142");
            Type(brief, "txtVr", "145");
            Type(brief, "txtV2", "151");
            Type(brief, "txtVref", "138");
            Click(brief, "btnSetPerf");
            Assert.Equal((35000, 142, 145, 151, 138), (FlightInfo.plnAcftAlt,
                VirtualCoPilot.v1, VirtualCoPilot.vr, VirtualCoPilot.v2, VirtualCoPilot.vref));

            // "1x0" is not an integer. Vref is changed to a valid 130 at the same time, and the
            // whole button is refused, so Vref must stay at 138.
            Type(brief, "txtV1", "1x0");
            Type(brief, "txtVref", "130");
            var texts = Sim.Answering(() => Click(brief, "btnSetPerf"));
            Assert.Equal(new[] { "Invalid Entry Detected" }, texts);
            // The rejected box is reset to 0 on the form, while VirtualCoPilot.v1 keeps 142.
            Assert.Equal("0", Sim.Field<TextBox>(brief, "txtV1").Text);
            Assert.Equal((142, 138), (VirtualCoPilot.v1, VirtualCoPilot.vref));
            Close(main, brief);
        }

        [Fact]
        public void J17_FlightPlan_ChosenFileReachesSimulatorAfterPollTicks()
        {
            var brief = OpenBrief(out MainForm main);
            // The open-file dialog hands its file name to SetFltPlan.
            Sim.Call(brief, "SetFltPlan", @"C:\plans\KJFK-KBOS.pln");
            Assert.Equal("KJFK-KBOS.pln", Sim.Field<Label>(brief, "lblFltPlan").Text);

            // After two poll ticks of a connected main window, the path sits at 0x130, the
            // confirmation text at 0x3380, and fltPlanPath is empty.
            Sim.Call(main, "btnConnect_Click", null, EventArgs.Empty);
            Sim.Tick(main);
            Sim.Tick(main);
            Assert.Equal(@"C:\plans\KJFK-KBOS.pln", Sim.PeekString(0x130, 0x100));
            Assert.Equal("Flight Plan Loaded", Sim.PeekString(0x3380, 128));
            Assert.Equal("", FlightInfo.fltPlanPath);
            Close(main, brief);
        }

        [Fact]
        public void J18_FuelAndPayload_WrittenOnTheGround_LoadSheetShown()
        {
            var brief = OpenBrief(out MainForm main);
            Sim.Poke(0xF100, 80000d);  // empty weight
            Sim.Poke(0xF108, 150000d); // max gross weight
            // There are two payload stations of 400 and 1600 lbs, so 2000 lbs is aboard. The tanks
            // hold 8000, 8000 and 20000 lbs.
            Sim.Poke(0xF110, 2);
            Sim.Poke(0xF120, 400d);
            Sim.Poke(0xF128, 1600d);
            Tanks(8000, 8000, 20000);
            Type(brief, "txtFuel", "10000");
            Click(brief, "btnLoadFuel");
            Type(brief, "txtPayload", "3000");
            Click(brief, "btnLoadPayload");
            // Both buttons only raise flags; nothing reaches memory until the poll tick.
            Assert.True(AcftData.fuelRdyToLoad && AcftData.payloadRdyToLoad);

            Sim.Call(main, "btnConnect_Click", null, EventArgs.Empty);
            Sim.Tick(main);
            // The wing pair holds 16000 lbs, so 10000 lbs fits there at 5000 a side, leaving the
            // center empty. The 3000 lbs payload scales each station by 3000 / 2000 = 1.5, giving
            // 600 and 2400.
            Assert.Equal(new[] { 5000d, 5000d, 0d }, Fuel());
            Assert.Equal(new[] { 600d, 2400d }, new[] { Double(0xF120), Double(0xF128) });
            // The poll tick lowers both flags once it has written.
            Assert.False(AcftData.fuelRdyToLoad || AcftData.payloadRdyToLoad);

            // The form's timer is called by hand to copy AcftData.payloadInfo into the load sheet
            // box.
            Sim.Call(brief, "loadSheetTimer_Tick", null, EventArgs.Empty);
            string sheet = Sim.Field<TextBox>(brief, "txtLoadSheet").Text;
            string nl = Environment.NewLine;
            Assert.Contains(nl + "PAYLOAD\t3000" + nl, sheet);
            Assert.Contains(nl + "FUEL\t10000" + nl, sheet);
            // TOW is empty weight plus payload plus fuel: 80000 + 3000 + 10000 = 93000.
            Assert.Contains(nl + "TOW\t93000" + nl + "MTOW\t150000", sheet);
            Close(main, brief);
        }

        [Fact]
        public void J19_Position_SavedToHistory_MovedBackByPollTick()
        {
            var brief = OpenBrief(out MainForm main);
            // The aircraft title names the history file, Test Jet.cfg.
            Sim.Poke(0x3D00, Encoding.ASCII.GetBytes("Test Jet\0"));
            Sim.Poke(0x560, BitConverter.GetBytes(1L << 50));     // latitude
            Sim.Poke(0x570, BitConverter.GetBytes(123456789L));   // altitude
            Sim.Poke(0x580, BitConverter.GetBytes(9000u));        // heading
            Sim.Call(main, "btnConnect_Click", null, EventArgs.Empty);
            Sim.Tick(main);

            // Saving asks for confirmation first and then reports the update, so Answering
            // collects both texts.
            var texts = Sim.Answering(() => Click(brief, "btnSavePsn"));
            Assert.Equal(new[] { "Save aicraft location?", "Aircraft Historty Updated!" }, texts);
            Assert.True(File.Exists(Path.Combine(Sim.Dir, "History", "Test Jet.cfg")));

            // The position is zeroed so the move can only restore it from the saved file.
            Sim.Poke(0x560, new byte[8]);
            Sim.Poke(0x570, new byte[8]);
            Sim.Poke(0x580, new byte[4]);
            Click(brief, "btnMovePsn");
            Assert.True(MainForm.moveAcftToLastSvdPsn);
            Sim.Tick(main);
            Assert.False(MainForm.moveAcftToLastSvdPsn);
            // The latitude is allowed a margin of 1000 units, whereas altitude and heading must
            // come back exactly.
            Assert.InRange(BitConverter.ToInt64(Sim.Peek(0x560, 8), 0), (1L << 50) - 1000, (1L << 50) + 1000);
            Assert.Equal(123456789L, BitConverter.ToInt64(Sim.Peek(0x570, 8), 0));
            Assert.Equal(9000u, BitConverter.ToUInt32(Sim.Peek(0x580, 4), 0));
            Assert.Equal(65562, BitConverter.ToInt32(Sim.Peek(0x3110, 4), 0)); // scenery refresh
            Close(main, brief);
        }

        [Fact]
        public void WriteFuel_FillsPairsInOrder_ExactFitStaysInWings_KgConverted_PayloadScaled()
        {
            // AcftData runs directly against fresh memory, with no main window.
            Sim.Fresh();
            FSUIPCConnection.Open();
            Tanks(8000, 8000, 20000);
            AcftData.massUnit = 0;

            // Wing pair first, the rest into the center tank.
            WriteFuel(20000);
            // Of the 20000 lbs, 8000 goes into each wing tank and the remaining 4000 into the
            // center.
            Assert.Equal(new[] { 8000d, 8000d, 4000d }, Fuel());
            // A request that just fills the wings stays there and empties the center.
            WriteFuel(16000);
            Assert.Equal(new[] { 8000d, 8000d, 0d }, Fuel());
            // Kilograms are written as pounds.
            AcftData.massUnit = 1;
            WriteFuel(1000);
            // 1000 kg is 1000 / 0.45359237 = 2204.62 lbs, so each wing gets 1102.31.
            Assert.Equal(new[] { 1102.31, 1102.31, 0d }, Fuel().Select(w => Math.Round(w, 2)));

            // Each station keeps its share of the payload; a kg request is scaled in kg.
            Sim.Poke(0xF110, 2);
            Sim.Poke(0xF120, 400d);
            Sim.Poke(0xF128, 1600d);
            AcftData.requestedPayload = 1000;
            AcftData.WritePayLoad();
            // massUnit is still 1. The stations hold 20% and 80% of the 2000 lbs aboard, so a 1000
            // kg request gives 200 kg (440.92 lbs) and 800 kg (1763.70 lbs).
            Assert.InRange(Double(0xF120), 440.0, 442.0);   // 200 kg
            Assert.InRange(Double(0xF128), 1762.0, 1766.0); // 800 kg
            // With no payload aboard, the request is split evenly over the stations.
            Sim.Poke(0xF120, 0d);
            Sim.Poke(0xF128, 0d);
            AcftData.WritePayLoad();
            // 1000 kg over two stations is 500 kg each, 1102.31 lbs.
            Assert.Equal(new[] { 1102.31, 1102.31 }, new[] { Double(0xF120), Double(0xF128) }.Select(w => Math.Round(w, 2)));
            AcftData.massUnit = 0;
            FSUIPCConnection.Close();
        }

        [Fact]
        public void AirportData_OaciAirport_TransitionAltitudeAndRunwayIls()
        {
            Sim.Fresh();
            // KBOS is loaded into the same arrival slot first, so every value checked below must
            // have been replaced by EGLL's.
            FlightInfo.AirportData("KBOS", 1);
            FlightInfo.AirportRwyData("KBOS", "33L", 1);
            FlightInfo.AirportData("EGLL", 1);
            FlightInfo.AirportRwyData("EGLL", "27R", 1);

            Assert.Equal(("EGLL", "6000", "110.30", "271"), (FlightInfo.toAiportCode, FlightInfo.toAirportTransAlt,
                FlightInfo.toAirportRwyILS_Freq, FlightInfo.toAirportRwyILS_Crse));
            Reset();
        }

        /// <summary>
        /// The main window on the ground, connected to nothing yet, and the Brief window opened from
        /// its button.
        /// </summary>
        private static FltSetupcs OpenBrief(out MainForm main)
        {
            Reset();
            main = Sim.OpenMain();
            // 0x49740000 is FSUIPC version 4.974 (four BCD digits in the high word), and the flag
            // at 0x366 puts the aircraft on the ground.
            Sim.Poke(0x3304, 0x49740000);
            Sim.Poke(0x366, (short)1);
            Sim.Call(main, "btnBrief_Click", null, EventArgs.Empty);
            // Single fails the test if the button opened no Brief window, or more than one.
            return Application.OpenForms.OfType<FltSetupcs>().Single();
        }

        private static void Close(MainForm main, FltSetupcs brief)
        {
            brief.Dispose();
            Sim.Close(main);
            Reset();
        }

        /// <summary>The fields the Brief window sets.</summary>
        private static void Reset()
        {
            // Every static field a test here can change is returned to its start value, so one
            // test's airports, speeds, flags or load sheet cannot leak into the next.
            FlightInfo.ClearAirportData(0);
            FlightInfo.ClearAirportData(1);
            FlightInfo.fmAirportRwyILS_Freq = FlightInfo.fmAirportRwyILS_Crse = null;
            FlightInfo.toAirportRwyILS_Freq = FlightInfo.toAirportRwyILS_Crse = null;
            FlightInfo.distanceToAiport = FlightInfo.plnAcftAlt = 0;
            FlightInfo.fltPlanPath = "";
            VirtualCoPilot.v1 = VirtualCoPilot.vr = VirtualCoPilot.v2 = VirtualCoPilot.vref = 0;
            AcftData.massUnit = 0;
            AcftData.payloadInfo = "";
            AcftData.fuelRdyToLoad = AcftData.payloadRdyToLoad = false;
            MainForm.moveAcftToLastSvdPsn = false;
        }

        private static void Click(Form form, string button) => Sim.Field<Button>(form, button).PerformClick();

        private static void Type(Form form, string box, string text) => Sim.Field<TextBox>(form, box).Text = text;

        private static double Double(int address) => BitConverter.ToDouble(Sim.Peek(address, 8), 0);

        /// <summary>Capacities of the Left, Right and CenterFuel tanks; the others have none.</summary>
        private static void Tanks(double left, double right, double center)
        {
            // Tanks take 16 bytes each from 0xF200 in FSFuelTanks order, capacity first: Left is 0
            // (0xF200), Right 1 (0xF210) and CenterFuel 6 (0xF260). Each weight follows 8 bytes
            // later, at 0xF208, 0xF218 and 0xF268, where Fuel reads it.
            Sim.Poke(0xF200, left);
            Sim.Poke(0xF210, right);
            Sim.Poke(0xF260, center);
        }

        /// <summary>Weights in the Left, Right and CenterFuel tanks.</summary>
        private static double[] Fuel() => new[] { Double(0xF208), Double(0xF218), Double(0xF268) };

        private static void WriteFuel(double request)
        {
            AcftData.PayloadDataRead(); // as the poll tick does before writing
            AcftData.requestedFuel = request;
            AcftData.WriteFuel();
        }
    }
}
