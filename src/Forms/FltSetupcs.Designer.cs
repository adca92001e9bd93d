namespace FSFOV3.Forms
{
    partial class FltSetupcs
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
            this.grpAirports = new System.Windows.Forms.GroupBox();
            this.lblFmIcao = new System.Windows.Forms.Label();
            this.txtFmIcao = new System.Windows.Forms.TextBox();
            this.btnLoadFm = new System.Windows.Forms.Button();
            this.cboFmRwy = new System.Windows.Forms.ComboBox();
            this.lblFmInfo = new System.Windows.Forms.Label();
            this.lblToIcao = new System.Windows.Forms.Label();
            this.txtToIcao = new System.Windows.Forms.TextBox();
            this.btnLoadTo = new System.Windows.Forms.Button();
            this.cboToRwy = new System.Windows.Forms.ComboBox();
            this.lblToInfo = new System.Windows.Forms.Label();
            this.grpPerf = new System.Windows.Forms.GroupBox();
            this.lblCrzAlt = new System.Windows.Forms.Label();
            this.txtCrzAlt = new System.Windows.Forms.TextBox();
            this.lblV1 = new System.Windows.Forms.Label();
            this.txtV1 = new System.Windows.Forms.TextBox();
            this.lblVr = new System.Windows.Forms.Label();
            this.txtVr = new System.Windows.Forms.TextBox();
            this.lblV2 = new System.Windows.Forms.Label();
            this.txtV2 = new System.Windows.Forms.TextBox();
            this.lblVref = new System.Windows.Forms.Label();
            this.txtVref = new System.Windows.Forms.TextBox();
            this.btnSetPerf = new System.Windows.Forms.Button();
            this.grpLoad = new System.Windows.Forms.GroupBox();
            this.rbLbs = new System.Windows.Forms.RadioButton();
            this.rbKg = new System.Windows.Forms.RadioButton();
            this.lblFuel = new System.Windows.Forms.Label();
            this.txtFuel = new System.Windows.Forms.TextBox();
            this.btnLoadFuel = new System.Windows.Forms.Button();
            this.lblPayload = new System.Windows.Forms.Label();
            this.txtPayload = new System.Windows.Forms.TextBox();
            this.btnLoadPayload = new System.Windows.Forms.Button();
            this.grpLoadSheet = new System.Windows.Forms.GroupBox();
            this.txtLoadSheet = new System.Windows.Forms.TextBox();
            this.grpPsn = new System.Windows.Forms.GroupBox();
            this.btnFltPlan = new System.Windows.Forms.Button();
            this.lblFltPlan = new System.Windows.Forms.Label();
            this.btnSavePsn = new System.Windows.Forms.Button();
            this.btnMovePsn = new System.Windows.Forms.Button();
            this.openFltPlanDialog = new System.Windows.Forms.OpenFileDialog();
            this.loadSheetTimer = new System.Windows.Forms.Timer(this.components);
            this.grpAirports.SuspendLayout();
            this.grpPerf.SuspendLayout();
            this.grpLoad.SuspendLayout();
            this.grpLoadSheet.SuspendLayout();
            this.grpPsn.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAirports
            // 
            this.grpAirports.Controls.Add(this.lblFmIcao);
            this.grpAirports.Controls.Add(this.txtFmIcao);
            this.grpAirports.Controls.Add(this.btnLoadFm);
            this.grpAirports.Controls.Add(this.cboFmRwy);
            this.grpAirports.Controls.Add(this.lblFmInfo);
            this.grpAirports.Controls.Add(this.lblToIcao);
            this.grpAirports.Controls.Add(this.txtToIcao);
            this.grpAirports.Controls.Add(this.btnLoadTo);
            this.grpAirports.Controls.Add(this.cboToRwy);
            this.grpAirports.Controls.Add(this.lblToInfo);
            this.grpAirports.ForeColor = System.Drawing.Color.White;
            this.grpAirports.Location = new System.Drawing.Point(4, 4);
            this.grpAirports.Name = "grpAirports";
            this.grpAirports.Size = new System.Drawing.Size(472, 76);
            this.grpAirports.TabIndex = 0;
            this.grpAirports.TabStop = false;
            this.grpAirports.Text = "Airports";
            // 
            // lblFmIcao
            // 
            this.lblFmIcao.AutoSize = true;
            this.lblFmIcao.ForeColor = System.Drawing.Color.White;
            this.lblFmIcao.Location = new System.Drawing.Point(8, 21);
            this.lblFmIcao.Name = "lblFmIcao";
            this.lblFmIcao.Size = new System.Drawing.Size(22, 13);
            this.lblFmIcao.TabIndex = 0;
            this.lblFmIcao.Text = "DEP";
            // 
            // txtFmIcao
            // 
            this.txtFmIcao.BackColor = System.Drawing.Color.Black;
            this.txtFmIcao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFmIcao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFmIcao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFmIcao.ForeColor = System.Drawing.Color.White;
            this.txtFmIcao.Location = new System.Drawing.Point(44, 18);
            this.txtFmIcao.MaxLength = 4;
            this.txtFmIcao.Name = "txtFmIcao";
            this.txtFmIcao.Size = new System.Drawing.Size(50, 20);
            this.txtFmIcao.TabIndex = 1;
            // 
            // btnLoadFm
            // 
            this.btnLoadFm.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnLoadFm.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnLoadFm.FlatAppearance.BorderSize = 0;
            this.btnLoadFm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadFm.ForeColor = System.Drawing.Color.White;
            this.btnLoadFm.Location = new System.Drawing.Point(100, 17);
            this.btnLoadFm.Name = "btnLoadFm";
            this.btnLoadFm.Size = new System.Drawing.Size(50, 22);
            this.btnLoadFm.TabIndex = 2;
            this.btnLoadFm.Text = "Load";
            this.btnLoadFm.UseVisualStyleBackColor = false;
            this.btnLoadFm.Click += new System.EventHandler(this.btnLoadFm_Click);
            // 
            // cboFmRwy
            // 
            this.cboFmRwy.BackColor = System.Drawing.Color.Black;
            this.cboFmRwy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFmRwy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFmRwy.ForeColor = System.Drawing.Color.White;
            this.cboFmRwy.Location = new System.Drawing.Point(156, 18);
            this.cboFmRwy.Name = "cboFmRwy";
            this.cboFmRwy.Size = new System.Drawing.Size(60, 21);
            this.cboFmRwy.TabIndex = 3;
            this.cboFmRwy.SelectedIndexChanged += new System.EventHandler(this.cboFmRwy_SelectedIndexChanged);
            // 
            // lblFmInfo
            // 
            this.lblFmInfo.AutoSize = true;
            this.lblFmInfo.ForeColor = System.Drawing.Color.LightGreen;
            this.lblFmInfo.Location = new System.Drawing.Point(222, 21);
            this.lblFmInfo.Name = "lblFmInfo";
            this.lblFmInfo.Size = new System.Drawing.Size(0, 13);
            this.lblFmInfo.TabIndex = 4;
            this.lblFmInfo.Text = "";
            // 
            // lblToIcao
            // 
            this.lblToIcao.AutoSize = true;
            this.lblToIcao.ForeColor = System.Drawing.Color.White;
            this.lblToIcao.Location = new System.Drawing.Point(8, 49);
            this.lblToIcao.Name = "lblToIcao";
            this.lblToIcao.Size = new System.Drawing.Size(22, 13);
            this.lblToIcao.TabIndex = 5;
            this.lblToIcao.Text = "ARR";
            // 
            // txtToIcao
            // 
            this.txtToIcao.BackColor = System.Drawing.Color.Black;
            this.txtToIcao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToIcao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToIcao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToIcao.ForeColor = System.Drawing.Color.White;
            this.txtToIcao.Location = new System.Drawing.Point(44, 46);
            this.txtToIcao.MaxLength = 4;
            this.txtToIcao.Name = "txtToIcao";
            this.txtToIcao.Size = new System.Drawing.Size(50, 20);
            this.txtToIcao.TabIndex = 6;
            // 
            // btnLoadTo
            // 
            this.btnLoadTo.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnLoadTo.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnLoadTo.FlatAppearance.BorderSize = 0;
            this.btnLoadTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadTo.ForeColor = System.Drawing.Color.White;
            this.btnLoadTo.Location = new System.Drawing.Point(100, 45);
            this.btnLoadTo.Name = "btnLoadTo";
            this.btnLoadTo.Size = new System.Drawing.Size(50, 22);
            this.btnLoadTo.TabIndex = 7;
            this.btnLoadTo.Text = "Load";
            this.btnLoadTo.UseVisualStyleBackColor = false;
            this.btnLoadTo.Click += new System.EventHandler(this.btnLoadTo_Click);
            // 
            // cboToRwy
            // 
            this.cboToRwy.BackColor = System.Drawing.Color.Black;
            this.cboToRwy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToRwy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboToRwy.ForeColor = System.Drawing.Color.White;
            this.cboToRwy.Location = new System.Drawing.Point(156, 46);
            this.cboToRwy.Name = "cboToRwy";
            this.cboToRwy.Size = new System.Drawing.Size(60, 21);
            this.cboToRwy.TabIndex = 8;
            this.cboToRwy.SelectedIndexChanged += new System.EventHandler(this.cboToRwy_SelectedIndexChanged);
            // 
            // lblToInfo
            // 
            this.lblToInfo.AutoSize = true;
            this.lblToInfo.ForeColor = System.Drawing.Color.LightGreen;
            this.lblToInfo.Location = new System.Drawing.Point(222, 49);
            this.lblToInfo.Name = "lblToInfo";
            this.lblToInfo.Size = new System.Drawing.Size(0, 13);
            this.lblToInfo.TabIndex = 9;
            this.lblToInfo.Text = "";
            // 
            // grpPerf
            // 
            this.grpPerf.Controls.Add(this.lblCrzAlt);
            this.grpPerf.Controls.Add(this.txtCrzAlt);
            this.grpPerf.Controls.Add(this.lblV1);
            this.grpPerf.Controls.Add(this.txtV1);
            this.grpPerf.Controls.Add(this.lblVr);
            this.grpPerf.Controls.Add(this.txtVr);
            this.grpPerf.Controls.Add(this.lblV2);
            this.grpPerf.Controls.Add(this.txtV2);
            this.grpPerf.Controls.Add(this.lblVref);
            this.grpPerf.Controls.Add(this.txtVref);
            this.grpPerf.Controls.Add(this.btnSetPerf);
            this.grpPerf.ForeColor = System.Drawing.Color.White;
            this.grpPerf.Location = new System.Drawing.Point(4, 84);
            this.grpPerf.Name = "grpPerf";
            this.grpPerf.Size = new System.Drawing.Size(472, 48);
            this.grpPerf.TabIndex = 1;
            this.grpPerf.TabStop = false;
            this.grpPerf.Text = "Performance";
            // 
            // lblCrzAlt
            // 
            this.lblCrzAlt.AutoSize = true;
            this.lblCrzAlt.ForeColor = System.Drawing.Color.White;
            this.lblCrzAlt.Location = new System.Drawing.Point(8, 21);
            this.lblCrzAlt.Name = "lblCrzAlt";
            this.lblCrzAlt.Size = new System.Drawing.Size(46, 13);
            this.lblCrzAlt.TabIndex = 0;
            this.lblCrzAlt.Text = "CRZ ALT";
            // 
            // txtCrzAlt
            // 
            this.txtCrzAlt.BackColor = System.Drawing.Color.Black;
            this.txtCrzAlt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCrzAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrzAlt.ForeColor = System.Drawing.Color.White;
            this.txtCrzAlt.Location = new System.Drawing.Point(58, 18);
            this.txtCrzAlt.MaxLength = 5;
            this.txtCrzAlt.Name = "txtCrzAlt";
            this.txtCrzAlt.Size = new System.Drawing.Size(50, 20);
            this.txtCrzAlt.TabIndex = 1;
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.ForeColor = System.Drawing.Color.White;
            this.lblV1.Location = new System.Drawing.Point(116, 21);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(16, 13);
            this.lblV1.TabIndex = 2;
            this.lblV1.Text = "V1";
            // 
            // txtV1
            // 
            this.txtV1.BackColor = System.Drawing.Color.Black;
            this.txtV1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtV1.ForeColor = System.Drawing.Color.White;
            this.txtV1.Location = new System.Drawing.Point(136, 18);
            this.txtV1.MaxLength = 3;
            this.txtV1.Name = "txtV1";
            this.txtV1.Size = new System.Drawing.Size(36, 20);
            this.txtV1.TabIndex = 3;
            // 
            // lblVr
            // 
            this.lblVr.AutoSize = true;
            this.lblVr.ForeColor = System.Drawing.Color.White;
            this.lblVr.Location = new System.Drawing.Point(180, 21);
            this.lblVr.Name = "lblVr";
            this.lblVr.Size = new System.Drawing.Size(16, 13);
            this.lblVr.TabIndex = 4;
            this.lblVr.Text = "VR";
            // 
            // txtVr
            // 
            this.txtVr.BackColor = System.Drawing.Color.Black;
            this.txtVr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVr.ForeColor = System.Drawing.Color.White;
            this.txtVr.Location = new System.Drawing.Point(202, 18);
            this.txtVr.MaxLength = 3;
            this.txtVr.Name = "txtVr";
            this.txtVr.Size = new System.Drawing.Size(36, 20);
            this.txtVr.TabIndex = 5;
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.ForeColor = System.Drawing.Color.White;
            this.lblV2.Location = new System.Drawing.Point(246, 21);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(16, 13);
            this.lblV2.TabIndex = 6;
            this.lblV2.Text = "V2";
            // 
            // txtV2
            // 
            this.txtV2.BackColor = System.Drawing.Color.Black;
            this.txtV2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtV2.ForeColor = System.Drawing.Color.White;
            this.txtV2.Location = new System.Drawing.Point(266, 18);
            this.txtV2.MaxLength = 3;
            this.txtV2.Name = "txtV2";
            this.txtV2.Size = new System.Drawing.Size(36, 20);
            this.txtV2.TabIndex = 7;
            // 
            // lblVref
            // 
            this.lblVref.AutoSize = true;
            this.lblVref.ForeColor = System.Drawing.Color.White;
            this.lblVref.Location = new System.Drawing.Point(310, 21);
            this.lblVref.Name = "lblVref";
            this.lblVref.Size = new System.Drawing.Size(28, 13);
            this.lblVref.TabIndex = 8;
            this.lblVref.Text = "VREF";
            // 
            // txtVref
            // 
            this.txtVref.BackColor = System.Drawing.Color.Black;
            this.txtVref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVref.ForeColor = System.Drawing.Color.White;
            this.txtVref.Location = new System.Drawing.Point(346, 18);
            this.txtVref.MaxLength = 3;
            this.txtVref.Name = "txtVref";
            this.txtVref.Size = new System.Drawing.Size(36, 20);
            this.txtVref.TabIndex = 9;
            // 
            // btnSetPerf
            // 
            this.btnSetPerf.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnSetPerf.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnSetPerf.FlatAppearance.BorderSize = 0;
            this.btnSetPerf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetPerf.ForeColor = System.Drawing.Color.White;
            this.btnSetPerf.Location = new System.Drawing.Point(404, 17);
            this.btnSetPerf.Name = "btnSetPerf";
            this.btnSetPerf.Size = new System.Drawing.Size(60, 22);
            this.btnSetPerf.TabIndex = 10;
            this.btnSetPerf.Text = "Set";
            this.btnSetPerf.UseVisualStyleBackColor = false;
            this.btnSetPerf.Click += new System.EventHandler(this.btnSetPerf_Click);
            // 
            // grpLoad
            // 
            this.grpLoad.Controls.Add(this.rbLbs);
            this.grpLoad.Controls.Add(this.rbKg);
            this.grpLoad.Controls.Add(this.lblFuel);
            this.grpLoad.Controls.Add(this.txtFuel);
            this.grpLoad.Controls.Add(this.btnLoadFuel);
            this.grpLoad.Controls.Add(this.lblPayload);
            this.grpLoad.Controls.Add(this.txtPayload);
            this.grpLoad.Controls.Add(this.btnLoadPayload);
            this.grpLoad.ForeColor = System.Drawing.Color.White;
            this.grpLoad.Location = new System.Drawing.Point(4, 136);
            this.grpLoad.Name = "grpLoad";
            this.grpLoad.Size = new System.Drawing.Size(236, 112);
            this.grpLoad.TabIndex = 2;
            this.grpLoad.TabStop = false;
            this.grpLoad.Text = "Fuel and Payload";
            // 
            // rbLbs
            // 
            this.rbLbs.AutoSize = true;
            this.rbLbs.ForeColor = System.Drawing.Color.White;
            this.rbLbs.Location = new System.Drawing.Point(10, 17);
            this.rbLbs.Name = "rbLbs";
            this.rbLbs.Size = new System.Drawing.Size(42, 17);
            this.rbLbs.TabIndex = 0;
            this.rbLbs.TabStop = true;
            this.rbLbs.Text = "LBS";
            this.rbLbs.UseVisualStyleBackColor = true;
            // 
            // rbKg
            // 
            this.rbKg.AutoSize = true;
            this.rbKg.ForeColor = System.Drawing.Color.White;
            this.rbKg.Location = new System.Drawing.Point(64, 17);
            this.rbKg.Name = "rbKg";
            this.rbKg.Size = new System.Drawing.Size(36, 17);
            this.rbKg.TabIndex = 1;
            this.rbKg.TabStop = true;
            this.rbKg.Text = "KG";
            this.rbKg.UseVisualStyleBackColor = true;
            this.rbKg.CheckedChanged += new System.EventHandler(this.rbKg_CheckedChanged);
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.ForeColor = System.Drawing.Color.White;
            this.lblFuel.Location = new System.Drawing.Point(8, 47);
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Size = new System.Drawing.Size(28, 13);
            this.lblFuel.TabIndex = 2;
            this.lblFuel.Text = "FUEL";
            // 
            // txtFuel
            // 
            this.txtFuel.BackColor = System.Drawing.Color.Black;
            this.txtFuel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFuel.ForeColor = System.Drawing.Color.White;
            this.txtFuel.Location = new System.Drawing.Point(64, 44);
            this.txtFuel.MaxLength = 7;
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Size = new System.Drawing.Size(70, 20);
            this.txtFuel.TabIndex = 3;
            this.txtFuel.Text = "0";
            // 
            // btnLoadFuel
            // 
            this.btnLoadFuel.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnLoadFuel.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnLoadFuel.FlatAppearance.BorderSize = 0;
            this.btnLoadFuel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadFuel.ForeColor = System.Drawing.Color.White;
            this.btnLoadFuel.Location = new System.Drawing.Point(140, 43);
            this.btnLoadFuel.Name = "btnLoadFuel";
            this.btnLoadFuel.Size = new System.Drawing.Size(88, 22);
            this.btnLoadFuel.TabIndex = 4;
            this.btnLoadFuel.Text = "Load Fuel";
            this.btnLoadFuel.UseVisualStyleBackColor = false;
            this.btnLoadFuel.Click += new System.EventHandler(this.btnLoadFuel_Click);
            // 
            // lblPayload
            // 
            this.lblPayload.AutoSize = true;
            this.lblPayload.ForeColor = System.Drawing.Color.White;
            this.lblPayload.Location = new System.Drawing.Point(8, 75);
            this.lblPayload.Name = "lblPayload";
            this.lblPayload.Size = new System.Drawing.Size(46, 13);
            this.lblPayload.TabIndex = 5;
            this.lblPayload.Text = "PAYLOAD";
            // 
            // txtPayload
            // 
            this.txtPayload.BackColor = System.Drawing.Color.Black;
            this.txtPayload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayload.ForeColor = System.Drawing.Color.White;
            this.txtPayload.Location = new System.Drawing.Point(64, 72);
            this.txtPayload.MaxLength = 7;
            this.txtPayload.Name = "txtPayload";
            this.txtPayload.Size = new System.Drawing.Size(70, 20);
            this.txtPayload.TabIndex = 6;
            this.txtPayload.Text = "0";
            // 
            // btnLoadPayload
            // 
            this.btnLoadPayload.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnLoadPayload.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnLoadPayload.FlatAppearance.BorderSize = 0;
            this.btnLoadPayload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadPayload.ForeColor = System.Drawing.Color.White;
            this.btnLoadPayload.Location = new System.Drawing.Point(140, 71);
            this.btnLoadPayload.Name = "btnLoadPayload";
            this.btnLoadPayload.Size = new System.Drawing.Size(88, 22);
            this.btnLoadPayload.TabIndex = 7;
            this.btnLoadPayload.Text = "Load Payload";
            this.btnLoadPayload.UseVisualStyleBackColor = false;
            this.btnLoadPayload.Click += new System.EventHandler(this.btnLoadPayload_Click);
            // 
            // grpLoadSheet
            // 
            this.grpLoadSheet.Controls.Add(this.txtLoadSheet);
            this.grpLoadSheet.ForeColor = System.Drawing.Color.White;
            this.grpLoadSheet.Location = new System.Drawing.Point(244, 136);
            this.grpLoadSheet.Name = "grpLoadSheet";
            this.grpLoadSheet.Size = new System.Drawing.Size(232, 112);
            this.grpLoadSheet.TabIndex = 3;
            this.grpLoadSheet.TabStop = false;
            this.grpLoadSheet.Text = "Load Sheet";
            // 
            // txtLoadSheet
            // 
            this.txtLoadSheet.BackColor = System.Drawing.Color.Black;
            this.txtLoadSheet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoadSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLoadSheet.ForeColor = System.Drawing.Color.LightGreen;
            this.txtLoadSheet.Location = new System.Drawing.Point(3, 16);
            this.txtLoadSheet.Multiline = true;
            this.txtLoadSheet.Name = "txtLoadSheet";
            this.txtLoadSheet.ReadOnly = true;
            this.txtLoadSheet.Size = new System.Drawing.Size(226, 93);
            this.txtLoadSheet.TabIndex = 0;
            // 
            // grpPsn
            // 
            this.grpPsn.Controls.Add(this.btnFltPlan);
            this.grpPsn.Controls.Add(this.lblFltPlan);
            this.grpPsn.Controls.Add(this.btnSavePsn);
            this.grpPsn.Controls.Add(this.btnMovePsn);
            this.grpPsn.ForeColor = System.Drawing.Color.White;
            this.grpPsn.Location = new System.Drawing.Point(4, 252);
            this.grpPsn.Name = "grpPsn";
            this.grpPsn.Size = new System.Drawing.Size(472, 48);
            this.grpPsn.TabIndex = 4;
            this.grpPsn.TabStop = false;
            this.grpPsn.Text = "Flight Plan and Position";
            // 
            // btnFltPlan
            // 
            this.btnFltPlan.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnFltPlan.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnFltPlan.FlatAppearance.BorderSize = 0;
            this.btnFltPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFltPlan.ForeColor = System.Drawing.Color.White;
            this.btnFltPlan.Location = new System.Drawing.Point(8, 17);
            this.btnFltPlan.Name = "btnFltPlan";
            this.btnFltPlan.Size = new System.Drawing.Size(80, 22);
            this.btnFltPlan.TabIndex = 0;
            this.btnFltPlan.Text = "Flight Plan";
            this.btnFltPlan.UseVisualStyleBackColor = false;
            this.btnFltPlan.Click += new System.EventHandler(this.btnFltPlan_Click);
            // 
            // lblFltPlan
            // 
            this.lblFltPlan.AutoSize = true;
            this.lblFltPlan.ForeColor = System.Drawing.Color.LightGreen;
            this.lblFltPlan.Location = new System.Drawing.Point(94, 21);
            this.lblFltPlan.Name = "lblFltPlan";
            this.lblFltPlan.Size = new System.Drawing.Size(28, 13);
            this.lblFltPlan.TabIndex = 1;
            this.lblFltPlan.Text = "None";
            // 
            // btnSavePsn
            // 
            this.btnSavePsn.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnSavePsn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnSavePsn.FlatAppearance.BorderSize = 0;
            this.btnSavePsn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePsn.ForeColor = System.Drawing.Color.White;
            this.btnSavePsn.Location = new System.Drawing.Point(292, 17);
            this.btnSavePsn.Name = "btnSavePsn";
            this.btnSavePsn.Size = new System.Drawing.Size(84, 22);
            this.btnSavePsn.TabIndex = 2;
            this.btnSavePsn.Text = "Save Position";
            this.btnSavePsn.UseVisualStyleBackColor = false;
            this.btnSavePsn.Click += new System.EventHandler(this.btnSavePsn_Click);
            // 
            // btnMovePsn
            // 
            this.btnMovePsn.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btnMovePsn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnMovePsn.FlatAppearance.BorderSize = 0;
            this.btnMovePsn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMovePsn.ForeColor = System.Drawing.Color.White;
            this.btnMovePsn.Location = new System.Drawing.Point(382, 17);
            this.btnMovePsn.Name = "btnMovePsn";
            this.btnMovePsn.Size = new System.Drawing.Size(84, 22);
            this.btnMovePsn.TabIndex = 3;
            this.btnMovePsn.Text = "Move to Saved";
            this.btnMovePsn.UseVisualStyleBackColor = false;
            this.btnMovePsn.Click += new System.EventHandler(this.btnMovePsn_Click);
            // 
            // openFltPlanDialog
            // 
            this.openFltPlanDialog.Filter = "Flight Plan (*.pln)|*.pln|All files (*.*)|*.*";
            this.openFltPlanDialog.Title = "Flight Plan";
            // 
            // loadSheetTimer
            // 
            this.loadSheetTimer.Enabled = true;
            this.loadSheetTimer.Interval = 1000;
            this.loadSheetTimer.Tick += new System.EventHandler(this.loadSheetTimer_Tick);
            // 
            // FltSetupcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(480, 304);
            this.Controls.Add(this.grpPsn);
            this.Controls.Add(this.grpLoadSheet);
            this.Controls.Add(this.grpLoad);
            this.Controls.Add(this.grpPerf);
            this.Controls.Add(this.grpAirports);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FltSetupcs";
            this.Text = "Flight Brief";
            this.grpAirports.ResumeLayout(false);
            this.grpAirports.PerformLayout();
            this.grpPerf.ResumeLayout(false);
            this.grpPerf.PerformLayout();
            this.grpLoad.ResumeLayout(false);
            this.grpLoad.PerformLayout();
            this.grpLoadSheet.ResumeLayout(false);
            this.grpLoadSheet.PerformLayout();
            this.grpPsn.ResumeLayout(false);
            this.grpPsn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAirports;
        private System.Windows.Forms.Label lblFmIcao;
        private System.Windows.Forms.TextBox txtFmIcao;
        private System.Windows.Forms.Button btnLoadFm;
        private System.Windows.Forms.ComboBox cboFmRwy;
        private System.Windows.Forms.Label lblFmInfo;
        private System.Windows.Forms.Label lblToIcao;
        private System.Windows.Forms.TextBox txtToIcao;
        private System.Windows.Forms.Button btnLoadTo;
        private System.Windows.Forms.ComboBox cboToRwy;
        private System.Windows.Forms.Label lblToInfo;
        private System.Windows.Forms.GroupBox grpPerf;
        private System.Windows.Forms.Label lblCrzAlt;
        private System.Windows.Forms.TextBox txtCrzAlt;
        private System.Windows.Forms.Label lblV1;
        private System.Windows.Forms.TextBox txtV1;
        private System.Windows.Forms.Label lblVr;
        private System.Windows.Forms.TextBox txtVr;
        private System.Windows.Forms.Label lblV2;
        private System.Windows.Forms.TextBox txtV2;
        private System.Windows.Forms.Label lblVref;
        private System.Windows.Forms.TextBox txtVref;
        private System.Windows.Forms.Button btnSetPerf;
        private System.Windows.Forms.GroupBox grpLoad;
        private System.Windows.Forms.RadioButton rbLbs;
        private System.Windows.Forms.RadioButton rbKg;
        private System.Windows.Forms.Label lblFuel;
        private System.Windows.Forms.TextBox txtFuel;
        private System.Windows.Forms.Button btnLoadFuel;
        private System.Windows.Forms.Label lblPayload;
        private System.Windows.Forms.TextBox txtPayload;
        private System.Windows.Forms.Button btnLoadPayload;
        private System.Windows.Forms.GroupBox grpLoadSheet;
        private System.Windows.Forms.TextBox txtLoadSheet;
        private System.Windows.Forms.GroupBox grpPsn;
        private System.Windows.Forms.Button btnFltPlan;
        private System.Windows.Forms.Label lblFltPlan;
        private System.Windows.Forms.Button btnSavePsn;
        private System.Windows.Forms.Button btnMovePsn;
        private System.Windows.Forms.OpenFileDialog openFltPlanDialog;
        private System.Windows.Forms.Timer loadSheetTimer;
    }
}
