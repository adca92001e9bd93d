namespace FSFOV3.Forms
{
    partial class UserCfgs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCfgs));
            this.grpBoxSOPS = new System.Windows.Forms.GroupBox();
            this.chkResetSpd240 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.nudLndGearExtAgl = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.nudExtendFlaps = new System.Windows.Forms.NumericUpDown();
            this.nudEngLnav = new System.Windows.Forms.NumericUpDown();
            this.nudEngageSpdHldAgl = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudEngVnav = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudDisconnetATAgl = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudRevIdleSpd = new System.Windows.Forms.NumericUpDown();
            this.nudDisConnectAPAgl = new System.Windows.Forms.NumericUpDown();
            this.nudGSwarn = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.nudEngageAPAgl = new System.Windows.Forms.NumericUpDown();
            this.nudLndLghtstsMsl = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.nudAccHtAgl = new System.Windows.Forms.NumericUpDown();
            this.chkSpdWarnsOpt = new System.Windows.Forms.CheckBox();
            this.chkCoupleTaxiLndLgts = new System.Windows.Forms.CheckBox();
            this.chkEnableQkButtons = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpBoxGlobalOpts = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudChkLstPause = new System.Windows.Forms.NumericUpDown();
            this.chkPauseAtTod = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.nudShowFSMsg = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.chkAutoChkLst = new System.Windows.Forms.CheckBox();
            this.chkForceOnTop = new System.Windows.Forms.CheckBox();
            this.chkSetXpndrAfterStart = new System.Windows.Forms.CheckBox();
            this.chkCoPilotOn = new System.Windows.Forms.CheckBox();
            this.chkFltDeckMsg2 = new System.Windows.Forms.CheckBox();
            this.chkFltDeckMsg1 = new System.Windows.Forms.CheckBox();
            this.grpBoxCoPilot = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAltAlert = new System.Windows.Forms.CheckBox();
            this.chkOvrSpd = new System.Windows.Forms.CheckBox();
            this.chkBankAngle = new System.Windows.Forms.CheckBox();
            this.chkGPWS = new System.Windows.Forms.CheckBox();
            this.chkMngHdg = new System.Windows.Forms.CheckBox();
            this.chkMngAutoBrakes = new System.Windows.Forms.CheckBox();
            this.chkMngMCP = new System.Windows.Forms.CheckBox();
            this.chkMngFlaps = new System.Windows.Forms.CheckBox();
            this.chkMngILS = new System.Windows.Forms.CheckBox();
            this.chkStartAPU = new System.Windows.Forms.CheckBox();
            this.chkCoPilotWlkArnd = new System.Windows.Forms.CheckBox();
            this.chkCoPilotMngCtrTanks = new System.Windows.Forms.CheckBox();
            this.chkCallEngStart = new System.Windows.Forms.CheckBox();
            this.chkCoPilotMonitorSys = new System.Windows.Forms.CheckBox();
            this.chkSetBaro = new System.Windows.Forms.CheckBox();
            this.chkMngLndGear = new System.Windows.Forms.CheckBox();
            this.chkMngLndLights = new System.Windows.Forms.CheckBox();
            this.chkCallVspds = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn3rdPartyAcftSpt = new System.Windows.Forms.Button();
            this.btnUpdateNavData = new System.Windows.Forms.Button();
            this.btnForum = new System.Windows.Forms.Button();
            this.btnOpenMan = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.nudAfterStartFlowPause = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.nudBeforeTakeOffChkLstPause = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nudAfterLndgFlowPause = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.nudLndgChkLstStartAgl = new System.Windows.Forms.NumericUpDown();
            this.nudDescentFlowNm = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.nudShutDownChklstsPause = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudPreFltChkLstPause = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.nudBeforeStartFlowPause = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudAfterTakeOffFlowStartSecs = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.gbDir = new System.Windows.Forms.GroupBox();
            this.btnBrwseFltSimDir = new System.Windows.Forms.Button();
            this.txtFltSimDirectory = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtNavDataLog = new System.Windows.Forms.TextBox();
            this.grpBoxSOPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndGearExtAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtendFlaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngLnav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngageSpdHldAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngVnav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisconnetATAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRevIdleSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisConnectAPAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGSwarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngageAPAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndLghtstsMsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAccHtAgl)).BeginInit();
            this.grpBoxGlobalOpts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChkLstPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShowFSMsg)).BeginInit();
            this.grpBoxCoPilot.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterStartFlowPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeforeTakeOffChkLstPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterLndgFlowPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndgChkLstStartAgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDescentFlowNm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShutDownChklstsPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreFltChkLstPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeforeStartFlowPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterTakeOffFlowStartSecs)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gbDir.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxSOPS
            // 
            this.grpBoxSOPS.Controls.Add(this.chkResetSpd240);
            this.grpBoxSOPS.Controls.Add(this.label22);
            this.grpBoxSOPS.Controls.Add(this.nudLndGearExtAgl);
            this.grpBoxSOPS.Controls.Add(this.label39);
            this.grpBoxSOPS.Controls.Add(this.label29);
            this.grpBoxSOPS.Controls.Add(this.label43);
            this.grpBoxSOPS.Controls.Add(this.label36);
            this.grpBoxSOPS.Controls.Add(this.nudExtendFlaps);
            this.grpBoxSOPS.Controls.Add(this.nudEngLnav);
            this.grpBoxSOPS.Controls.Add(this.nudEngageSpdHldAgl);
            this.grpBoxSOPS.Controls.Add(this.label9);
            this.grpBoxSOPS.Controls.Add(this.label8);
            this.grpBoxSOPS.Controls.Add(this.label6);
            this.grpBoxSOPS.Controls.Add(this.label7);
            this.grpBoxSOPS.Controls.Add(this.nudEngVnav);
            this.grpBoxSOPS.Controls.Add(this.label41);
            this.grpBoxSOPS.Controls.Add(this.label21);
            this.grpBoxSOPS.Controls.Add(this.label35);
            this.grpBoxSOPS.Controls.Add(this.label20);
            this.grpBoxSOPS.Controls.Add(this.label34);
            this.grpBoxSOPS.Controls.Add(this.label19);
            this.grpBoxSOPS.Controls.Add(this.label23);
            this.grpBoxSOPS.Controls.Add(this.label18);
            this.grpBoxSOPS.Controls.Add(this.label15);
            this.grpBoxSOPS.Controls.Add(this.label17);
            this.grpBoxSOPS.Controls.Add(this.nudDisconnetATAgl);
            this.grpBoxSOPS.Controls.Add(this.label16);
            this.grpBoxSOPS.Controls.Add(this.nudRevIdleSpd);
            this.grpBoxSOPS.Controls.Add(this.nudDisConnectAPAgl);
            this.grpBoxSOPS.Controls.Add(this.nudGSwarn);
            this.grpBoxSOPS.Controls.Add(this.label33);
            this.grpBoxSOPS.Controls.Add(this.label32);
            this.grpBoxSOPS.Controls.Add(this.nudEngageAPAgl);
            this.grpBoxSOPS.Controls.Add(this.nudLndLghtstsMsl);
            this.grpBoxSOPS.Controls.Add(this.label31);
            this.grpBoxSOPS.Controls.Add(this.label30);
            this.grpBoxSOPS.Controls.Add(this.nudAccHtAgl);
            this.grpBoxSOPS.Location = new System.Drawing.Point(10, 14);
            this.grpBoxSOPS.Name = "grpBoxSOPS";
            this.grpBoxSOPS.Size = new System.Drawing.Size(220, 334);
            this.grpBoxSOPS.TabIndex = 7;
            this.grpBoxSOPS.TabStop = false;
            this.grpBoxSOPS.Text = "Standard Operating Procedures (SOPs)";
            // 
            // chkResetSpd240
            // 
            this.chkResetSpd240.AutoSize = true;
            this.chkResetSpd240.Location = new System.Drawing.Point(97, 206);
            this.chkResetSpd240.Name = "chkResetSpd240";
            this.chkResetSpd240.Size = new System.Drawing.Size(15, 14);
            this.chkResetSpd240.TabIndex = 213;
            this.chkResetSpd240.Tag = "";
            this.chkResetSpd240.UseVisualStyleBackColor = true;
            this.chkResetSpd240.CheckedChanged += new System.EventHandler(this.chkResetSpd240_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(179, 310);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 209;
            this.label22.Text = "AGL";
            // 
            // nudLndGearExtAgl
            // 
            this.nudLndGearExtAgl.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudLndGearExtAgl.Location = new System.Drawing.Point(112, 99);
            this.nudLndGearExtAgl.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudLndGearExtAgl.Name = "nudLndGearExtAgl";
            this.nudLndGearExtAgl.Size = new System.Drawing.Size(61, 20);
            this.nudLndGearExtAgl.TabIndex = 208;
            this.nudLndGearExtAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLndGearExtAgl.ValueChanged += new System.EventHandler(this.nudLndGearExtAgl_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(179, 206);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 13);
            this.label39.TabIndex = 212;
            this.label39.Text = "AGL";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(180, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 207;
            this.label29.Text = "AGL";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 310);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(68, 13);
            this.label43.TabIndex = 206;
            this.label43.Text = "Extend Flaps";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 206);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(85, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "Engage Spd Hld";
            // 
            // nudExtendFlaps
            // 
            this.nudExtendFlaps.Location = new System.Drawing.Point(112, 308);
            this.nudExtendFlaps.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudExtendFlaps.Name = "nudExtendFlaps";
            this.nudExtendFlaps.Size = new System.Drawing.Size(61, 20);
            this.nudExtendFlaps.TabIndex = 204;
            this.nudExtendFlaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudExtendFlaps.ValueChanged += new System.EventHandler(this.nudExtendFlaps_ValueChanged);
            // 
            // nudEngLnav
            // 
            this.nudEngLnav.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudEngLnav.Location = new System.Drawing.Point(112, 178);
            this.nudEngLnav.Maximum = new decimal(new int[] {
            2900,
            0,
            0,
            0});
            this.nudEngLnav.Name = "nudEngLnav";
            this.nudEngLnav.Size = new System.Drawing.Size(61, 20);
            this.nudEngLnav.TabIndex = 7;
            this.nudEngLnav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEngLnav.ValueChanged += new System.EventHandler(this.nudEngLnav_ValueChanged);
            // 
            // nudEngageSpdHldAgl
            // 
            this.nudEngageSpdHldAgl.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudEngageSpdHldAgl.Location = new System.Drawing.Point(112, 204);
            this.nudEngageSpdHldAgl.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudEngageSpdHldAgl.Name = "nudEngageSpdHldAgl";
            this.nudEngageSpdHldAgl.Size = new System.Drawing.Size(61, 20);
            this.nudEngageSpdHldAgl.TabIndex = 210;
            this.nudEngageSpdHldAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEngageSpdHldAgl.ValueChanged += new System.EventHandler(this.nudEngageSpdHldAgl_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 202;
            this.label9.Text = "Engage Lnav";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 201;
            this.label8.Text = "Engage Vnav";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(180, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 199;
            this.label6.Text = "AGL";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(180, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 198;
            this.label7.Text = "AGL";
            // 
            // nudEngVnav
            // 
            this.nudEngVnav.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudEngVnav.Location = new System.Drawing.Point(112, 151);
            this.nudEngVnav.Maximum = new decimal(new int[] {
            2900,
            0,
            0,
            0});
            this.nudEngVnav.Name = "nudEngVnav";
            this.nudEngVnav.Size = new System.Drawing.Size(61, 20);
            this.nudEngVnav.TabIndex = 6;
            this.nudEngVnav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEngVnav.ValueChanged += new System.EventHandler(this.nudEngVnav_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 101);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 13);
            this.label41.TabIndex = 164;
            this.label41.Text = "Gear Extension";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 284);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 190;
            this.label21.Text = "Disconnect AT ";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 127);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 193;
            this.label35.Text = "Rev Idle Spd ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 258);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 13);
            this.label20.TabIndex = 189;
            this.label20.Text = "Disconnect AP ";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(179, 127);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 13);
            this.label34.TabIndex = 194;
            this.label34.Text = "KNTS";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(180, 284);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.TabIndex = 188;
            this.label19.Text = "AGL";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(179, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 85;
            this.label23.Text = "KNTS";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(180, 258);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 13);
            this.label18.TabIndex = 187;
            this.label18.Text = "AGL";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 77;
            this.label15.Text = "GS Warn";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(180, 232);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 184;
            this.label17.Text = "AGL";
            // 
            // nudDisconnetATAgl
            // 
            this.nudDisconnetATAgl.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudDisconnetATAgl.Location = new System.Drawing.Point(112, 282);
            this.nudDisconnetATAgl.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDisconnetATAgl.Name = "nudDisconnetATAgl";
            this.nudDisconnetATAgl.Size = new System.Drawing.Size(61, 20);
            this.nudDisconnetATAgl.TabIndex = 10;
            this.nudDisconnetATAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDisconnetATAgl.ValueChanged += new System.EventHandler(this.nudDisconnetATAgl_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 232);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 181;
            this.label16.Text = "Engage AP ";
            // 
            // nudRevIdleSpd
            // 
            this.nudRevIdleSpd.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRevIdleSpd.Location = new System.Drawing.Point(112, 125);
            this.nudRevIdleSpd.Name = "nudRevIdleSpd";
            this.nudRevIdleSpd.Size = new System.Drawing.Size(61, 20);
            this.nudRevIdleSpd.TabIndex = 5;
            this.nudRevIdleSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRevIdleSpd.ValueChanged += new System.EventHandler(this.nudRevIdleSpd_ValueChanged);
            // 
            // nudDisConnectAPAgl
            // 
            this.nudDisConnectAPAgl.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudDisConnectAPAgl.Location = new System.Drawing.Point(112, 256);
            this.nudDisConnectAPAgl.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDisConnectAPAgl.Name = "nudDisConnectAPAgl";
            this.nudDisConnectAPAgl.Size = new System.Drawing.Size(61, 20);
            this.nudDisConnectAPAgl.TabIndex = 9;
            this.nudDisConnectAPAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDisConnectAPAgl.ValueChanged += new System.EventHandler(this.nudDisConnectAPAgl_ValueChanged);
            // 
            // nudGSwarn
            // 
            this.nudGSwarn.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudGSwarn.Location = new System.Drawing.Point(112, 73);
            this.nudGSwarn.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudGSwarn.Name = "nudGSwarn";
            this.nudGSwarn.Size = new System.Drawing.Size(61, 20);
            this.nudGSwarn.TabIndex = 3;
            this.nudGSwarn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGSwarn.ValueChanged += new System.EventHandler(this.nudGSwarn_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(179, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 13);
            this.label33.TabIndex = 101;
            this.label33.Text = "MSL";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 13);
            this.label32.TabIndex = 100;
            this.label32.Text = "Landing Lights";
            // 
            // nudEngageAPAgl
            // 
            this.nudEngageAPAgl.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudEngageAPAgl.Location = new System.Drawing.Point(112, 230);
            this.nudEngageAPAgl.Maximum = new decimal(new int[] {
            11000,
            0,
            0,
            0});
            this.nudEngageAPAgl.Name = "nudEngageAPAgl";
            this.nudEngageAPAgl.Size = new System.Drawing.Size(61, 20);
            this.nudEngageAPAgl.TabIndex = 8;
            this.nudEngageAPAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEngageAPAgl.ValueChanged += new System.EventHandler(this.nudEngageAPAgl_ValueChanged);
            // 
            // nudLndLghtstsMsl
            // 
            this.nudLndLghtstsMsl.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLndLghtstsMsl.Location = new System.Drawing.Point(112, 47);
            this.nudLndLghtstsMsl.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.nudLndLghtstsMsl.Name = "nudLndLghtstsMsl";
            this.nudLndLghtstsMsl.Size = new System.Drawing.Size(61, 20);
            this.nudLndLghtstsMsl.TabIndex = 2;
            this.nudLndLghtstsMsl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLndLghtstsMsl.ValueChanged += new System.EventHandler(this.nudLndLghtstsMsl_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(179, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 98;
            this.label31.Text = "AGL";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 13);
            this.label30.TabIndex = 97;
            this.label30.Text = "Accel Ht";
            // 
            // nudAccHtAgl
            // 
            this.nudAccHtAgl.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAccHtAgl.Location = new System.Drawing.Point(112, 21);
            this.nudAccHtAgl.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudAccHtAgl.Name = "nudAccHtAgl";
            this.nudAccHtAgl.Size = new System.Drawing.Size(61, 20);
            this.nudAccHtAgl.TabIndex = 1;
            this.nudAccHtAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAccHtAgl.ValueChanged += new System.EventHandler(this.nudAccHtAgl_ValueChanged);
            // 
            // chkSpdWarnsOpt
            // 
            this.chkSpdWarnsOpt.AutoSize = true;
            this.chkSpdWarnsOpt.Location = new System.Drawing.Point(6, 43);
            this.chkSpdWarnsOpt.Name = "chkSpdWarnsOpt";
            this.chkSpdWarnsOpt.Size = new System.Drawing.Size(79, 17);
            this.chkSpdWarnsOpt.TabIndex = 16;
            this.chkSpdWarnsOpt.Text = "Spd Warns";
            this.chkSpdWarnsOpt.UseVisualStyleBackColor = true;
            this.chkSpdWarnsOpt.CheckedChanged += new System.EventHandler(this.chkSpdWarnsOpt_CheckedChanged);
            // 
            // chkCoupleTaxiLndLgts
            // 
            this.chkCoupleTaxiLndLgts.AutoSize = true;
            this.chkCoupleTaxiLndLgts.Location = new System.Drawing.Point(6, 19);
            this.chkCoupleTaxiLndLgts.Name = "chkCoupleTaxiLndLgts";
            this.chkCoupleTaxiLndLgts.Size = new System.Drawing.Size(105, 17);
            this.chkCoupleTaxiLndLgts.TabIndex = 15;
            this.chkCoupleTaxiLndLgts.Text = "Couple Taxi/Lnd";
            this.chkCoupleTaxiLndLgts.UseVisualStyleBackColor = true;
            this.chkCoupleTaxiLndLgts.CheckedChanged += new System.EventHandler(this.chkCoupleTaxiLndLgts_CheckedChanged);
            // 
            // chkEnableQkButtons
            // 
            this.chkEnableQkButtons.AutoSize = true;
            this.chkEnableQkButtons.Location = new System.Drawing.Point(6, 45);
            this.chkEnableQkButtons.Name = "chkEnableQkButtons";
            this.chkEnableQkButtons.Size = new System.Drawing.Size(106, 17);
            this.chkEnableQkButtons.TabIndex = 12;
            this.chkEnableQkButtons.Text = "Enable Qk Nums";
            this.chkEnableQkButtons.UseVisualStyleBackColor = true;
            this.chkEnableQkButtons.CheckedChanged += new System.EventHandler(this.chkEnableQkButtons_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // grpBoxGlobalOpts
            // 
            this.grpBoxGlobalOpts.Controls.Add(this.label4);
            this.grpBoxGlobalOpts.Controls.Add(this.label1);
            this.grpBoxGlobalOpts.Controls.Add(this.nudChkLstPause);
            this.grpBoxGlobalOpts.Controls.Add(this.chkPauseAtTod);
            this.grpBoxGlobalOpts.Controls.Add(this.label51);
            this.grpBoxGlobalOpts.Controls.Add(this.nudShowFSMsg);
            this.grpBoxGlobalOpts.Controls.Add(this.label50);
            this.grpBoxGlobalOpts.Controls.Add(this.chkAutoChkLst);
            this.grpBoxGlobalOpts.Controls.Add(this.chkForceOnTop);
            this.grpBoxGlobalOpts.Controls.Add(this.chkEnableQkButtons);
            this.grpBoxGlobalOpts.Controls.Add(this.chkSetXpndrAfterStart);
            this.grpBoxGlobalOpts.Location = new System.Drawing.Point(236, 14);
            this.grpBoxGlobalOpts.Name = "grpBoxGlobalOpts";
            this.grpBoxGlobalOpts.Size = new System.Drawing.Size(370, 98);
            this.grpBoxGlobalOpts.TabIndex = 147;
            this.grpBoxGlobalOpts.TabStop = false;
            this.grpBoxGlobalOpts.Text = "Global Options";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 213;
            this.label4.Text = "ChkLst Pause";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(331, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 212;
            this.label1.Text = "sec\'s";
            // 
            // nudChkLstPause
            // 
            this.nudChkLstPause.Location = new System.Drawing.Point(292, 47);
            this.nudChkLstPause.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudChkLstPause.Name = "nudChkLstPause";
            this.nudChkLstPause.Size = new System.Drawing.Size(33, 20);
            this.nudChkLstPause.TabIndex = 211;
            this.nudChkLstPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudChkLstPause.ValueChanged += new System.EventHandler(this.nudChkLstPause_ValueChanged);
            // 
            // chkPauseAtTod
            // 
            this.chkPauseAtTod.AutoSize = true;
            this.chkPauseAtTod.Location = new System.Drawing.Point(6, 68);
            this.chkPauseAtTod.Name = "chkPauseAtTod";
            this.chkPauseAtTod.Size = new System.Drawing.Size(94, 17);
            this.chkPauseAtTod.TabIndex = 210;
            this.chkPauseAtTod.Text = "Pause at TOD";
            this.chkPauseAtTod.UseVisualStyleBackColor = true;
            this.chkPauseAtTod.CheckedChanged += new System.EventHandler(this.chkPauseAtTod_CheckedChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(331, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(31, 13);
            this.label51.TabIndex = 209;
            this.label51.Text = "sec\'s";
            // 
            // nudShowFSMsg
            // 
            this.nudShowFSMsg.Location = new System.Drawing.Point(292, 21);
            this.nudShowFSMsg.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudShowFSMsg.Name = "nudShowFSMsg";
            this.nudShowFSMsg.Size = new System.Drawing.Size(33, 20);
            this.nudShowFSMsg.TabIndex = 208;
            this.nudShowFSMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudShowFSMsg.ValueChanged += new System.EventHandler(this.nudShowFSMsg_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(213, 23);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 13);
            this.label50.TabIndex = 207;
            this.label50.Text = "Show FS Msg";
            // 
            // chkAutoChkLst
            // 
            this.chkAutoChkLst.AutoSize = true;
            this.chkAutoChkLst.Location = new System.Drawing.Point(120, 44);
            this.chkAutoChkLst.Name = "chkAutoChkLst";
            this.chkAutoChkLst.Size = new System.Drawing.Size(84, 17);
            this.chkAutoChkLst.TabIndex = 14;
            this.chkAutoChkLst.Tag = "";
            this.chkAutoChkLst.Text = "Auto ChkLst";
            this.chkAutoChkLst.UseVisualStyleBackColor = true;
            this.chkAutoChkLst.CheckedChanged += new System.EventHandler(this.chkAutoChkLst_CheckedChanged);
            // 
            // chkForceOnTop
            // 
            this.chkForceOnTop.AutoSize = true;
            this.chkForceOnTop.Location = new System.Drawing.Point(6, 22);
            this.chkForceOnTop.Name = "chkForceOnTop";
            this.chkForceOnTop.Size = new System.Drawing.Size(92, 17);
            this.chkForceOnTop.TabIndex = 11;
            this.chkForceOnTop.Text = "Force On Top";
            this.chkForceOnTop.UseVisualStyleBackColor = true;
            this.chkForceOnTop.CheckedChanged += new System.EventHandler(this.chkForceOnTop_CheckedChanged);
            // 
            // chkSetXpndrAfterStart
            // 
            this.chkSetXpndrAfterStart.AutoSize = true;
            this.chkSetXpndrAfterStart.Location = new System.Drawing.Point(120, 22);
            this.chkSetXpndrAfterStart.Name = "chkSetXpndrAfterStart";
            this.chkSetXpndrAfterStart.Size = new System.Drawing.Size(84, 17);
            this.chkSetXpndrAfterStart.TabIndex = 13;
            this.chkSetXpndrAfterStart.Text = "Xpndr (VAT)";
            this.chkSetXpndrAfterStart.UseVisualStyleBackColor = true;
            this.chkSetXpndrAfterStart.CheckedChanged += new System.EventHandler(this.chkGenVatsimMsg_CheckedChanged);
            // 
            // chkCoPilotOn
            // 
            this.chkCoPilotOn.AutoSize = true;
            this.chkCoPilotOn.Location = new System.Drawing.Point(6, 89);
            this.chkCoPilotOn.Name = "chkCoPilotOn";
            this.chkCoPilotOn.Size = new System.Drawing.Size(75, 17);
            this.chkCoPilotOn.TabIndex = 19;
            this.chkCoPilotOn.Text = "Copilot On";
            this.chkCoPilotOn.UseVisualStyleBackColor = true;
            this.chkCoPilotOn.CheckedChanged += new System.EventHandler(this.chkCoPilotOn_CheckedChanged);
            // 
            // chkFltDeckMsg2
            // 
            this.chkFltDeckMsg2.AutoSize = true;
            this.chkFltDeckMsg2.Location = new System.Drawing.Point(6, 135);
            this.chkFltDeckMsg2.Name = "chkFltDeckMsg2";
            this.chkFltDeckMsg2.Size = new System.Drawing.Size(97, 17);
            this.chkFltDeckMsg2.TabIndex = 21;
            this.chkFltDeckMsg2.Text = "FltDeck Msgs2";
            this.chkFltDeckMsg2.UseVisualStyleBackColor = true;
            this.chkFltDeckMsg2.CheckedChanged += new System.EventHandler(this.chkFltDeckMsg2_CheckedChanged);
            // 
            // chkFltDeckMsg1
            // 
            this.chkFltDeckMsg1.AutoSize = true;
            this.chkFltDeckMsg1.Location = new System.Drawing.Point(6, 112);
            this.chkFltDeckMsg1.Name = "chkFltDeckMsg1";
            this.chkFltDeckMsg1.Size = new System.Drawing.Size(97, 17);
            this.chkFltDeckMsg1.TabIndex = 20;
            this.chkFltDeckMsg1.Text = "FltDeck Msgs1";
            this.chkFltDeckMsg1.UseVisualStyleBackColor = true;
            this.chkFltDeckMsg1.CheckedChanged += new System.EventHandler(this.chkFltDeckMsg1_CheckedChanged);
            // 
            // grpBoxCoPilot
            // 
            this.grpBoxCoPilot.Controls.Add(this.groupBox1);
            this.grpBoxCoPilot.Controls.Add(this.chkMngHdg);
            this.grpBoxCoPilot.Controls.Add(this.chkMngAutoBrakes);
            this.grpBoxCoPilot.Controls.Add(this.chkMngMCP);
            this.grpBoxCoPilot.Controls.Add(this.chkMngFlaps);
            this.grpBoxCoPilot.Controls.Add(this.chkMngILS);
            this.grpBoxCoPilot.Controls.Add(this.chkStartAPU);
            this.grpBoxCoPilot.Controls.Add(this.chkCoPilotWlkArnd);
            this.grpBoxCoPilot.Controls.Add(this.chkCoPilotMngCtrTanks);
            this.grpBoxCoPilot.Controls.Add(this.chkCallEngStart);
            this.grpBoxCoPilot.Controls.Add(this.chkCoPilotMonitorSys);
            this.grpBoxCoPilot.Controls.Add(this.chkSetBaro);
            this.grpBoxCoPilot.Controls.Add(this.chkMngLndGear);
            this.grpBoxCoPilot.Controls.Add(this.chkMngLndLights);
            this.grpBoxCoPilot.Controls.Add(this.chkCoPilotOn);
            this.grpBoxCoPilot.Controls.Add(this.chkCallVspds);
            this.grpBoxCoPilot.Controls.Add(this.chkFltDeckMsg2);
            this.grpBoxCoPilot.Controls.Add(this.chkFltDeckMsg1);
            this.grpBoxCoPilot.Controls.Add(this.chkSpdWarnsOpt);
            this.grpBoxCoPilot.Controls.Add(this.chkCoupleTaxiLndLgts);
            this.grpBoxCoPilot.Location = new System.Drawing.Point(236, 118);
            this.grpBoxCoPilot.Name = "grpBoxCoPilot";
            this.grpBoxCoPilot.Size = new System.Drawing.Size(370, 230);
            this.grpBoxCoPilot.TabIndex = 148;
            this.grpBoxCoPilot.TabStop = false;
            this.grpBoxCoPilot.Text = "CoPilot";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAltAlert);
            this.groupBox1.Controls.Add(this.chkOvrSpd);
            this.groupBox1.Controls.Add(this.chkBankAngle);
            this.groupBox1.Controls.Add(this.chkGPWS);
            this.groupBox1.Location = new System.Drawing.Point(216, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 119);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Systems";
            // 
            // chkAltAlert
            // 
            this.chkAltAlert.AutoSize = true;
            this.chkAltAlert.Location = new System.Drawing.Point(10, 88);
            this.chkAltAlert.Name = "chkAltAlert";
            this.chkAltAlert.Size = new System.Drawing.Size(62, 17);
            this.chkAltAlert.TabIndex = 41;
            this.chkAltAlert.Tag = "";
            this.chkAltAlert.Text = "Alt Alert";
            this.chkAltAlert.UseVisualStyleBackColor = true;
            this.chkAltAlert.CheckedChanged += new System.EventHandler(this.chkAltAlert_CheckedChanged);
            // 
            // chkOvrSpd
            // 
            this.chkOvrSpd.AutoSize = true;
            this.chkOvrSpd.Location = new System.Drawing.Point(10, 65);
            this.chkOvrSpd.Name = "chkOvrSpd";
            this.chkOvrSpd.Size = new System.Drawing.Size(88, 17);
            this.chkOvrSpd.TabIndex = 40;
            this.chkOvrSpd.Tag = "";
            this.chkOvrSpd.Text = "Stall_OvrSpd";
            this.chkOvrSpd.UseVisualStyleBackColor = true;
            this.chkOvrSpd.CheckedChanged += new System.EventHandler(this.chkOvrSpd_CheckedChanged);
            // 
            // chkBankAngle
            // 
            this.chkBankAngle.AutoSize = true;
            this.chkBankAngle.Location = new System.Drawing.Point(10, 42);
            this.chkBankAngle.Name = "chkBankAngle";
            this.chkBankAngle.Size = new System.Drawing.Size(81, 17);
            this.chkBankAngle.TabIndex = 39;
            this.chkBankAngle.Tag = "";
            this.chkBankAngle.Text = "Bank Angle";
            this.chkBankAngle.UseVisualStyleBackColor = true;
            this.chkBankAngle.CheckedChanged += new System.EventHandler(this.chkBankAngle_CheckedChanged);
            // 
            // chkGPWS
            // 
            this.chkGPWS.AutoSize = true;
            this.chkGPWS.Location = new System.Drawing.Point(10, 19);
            this.chkGPWS.Name = "chkGPWS";
            this.chkGPWS.Size = new System.Drawing.Size(59, 17);
            this.chkGPWS.TabIndex = 38;
            this.chkGPWS.Tag = "";
            this.chkGPWS.Text = "GPWS";
            this.chkGPWS.UseVisualStyleBackColor = true;
            this.chkGPWS.CheckedChanged += new System.EventHandler(this.chkGPWS_CheckedChanged);
            // 
            // chkMngHdg
            // 
            this.chkMngHdg.AutoSize = true;
            this.chkMngHdg.Location = new System.Drawing.Point(226, 66);
            this.chkMngHdg.Name = "chkMngHdg";
            this.chkMngHdg.Size = new System.Drawing.Size(70, 17);
            this.chkMngHdg.TabIndex = 37;
            this.chkMngHdg.Tag = "";
            this.chkMngHdg.Text = "Mng Hdg";
            this.chkMngHdg.UseVisualStyleBackColor = true;
            this.chkMngHdg.CheckedChanged += new System.EventHandler(this.chkMngHdg_CheckedChanged);
            // 
            // chkMngAutoBrakes
            // 
            this.chkMngAutoBrakes.AutoSize = true;
            this.chkMngAutoBrakes.Location = new System.Drawing.Point(226, 43);
            this.chkMngAutoBrakes.Name = "chkMngAutoBrakes";
            this.chkMngAutoBrakes.Size = new System.Drawing.Size(105, 17);
            this.chkMngAutoBrakes.TabIndex = 36;
            this.chkMngAutoBrakes.Tag = "";
            this.chkMngAutoBrakes.Text = "Mng AutoBrakes";
            this.chkMngAutoBrakes.UseVisualStyleBackColor = true;
            this.chkMngAutoBrakes.CheckedChanged += new System.EventHandler(this.chkMngAutoBrakes_CheckedChanged);
            // 
            // chkMngMCP
            // 
            this.chkMngMCP.AutoSize = true;
            this.chkMngMCP.Location = new System.Drawing.Point(226, 19);
            this.chkMngMCP.Name = "chkMngMCP";
            this.chkMngMCP.Size = new System.Drawing.Size(73, 17);
            this.chkMngMCP.TabIndex = 35;
            this.chkMngMCP.Tag = "";
            this.chkMngMCP.Text = "Mng MCP";
            this.chkMngMCP.UseVisualStyleBackColor = true;
            this.chkMngMCP.CheckedChanged += new System.EventHandler(this.chkMngMCP_CheckedChanged);
            // 
            // chkMngFlaps
            // 
            this.chkMngFlaps.AutoSize = true;
            this.chkMngFlaps.Location = new System.Drawing.Point(120, 181);
            this.chkMngFlaps.Name = "chkMngFlaps";
            this.chkMngFlaps.Size = new System.Drawing.Size(75, 17);
            this.chkMngFlaps.TabIndex = 33;
            this.chkMngFlaps.Tag = "";
            this.chkMngFlaps.Text = "Mng Flaps";
            this.chkMngFlaps.UseVisualStyleBackColor = true;
            this.chkMngFlaps.CheckedChanged += new System.EventHandler(this.chkMngFlaps_CheckedChanged);
            // 
            // chkMngILS
            // 
            this.chkMngILS.AutoSize = true;
            this.chkMngILS.Location = new System.Drawing.Point(120, 158);
            this.chkMngILS.Name = "chkMngILS";
            this.chkMngILS.Size = new System.Drawing.Size(66, 17);
            this.chkMngILS.TabIndex = 31;
            this.chkMngILS.Tag = "";
            this.chkMngILS.Text = "Mng ILS";
            this.chkMngILS.UseVisualStyleBackColor = true;
            this.chkMngILS.CheckedChanged += new System.EventHandler(this.chkMngILS_CheckedChanged);
            // 
            // chkStartAPU
            // 
            this.chkStartAPU.AutoSize = true;
            this.chkStartAPU.Location = new System.Drawing.Point(120, 135);
            this.chkStartAPU.Name = "chkStartAPU";
            this.chkStartAPU.Size = new System.Drawing.Size(69, 17);
            this.chkStartAPU.TabIndex = 30;
            this.chkStartAPU.Tag = "";
            this.chkStartAPU.Text = "APU Pwr";
            this.chkStartAPU.UseVisualStyleBackColor = true;
            this.chkStartAPU.CheckedChanged += new System.EventHandler(this.chkStartAPU_CheckedChanged);
            // 
            // chkCoPilotWlkArnd
            // 
            this.chkCoPilotWlkArnd.AutoSize = true;
            this.chkCoPilotWlkArnd.Location = new System.Drawing.Point(6, 158);
            this.chkCoPilotWlkArnd.Name = "chkCoPilotWlkArnd";
            this.chkCoPilotWlkArnd.Size = new System.Drawing.Size(108, 17);
            this.chkCoPilotWlkArnd.TabIndex = 29;
            this.chkCoPilotWlkArnd.Text = "Copilot WalkArnd";
            this.chkCoPilotWlkArnd.UseVisualStyleBackColor = true;
            this.chkCoPilotWlkArnd.CheckedChanged += new System.EventHandler(this.chkCoPilotWlkArnd_CheckedChanged);
            // 
            // chkCoPilotMngCtrTanks
            // 
            this.chkCoPilotMngCtrTanks.AutoSize = true;
            this.chkCoPilotMngCtrTanks.Location = new System.Drawing.Point(120, 112);
            this.chkCoPilotMngCtrTanks.Name = "chkCoPilotMngCtrTanks";
            this.chkCoPilotMngCtrTanks.Size = new System.Drawing.Size(96, 17);
            this.chkCoPilotMngCtrTanks.TabIndex = 28;
            this.chkCoPilotMngCtrTanks.Tag = "";
            this.chkCoPilotMngCtrTanks.Text = "Mng Ctr Tanks";
            this.chkCoPilotMngCtrTanks.UseVisualStyleBackColor = true;
            this.chkCoPilotMngCtrTanks.CheckedChanged += new System.EventHandler(this.chkCoPilotMngCtrTanks_CheckedChanged);
            // 
            // chkCallEngStart
            // 
            this.chkCallEngStart.AutoSize = true;
            this.chkCallEngStart.Location = new System.Drawing.Point(120, 66);
            this.chkCallEngStart.Name = "chkCallEngStart";
            this.chkCallEngStart.Size = new System.Drawing.Size(90, 17);
            this.chkCallEngStart.TabIndex = 27;
            this.chkCallEngStart.Tag = "";
            this.chkCallEngStart.Text = "Call Eng Start";
            this.chkCallEngStart.UseVisualStyleBackColor = true;
            this.chkCallEngStart.CheckedChanged += new System.EventHandler(this.chkCallEngStart_CheckedChanged);
            // 
            // chkCoPilotMonitorSys
            // 
            this.chkCoPilotMonitorSys.AutoSize = true;
            this.chkCoPilotMonitorSys.Location = new System.Drawing.Point(120, 89);
            this.chkCoPilotMonitorSys.Name = "chkCoPilotMonitorSys";
            this.chkCoPilotMonitorSys.Size = new System.Drawing.Size(81, 17);
            this.chkCoPilotMonitorSys.TabIndex = 26;
            this.chkCoPilotMonitorSys.Tag = "";
            this.chkCoPilotMonitorSys.Text = "Monitor Sys";
            this.chkCoPilotMonitorSys.UseVisualStyleBackColor = true;
            this.chkCoPilotMonitorSys.CheckedChanged += new System.EventHandler(this.chkCoPilotMonitorSys_CheckedChanged);
            // 
            // chkSetBaro
            // 
            this.chkSetBaro.AutoSize = true;
            this.chkSetBaro.Location = new System.Drawing.Point(120, 43);
            this.chkSetBaro.Name = "chkSetBaro";
            this.chkSetBaro.Size = new System.Drawing.Size(72, 17);
            this.chkSetBaro.TabIndex = 24;
            this.chkSetBaro.Tag = "";
            this.chkSetBaro.Text = "Mng Baro";
            this.chkSetBaro.UseVisualStyleBackColor = true;
            this.chkSetBaro.CheckedChanged += new System.EventHandler(this.chkSetBaro_CheckedChanged);
            // 
            // chkMngLndGear
            // 
            this.chkMngLndGear.AutoSize = true;
            this.chkMngLndGear.Location = new System.Drawing.Point(120, 19);
            this.chkMngLndGear.Name = "chkMngLndGear";
            this.chkMngLndGear.Size = new System.Drawing.Size(73, 17);
            this.chkMngLndGear.TabIndex = 23;
            this.chkMngLndGear.Tag = "";
            this.chkMngLndGear.Text = "Mng Gear";
            this.chkMngLndGear.UseVisualStyleBackColor = true;
            this.chkMngLndGear.CheckedChanged += new System.EventHandler(this.chkMngLndGear_CheckedChanged);
            // 
            // chkMngLndLights
            // 
            this.chkMngLndLights.AutoSize = true;
            this.chkMngLndLights.Location = new System.Drawing.Point(6, 181);
            this.chkMngLndLights.Name = "chkMngLndLights";
            this.chkMngLndLights.Size = new System.Drawing.Size(64, 17);
            this.chkMngLndLights.TabIndex = 22;
            this.chkMngLndLights.Tag = "";
            this.chkMngLndLights.Text = "Mng Lts";
            this.chkMngLndLights.UseVisualStyleBackColor = true;
            this.chkMngLndLights.CheckedChanged += new System.EventHandler(this.chkMngLndLights_CheckedChanged);
            // 
            // chkCallVspds
            // 
            this.chkCallVspds.AutoSize = true;
            this.chkCallVspds.Location = new System.Drawing.Point(6, 66);
            this.chkCallVspds.Name = "chkCallVspds";
            this.chkCallVspds.Size = new System.Drawing.Size(90, 17);
            this.chkCallVspds.TabIndex = 17;
            this.chkCallVspds.Tag = "";
            this.chkCallVspds.Text = "Call Vspeeds ";
            this.chkCallVspds.UseVisualStyleBackColor = true;
            this.chkCallVspds.CheckedChanged += new System.EventHandler(this.chkCallVspds_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn3rdPartyAcftSpt);
            this.groupBox2.Controls.Add(this.btnUpdateNavData);
            this.groupBox2.Controls.Add(this.btnForum);
            this.groupBox2.Controls.Add(this.btnOpenMan);
            this.groupBox2.Location = new System.Drawing.Point(615, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 164);
            this.groupBox2.TabIndex = 150;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // btn3rdPartyAcftSpt
            // 
            this.btn3rdPartyAcftSpt.BackColor = System.Drawing.Color.Plum;
            this.btn3rdPartyAcftSpt.Location = new System.Drawing.Point(11, 91);
            this.btn3rdPartyAcftSpt.Name = "btn3rdPartyAcftSpt";
            this.btn3rdPartyAcftSpt.Size = new System.Drawing.Size(139, 30);
            this.btn3rdPartyAcftSpt.TabIndex = 8;
            this.btn3rdPartyAcftSpt.Text = "3rd Party Acft Spt";
            this.btn3rdPartyAcftSpt.UseVisualStyleBackColor = false;
            this.btn3rdPartyAcftSpt.Click += new System.EventHandler(this.btn3rdPartyAcftSpt_Click);
            // 
            // btnUpdateNavData
            // 
            this.btnUpdateNavData.BackColor = System.Drawing.Color.LightYellow;
            this.btnUpdateNavData.Location = new System.Drawing.Point(11, 127);
            this.btnUpdateNavData.Name = "btnUpdateNavData";
            this.btnUpdateNavData.Size = new System.Drawing.Size(139, 30);
            this.btnUpdateNavData.TabIndex = 7;
            this.btnUpdateNavData.Text = "Update Nav Data";
            this.btnUpdateNavData.UseVisualStyleBackColor = false;
            this.btnUpdateNavData.Click += new System.EventHandler(this.btnUpdateNavData_Click);
            // 
            // btnForum
            // 
            this.btnForum.BackColor = System.Drawing.Color.LightGreen;
            this.btnForum.Location = new System.Drawing.Point(11, 55);
            this.btnForum.Name = "btnForum";
            this.btnForum.Size = new System.Drawing.Size(139, 30);
            this.btnForum.TabIndex = 5;
            this.btnForum.Text = "Forums/Updates";
            this.btnForum.UseVisualStyleBackColor = false;
            this.btnForum.Click += new System.EventHandler(this.btnForum_Click);
            // 
            // btnOpenMan
            // 
            this.btnOpenMan.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnOpenMan.Location = new System.Drawing.Point(11, 19);
            this.btnOpenMan.Name = "btnOpenMan";
            this.btnOpenMan.Size = new System.Drawing.Size(139, 30);
            this.btnOpenMan.TabIndex = 0;
            this.btnOpenMan.Text = "Manual";
            this.btnOpenMan.UseVisualStyleBackColor = false;
            this.btnOpenMan.Click += new System.EventHandler(this.btnOpenMan_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "\'Before Start\' ChkLst starts";
            // 
            // nudAfterStartFlowPause
            // 
            this.nudAfterStartFlowPause.Location = new System.Drawing.Point(146, 66);
            this.nudAfterStartFlowPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAfterStartFlowPause.Name = "nudAfterStartFlowPause";
            this.nudAfterStartFlowPause.Size = new System.Drawing.Size(33, 20);
            this.nudAfterStartFlowPause.TabIndex = 190;
            this.nudAfterStartFlowPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAfterStartFlowPause.ValueChanged += new System.EventHandler(this.nudAfterStartFlowPause_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(185, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 13);
            this.label11.TabIndex = 191;
            this.label11.Text = "sec\'s after engs are stable";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 13);
            this.label13.TabIndex = 195;
            this.label13.Text = "\'After Start\' ChkLst starts";
            // 
            // nudBeforeTakeOffChkLstPause
            // 
            this.nudBeforeTakeOffChkLstPause.Location = new System.Drawing.Point(146, 92);
            this.nudBeforeTakeOffChkLstPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudBeforeTakeOffChkLstPause.Name = "nudBeforeTakeOffChkLstPause";
            this.nudBeforeTakeOffChkLstPause.Size = new System.Drawing.Size(33, 20);
            this.nudBeforeTakeOffChkLstPause.TabIndex = 196;
            this.nudBeforeTakeOffChkLstPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudBeforeTakeOffChkLstPause.ValueChanged += new System.EventHandler(this.nudBeforeTakeOffChkLstPause_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(185, 94);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 13);
            this.label25.TabIndex = 197;
            this.label25.Text = "sec\'s after Strobe Light on";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(127, 13);
            this.label24.TabIndex = 198;
            this.label24.Text = "\'Before TO\" ChkLst starts";
            // 
            // nudAfterLndgFlowPause
            // 
            this.nudAfterLndgFlowPause.Location = new System.Drawing.Point(517, 66);
            this.nudAfterLndgFlowPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAfterLndgFlowPause.Name = "nudAfterLndgFlowPause";
            this.nudAfterLndgFlowPause.Size = new System.Drawing.Size(33, 20);
            this.nudAfterLndgFlowPause.TabIndex = 199;
            this.nudAfterLndgFlowPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAfterLndgFlowPause.ValueChanged += new System.EventHandler(this.nudAfterLndgFlowPause_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(368, 68);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(124, 13);
            this.label26.TabIndex = 200;
            this.label26.Text = "\'After Lndg\' ChkLst starts";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(556, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 13);
            this.label27.TabIndex = 201;
            this.label27.Text = "sec\'s after Strobe Light is off";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(556, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(142, 13);
            this.label28.TabIndex = 204;
            this.label28.Text = "sec\'s after Parking Brake set";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 122);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(87, 13);
            this.label38.TabIndex = 208;
            this.label38.Text = "\'After TO\' ChkLst";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(366, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(109, 13);
            this.label44.TabIndex = 214;
            this.label44.Text = "\'Landing\' Chklst starts";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(366, 16);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(115, 13);
            this.label45.TabIndex = 220;
            this.label45.Text = "\'Descent ChkLst\' starts";
            // 
            // nudLndgChkLstStartAgl
            // 
            this.nudLndgChkLstStartAgl.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudLndgChkLstStartAgl.Location = new System.Drawing.Point(496, 40);
            this.nudLndgChkLstStartAgl.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudLndgChkLstStartAgl.Name = "nudLndgChkLstStartAgl";
            this.nudLndgChkLstStartAgl.Size = new System.Drawing.Size(54, 20);
            this.nudLndgChkLstStartAgl.TabIndex = 225;
            this.nudLndgChkLstStartAgl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLndgChkLstStartAgl.ValueChanged += new System.EventHandler(this.nudLndgChkLstStartAgl_ValueChanged);
            // 
            // nudDescentFlowNm
            // 
            this.nudDescentFlowNm.Location = new System.Drawing.Point(496, 14);
            this.nudDescentFlowNm.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudDescentFlowNm.Name = "nudDescentFlowNm";
            this.nudDescentFlowNm.Size = new System.Drawing.Size(54, 20);
            this.nudDescentFlowNm.TabIndex = 230;
            this.nudDescentFlowNm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDescentFlowNm.ValueChanged += new System.EventHandler(this.nudDescentFlowNm_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(366, 94);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(123, 13);
            this.label37.TabIndex = 231;
            this.label37.Text = "\'Shutdown\' ChkLst starts";
            // 
            // nudShutDownChklstsPause
            // 
            this.nudShutDownChklstsPause.Location = new System.Drawing.Point(517, 92);
            this.nudShutDownChklstsPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudShutDownChklstsPause.Name = "nudShutDownChklstsPause";
            this.nudShutDownChklstsPause.Size = new System.Drawing.Size(33, 20);
            this.nudShutDownChklstsPause.TabIndex = 232;
            this.nudShutDownChklstsPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudShutDownChklstsPause.ValueChanged += new System.EventHandler(this.nudShutDownChklstsPause_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 233;
            this.label3.Text = "\'Pre Flight\' Flow starts";
            // 
            // nudPreFltChkLstPause
            // 
            this.nudPreFltChkLstPause.Location = new System.Drawing.Point(146, 14);
            this.nudPreFltChkLstPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudPreFltChkLstPause.Name = "nudPreFltChkLstPause";
            this.nudPreFltChkLstPause.Size = new System.Drawing.Size(33, 20);
            this.nudPreFltChkLstPause.TabIndex = 234;
            this.nudPreFltChkLstPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPreFltChkLstPause.ValueChanged += new System.EventHandler(this.nudPreFltChkLstPause_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(186, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 235;
            this.label2.Text = "sec\'s after connection";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(186, 42);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(118, 13);
            this.label48.TabIndex = 240;
            this.label48.Text = "sec\'s after doors closed";
            // 
            // nudBeforeStartFlowPause
            // 
            this.nudBeforeStartFlowPause.Location = new System.Drawing.Point(146, 40);
            this.nudBeforeStartFlowPause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudBeforeStartFlowPause.Name = "nudBeforeStartFlowPause";
            this.nudBeforeStartFlowPause.Size = new System.Drawing.Size(33, 20);
            this.nudBeforeStartFlowPause.TabIndex = 241;
            this.nudBeforeStartFlowPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudBeforeStartFlowPause.ValueChanged += new System.EventHandler(this.nudBeforeStartFlowPause_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(556, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 244;
            this.label10.Text = "nm from TOD (must load flt plan)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(186, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 245;
            this.label12.Text = "sec\'s after Flaps Up";
            // 
            // nudAfterTakeOffFlowStartSecs
            // 
            this.nudAfterTakeOffFlowStartSecs.Location = new System.Drawing.Point(146, 116);
            this.nudAfterTakeOffFlowStartSecs.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAfterTakeOffFlowStartSecs.Name = "nudAfterTakeOffFlowStartSecs";
            this.nudAfterTakeOffFlowStartSecs.Size = new System.Drawing.Size(33, 20);
            this.nudAfterTakeOffFlowStartSecs.TabIndex = 246;
            this.nudAfterTakeOffFlowStartSecs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAfterTakeOffFlowStartSecs.ValueChanged += new System.EventHandler(this.nudAfterTakeOffFlowStartSecs_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.nudAfterTakeOffFlowStartSecs);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.nudBeforeStartFlowPause);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nudPreFltChkLstPause);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.nudShutDownChklstsPause);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.nudDescentFlowNm);
            this.groupBox3.Controls.Add(this.nudLndgChkLstStartAgl);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.nudAfterLndgFlowPause);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.nudBeforeTakeOffChkLstPause);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.nudAfterStartFlowPause);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(10, 354);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(758, 146);
            this.groupBox3.TabIndex = 151;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Checklist and Flow Pauses (Auto Checklist)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(556, 42);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(190, 13);
            this.label47.TabIndex = 247;
            this.label47.Text = "Ft AGL (Descent Chk must be initiated)";
            // 
            // gbDir
            // 
            this.gbDir.Controls.Add(this.btnBrwseFltSimDir);
            this.gbDir.Controls.Add(this.txtFltSimDirectory);
            this.gbDir.Controls.Add(this.label14);
            this.gbDir.Location = new System.Drawing.Point(10, 506);
            this.gbDir.Name = "gbDir";
            this.gbDir.Size = new System.Drawing.Size(758, 51);
            this.gbDir.TabIndex = 152;
            this.gbDir.TabStop = false;
            this.gbDir.Text = "Directories";
            // 
            // btnBrwseFltSimDir
            // 
            this.btnBrwseFltSimDir.BackColor = System.Drawing.Color.LightGreen;
            this.btnBrwseFltSimDir.Location = new System.Drawing.Point(613, 17);
            this.btnBrwseFltSimDir.Name = "btnBrwseFltSimDir";
            this.btnBrwseFltSimDir.Size = new System.Drawing.Size(139, 23);
            this.btnBrwseFltSimDir.TabIndex = 83;
            this.btnBrwseFltSimDir.Text = "browse";
            this.btnBrwseFltSimDir.UseVisualStyleBackColor = false;
            this.btnBrwseFltSimDir.Click += new System.EventHandler(this.btnBrwseFltSimDir_Click);
            // 
            // txtFltSimDirectory
            // 
            this.txtFltSimDirectory.Location = new System.Drawing.Point(112, 19);
            this.txtFltSimDirectory.Name = "txtFltSimDirectory";
            this.txtFltSimDirectory.ReadOnly = true;
            this.txtFltSimDirectory.Size = new System.Drawing.Size(495, 20);
            this.txtFltSimDirectory.TabIndex = 82;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 81;
            this.label14.Text = "Flt Sim Executable";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtNavDataLog);
            this.groupBox7.Location = new System.Drawing.Point(612, 177);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(156, 171);
            this.groupBox7.TabIndex = 153;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Log";
            // 
            // txtNavDataLog
            // 
            this.txtNavDataLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNavDataLog.Location = new System.Drawing.Point(3, 16);
            this.txtNavDataLog.Multiline = true;
            this.txtNavDataLog.Name = "txtNavDataLog";
            this.txtNavDataLog.ReadOnly = true;
            this.txtNavDataLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNavDataLog.Size = new System.Drawing.Size(150, 152);
            this.txtNavDataLog.TabIndex = 0;
            // 
            // UserCfgs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(775, 557);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.gbDir);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpBoxGlobalOpts);
            this.Controls.Add(this.grpBoxCoPilot);
            this.Controls.Add(this.grpBoxSOPS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UserCfgs";
            this.Text = "User Configuration";
            this.grpBoxSOPS.ResumeLayout(false);
            this.grpBoxSOPS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndGearExtAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtendFlaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngLnav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngageSpdHldAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngVnav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisconnetATAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRevIdleSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisConnectAPAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGSwarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEngageAPAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndLghtstsMsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAccHtAgl)).EndInit();
            this.grpBoxGlobalOpts.ResumeLayout(false);
            this.grpBoxGlobalOpts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChkLstPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShowFSMsg)).EndInit();
            this.grpBoxCoPilot.ResumeLayout(false);
            this.grpBoxCoPilot.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterStartFlowPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeforeTakeOffChkLstPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterLndgFlowPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLndgChkLstStartAgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDescentFlowNm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShutDownChklstsPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreFltChkLstPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeforeStartFlowPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterTakeOffFlowStartSecs)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbDir.ResumeLayout(false);
            this.gbDir.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxSOPS;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudGSwarn;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown nudLndLghtstsMsl;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown nudAccHtAgl;
        private System.Windows.Forms.CheckBox chkEnableQkButtons;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox chkCoupleTaxiLndLgts;
        private System.Windows.Forms.CheckBox chkSpdWarnsOpt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grpBoxGlobalOpts;
        private System.Windows.Forms.CheckBox chkForceOnTop;
        private System.Windows.Forms.GroupBox grpBoxCoPilot;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown nudRevIdleSpd;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudDisconnetATAgl;
        private System.Windows.Forms.NumericUpDown nudDisConnectAPAgl;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudEngageAPAgl;
        private System.Windows.Forms.CheckBox chkCallVspds;
        private System.Windows.Forms.CheckBox chkSetXpndrAfterStart;
        private System.Windows.Forms.CheckBox chkFltDeckMsg2;
        private System.Windows.Forms.CheckBox chkFltDeckMsg1;
        private System.Windows.Forms.CheckBox chkCoPilotOn;
        private System.Windows.Forms.CheckBox chkAutoChkLst;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOpenMan;
        private System.Windows.Forms.CheckBox chkSetBaro;
        private System.Windows.Forms.CheckBox chkMngLndGear;
        private System.Windows.Forms.CheckBox chkMngLndLights;
        private System.Windows.Forms.NumericUpDown nudEngLnav;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudEngVnav;
        private System.Windows.Forms.CheckBox chkCoPilotMonitorSys;
        private System.Windows.Forms.CheckBox chkCallEngStart;
        private System.Windows.Forms.CheckBox chkCoPilotMngCtrTanks;
        private System.Windows.Forms.CheckBox chkCoPilotWlkArnd;
        private System.Windows.Forms.Button btnForum;
        private System.Windows.Forms.CheckBox chkStartAPU;
        private System.Windows.Forms.CheckBox chkMngILS;
        private System.Windows.Forms.CheckBox chkMngFlaps;
        private System.Windows.Forms.CheckBox chkMngMCP;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown nudExtendFlaps;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown nudShowFSMsg;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox chkPauseAtTod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudChkLstPause;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudAfterStartFlowPause;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudBeforeTakeOffChkLstPause;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudAfterLndgFlowPause;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nudLndgChkLstStartAgl;
        private System.Windows.Forms.NumericUpDown nudDescentFlowNm;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown nudShutDownChklstsPause;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudPreFltChkLstPause;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown nudBeforeStartFlowPause;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudAfterTakeOffFlowStartSecs;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnUpdateNavData;
        private System.Windows.Forms.GroupBox gbDir;
        private System.Windows.Forms.Button btnBrwseFltSimDir;
        private System.Windows.Forms.TextBox txtFltSimDirectory;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtNavDataLog;
        private System.Windows.Forms.NumericUpDown nudLndGearExtAgl;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkMngHdg;
        private System.Windows.Forms.CheckBox chkMngAutoBrakes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAltAlert;
        private System.Windows.Forms.CheckBox chkOvrSpd;
        private System.Windows.Forms.CheckBox chkBankAngle;
        private System.Windows.Forms.CheckBox chkGPWS;
        private System.Windows.Forms.Button btn3rdPartyAcftSpt;
        private System.Windows.Forms.CheckBox chkResetSpd240;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown nudEngageSpdHldAgl;
    }
}
