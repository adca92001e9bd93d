using System;
using System.IO;
using System.Windows.Forms;
using FSFOV3.Classes;

namespace FSFOV3.Forms
{
    /// <summary>
    /// The flight brief: airports and runways, cruise altitude and V-speeds, the flight plan file,
    /// fuel and payload, and the saved position. Each control only sets the shared static fields;
    /// the main window's poll tick passes them on to the simulator.
    /// </summary>
    public partial class FltSetupcs : Form
    {
        public FltSetupcs(MainForm form1)
        {
            InitializeComponent();
            LoadBriefFormData();
        }

        /// <summary>
        /// Shows what is already set, so that reopening the window keeps the brief.
        /// </summary>
        private void LoadBriefFormData()
        {
            txtFmIcao.Text = FlightInfo.fmAiportCode;
            txtToIcao.Text = FlightInfo.toAiportCode;
            ShowAirport(cboFmRwy, lblFmInfo, FlightInfo.fmAirportRwys, FlightInfo.fmSelectedRwy, FlightInfo.fmAirportTransAlt);
            ShowAirport(cboToRwy, lblToInfo, FlightInfo.toAirportRwys, FlightInfo.toSelectedRwy, FlightInfo.toAirportTransAlt);
            txtCrzAlt.Text = FlightInfo.plnAcftAlt.ToString();
            txtV1.Text = VirtualCoPilot.v1.ToString();
            txtVr.Text = VirtualCoPilot.vr.ToString();
            txtV2.Text = VirtualCoPilot.v2.ToString();
            txtVref.Text = VirtualCoPilot.vref.ToString();
            if (AcftData.massUnit == 1)
                rbKg.Checked = true;
            else
                rbLbs.Checked = true;
            txtLoadSheet.Text = AcftData.payloadInfo;
        }

