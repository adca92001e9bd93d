using System.ComponentModel;

namespace FSFOV3
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.txtDistToAirportNm = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtDistToTODnm = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtFSUIPCVer = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.txtMsgBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.txtFSFOVerNumb = new System.Windows.Forms.ToolStripTextBox();
            this.fltsimtimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtCoPilotPhase = new System.Windows.Forms.TextBox();
            this.btnProfile = new System.Windows.Forms.Button();
            this.btnGenVatSimMsg = new System.Windows.Forms.Button();
            this.btnPrevCopilotActs = new System.Windows.Forms.Button();
            this.btnNextCopilotActs = new System.Windows.Forms.Button();
            this.btnStartCoPilotActions = new System.Windows.Forms.Button();
            this.btnCopilot = new System.Windows.Forms.Button();
            this.btnMngFlaps = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnBrief = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblAcftType = new System.Windows.Forms.Label();
            this.btnAutoChkLst = new System.Windows.Forms.Button();
            this.btnSysOnOff = new System.Windows.Forms.Button();
            this.btnNavSel = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cntDownTimer = new System.Windows.Forms.Timer(this.components);
            this.btnCopilotPerformChkLst = new System.Windows.Forms.Button();
            this.btnCargoFlt = new System.Windows.Forms.Button();
            this.btnStartAPU = new System.Windows.Forms.Button();
            this.toolStrip2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtDistToAirportNm,
            this.toolStripSeparator1,
            this.txtDistToTODnm,
            this.toolStripSeparator2,
            this.txtFSUIPCVer,
            this.toolStripSeparator3,
            this.txtMsgBox,
            this.toolStripSeparator4,
            this.txtFSFOVerNumb});
            this.toolStrip2.Location = new System.Drawing.Point(0, 108);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(480, 25);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 269;
            this.toolStrip2.Text = "Time";
            // 
            // txtDistToAirportNm
            // 
            this.txtDistToAirportNm.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtDistToAirportNm.ForeColor = System.Drawing.Color.White;
            this.txtDistToAirportNm.Name = "txtDistToAirportNm";
            this.txtDistToAirportNm.ReadOnly = true;
            this.txtDistToAirportNm.Size = new System.Drawing.Size(52, 25);
            this.txtDistToAirportNm.Text = "Distance";
            this.txtDistToAirportNm.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtDistToTODnm
            // 
            this.txtDistToTODnm.AutoSize = false;
            this.txtDistToTODnm.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtDistToTODnm.ForeColor = System.Drawing.Color.White;
            this.txtDistToTODnm.Name = "txtDistToTODnm";
            this.txtDistToTODnm.ReadOnly = true;
            this.txtDistToTODnm.Size = new System.Drawing.Size(52, 25);
            this.txtDistToTODnm.Text = "TOD NM";
            this.txtDistToTODnm.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // txtFSUIPCVer
            // 
            this.txtFSUIPCVer.AutoSize = false;
            this.txtFSUIPCVer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFSUIPCVer.ForeColor = System.Drawing.Color.White;
            this.txtFSUIPCVer.Name = "txtFSUIPCVer";
            this.txtFSUIPCVer.ReadOnly = true;
            this.txtFSUIPCVer.Size = new System.Drawing.Size(45, 25);
            this.txtFSUIPCVer.Text = "FSUIPC";
            this.txtFSUIPCVer.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // txtMsgBox
            // 
            this.txtMsgBox.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtMsgBox.ForeColor = System.Drawing.Color.White;
            this.txtMsgBox.Name = "txtMsgBox";
            this.txtMsgBox.ReadOnly = true;
            this.txtMsgBox.Size = new System.Drawing.Size(260, 25);
            this.txtMsgBox.Text = "Message";
            this.txtMsgBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // txtFSFOVerNumb
            // 
            this.txtFSFOVerNumb.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFSFOVerNumb.ForeColor = System.Drawing.Color.White;
            this.txtFSFOVerNumb.Name = "txtFSFOVerNumb";
            this.txtFSFOVerNumb.ReadOnly = true;
            this.txtFSFOVerNumb.Size = new System.Drawing.Size(21, 25);
            this.txtFSFOVerNumb.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fltsimtimer
            // 
            this.fltsimtimer.Tick += new System.EventHandler(this.fltsimtimer_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtCoPilotPhase
            // 
            this.txtCoPilotPhase.BackColor = System.Drawing.Color.Black;
            this.txtCoPilotPhase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoPilotPhase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCoPilotPhase.ForeColor = System.Drawing.Color.White;
            this.txtCoPilotPhase.Location = new System.Drawing.Point(114, 34);
            this.txtCoPilotPhase.Name = "txtCoPilotPhase";
            this.txtCoPilotPhase.ReadOnly = true;
            this.txtCoPilotPhase.Size = new System.Drawing.Size(248, 20);
            this.txtCoPilotPhase.TabIndex = 282;
            this.txtCoPilotPhase.Text = "Pre Flight Flow";
            // 
            // btnProfile
            // 
            this.btnProfile.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnProfile.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnProfile.FlatAppearance.BorderSize = 0;
            this.btnProfile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProfile.ForeColor = System.Drawing.Color.White;
            this.btnProfile.Location = new System.Drawing.Point(4, 3);
            this.btnProfile.Name = "btnProfile";
            this.btnProfile.Size = new System.Drawing.Size(55, 21);
            this.btnProfile.TabIndex = 283;
            this.btnProfile.Text = "Profile";
            this.btnProfile.UseVisualStyleBackColor = false;
            this.btnProfile.Click += new System.EventHandler(this.btnProfile_Click);
            // 
            // btnGenVatSimMsg
            // 
            this.btnGenVatSimMsg.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnGenVatSimMsg.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnGenVatSimMsg.FlatAppearance.BorderSize = 0;
            this.btnGenVatSimMsg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGenVatSimMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenVatSimMsg.ForeColor = System.Drawing.Color.White;
            this.btnGenVatSimMsg.Location = new System.Drawing.Point(126, 3);
            this.btnGenVatSimMsg.Name = "btnGenVatSimMsg";
            this.btnGenVatSimMsg.Size = new System.Drawing.Size(55, 21);
            this.btnGenVatSimMsg.TabIndex = 281;
            this.btnGenVatSimMsg.Text = "VATSIM";
            this.btnGenVatSimMsg.UseVisualStyleBackColor = false;
            this.btnGenVatSimMsg.Click += new System.EventHandler(this.btnGenVatSimMsg_Click);
            // 
            // btnPrevCopilotActs
            // 
            this.btnPrevCopilotActs.BackColor = System.Drawing.Color.DimGray;
            this.btnPrevCopilotActs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevCopilotActs.ForeColor = System.Drawing.Color.White;
            this.btnPrevCopilotActs.Location = new System.Drawing.Point(72, 31);
            this.btnPrevCopilotActs.Name = "btnPrevCopilotActs";
            this.btnPrevCopilotActs.Size = new System.Drawing.Size(36, 24);
            this.btnPrevCopilotActs.TabIndex = 284;
            this.btnPrevCopilotActs.Text = "<<<";
            this.btnPrevCopilotActs.UseVisualStyleBackColor = false;
            this.btnPrevCopilotActs.Click += new System.EventHandler(this.btnPrevCopilotActs_Click);
            this.btnPrevCopilotActs.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPrevCopilotActs_Paint);
            // 
            // btnNextCopilotActs
            // 
            this.btnNextCopilotActs.BackColor = System.Drawing.Color.DimGray;
            this.btnNextCopilotActs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCopilotActs.ForeColor = System.Drawing.Color.White;
            this.btnNextCopilotActs.Location = new System.Drawing.Point(370, 31);
            this.btnNextCopilotActs.Name = "btnNextCopilotActs";
            this.btnNextCopilotActs.Size = new System.Drawing.Size(36, 24);
            this.btnNextCopilotActs.TabIndex = 285;
            this.btnNextCopilotActs.Text = ">>>";
            this.btnNextCopilotActs.UseVisualStyleBackColor = false;
            this.btnNextCopilotActs.Click += new System.EventHandler(this.btnNextCopilotActs_Click);
            this.btnNextCopilotActs.Paint += new System.Windows.Forms.PaintEventHandler(this.btnNextCopilotActs_Paint);
            // 
            // btnStartCoPilotActions
            // 
            this.btnStartCoPilotActions.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnStartCoPilotActions.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnStartCoPilotActions.FlatAppearance.BorderSize = 0;
            this.btnStartCoPilotActions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartCoPilotActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartCoPilotActions.ForeColor = System.Drawing.Color.White;
            this.btnStartCoPilotActions.Location = new System.Drawing.Point(412, 33);
            this.btnStartCoPilotActions.Name = "btnStartCoPilotActions";
            this.btnStartCoPilotActions.Size = new System.Drawing.Size(62, 48);
            this.btnStartCoPilotActions.TabIndex = 287;
            this.btnStartCoPilotActions.Text = "Start";
            this.btnStartCoPilotActions.UseVisualStyleBackColor = false;
            this.btnStartCoPilotActions.Click += new System.EventHandler(this.btnStartCoPilotActions_Click);
            this.btnStartCoPilotActions.Paint += new System.Windows.Forms.PaintEventHandler(this.btnStartCoPilotActions_Paint);
            // 
            // btnCopilot
            // 
            this.btnCopilot.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnCopilot.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCopilot.FlatAppearance.BorderSize = 0;
            this.btnCopilot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopilot.ForeColor = System.Drawing.Color.White;
            this.btnCopilot.Location = new System.Drawing.Point(4, 87);
            this.btnCopilot.Name = "btnCopilot";
            this.btnCopilot.Size = new System.Drawing.Size(153, 22);
            this.btnCopilot.TabIndex = 280;
            this.btnCopilot.Text = "CoPilot Master";
            this.btnCopilot.UseVisualStyleBackColor = false;
            this.btnCopilot.Click += new System.EventHandler(this.btnCopilot_Click);
            this.btnCopilot.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCopilot_Paint);
            // 
            // btnMngFlaps
            // 
            this.btnMngFlaps.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnMngFlaps.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnMngFlaps.FlatAppearance.BorderSize = 0;
            this.btnMngFlaps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMngFlaps.ForeColor = System.Drawing.Color.White;
            this.btnMngFlaps.Location = new System.Drawing.Point(344, 59);
            this.btnMngFlaps.Name = "btnMngFlaps";
            this.btnMngFlaps.Size = new System.Drawing.Size(62, 22);
            this.btnMngFlaps.TabIndex = 288;
            this.btnMngFlaps.Text = "Flaps";
            this.btnMngFlaps.UseVisualStyleBackColor = false;
            this.btnMngFlaps.Click += new System.EventHandler(this.btnMngFlaps_Click);
            this.btnMngFlaps.Paint += new System.Windows.Forms.PaintEventHandler(this.btnMngFlaps_Paint);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTop.Controls.Add(this.btnBrief);
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Controls.Add(this.btnMin);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.btnProfile);
            this.panelTop.Controls.Add(this.btnGenVatSimMsg);
            this.panelTop.Controls.Add(this.lblAcftType);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(480, 29);
            this.panelTop.TabIndex = 289;
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseMove);
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseUp);
            // 
            // btnBrief
            // 
            this.btnBrief.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnBrief.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnBrief.FlatAppearance.BorderSize = 0;
            this.btnBrief.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrief.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrief.ForeColor = System.Drawing.Color.White;
            this.btnBrief.Location = new System.Drawing.Point(65, 3);
            this.btnBrief.Name = "btnBrief";
            this.btnBrief.Size = new System.Drawing.Size(55, 21);
            this.btnBrief.TabIndex = 295;
            this.btnBrief.Text = "Brief";
            this.btnBrief.UseVisualStyleBackColor = false;
            this.btnBrief.Click += new System.EventHandler(this.btnBrief_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Red;
            this.btnExit.Location = new System.Drawing.Point(419, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(55, 21);
            this.btnExit.TabIndex = 293;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnMin.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnMin.FlatAppearance.BorderSize = 0;
            this.btnMin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMin.ForeColor = System.Drawing.Color.LightGreen;
            this.btnMin.Location = new System.Drawing.Point(297, 3);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(55, 21);
            this.btnMin.TabIndex = 292;
            this.btnMin.Text = "Minimize";
            this.btnMin.UseVisualStyleBackColor = false;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ForeColor = System.Drawing.Color.Yellow;
            this.btnRefresh.Location = new System.Drawing.Point(358, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 21);
            this.btnRefresh.TabIndex = 291;
            this.btnRefresh.Text = "Restart";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblAcftType
            // 
            this.lblAcftType.AutoSize = true;
            this.lblAcftType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcftType.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAcftType.Location = new System.Drawing.Point(220, 7);
            this.lblAcftType.Name = "lblAcftType";
            this.lblAcftType.Size = new System.Drawing.Size(38, 13);
            this.lblAcftType.TabIndex = 294;
            this.lblAcftType.Text = "FSFO";
            // 
            // btnAutoChkLst
            // 
            this.btnAutoChkLst.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnAutoChkLst.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnAutoChkLst.FlatAppearance.BorderSize = 0;
            this.btnAutoChkLst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoChkLst.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoChkLst.ForeColor = System.Drawing.Color.White;
            this.btnAutoChkLst.Location = new System.Drawing.Point(322, 87);
            this.btnAutoChkLst.Name = "btnAutoChkLst";
            this.btnAutoChkLst.Size = new System.Drawing.Size(153, 22);
            this.btnAutoChkLst.TabIndex = 295;
            this.btnAutoChkLst.Text = "Auto ChkLst Flows";
            this.btnAutoChkLst.UseVisualStyleBackColor = false;
            this.btnAutoChkLst.Click += new System.EventHandler(this.btnAutoChkLst_Click);
            this.btnAutoChkLst.Paint += new System.Windows.Forms.PaintEventHandler(this.btnAutoChkLst_Paint);
            // 
            // btnSysOnOff
            // 
            this.btnSysOnOff.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnSysOnOff.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnSysOnOff.FlatAppearance.BorderSize = 0;
            this.btnSysOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysOnOff.ForeColor = System.Drawing.Color.White;
            this.btnSysOnOff.Location = new System.Drawing.Point(276, 59);
            this.btnSysOnOff.Name = "btnSysOnOff";
            this.btnSysOnOff.Size = new System.Drawing.Size(62, 22);
            this.btnSysOnOff.TabIndex = 290;
            this.btnSysOnOff.Text = "Systems";
            this.btnSysOnOff.UseVisualStyleBackColor = false;
            this.btnSysOnOff.Click += new System.EventHandler(this.btnSysOnOff_Click);
            this.btnSysOnOff.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSysOnOff_Paint);
            // 
            // btnNavSel
            // 
            this.btnNavSel.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnNavSel.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnNavSel.FlatAppearance.BorderSize = 0;
            this.btnNavSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNavSel.ForeColor = System.Drawing.Color.White;
            this.btnNavSel.Location = new System.Drawing.Point(140, 59);
            this.btnNavSel.Name = "btnNavSel";
            this.btnNavSel.Size = new System.Drawing.Size(62, 22);
            this.btnNavSel.TabIndex = 291;
            this.btnNavSel.Text = "Nav Sel";
            this.btnNavSel.UseVisualStyleBackColor = false;
            this.btnNavSel.Click += new System.EventHandler(this.btnNavSel_Click);
            this.btnNavSel.Paint += new System.Windows.Forms.PaintEventHandler(this.btnNavSel_Paint);
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnConnect.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnConnect.FlatAppearance.BorderSize = 0;
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.ForeColor = System.Drawing.Color.White;
            this.btnConnect.Location = new System.Drawing.Point(4, 33);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(62, 48);
            this.btnConnect.TabIndex = 293;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            this.btnConnect.Paint += new System.Windows.Forms.PaintEventHandler(this.btnConnect_Paint);
            // 
            // cntDownTimer
            // 
            this.cntDownTimer.Interval = 1000;
            this.cntDownTimer.Tick += new System.EventHandler(this.cntDownTimer_Tick);
            // 
            // btnCopilotPerformChkLst
            // 
            this.btnCopilotPerformChkLst.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnCopilotPerformChkLst.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCopilotPerformChkLst.FlatAppearance.BorderSize = 0;
            this.btnCopilotPerformChkLst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopilotPerformChkLst.ForeColor = System.Drawing.Color.White;
            this.btnCopilotPerformChkLst.Location = new System.Drawing.Point(163, 87);
            this.btnCopilotPerformChkLst.Name = "btnCopilotPerformChkLst";
            this.btnCopilotPerformChkLst.Size = new System.Drawing.Size(153, 22);
            this.btnCopilotPerformChkLst.TabIndex = 296;
            this.btnCopilotPerformChkLst.Text = "CoPilot Configs Chklst";
            this.btnCopilotPerformChkLst.UseVisualStyleBackColor = false;
            this.btnCopilotPerformChkLst.Click += new System.EventHandler(this.btnCopilotPerformChkLst_Click);
            this.btnCopilotPerformChkLst.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCopilotPerformChkLst_Paint);
            // 
            // btnCargoFlt
            // 
            this.btnCargoFlt.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnCargoFlt.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCargoFlt.FlatAppearance.BorderSize = 0;
            this.btnCargoFlt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCargoFlt.ForeColor = System.Drawing.Color.White;
            this.btnCargoFlt.Location = new System.Drawing.Point(72, 59);
            this.btnCargoFlt.Name = "btnCargoFlt";
            this.btnCargoFlt.Size = new System.Drawing.Size(62, 22);
            this.btnCargoFlt.TabIndex = 297;
            this.btnCargoFlt.Text = "Cargo Flt";
            this.btnCargoFlt.UseVisualStyleBackColor = false;
            this.btnCargoFlt.Click += new System.EventHandler(this.btnCargoFlt_Click);
            this.btnCargoFlt.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCargoFlt_Paint);
            // 
            // btnStartAPU
            // 
            this.btnStartAPU.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnStartAPU.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnStartAPU.FlatAppearance.BorderSize = 0;
            this.btnStartAPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartAPU.ForeColor = System.Drawing.Color.White;
            this.btnStartAPU.Location = new System.Drawing.Point(208, 59);
            this.btnStartAPU.Name = "btnStartAPU";
            this.btnStartAPU.Size = new System.Drawing.Size(62, 22);
            this.btnStartAPU.TabIndex = 298;
            this.btnStartAPU.Text = "APU";
            this.btnStartAPU.UseVisualStyleBackColor = false;
            this.btnStartAPU.Click += new System.EventHandler(this.btnStartAPU_Click);
            this.btnStartAPU.Paint += new System.Windows.Forms.PaintEventHandler(this.btnStartAPU_Paint);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(480, 133);
            this.Controls.Add(this.btnStartAPU);
            this.Controls.Add(this.btnCargoFlt);
            this.Controls.Add(this.btnCopilotPerformChkLst);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnAutoChkLst);
            this.Controls.Add(this.btnNavSel);
            this.Controls.Add(this.btnSysOnOff);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.btnMngFlaps);
            this.Controls.Add(this.txtCoPilotPhase);
            this.Controls.Add(this.btnCopilot);
            this.Controls.Add(this.btnPrevCopilotActs);
            this.Controls.Add(this.btnNextCopilotActs);
            this.Controls.Add(this.btnStartCoPilotActions);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "FSFO PMDG Edition ";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtDistToTODnm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox txtFSUIPCVer;
        private System.Windows.Forms.Timer fltsimtimer;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripTextBox txtDistToAirportNm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox txtMsgBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox txtFSFOVerNumb;
        private System.Windows.Forms.TextBox txtCoPilotPhase;
        private System.Windows.Forms.Button btnProfile;
        private System.Windows.Forms.Button btnGenVatSimMsg;
        private System.Windows.Forms.Button btnPrevCopilotActs;
        private System.Windows.Forms.Button btnNextCopilotActs;
        private System.Windows.Forms.Button btnStartCoPilotActions;
        private System.Windows.Forms.Button btnCopilot;
        private System.Windows.Forms.Button btnMngFlaps;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnSysOnOff;
        private System.Windows.Forms.Button btnNavSel;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblAcftType;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Timer cntDownTimer;


        private System.Windows.Forms.Button btnAutoChkLst;
        private System.Windows.Forms.Button btnBrief;
        private System.Windows.Forms.Button btnCopilotPerformChkLst;
        private System.Windows.Forms.Button btnCargoFlt;
        private System.Windows.Forms.Button btnStartAPU;

    }
}
