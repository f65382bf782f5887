namespace Q6000
{
    partial class dlgSystemConfiguration : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgSystemConfiguration));
            this.cboModelNumber = new global::System.Windows.Forms.ComboBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.grpGeneral = new global::System.Windows.Forms.GroupBox();
            this.grpFixedOpticPath = new global::System.Windows.Forms.GroupBox();
            this.opt025mm = new global::System.Windows.Forms.RadioButton();
            this.opt050mm = new global::System.Windows.Forms.RadioButton();
            this.chkAutoDetect = new global::System.Windows.Forms.CheckBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.txtSerialNumberUSB = new global::System.Windows.Forms.TextBox();
            this.mtxFirmwareVersion = new global::System.Windows.Forms.MaskedTextBox();
            this.cboModelName = new global::System.Windows.Forms.ComboBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.txtControlVersion = new global::System.Windows.Forms.TextBox();
            this.txtSerialNumber = new global::System.Windows.Forms.TextBox();
            this.lblModelName = new global::System.Windows.Forms.Label();
            this.txtPCBVersion = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.dtpDateCalibrated = new global::System.Windows.Forms.DateTimePicker();
            this.txtStrobeDelay = new global::System.Windows.Forms.TextBox();
            this.grpManufactureInfo = new global::System.Windows.Forms.GroupBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.txtWaveBeingShifted = new global::System.Windows.Forms.TextBox();
            this.dtpDateManufactured = new global::System.Windows.Forms.DateTimePicker();
            this.label7 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.lblCCE_005mm = new global::System.Windows.Forms.Label();
            this.lblTarget_2 = new global::System.Windows.Forms.Label();
            this.grpCalibrationInfo = new global::System.Windows.Forms.GroupBox();
            this.lblCCE_Cuvette = new global::System.Windows.Forms.Label();
            this.txtCCE_Cuvette = new global::System.Windows.Forms.TextBox();
            this.txtTarget_1 = new global::System.Windows.Forms.TextBox();
            this.txtCCE_005mm = new global::System.Windows.Forms.TextBox();
            this.lblCCE_05mm = new global::System.Windows.Forms.Label();
            this.lblCCE_02mm = new global::System.Windows.Forms.Label();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.txtCCE_05mm = new global::System.Windows.Forms.TextBox();
            this.txtCCE_02mm = new global::System.Windows.Forms.TextBox();
            this.txtIntegrationTime850 = new global::System.Windows.Forms.TextBox();
            this.txtIntegrationTime360 = new global::System.Windows.Forms.TextBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.txtIntegrationTime360_Eng = new global::System.Windows.Forms.TextBox();
            this.grpEngineerData = new global::System.Windows.Forms.GroupBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.txtIntegrationTime850_Eng = new global::System.Windows.Forms.TextBox();
            this.btnApplyEngineerData = new global::System.Windows.Forms.Button();
            this.label13 = new global::System.Windows.Forms.Label();
            this.txtCCE_5_EngData = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label15 = new global::System.Windows.Forms.Label();
            this.txtCCE_2_EngData = new global::System.Windows.Forms.TextBox();
            this.txtCCE_1_EngData = new global::System.Windows.Forms.TextBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.OK_Button = new global::System.Windows.Forms.Button();
            this.btnEraseUSB = new global::System.Windows.Forms.Button();
            this.Cancel_Button = new global::System.Windows.Forms.Button();
            this.pnlMessage = new global::System.Windows.Forms.Panel();
            this.label17 = new global::System.Windows.Forms.Label();
            this.lblAction = new global::System.Windows.Forms.Label();
            this.grpDemoSystem = new global::System.Windows.Forms.GroupBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.txtAllowedMeasureTimes = new global::System.Windows.Forms.TextBox();
            this.chkDemoSystem = new global::System.Windows.Forms.CheckBox();
            this.grpGeneral.SuspendLayout();
            this.grpFixedOpticPath.SuspendLayout();
            this.grpManufactureInfo.SuspendLayout();
            this.grpCalibrationInfo.SuspendLayout();
            this.grpEngineerData.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.grpDemoSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboModelNumber
            // 
            this.cboModelNumber.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cboModelNumber.FormattingEnabled = true;
            this.cboModelNumber.Items.AddRange(new object[] {
            "Q6000",
            "Q6000+"});
            this.cboModelNumber.Location = new global::System.Drawing.Point(141, 134);
            this.cboModelNumber.Name = "cboModelNumber";
            this.cboModelNumber.Size = new global::System.Drawing.Size(105, 21);
            this.cboModelNumber.TabIndex = 65;
            this.cboModelNumber.Tag = "Model Number";
            this.cboModelNumber.TextChanged += new global::System.EventHandler(this.cboModelNumber_Value_Changed_Others);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.Location = new global::System.Drawing.Point(52, 137);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(82, 13);
            this.Label1.TabIndex = 64;
            this.Label1.Text = "Model Number :";
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.grpFixedOpticPath);
            this.grpGeneral.Controls.Add(this.chkAutoDetect);
            this.grpGeneral.Controls.Add(this.label19);
            this.grpGeneral.Controls.Add(this.txtSerialNumberUSB);
            this.grpGeneral.Controls.Add(this.cboModelNumber);
            this.grpGeneral.Controls.Add(this.Label1);
            this.grpGeneral.Controls.Add(this.mtxFirmwareVersion);
            this.grpGeneral.Controls.Add(this.cboModelName);
            this.grpGeneral.Controls.Add(this.label2);
            this.grpGeneral.Controls.Add(this.label3);
            this.grpGeneral.Controls.Add(this.label4);
            this.grpGeneral.Controls.Add(this.label5);
            this.grpGeneral.Controls.Add(this.txtControlVersion);
            this.grpGeneral.Controls.Add(this.txtSerialNumber);
            this.grpGeneral.Controls.Add(this.lblModelName);
            this.grpGeneral.Controls.Add(this.txtPCBVersion);
            this.grpGeneral.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.grpGeneral.Location = new global::System.Drawing.Point(10, 5);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new global::System.Drawing.Size(255, 300);
            this.grpGeneral.TabIndex = 21;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // grpFixedOpticPath
            // 
            this.grpFixedOpticPath.Controls.Add(this.opt025mm);
            this.grpFixedOpticPath.Controls.Add(this.opt050mm);
            this.grpFixedOpticPath.Location = new global::System.Drawing.Point(101, 160);
            this.grpFixedOpticPath.Name = "grpFixedOpticPath";
            this.grpFixedOpticPath.Size = new global::System.Drawing.Size(143, 38);
            this.grpFixedOpticPath.TabIndex = 168;
            this.grpFixedOpticPath.TabStop = false;
            // 
            // opt025mm
            // 
            this.opt025mm.AutoSize = true;
            this.opt025mm.Checked = true;
            this.opt025mm.Location = new global::System.Drawing.Point(10, 13);
            this.opt025mm.Name = "opt025mm";
            this.opt025mm.Size = new global::System.Drawing.Size(65, 17);
            this.opt025mm.TabIndex = 169;
            this.opt025mm.TabStop = true;
            this.opt025mm.Text = "0.25 mm";
            this.opt025mm.UseVisualStyleBackColor = true;
            this.opt025mm.Click += new global::System.EventHandler(this.optFixedOpticPath_Click);
            // 
            // opt050mm
            // 
            this.opt050mm.AutoSize = true;
            this.opt050mm.Location = new global::System.Drawing.Point(80, 13);
            this.opt050mm.Name = "opt050mm";
            this.opt050mm.Size = new global::System.Drawing.Size(59, 17);
            this.opt050mm.TabIndex = 168;
            this.opt050mm.Text = "0.5 mm";
            this.opt050mm.UseVisualStyleBackColor = true;
            this.opt050mm.Click += new global::System.EventHandler(this.optFixedOpticPath_Click);
            // 
            // chkAutoDetect
            // 
            this.chkAutoDetect.AutoSize = true;
            this.chkAutoDetect.Location = new global::System.Drawing.Point(123, 13);
            this.chkAutoDetect.Name = "chkAutoDetect";
            this.chkAutoDetect.Size = new global::System.Drawing.Size(113, 17);
            this.chkAutoDetect.TabIndex = 68;
            this.chkAutoDetect.Text = "Auto Detect Mode";
            this.chkAutoDetect.UseVisualStyleBackColor = true;
            this.chkAutoDetect.CheckedChanged += new global::System.EventHandler(this.chkAutoDetect_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label19.Location = new global::System.Drawing.Point(30, 273);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(104, 13);
            this.label19.TabIndex = 67;
            this.label19.Text = "USB Serial Number :";
            // 
            // txtSerialNumberUSB
            // 
            this.txtSerialNumberUSB.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtSerialNumberUSB.Location = new global::System.Drawing.Point(140, 270);
            this.txtSerialNumberUSB.MaxLength = 10;
            this.txtSerialNumberUSB.Name = "txtSerialNumberUSB";
            this.txtSerialNumberUSB.ReadOnly = true;
            this.txtSerialNumberUSB.Size = new global::System.Drawing.Size(104, 20);
            this.txtSerialNumberUSB.TabIndex = 66;
            this.txtSerialNumberUSB.Tag = "Serial Number";
            // 
            // mtxFirmwareVersion
            // 
            this.mtxFirmwareVersion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.mtxFirmwareVersion.Location = new global::System.Drawing.Point(141, 101);
            this.mtxFirmwareVersion.Mask = "0.0.0";
            this.mtxFirmwareVersion.Name = "mtxFirmwareVersion";
            this.mtxFirmwareVersion.Size = new global::System.Drawing.Size(103, 20);
            this.mtxFirmwareVersion.TabIndex = 63;
            this.mtxFirmwareVersion.Tag = "Firmware Version";
            this.mtxFirmwareVersion.Leave += new global::System.EventHandler(this.mtxFirmwareVersion_Leave);
            this.mtxFirmwareVersion.TextChanged += new global::System.EventHandler(this.Value_Changed_Others);
            // 
            // cboModelName
            // 
            this.cboModelName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cboModelName.FormattingEnabled = true;
            this.cboModelName.Items.AddRange(new object[] {
            "Alrevex",
            "Welsalor",
            "Galtadex",
            "Torviren",
            "Belbedor"});
            this.cboModelName.Location = new global::System.Drawing.Point(141, 205);
            this.cboModelName.Name = "cboModelName";
            this.cboModelName.Size = new global::System.Drawing.Size(105, 21);
            this.cboModelName.TabIndex = 42;
            this.cboModelName.Tag = "Model Name";
            this.cboModelName.TextChanged += new global::System.EventHandler(this.cboModelName_Value_Changed_Others);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new global::System.Drawing.Point(86, 40);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(48, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Version :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new global::System.Drawing.Point(55, 241);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(79, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Serial Number :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new global::System.Drawing.Point(41, 102);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(93, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Firmware Version :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new global::System.Drawing.Point(62, 73);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(72, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "PCB Version :";
            // 
            // txtControlVersion
            // 
            this.txtControlVersion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtControlVersion.Location = new global::System.Drawing.Point(141, 36);
            this.txtControlVersion.Name = "txtControlVersion";
            this.txtControlVersion.Size = new global::System.Drawing.Size(104, 20);
            this.txtControlVersion.TabIndex = 33;
            this.txtControlVersion.Tag = "Version";
            this.txtControlVersion.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtSerialNumber.Location = new global::System.Drawing.Point(141, 238);
            this.txtSerialNumber.MaxLength = 10;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new global::System.Drawing.Size(104, 20);
            this.txtSerialNumber.TabIndex = 35;
            this.txtSerialNumber.Tag = "Serial Number";
            this.txtSerialNumber.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            this.txtSerialNumber.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Integer_TextBox_KeyUp);
            this.txtSerialNumber.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Integer_TextBox_KeyPress);
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblModelName.Location = new global::System.Drawing.Point(61, 208);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new global::System.Drawing.Size(73, 13);
            this.lblModelName.TabIndex = 37;
            this.lblModelName.Text = "Model Name :";
            // 
            // txtPCBVersion
            // 
            this.txtPCBVersion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtPCBVersion.Location = new global::System.Drawing.Point(141, 69);
            this.txtPCBVersion.Name = "txtPCBVersion";
            this.txtPCBVersion.Size = new global::System.Drawing.Size(104, 20);
            this.txtPCBVersion.TabIndex = 34;
            this.txtPCBVersion.Tag = "PCB Version";
            this.txtPCBVersion.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new global::System.Drawing.Point(28, 95);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(96, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Strobe Delay (ms) :";
            // 
            // dtpDateCalibrated
            // 
            this.dtpDateCalibrated.CustomFormat = "MM/dd/yyyy";
            this.dtpDateCalibrated.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDateCalibrated.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCalibrated.Location = new global::System.Drawing.Point(142, 60);
            this.dtpDateCalibrated.Name = "dtpDateCalibrated";
            this.dtpDateCalibrated.Size = new global::System.Drawing.Size(103, 20);
            this.dtpDateCalibrated.TabIndex = 44;
            this.dtpDateCalibrated.ValueChanged += new global::System.EventHandler(this.Value_Changed_Others);
            // 
            // txtStrobeDelay
            // 
            this.txtStrobeDelay.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtStrobeDelay.Location = new global::System.Drawing.Point(142, 92);
            this.txtStrobeDelay.Name = "txtStrobeDelay";
            this.txtStrobeDelay.Size = new global::System.Drawing.Size(103, 20);
            this.txtStrobeDelay.TabIndex = 47;
            this.txtStrobeDelay.Tag = "Strobe Delay";
            this.txtStrobeDelay.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            this.txtStrobeDelay.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Integer_TextBox_KeyUp);
            this.txtStrobeDelay.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Integer_TextBox_KeyPress);
            // 
            // grpManufactureInfo
            // 
            this.grpManufactureInfo.Controls.Add(this.label18);
            this.grpManufactureInfo.Controls.Add(this.label6);
            this.grpManufactureInfo.Controls.Add(this.txtWaveBeingShifted);
            this.grpManufactureInfo.Controls.Add(this.txtStrobeDelay);
            this.grpManufactureInfo.Controls.Add(this.dtpDateCalibrated);
            this.grpManufactureInfo.Controls.Add(this.dtpDateManufactured);
            this.grpManufactureInfo.Controls.Add(this.label7);
            this.grpManufactureInfo.Controls.Add(this.label8);
            this.grpManufactureInfo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpManufactureInfo.Location = new global::System.Drawing.Point(10, 320);
            this.grpManufactureInfo.Name = "grpManufactureInfo";
            this.grpManufactureInfo.Size = new global::System.Drawing.Size(255, 150);
            this.grpManufactureInfo.TabIndex = 22;
            this.grpManufactureInfo.TabStop = false;
            this.grpManufactureInfo.Text = "Manufacture";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label18.Location = new global::System.Drawing.Point(12, 127);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(115, 13);
            this.label18.TabIndex = 169;
            this.label18.Text = "Wavelength Shift (nm):";
            // 
            // txtWaveBeingShifted
            // 
            this.txtWaveBeingShifted.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtWaveBeingShifted.Location = new global::System.Drawing.Point(141, 124);
            this.txtWaveBeingShifted.Name = "txtWaveBeingShifted";
            this.txtWaveBeingShifted.Size = new global::System.Drawing.Size(103, 20);
            this.txtWaveBeingShifted.TabIndex = 168;
            this.txtWaveBeingShifted.Tag = "Wavelength Shift";
            this.txtWaveBeingShifted.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            // 
            // dtpDateManufactured
            // 
            this.dtpDateManufactured.CustomFormat = "MM/dd/yyyy";
            this.dtpDateManufactured.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDateManufactured.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateManufactured.Location = new global::System.Drawing.Point(142, 27);
            this.dtpDateManufactured.MinDate = new global::System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpDateManufactured.Name = "dtpDateManufactured";
            this.dtpDateManufactured.Size = new global::System.Drawing.Size(102, 20);
            this.dtpDateManufactured.TabIndex = 43;
            this.dtpDateManufactured.ValueChanged += new global::System.EventHandler(this.Value_Changed_Others);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new global::System.Drawing.Point(19, 29);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(105, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "Date Manufactured :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new global::System.Drawing.Point(38, 62);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(86, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Date Calibrated :";
            // 
            // lblCCE_005mm
            // 
            this.lblCCE_005mm.AutoSize = true;
            this.lblCCE_005mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCCE_005mm.Location = new global::System.Drawing.Point(54, 160);
            this.lblCCE_005mm.Name = "lblCCE_005mm";
            this.lblCCE_005mm.Size = new global::System.Drawing.Size(83, 13);
            this.lblCCE_005mm.TabIndex = 62;
            this.lblCCE_005mm.Text = "CCE (0.05 mm) :";
            // 
            // lblTarget_2
            // 
            this.lblTarget_2.AutoSize = true;
            this.lblTarget_2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTarget_2.Location = new global::System.Drawing.Point(60, 226);
            this.lblTarget_2.Name = "lblTarget_2";
            this.lblTarget_2.Size = new global::System.Drawing.Size(78, 13);
            this.lblTarget_2.TabIndex = 56;
            this.lblTarget_2.Text = "Target (1 mm) :";
            // 
            // grpCalibrationInfo
            // 
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_005mm);
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_Cuvette);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_Cuvette);
            this.grpCalibrationInfo.Controls.Add(this.lblTarget_2);
            this.grpCalibrationInfo.Controls.Add(this.txtTarget_1);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_005mm);
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_05mm);
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_02mm);
            this.grpCalibrationInfo.Controls.Add(this.label9);
            this.grpCalibrationInfo.Controls.Add(this.label10);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_05mm);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_02mm);
            this.grpCalibrationInfo.Controls.Add(this.txtIntegrationTime850);
            this.grpCalibrationInfo.Controls.Add(this.txtIntegrationTime360);
            this.grpCalibrationInfo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpCalibrationInfo.Location = new global::System.Drawing.Point(275, 5);
            this.grpCalibrationInfo.MaximumSize = new global::System.Drawing.Size(250, 390);
            this.grpCalibrationInfo.Name = "grpCalibrationInfo";
            this.grpCalibrationInfo.Size = new global::System.Drawing.Size(250, 265);
            this.grpCalibrationInfo.TabIndex = 23;
            this.grpCalibrationInfo.TabStop = false;
            this.grpCalibrationInfo.Text = "Calibration";
            // 
            // lblCCE_Cuvette
            // 
            this.lblCCE_Cuvette.AutoSize = true;
            this.lblCCE_Cuvette.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCCE_Cuvette.Location = new global::System.Drawing.Point(57, 193);
            this.lblCCE_Cuvette.Name = "lblCCE_Cuvette";
            this.lblCCE_Cuvette.Size = new global::System.Drawing.Size(80, 13);
            this.lblCCE_Cuvette.TabIndex = 61;
            this.lblCCE_Cuvette.Text = "CCE (Cuvette) :";
            // 
            // txtCCE_Cuvette
            // 
            this.txtCCE_Cuvette.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_Cuvette.Location = new global::System.Drawing.Point(155, 190);
            this.txtCCE_Cuvette.Name = "txtCCE_Cuvette";
            this.txtCCE_Cuvette.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_Cuvette.TabIndex = 59;
            this.txtCCE_Cuvette.Tag = "CCE (Cuvette)";
            this.txtCCE_Cuvette.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            this.txtCCE_Cuvette.Leave += new global::System.EventHandler(this.Decimal_TextBox_Leave);
            this.txtCCE_Cuvette.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtTarget_1
            // 
            this.txtTarget_1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtTarget_1.Location = new global::System.Drawing.Point(155, 223);
            this.txtTarget_1.Name = "txtTarget_1";
            this.txtTarget_1.Size = new global::System.Drawing.Size(83, 20);
            this.txtTarget_1.TabIndex = 54;
            this.txtTarget_1.Tag = "Target (1 mm)";
            this.txtTarget_1.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            // 
            // txtCCE_005mm
            // 
            this.txtCCE_005mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_005mm.Location = new global::System.Drawing.Point(155, 157);
            this.txtCCE_005mm.Name = "txtCCE_005mm";
            this.txtCCE_005mm.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_005mm.TabIndex = 55;
            this.txtCCE_005mm.Tag = "CCE (0.05 mm)";
            this.txtCCE_005mm.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            this.txtCCE_005mm.Leave += new global::System.EventHandler(this.Decimal_TextBox_Leave);
            this.txtCCE_005mm.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // lblCCE_05mm
            // 
            this.lblCCE_05mm.AutoSize = true;
            this.lblCCE_05mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCCE_05mm.Location = new global::System.Drawing.Point(60, 95);
            this.lblCCE_05mm.Name = "lblCCE_05mm";
            this.lblCCE_05mm.Size = new global::System.Drawing.Size(77, 13);
            this.lblCCE_05mm.TabIndex = 53;
            this.lblCCE_05mm.Text = "CCE (0.5 mm) :";
            // 
            // lblCCE_02mm
            // 
            this.lblCCE_02mm.AutoSize = true;
            this.lblCCE_02mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCCE_02mm.Location = new global::System.Drawing.Point(54, 128);
            this.lblCCE_02mm.Name = "lblCCE_02mm";
            this.lblCCE_02mm.Size = new global::System.Drawing.Size(83, 13);
            this.lblCCE_02mm.TabIndex = 52;
            this.lblCCE_02mm.Text = "CCE (0.25 mm) :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new global::System.Drawing.Point(28, 63);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(110, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "Integration Time 850 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new global::System.Drawing.Point(28, 30);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(110, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Integration Time 360 :";
            // 
            // txtCCE_05mm
            // 
            this.txtCCE_05mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_05mm.Location = new global::System.Drawing.Point(155, 92);
            this.txtCCE_05mm.Name = "txtCCE_05mm";
            this.txtCCE_05mm.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_05mm.TabIndex = 48;
            this.txtCCE_05mm.Tag = "CCE (0.5 mm)";
            this.txtCCE_05mm.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            this.txtCCE_05mm.Leave += new global::System.EventHandler(this.Decimal_TextBox_Leave);
            this.txtCCE_05mm.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtCCE_02mm
            // 
            this.txtCCE_02mm.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_02mm.Location = new global::System.Drawing.Point(155, 125);
            this.txtCCE_02mm.Name = "txtCCE_02mm";
            this.txtCCE_02mm.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_02mm.TabIndex = 49;
            this.txtCCE_02mm.Tag = "CCE (0.25 mm)";
            this.txtCCE_02mm.TextChanged += new global::System.EventHandler(this.Decimal_TextBox_TextChanged);
            this.txtCCE_02mm.Leave += new global::System.EventHandler(this.Decimal_TextBox_Leave);
            this.txtCCE_02mm.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtIntegrationTime850
            // 
            this.txtIntegrationTime850.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtIntegrationTime850.Location = new global::System.Drawing.Point(155, 60);
            this.txtIntegrationTime850.Name = "txtIntegrationTime850";
            this.txtIntegrationTime850.Size = new global::System.Drawing.Size(83, 20);
            this.txtIntegrationTime850.TabIndex = 46;
            this.txtIntegrationTime850.Tag = "Integration Time 850";
            this.txtIntegrationTime850.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            this.txtIntegrationTime850.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Integer_TextBox_KeyUp);
            this.txtIntegrationTime850.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Integer_TextBox_KeyPress);
            // 
            // txtIntegrationTime360
            // 
            this.txtIntegrationTime360.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtIntegrationTime360.Location = new global::System.Drawing.Point(155, 27);
            this.txtIntegrationTime360.Name = "txtIntegrationTime360";
            this.txtIntegrationTime360.Size = new global::System.Drawing.Size(83, 20);
            this.txtIntegrationTime360.TabIndex = 47;
            this.txtIntegrationTime360.Tag = "Integration Time 360";
            this.txtIntegrationTime360.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            this.txtIntegrationTime360.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Integer_TextBox_KeyUp);
            this.txtIntegrationTime360.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Integer_TextBox_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new global::System.Drawing.Point(22, 30);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(110, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "Integration Time 360 :";
            // 
            // txtIntegrationTime360_Eng
            // 
            this.txtIntegrationTime360_Eng.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtIntegrationTime360_Eng.Enabled = false;
            this.txtIntegrationTime360_Eng.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtIntegrationTime360_Eng.Location = new global::System.Drawing.Point(149, 27);
            this.txtIntegrationTime360_Eng.Name = "txtIntegrationTime360_Eng";
            this.txtIntegrationTime360_Eng.ReadOnly = true;
            this.txtIntegrationTime360_Eng.Size = new global::System.Drawing.Size(83, 20);
            this.txtIntegrationTime360_Eng.TabIndex = 71;
            this.txtIntegrationTime360_Eng.Tag = "Integration Time 360";
            // 
            // grpEngineerData
            // 
            this.grpEngineerData.Controls.Add(this.label11);
            this.grpEngineerData.Controls.Add(this.label12);
            this.grpEngineerData.Controls.Add(this.txtIntegrationTime850_Eng);
            this.grpEngineerData.Controls.Add(this.txtIntegrationTime360_Eng);
            this.grpEngineerData.Controls.Add(this.btnApplyEngineerData);
            this.grpEngineerData.Controls.Add(this.label13);
            this.grpEngineerData.Controls.Add(this.txtCCE_5_EngData);
            this.grpEngineerData.Controls.Add(this.label14);
            this.grpEngineerData.Controls.Add(this.label15);
            this.grpEngineerData.Controls.Add(this.txtCCE_2_EngData);
            this.grpEngineerData.Controls.Add(this.txtCCE_1_EngData);
            this.grpEngineerData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpEngineerData.Location = new global::System.Drawing.Point(535, 5);
            this.grpEngineerData.MaximumSize = new global::System.Drawing.Size(250, 390);
            this.grpEngineerData.Name = "grpEngineerData";
            this.grpEngineerData.Size = new global::System.Drawing.Size(250, 265);
            this.grpEngineerData.TabIndex = 65;
            this.grpEngineerData.TabStop = false;
            this.grpEngineerData.Text = "Engineer Data";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new global::System.Drawing.Point(22, 63);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(110, 13);
            this.label11.TabIndex = 73;
            this.label11.Text = "Integration Time 850 :";
            // 
            // txtIntegrationTime850_Eng
            // 
            this.txtIntegrationTime850_Eng.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtIntegrationTime850_Eng.Enabled = false;
            this.txtIntegrationTime850_Eng.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtIntegrationTime850_Eng.Location = new global::System.Drawing.Point(149, 60);
            this.txtIntegrationTime850_Eng.Name = "txtIntegrationTime850_Eng";
            this.txtIntegrationTime850_Eng.ReadOnly = true;
            this.txtIntegrationTime850_Eng.Size = new global::System.Drawing.Size(83, 20);
            this.txtIntegrationTime850_Eng.TabIndex = 70;
            this.txtIntegrationTime850_Eng.Tag = "Integration Time 850";
            // 
            // btnApplyEngineerData
            // 
            this.btnApplyEngineerData.BackColor = global::System.Drawing.Color.Red;
            this.btnApplyEngineerData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnApplyEngineerData.ForeColor = global::System.Drawing.Color.Yellow;
            this.btnApplyEngineerData.Location = new global::System.Drawing.Point(28, 194);
            this.btnApplyEngineerData.Name = "btnApplyEngineerData";
            this.btnApplyEngineerData.Size = new global::System.Drawing.Size(208, 50);
            this.btnApplyEngineerData.TabIndex = 69;
            this.btnApplyEngineerData.Text = "Apply Engineer Data";
            this.btnApplyEngineerData.UseVisualStyleBackColor = false;
            this.btnApplyEngineerData.Click += new global::System.EventHandler(this.btnApplyEngineerData_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new global::System.Drawing.Point(49, 160);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(83, 13);
            this.label13.TabIndex = 68;
            this.label13.Text = "CCE (0.05 mm) :";
            this.label13.Visible = false;
            // 
            // txtCCE_5_EngData
            // 
            this.txtCCE_5_EngData.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtCCE_5_EngData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_5_EngData.Location = new global::System.Drawing.Point(147, 157);
            this.txtCCE_5_EngData.Name = "txtCCE_5_EngData";
            this.txtCCE_5_EngData.ReadOnly = true;
            this.txtCCE_5_EngData.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_5_EngData.TabIndex = 67;
            this.txtCCE_5_EngData.Tag = "CCE (0.05 mm)";
            this.txtCCE_5_EngData.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new global::System.Drawing.Point(49, 128);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(83, 13);
            this.label14.TabIndex = 66;
            this.label14.Text = "CCE (0.25 mm) :";
            this.label14.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new global::System.Drawing.Point(55, 93);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(77, 13);
            this.label15.TabIndex = 65;
            this.label15.Text = "CCE (0.5 mm) :";
            this.label15.Visible = false;
            // 
            // txtCCE_2_EngData
            // 
            this.txtCCE_2_EngData.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtCCE_2_EngData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_2_EngData.Location = new global::System.Drawing.Point(147, 125);
            this.txtCCE_2_EngData.Name = "txtCCE_2_EngData";
            this.txtCCE_2_EngData.ReadOnly = true;
            this.txtCCE_2_EngData.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_2_EngData.TabIndex = 63;
            this.txtCCE_2_EngData.Tag = "CCE (0.25 mm)";
            this.txtCCE_2_EngData.Visible = false;
            // 
            // txtCCE_1_EngData
            // 
            this.txtCCE_1_EngData.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtCCE_1_EngData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCCE_1_EngData.Location = new global::System.Drawing.Point(147, 90);
            this.txtCCE_1_EngData.Name = "txtCCE_1_EngData";
            this.txtCCE_1_EngData.ReadOnly = true;
            this.txtCCE_1_EngData.Size = new global::System.Drawing.Size(83, 20);
            this.txtCCE_1_EngData.TabIndex = 64;
            this.txtCCE_1_EngData.Tag = "CCE (1 mm)";
            this.txtCCE_1_EngData.Visible = false;
            // 
            // label16
            // 
            this.label16.BackColor = global::System.Drawing.Color.Yellow;
            this.label16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 13F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label16.ForeColor = global::System.Drawing.Color.Red;
            this.label16.Location = new global::System.Drawing.Point(200, 474);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(386, 51);
            this.label16.TabIndex = 72;
            this.label16.Text = "Please make sure all the values are correct BEFORE click on \'Save\' button !!!";
            // 
            // OK_Button
            // 
            this.OK_Button.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.OK_Button.Location = new global::System.Drawing.Point(595, 486);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new global::System.Drawing.Size(90, 33);
            this.OK_Button.TabIndex = 69;
            this.OK_Button.Text = "Save";
            this.OK_Button.Click += new global::System.EventHandler(this.OK_Button_Click);
            // 
            // btnEraseUSB
            // 
            this.btnEraseUSB.BackColor = global::System.Drawing.Color.Red;
            this.btnEraseUSB.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnEraseUSB.ForeColor = global::System.Drawing.Color.Yellow;
            this.btnEraseUSB.Location = new global::System.Drawing.Point(10, 485);
            this.btnEraseUSB.Name = "btnEraseUSB";
            this.btnEraseUSB.Size = new global::System.Drawing.Size(187, 33);
            this.btnEraseUSB.TabIndex = 71;
            this.btnEraseUSB.Text = "Delete USB Data  !!!";
            this.btnEraseUSB.UseVisualStyleBackColor = false;
            this.btnEraseUSB.Visible = false;
            this.btnEraseUSB.Click += new global::System.EventHandler(this.btnEraseUSB_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.Cancel_Button.Location = new global::System.Drawing.Point(695, 486);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new global::System.Drawing.Size(90, 33);
            this.Cancel_Button.TabIndex = 70;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new global::System.EventHandler(this.Cancel_Button_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = global::System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.label17);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new global::System.Drawing.Point(280, 380);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new global::System.Drawing.Size(480, 120);
            this.pnlMessage.TabIndex = 167;
            this.pnlMessage.Visible = false;
            // 
            // label17
            // 
            this.label17.BackColor = global::System.Drawing.Color.Transparent;
            this.label17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
            this.label17.ForeColor = global::System.Drawing.Color.Black;
            this.label17.Location = new global::System.Drawing.Point(3, 60);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(475, 30);
            this.label17.TabIndex = 120;
            this.label17.Text = "It may take several seconds.";
            this.label17.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAction
            // 
            this.lblAction.BackColor = global::System.Drawing.Color.Transparent;
            this.lblAction.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
            this.lblAction.ForeColor = global::System.Drawing.Color.Black;
            this.lblAction.Location = new global::System.Drawing.Point(3, 31);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new global::System.Drawing.Size(475, 30);
            this.lblAction.TabIndex = 119;
            this.lblAction.Text = "Save data. Please wait ...";
            this.lblAction.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpDemoSystem
            // 
            this.grpDemoSystem.Controls.Add(this.label20);
            this.grpDemoSystem.Controls.Add(this.txtAllowedMeasureTimes);
            this.grpDemoSystem.Controls.Add(this.chkDemoSystem);
            this.grpDemoSystem.Location = new global::System.Drawing.Point(275, 280);
            this.grpDemoSystem.Name = "grpDemoSystem";
            this.grpDemoSystem.Size = new global::System.Drawing.Size(249, 56);
            this.grpDemoSystem.TabIndex = 168;
            this.grpDemoSystem.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.Location = new global::System.Drawing.Point(28, 26);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(148, 13);
            this.label20.TabIndex = 73;
            this.label20.Text = "Allowed Measurement Times :";
            // 
            // txtAllowedMeasureTimes
            // 
            this.txtAllowedMeasureTimes.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtAllowedMeasureTimes.Enabled = false;
            this.txtAllowedMeasureTimes.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtAllowedMeasureTimes.Location = new global::System.Drawing.Point(182, 22);
            this.txtAllowedMeasureTimes.Name = "txtAllowedMeasureTimes";
            this.txtAllowedMeasureTimes.Size = new global::System.Drawing.Size(56, 20);
            this.txtAllowedMeasureTimes.TabIndex = 72;
            this.txtAllowedMeasureTimes.Tag = "Integration Time 360";
            this.txtAllowedMeasureTimes.Text = "300";
            this.txtAllowedMeasureTimes.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAllowedMeasureTimes.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            this.txtAllowedMeasureTimes.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Integer_TextBox_KeyUp);
            this.txtAllowedMeasureTimes.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.Integer_TextBox_KeyPress);
            // 
            // chkDemoSystem
            // 
            this.chkDemoSystem.AutoSize = true;
            this.chkDemoSystem.Location = new global::System.Drawing.Point(12, -1);
            this.chkDemoSystem.Name = "chkDemoSystem";
            this.chkDemoSystem.Size = new global::System.Drawing.Size(91, 17);
            this.chkDemoSystem.TabIndex = 69;
            this.chkDemoSystem.Text = "Demo System";
            this.chkDemoSystem.UseVisualStyleBackColor = true;
            this.chkDemoSystem.CheckedChanged += new global::System.EventHandler(this.chkDemoSystem_CheckedChanged);
            // 
            // dlgSystemConfiguration
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new global::System.Drawing.Size(794, 531);
            this.Controls.Add(this.grpDemoSystem);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.btnEraseUSB);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.grpEngineerData);
            this.Controls.Add(this.grpCalibrationInfo);
            this.Controls.Add(this.grpManufactureInfo);
            this.Controls.Add(this.grpGeneral);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "dlgSystemConfiguration";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Configuration";
            this.Load += new global::System.EventHandler(this.dlgSystemConfiguration_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.dlgSystemConfiguration_FormClosing);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpFixedOpticPath.ResumeLayout(false);
            this.grpFixedOpticPath.PerformLayout();
            this.grpManufactureInfo.ResumeLayout(false);
            this.grpManufactureInfo.PerformLayout();
            this.grpCalibrationInfo.ResumeLayout(false);
            this.grpCalibrationInfo.PerformLayout();
            this.grpEngineerData.ResumeLayout(false);
            this.grpEngineerData.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.grpDemoSystem.ResumeLayout(false);
            this.grpDemoSystem.PerformLayout();
            this.ResumeLayout(false);

        }
        private bool mbln_isEditEnabled = true;
        internal global::System.Windows.Forms.ComboBox cboModelNumber;
        private global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.GroupBox grpGeneral;
        internal global::System.Windows.Forms.MaskedTextBox mtxFirmwareVersion;
        internal global::System.Windows.Forms.ComboBox cboModelName;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox txtControlVersion;
        private global::System.Windows.Forms.TextBox txtSerialNumber;
        private global::System.Windows.Forms.Label lblModelName;
        private global::System.Windows.Forms.TextBox txtPCBVersion;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.DateTimePicker dtpDateCalibrated;
        private global::System.Windows.Forms.TextBox txtStrobeDelay;
        internal global::System.Windows.Forms.GroupBox grpManufactureInfo;
        private global::System.Windows.Forms.DateTimePicker dtpDateManufactured;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.Label lblCCE_005mm;
        private global::System.Windows.Forms.Label lblTarget_2;
        internal global::System.Windows.Forms.GroupBox grpCalibrationInfo;
        private global::System.Windows.Forms.Label lblCCE_Cuvette;
        private global::System.Windows.Forms.TextBox txtCCE_Cuvette;
        private global::System.Windows.Forms.TextBox txtTarget_1;
        private global::System.Windows.Forms.TextBox txtCCE_005mm;
        private global::System.Windows.Forms.Label lblCCE_05mm;
        private global::System.Windows.Forms.Label lblCCE_02mm;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.TextBox txtCCE_05mm;
        private global::System.Windows.Forms.TextBox txtCCE_02mm;
        private global::System.Windows.Forms.TextBox txtIntegrationTime850;
        private global::System.Windows.Forms.TextBox txtIntegrationTime360;
        private global::System.Windows.Forms.Label label12;
        private global::System.Windows.Forms.TextBox txtIntegrationTime360_Eng;
        internal global::System.Windows.Forms.GroupBox grpEngineerData;
        private global::System.Windows.Forms.Label label11;
        private global::System.Windows.Forms.TextBox txtIntegrationTime850_Eng;
        internal global::System.Windows.Forms.Button btnApplyEngineerData;
        private global::System.Windows.Forms.Label label13;
        private global::System.Windows.Forms.TextBox txtCCE_5_EngData;
        private global::System.Windows.Forms.Label label14;
        private global::System.Windows.Forms.Label label15;
        private global::System.Windows.Forms.TextBox txtCCE_2_EngData;
        private global::System.Windows.Forms.TextBox txtCCE_1_EngData;
        private global::System.Windows.Forms.Label label16;
        internal global::System.Windows.Forms.Button OK_Button;
        internal global::System.Windows.Forms.Button btnEraseUSB;
        internal global::System.Windows.Forms.Button Cancel_Button;
        internal global::System.Windows.Forms.Panel pnlMessage;
        internal global::System.Windows.Forms.Label lblAction;
        internal global::System.Windows.Forms.Label label17;
        private global::System.Windows.Forms.Label label18;
        private global::System.Windows.Forms.TextBox txtWaveBeingShifted;
        private global::System.Windows.Forms.Label label19;
        private global::System.Windows.Forms.TextBox txtSerialNumberUSB;
        private global::System.Windows.Forms.CheckBox chkAutoDetect;
        private global::System.Windows.Forms.GroupBox grpFixedOpticPath;
        private global::System.Windows.Forms.RadioButton opt025mm;
        private global::System.Windows.Forms.RadioButton opt050mm;
        private global::System.Windows.Forms.GroupBox grpDemoSystem;
        private global::System.Windows.Forms.Label label20;
        private global::System.Windows.Forms.TextBox txtAllowedMeasureTimes;
        private global::System.Windows.Forms.CheckBox chkDemoSystem;
    }
}