        /// <summary>
        /// Lists the airport's runways (one id a line) and selects the chosen one, which sets its
        /// ILS data again through the runway handler.
        /// </summary>
        private void ShowAirport(ComboBox cboRwy, Label lblInfo, string rwys, string selectedRwy, string transAlt)
        {
            cboRwy.Items.Clear();
            lblInfo.Text = "";
            if (rwys == null)
                return;
            cboRwy.Items.AddRange(rwys.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            lblInfo.Text = "TA " + transAlt;
            if (selectedRwy != null)
                cboRwy.SelectedItem = selectedRwy;
        }

        /// <summary>
        /// Loads the airport into the departure (0) or arrival (1) slot; AirportData leaves the slot
        /// cleared when the code is not in runways.xml. With both airports loaded the distance
        /// between them goes to FlightInfo.distanceToAiport, which the main window shows.
        /// </summary>
        private void LoadAirport(TextBox txtIcao, int fmOrTo)
        {
            string icao = txtIcao.Text.Trim().ToUpper();
            txtIcao.Text = icao;
            FlightInfo.AirportData(icao, fmOrTo);
            if (fmOrTo == 0)
                ShowAirport(cboFmRwy, lblFmInfo, FlightInfo.fmAirportRwys, null, FlightInfo.fmAirportTransAlt);
            else
                ShowAirport(cboToRwy, lblToInfo, FlightInfo.toAirportRwys, null, FlightInfo.toAirportTransAlt);

            if ((fmOrTo == 0 ? FlightInfo.fmAiportCode : FlightInfo.toAiportCode) == null)
                Utility.WarningMessage("Airport " + icao + " not found");
            else if (FlightInfo.fmAiportCode != null && FlightInfo.toAiportCode != null)
                FlightInfo.CalcAiportToAirportDist();
        }

        private void btnLoadFm_Click(object sender, EventArgs e)
        {
            LoadAirport(txtFmIcao, 0);
        }

        private void btnLoadTo_Click(object sender, EventArgs e)
        {
            LoadAirport(txtToIcao, 1);
        }

        private void cboFmRwy_SelectedIndexChanged(object sender, EventArgs e)
        {
            FlightInfo.fmSelectedRwy = cboFmRwy.Text;
            FlightInfo.AirportRwyData(FlightInfo.fmAiportCode, FlightInfo.fmSelectedRwy, 0);
            lblFmInfo.Text = "ILS " + FlightInfo.fmAirportRwyILS_Freq + "  CRS " + FlightInfo.fmAirportRwyILS_Crse + "  TA " + FlightInfo.fmAirportTransAlt;
        }

        private void cboToRwy_SelectedIndexChanged(object sender, EventArgs e)
        {
            FlightInfo.toSelectedRwy = cboToRwy.Text;
            FlightInfo.AirportRwyData(FlightInfo.toAiportCode, FlightInfo.toSelectedRwy, 1);
            lblToInfo.Text = "ILS " + FlightInfo.toAirportRwyILS_Freq + "  CRS " + FlightInfo.toAirportRwyILS_Crse + "  TA " + FlightInfo.toAirportTransAlt;
        }

        /// <summary>
        /// Cruise altitude (feet) for the top of descent, and the V-speeds for the callouts. An
        /// invalid box is reset to 0 and reported, and nothing is set.
        /// </summary>
        private void btnSetPerf_Click(object sender, EventArgs e)
        {
            Utility.error = false;
            Utility.CheckTextBoxesforInt(grpPerf);
            if (Utility.error)
                return;
            FlightInfo.plnAcftAlt = Convert.ToInt32(txtCrzAlt.Text);
            VirtualCoPilot.v1 = Convert.ToInt32(txtV1.Text);
            VirtualCoPilot.vr = Convert.ToInt32(txtVr.Text);
            VirtualCoPilot.v2 = Convert.ToInt32(txtV2.Text);
            VirtualCoPilot.vref = Convert.ToInt32(txtVref.Text);
        }

        private void btnFltPlan_Click(object sender, EventArgs e)
        {
            if (openFltPlanDialog.ShowDialog() == DialogResult.OK)
                SetFltPlan(openFltPlanDialog.FileName);
        }

        /// <summary>
        /// The poll tick sends the path to the simulator and then clears it.
        /// </summary>
        private void SetFltPlan(string path)
        {
            FlightInfo.fltPlanPath = path;
            lblFltPlan.Text = Path.GetFileName(path);
        }

        private void rbKg_CheckedChanged(object sender, EventArgs e)
        {
            AcftData.massUnit = rbKg.Checked ? 1 : 0;
        }

        /// <summary>
        /// Fuel and payload are written by the poll tick while on the ground.
        /// </summary>
        private void btnLoadFuel_Click(object sender, EventArgs e)
        {
            Utility.error = false;
            Utility.CheckTextBoxesforInt(grpLoad);
            if (Utility.error)
                return;
            AcftData.requestedFuel = Convert.ToDouble(txtFuel.Text);
            AcftData.fuelRdyToLoad = true;
        }

        private void btnLoadPayload_Click(object sender, EventArgs e)
        {
            Utility.error = false;
            Utility.CheckTextBoxesforInt(grpLoad);
            if (Utility.error)
                return;
            AcftData.requestedPayload = Convert.ToDouble(txtPayload.Text);
            AcftData.payloadRdyToLoad = true;
        }

        /// <summary>
        /// The poll tick rebuilds the load sheet after each load.
        /// </summary>
        private void loadSheetTimer_Tick(object sender, EventArgs e)
        {
            if (txtLoadSheet.Text != AcftData.payloadInfo)
                txtLoadSheet.Text = AcftData.payloadInfo;
        }

        private void btnSavePsn_Click(object sender, EventArgs e)
        {
            AcftData.SaveAcftHistory();
        }

        /// <summary>
        /// The poll tick moves the aircraft to the position read here.
        /// </summary>
        private void btnMovePsn_Click(object sender, EventArgs e)
        {
            AcftData.LoadAcftHistoryData();
            MainForm.moveAcftToLastSvdPsn = true;
        }
    }
}
