namespace SmartHotel
{
    partial class frmBedside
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBedside));
            this.grpBedside = new System.Windows.Forms.GroupBox();
            this.tcBedside = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSave_Service = new System.Windows.Forms.Button();
            this.txtDeviceID_Service = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSubnetID_Service = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnSave_Climate = new System.Windows.Forms.Button();
            this.txtDeviceID_Climate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSubnetID_Climate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.btnSave_Remark = new System.Windows.Forms.Button();
            this.btnSave_Address = new System.Windows.Forms.Button();
            this.txtMAC = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSubnetID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpService = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rdoLaundry = new System.Windows.Forms.RadioButton();
            this.rdoClean = new System.Windows.Forms.RadioButton();
            this.rdoDND = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.prgCommand_Service = new System.Windows.Forms.ProgressBar();
            this.dgvCommand_Service = new System.Windows.Forms.DataGridView();
            this.colCommandID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRead_Service = new System.Windows.Forms.Button();
            this.txtCommand_To_Service = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCommand_From_Service = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tpLight = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoWatchTV = new System.Windows.Forms.RadioButton();
            this.rdoRead = new System.Windows.Forms.RadioButton();
            this.rdoAllOnOff = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.prgCommand_Light = new System.Windows.Forms.ProgressBar();
            this.dgvCommand_Light = new System.Windows.Forms.DataGridView();
            this.colCommandID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRead_Light = new System.Windows.Forms.Button();
            this.txtCommand_To_Light = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCommand_From_Light = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tpMood = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSleep = new System.Windows.Forms.RadioButton();
            this.rdoDress = new System.Windows.Forms.RadioButton();
            this.rdoWakeNow = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.prgCommand_Mood = new System.Windows.Forms.ProgressBar();
            this.dgvCommand_Mood = new System.Windows.Forms.DataGridView();
            this.colCommandID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Mood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRead_Mood = new System.Windows.Forms.Button();
            this.txtCommand_To_Mood = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCommand_From_Mood = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tpCurtain = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoStop = new System.Windows.Forms.RadioButton();
            this.rdoClose = new System.Windows.Forms.RadioButton();
            this.rdoOpen = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.prgCommand_Curtain = new System.Windows.Forms.ProgressBar();
            this.dgvCommand_Curtain = new System.Windows.Forms.DataGridView();
            this.colCommandID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRead_Curtain = new System.Windows.Forms.Button();
            this.txtCommand_To_Curtain = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCommand_From_Curtain = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tpClimate = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoACOff = new System.Windows.Forms.RadioButton();
            this.rdo26Temp = new System.Windows.Forms.RadioButton();
            this.rdo20Temp = new System.Windows.Forms.RadioButton();
            this.rdo23Temp = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.prgCommand_Climate = new System.Windows.Forms.ProgressBar();
            this.dgvCommand_Climate = new System.Windows.Forms.DataGridView();
            this.colCommandID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Climate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRead_Climate = new System.Windows.Forms.Button();
            this.txtCommand_To_Climate = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCommand_From_Climate = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.grpBedside.SuspendLayout();
            this.tcBedside.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tpService.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Service)).BeginInit();
            this.tpLight.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Light)).BeginInit();
            this.tpMood.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Mood)).BeginInit();
            this.tpCurtain.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Curtain)).BeginInit();
            this.tpClimate.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Climate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBedside
            // 
            this.grpBedside.Controls.Add(this.tcBedside);
            this.grpBedside.Location = new System.Drawing.Point(12, 11);
            this.grpBedside.Name = "grpBedside";
            this.grpBedside.Size = new System.Drawing.Size(842, 582);
            this.grpBedside.TabIndex = 2;
            this.grpBedside.TabStop = false;
            // 
            // tcBedside
            // 
            this.tcBedside.Controls.Add(this.tabPage1);
            this.tcBedside.Controls.Add(this.tpService);
            this.tcBedside.Controls.Add(this.tpLight);
            this.tcBedside.Controls.Add(this.tpMood);
            this.tcBedside.Controls.Add(this.tpCurtain);
            this.tcBedside.Controls.Add(this.tpClimate);
            this.tcBedside.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcBedside.Location = new System.Drawing.Point(6, 18);
            this.tcBedside.Name = "tcBedside";
            this.tcBedside.SelectedIndex = 0;
            this.tcBedside.Size = new System.Drawing.Size(830, 558);
            this.tcBedside.TabIndex = 0;
            this.tcBedside.TabStop = false;
            this.tcBedside.SelectedIndexChanged += new System.EventHandler(this.tcBedside_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(822, 530);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSave_Service);
            this.groupBox1.Controls.Add(this.txtDeviceID_Service);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtSubnetID_Service);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(6, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 49);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Address Of Card Holder";
            // 
            // btnSave_Service
            // 
            this.btnSave_Service.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Service.Location = new System.Drawing.Point(306, 18);
            this.btnSave_Service.Name = "btnSave_Service";
            this.btnSave_Service.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Service.TabIndex = 14;
            this.btnSave_Service.TabStop = false;
            this.btnSave_Service.Text = "Save";
            this.btnSave_Service.UseVisualStyleBackColor = true;
            this.btnSave_Service.Click += new System.EventHandler(this.btnSave_Service_Click);
            // 
            // txtDeviceID_Service
            // 
            this.txtDeviceID_Service.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceID_Service.ForeColor = System.Drawing.Color.Navy;
            this.txtDeviceID_Service.Location = new System.Drawing.Point(230, 18);
            this.txtDeviceID_Service.Name = "txtDeviceID_Service";
            this.txtDeviceID_Service.Size = new System.Drawing.Size(70, 22);
            this.txtDeviceID_Service.TabIndex = 1;
            this.txtDeviceID_Service.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(158, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "Device ID:";
            // 
            // txtSubnetID_Service
            // 
            this.txtSubnetID_Service.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubnetID_Service.ForeColor = System.Drawing.Color.Navy;
            this.txtSubnetID_Service.Location = new System.Drawing.Point(81, 18);
            this.txtSubnetID_Service.Name = "txtSubnetID_Service";
            this.txtSubnetID_Service.Size = new System.Drawing.Size(70, 22);
            this.txtSubnetID_Service.TabIndex = 0;
            this.txtSubnetID_Service.Tag = "SubnetID";
            this.txtSubnetID_Service.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 16);
            this.label16.TabIndex = 1;
            this.label16.Text = "Subnet ID:";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnSave_Climate);
            this.groupBox10.Controls.Add(this.txtDeviceID_Climate);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.txtSubnetID_Climate);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Location = new System.Drawing.Point(6, 186);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(375, 49);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Address Of HVAC/Mix Controller";
            // 
            // btnSave_Climate
            // 
            this.btnSave_Climate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Climate.Location = new System.Drawing.Point(306, 18);
            this.btnSave_Climate.Name = "btnSave_Climate";
            this.btnSave_Climate.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Climate.TabIndex = 14;
            this.btnSave_Climate.TabStop = false;
            this.btnSave_Climate.Text = "Save";
            this.btnSave_Climate.UseVisualStyleBackColor = true;
            this.btnSave_Climate.Click += new System.EventHandler(this.btnSave_Climate_Click);
            // 
            // txtDeviceID_Climate
            // 
            this.txtDeviceID_Climate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceID_Climate.ForeColor = System.Drawing.Color.Navy;
            this.txtDeviceID_Climate.Location = new System.Drawing.Point(230, 18);
            this.txtDeviceID_Climate.Name = "txtDeviceID_Climate";
            this.txtDeviceID_Climate.Size = new System.Drawing.Size(70, 22);
            this.txtDeviceID_Climate.TabIndex = 1;
            this.txtDeviceID_Climate.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(158, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Device ID:";
            // 
            // txtSubnetID_Climate
            // 
            this.txtSubnetID_Climate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubnetID_Climate.ForeColor = System.Drawing.Color.Navy;
            this.txtSubnetID_Climate.Location = new System.Drawing.Point(81, 18);
            this.txtSubnetID_Climate.Name = "txtSubnetID_Climate";
            this.txtSubnetID_Climate.Size = new System.Drawing.Size(70, 22);
            this.txtSubnetID_Climate.TabIndex = 0;
            this.txtSubnetID_Climate.Tag = "SubnetID";
            this.txtSubnetID_Climate.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "Subnet ID:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Location = new System.Drawing.Point(387, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 230);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Product Picture";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(223, 206);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtModel);
            this.groupBox2.Controls.Add(this.btnSave_Remark);
            this.groupBox2.Controls.Add(this.btnSave_Address);
            this.groupBox2.Controls.Add(this.txtMAC);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtDeviceID);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtSubnetID);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 122);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Address && Remark";
            // 
            // txtModel
            // 
            this.txtModel.BackColor = System.Drawing.SystemColors.Info;
            this.txtModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.ForeColor = System.Drawing.Color.Red;
            this.txtModel.Location = new System.Drawing.Point(81, 70);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(219, 22);
            this.txtModel.TabIndex = 3;
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSave_Remark
            // 
            this.btnSave_Remark.Enabled = false;
            this.btnSave_Remark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Remark.Location = new System.Drawing.Point(306, 95);
            this.btnSave_Remark.Name = "btnSave_Remark";
            this.btnSave_Remark.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Remark.TabIndex = 15;
            this.btnSave_Remark.TabStop = false;
            this.btnSave_Remark.Text = "Save";
            this.btnSave_Remark.UseVisualStyleBackColor = true;
            this.btnSave_Remark.Click += new System.EventHandler(this.btnSave_Remark_Click);
            // 
            // btnSave_Address
            // 
            this.btnSave_Address.Enabled = false;
            this.btnSave_Address.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Address.Location = new System.Drawing.Point(306, 18);
            this.btnSave_Address.Name = "btnSave_Address";
            this.btnSave_Address.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Address.TabIndex = 14;
            this.btnSave_Address.TabStop = false;
            this.btnSave_Address.Text = "Save";
            this.btnSave_Address.UseVisualStyleBackColor = true;
            this.btnSave_Address.Click += new System.EventHandler(this.btnSave_Address_Click);
            // 
            // txtMAC
            // 
            this.txtMAC.BackColor = System.Drawing.SystemColors.Info;
            this.txtMAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMAC.ForeColor = System.Drawing.Color.Red;
            this.txtMAC.Location = new System.Drawing.Point(81, 44);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.ReadOnly = true;
            this.txtMAC.Size = new System.Drawing.Size(219, 22);
            this.txtMAC.TabIndex = 2;
            this.txtMAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.Color.Navy;
            this.txtRemark.Location = new System.Drawing.Point(81, 96);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(219, 22);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextChanged += new System.EventHandler(this.txtRemark_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Remark:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Model:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "MAC:";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceID.ForeColor = System.Drawing.Color.Navy;
            this.txtDeviceID.Location = new System.Drawing.Point(230, 18);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(70, 22);
            this.txtDeviceID.TabIndex = 1;
            this.txtDeviceID.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Device ID:";
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubnetID.ForeColor = System.Drawing.Color.Navy;
            this.txtSubnetID.Location = new System.Drawing.Point(81, 18);
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(70, 22);
            this.txtSubnetID.TabIndex = 0;
            this.txtSubnetID.Tag = "SubnetID";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Subnet ID:";
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.groupBox13);
            this.tpService.Location = new System.Drawing.Point(4, 24);
            this.tpService.Name = "tpService";
            this.tpService.Padding = new System.Windows.Forms.Padding(3);
            this.tpService.Size = new System.Drawing.Size(822, 530);
            this.tpService.TabIndex = 6;
            this.tpService.Text = "Service Control";
            this.tpService.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rdoLaundry);
            this.groupBox13.Controls.Add(this.rdoClean);
            this.groupBox13.Controls.Add(this.rdoDND);
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(810, 522);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            // 
            // rdoLaundry
            // 
            this.rdoLaundry.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoLaundry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoLaundry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoLaundry.Location = new System.Drawing.Point(713, 14);
            this.rdoLaundry.Name = "rdoLaundry";
            this.rdoLaundry.Size = new System.Drawing.Size(85, 23);
            this.rdoLaundry.TabIndex = 29;
            this.rdoLaundry.Tag = "Laundry";
            this.rdoLaundry.Text = "Laundry";
            this.rdoLaundry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoLaundry.UseVisualStyleBackColor = true;
            this.rdoLaundry.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoClean
            // 
            this.rdoClean.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoClean.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoClean.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoClean.Location = new System.Drawing.Point(622, 14);
            this.rdoClean.Name = "rdoClean";
            this.rdoClean.Size = new System.Drawing.Size(85, 23);
            this.rdoClean.TabIndex = 28;
            this.rdoClean.Tag = "Clean";
            this.rdoClean.Text = "Clean";
            this.rdoClean.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoClean.UseVisualStyleBackColor = true;
            this.rdoClean.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoDND
            // 
            this.rdoDND.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoDND.Checked = true;
            this.rdoDND.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoDND.ForeColor = System.Drawing.Color.Red;
            this.rdoDND.Location = new System.Drawing.Point(531, 14);
            this.rdoDND.Name = "rdoDND";
            this.rdoDND.Size = new System.Drawing.Size(85, 23);
            this.rdoDND.TabIndex = 27;
            this.rdoDND.TabStop = true;
            this.rdoDND.Tag = "DND";
            this.rdoDND.Text = "DND";
            this.rdoDND.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDND.UseVisualStyleBackColor = true;
            this.rdoDND.Click += new System.EventHandler(this.rdo_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.prgCommand_Service);
            this.groupBox14.Controls.Add(this.dgvCommand_Service);
            this.groupBox14.Controls.Add(this.btnRead_Service);
            this.groupBox14.Controls.Add(this.txtCommand_To_Service);
            this.groupBox14.Controls.Add(this.label18);
            this.groupBox14.Controls.Add(this.txtCommand_From_Service);
            this.groupBox14.Controls.Add(this.label19);
            this.groupBox14.Location = new System.Drawing.Point(6, 18);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(798, 498);
            this.groupBox14.TabIndex = 5;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Command information";
            // 
            // prgCommand_Service
            // 
            this.prgCommand_Service.Location = new System.Drawing.Point(6, 475);
            this.prgCommand_Service.Maximum = 20;
            this.prgCommand_Service.Name = "prgCommand_Service";
            this.prgCommand_Service.Size = new System.Drawing.Size(786, 17);
            this.prgCommand_Service.TabIndex = 23;
            this.prgCommand_Service.Value = 1;
            this.prgCommand_Service.Visible = false;
            // 
            // dgvCommand_Service
            // 
            this.dgvCommand_Service.AllowUserToAddRows = false;
            this.dgvCommand_Service.AllowUserToDeleteRows = false;
            this.dgvCommand_Service.AllowUserToResizeRows = false;
            this.dgvCommand_Service.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand_Service.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand_Service.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand_Service.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID_Service,
            this.colSubnetID_Service,
            this.colDeviceID_Service,
            this.colTypeID_Service,
            this.colType_Service,
            this.colParameter1ID_Service,
            this.colParameter1_Service,
            this.colParameter2ID_Service,
            this.colParameter2_Service,
            this.colParameter3ID_High_Service,
            this.colParameter3ID_Low_Service,
            this.colParameter3_Service});
            this.dgvCommand_Service.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand_Service.MultiSelect = false;
            this.dgvCommand_Service.Name = "dgvCommand_Service";
            this.dgvCommand_Service.ReadOnly = true;
            this.dgvCommand_Service.RowHeadersVisible = false;
            this.dgvCommand_Service.RowTemplate.Height = 23;
            this.dgvCommand_Service.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand_Service.Size = new System.Drawing.Size(786, 448);
            this.dgvCommand_Service.TabIndex = 22;
            this.dgvCommand_Service.TabStop = false;
            this.dgvCommand_Service.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID_Service
            // 
            this.colCommandID_Service.FillWeight = 40F;
            this.colCommandID_Service.HeaderText = "ID";
            this.colCommandID_Service.Name = "colCommandID_Service";
            this.colCommandID_Service.ReadOnly = true;
            this.colCommandID_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Service
            // 
            this.colSubnetID_Service.FillWeight = 60F;
            this.colSubnetID_Service.HeaderText = "Subnet ID";
            this.colSubnetID_Service.Name = "colSubnetID_Service";
            this.colSubnetID_Service.ReadOnly = true;
            this.colSubnetID_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Service
            // 
            this.colDeviceID_Service.FillWeight = 60F;
            this.colDeviceID_Service.HeaderText = "Device ID";
            this.colDeviceID_Service.Name = "colDeviceID_Service";
            this.colDeviceID_Service.ReadOnly = true;
            this.colDeviceID_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Service
            // 
            this.colTypeID_Service.HeaderText = "Type ID";
            this.colTypeID_Service.Name = "colTypeID_Service";
            this.colTypeID_Service.ReadOnly = true;
            this.colTypeID_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Service.Visible = false;
            // 
            // colType_Service
            // 
            this.colType_Service.HeaderText = "Type";
            this.colType_Service.Name = "colType_Service";
            this.colType_Service.ReadOnly = true;
            this.colType_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Service
            // 
            this.colParameter1ID_Service.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Service.Name = "colParameter1ID_Service";
            this.colParameter1ID_Service.ReadOnly = true;
            this.colParameter1ID_Service.Visible = false;
            // 
            // colParameter1_Service
            // 
            this.colParameter1_Service.HeaderText = "Parameter1";
            this.colParameter1_Service.Name = "colParameter1_Service";
            this.colParameter1_Service.ReadOnly = true;
            this.colParameter1_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Service
            // 
            this.colParameter2ID_Service.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Service.Name = "colParameter2ID_Service";
            this.colParameter2ID_Service.ReadOnly = true;
            this.colParameter2ID_Service.Visible = false;
            // 
            // colParameter2_Service
            // 
            this.colParameter2_Service.HeaderText = "Parameter2";
            this.colParameter2_Service.Name = "colParameter2_Service";
            this.colParameter2_Service.ReadOnly = true;
            this.colParameter2_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Service
            // 
            this.colParameter3ID_High_Service.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Service.Name = "colParameter3ID_High_Service";
            this.colParameter3ID_High_Service.ReadOnly = true;
            this.colParameter3ID_High_Service.Visible = false;
            // 
            // colParameter3ID_Low_Service
            // 
            this.colParameter3ID_Low_Service.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Service.Name = "colParameter3ID_Low_Service";
            this.colParameter3ID_Low_Service.ReadOnly = true;
            this.colParameter3ID_Low_Service.Visible = false;
            // 
            // colParameter3_Service
            // 
            this.colParameter3_Service.HeaderText = "Parameter3";
            this.colParameter3_Service.Name = "colParameter3_Service";
            this.colParameter3_Service.ReadOnly = true;
            this.colParameter3_Service.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRead_Service
            // 
            this.btnRead_Service.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Service.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Service.Name = "btnRead_Service";
            this.btnRead_Service.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Service.TabIndex = 21;
            this.btnRead_Service.TabStop = false;
            this.btnRead_Service.Tag = "Service";
            this.btnRead_Service.Text = "Read";
            this.btnRead_Service.UseVisualStyleBackColor = true;
            this.btnRead_Service.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtCommand_To_Service
            // 
            this.txtCommand_To_Service.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To_Service.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To_Service.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To_Service.Name = "txtCommand_To_Service";
            this.txtCommand_To_Service.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To_Service.TabIndex = 3;
            this.txtCommand_To_Service.Tag = "CommandRange";
            this.txtCommand_To_Service.Text = "5";
            this.txtCommand_To_Service.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(183, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 16);
            this.label18.TabIndex = 19;
            this.label18.Text = "to";
            // 
            // txtCommand_From_Service
            // 
            this.txtCommand_From_Service.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From_Service.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From_Service.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From_Service.Name = "txtCommand_From_Service";
            this.txtCommand_From_Service.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From_Service.TabIndex = 2;
            this.txtCommand_From_Service.Tag = "CommandRange";
            this.txtCommand_From_Service.Text = "1";
            this.txtCommand_From_Service.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(5, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 18;
            this.label19.Text = "Command from:";
            // 
            // tpLight
            // 
            this.tpLight.Controls.Add(this.groupBox5);
            this.tpLight.Location = new System.Drawing.Point(4, 24);
            this.tpLight.Name = "tpLight";
            this.tpLight.Padding = new System.Windows.Forms.Padding(3);
            this.tpLight.Size = new System.Drawing.Size(822, 530);
            this.tpLight.TabIndex = 1;
            this.tpLight.Text = "Lights Control";
            this.tpLight.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdoWatchTV);
            this.groupBox5.Controls.Add(this.rdoRead);
            this.groupBox5.Controls.Add(this.rdoAllOnOff);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(810, 522);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            // 
            // rdoWatchTV
            // 
            this.rdoWatchTV.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoWatchTV.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoWatchTV.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoWatchTV.Location = new System.Drawing.Point(713, 14);
            this.rdoWatchTV.Name = "rdoWatchTV";
            this.rdoWatchTV.Size = new System.Drawing.Size(85, 23);
            this.rdoWatchTV.TabIndex = 29;
            this.rdoWatchTV.Tag = "Watch TV";
            this.rdoWatchTV.Text = "Watch TV";
            this.rdoWatchTV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoWatchTV.UseVisualStyleBackColor = true;
            this.rdoWatchTV.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoRead
            // 
            this.rdoRead.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoRead.Location = new System.Drawing.Point(622, 14);
            this.rdoRead.Name = "rdoRead";
            this.rdoRead.Size = new System.Drawing.Size(85, 23);
            this.rdoRead.TabIndex = 28;
            this.rdoRead.Tag = "Read";
            this.rdoRead.Text = "Read";
            this.rdoRead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoRead.UseVisualStyleBackColor = true;
            this.rdoRead.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoAllOnOff
            // 
            this.rdoAllOnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoAllOnOff.Checked = true;
            this.rdoAllOnOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoAllOnOff.ForeColor = System.Drawing.Color.Red;
            this.rdoAllOnOff.Location = new System.Drawing.Point(531, 14);
            this.rdoAllOnOff.Name = "rdoAllOnOff";
            this.rdoAllOnOff.Size = new System.Drawing.Size(85, 23);
            this.rdoAllOnOff.TabIndex = 27;
            this.rdoAllOnOff.TabStop = true;
            this.rdoAllOnOff.Tag = "All On/Off";
            this.rdoAllOnOff.Text = "All On/Off";
            this.rdoAllOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoAllOnOff.UseVisualStyleBackColor = true;
            this.rdoAllOnOff.Click += new System.EventHandler(this.rdo_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.prgCommand_Light);
            this.groupBox7.Controls.Add(this.dgvCommand_Light);
            this.groupBox7.Controls.Add(this.btnRead_Light);
            this.groupBox7.Controls.Add(this.txtCommand_To_Light);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.txtCommand_From_Light);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Location = new System.Drawing.Point(6, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(798, 498);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Command information";
            // 
            // prgCommand_Light
            // 
            this.prgCommand_Light.Location = new System.Drawing.Point(6, 475);
            this.prgCommand_Light.Maximum = 20;
            this.prgCommand_Light.Name = "prgCommand_Light";
            this.prgCommand_Light.Size = new System.Drawing.Size(786, 17);
            this.prgCommand_Light.TabIndex = 23;
            this.prgCommand_Light.Value = 1;
            this.prgCommand_Light.Visible = false;
            // 
            // dgvCommand_Light
            // 
            this.dgvCommand_Light.AllowUserToAddRows = false;
            this.dgvCommand_Light.AllowUserToDeleteRows = false;
            this.dgvCommand_Light.AllowUserToResizeRows = false;
            this.dgvCommand_Light.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand_Light.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand_Light.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand_Light.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID_Light,
            this.colSubnetID_Light,
            this.colDeviceID_Light,
            this.colTypeID_Light,
            this.colType_Light,
            this.colParameter1ID_Light,
            this.colParameter1_Light,
            this.colParameter2ID_Light,
            this.colParameter2_Light,
            this.colParameter3ID_High_Light,
            this.colParameter3ID_Low_Light,
            this.colParameter3_Light});
            this.dgvCommand_Light.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand_Light.MultiSelect = false;
            this.dgvCommand_Light.Name = "dgvCommand_Light";
            this.dgvCommand_Light.ReadOnly = true;
            this.dgvCommand_Light.RowHeadersVisible = false;
            this.dgvCommand_Light.RowTemplate.Height = 23;
            this.dgvCommand_Light.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand_Light.Size = new System.Drawing.Size(786, 448);
            this.dgvCommand_Light.TabIndex = 22;
            this.dgvCommand_Light.TabStop = false;
            this.dgvCommand_Light.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID_Light
            // 
            this.colCommandID_Light.FillWeight = 40F;
            this.colCommandID_Light.HeaderText = "ID";
            this.colCommandID_Light.Name = "colCommandID_Light";
            this.colCommandID_Light.ReadOnly = true;
            this.colCommandID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Light
            // 
            this.colSubnetID_Light.FillWeight = 60F;
            this.colSubnetID_Light.HeaderText = "Subnet ID";
            this.colSubnetID_Light.Name = "colSubnetID_Light";
            this.colSubnetID_Light.ReadOnly = true;
            this.colSubnetID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Light
            // 
            this.colDeviceID_Light.FillWeight = 60F;
            this.colDeviceID_Light.HeaderText = "Device ID";
            this.colDeviceID_Light.Name = "colDeviceID_Light";
            this.colDeviceID_Light.ReadOnly = true;
            this.colDeviceID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Light
            // 
            this.colTypeID_Light.HeaderText = "Type ID";
            this.colTypeID_Light.Name = "colTypeID_Light";
            this.colTypeID_Light.ReadOnly = true;
            this.colTypeID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Light.Visible = false;
            // 
            // colType_Light
            // 
            this.colType_Light.HeaderText = "Type";
            this.colType_Light.Name = "colType_Light";
            this.colType_Light.ReadOnly = true;
            this.colType_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Light
            // 
            this.colParameter1ID_Light.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Light.Name = "colParameter1ID_Light";
            this.colParameter1ID_Light.ReadOnly = true;
            this.colParameter1ID_Light.Visible = false;
            // 
            // colParameter1_Light
            // 
            this.colParameter1_Light.HeaderText = "Parameter1";
            this.colParameter1_Light.Name = "colParameter1_Light";
            this.colParameter1_Light.ReadOnly = true;
            this.colParameter1_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Light
            // 
            this.colParameter2ID_Light.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Light.Name = "colParameter2ID_Light";
            this.colParameter2ID_Light.ReadOnly = true;
            this.colParameter2ID_Light.Visible = false;
            // 
            // colParameter2_Light
            // 
            this.colParameter2_Light.HeaderText = "Parameter2";
            this.colParameter2_Light.Name = "colParameter2_Light";
            this.colParameter2_Light.ReadOnly = true;
            this.colParameter2_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Light
            // 
            this.colParameter3ID_High_Light.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Light.Name = "colParameter3ID_High_Light";
            this.colParameter3ID_High_Light.ReadOnly = true;
            this.colParameter3ID_High_Light.Visible = false;
            // 
            // colParameter3ID_Low_Light
            // 
            this.colParameter3ID_Low_Light.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Light.Name = "colParameter3ID_Low_Light";
            this.colParameter3ID_Low_Light.ReadOnly = true;
            this.colParameter3ID_Low_Light.Visible = false;
            // 
            // colParameter3_Light
            // 
            this.colParameter3_Light.HeaderText = "Parameter3";
            this.colParameter3_Light.Name = "colParameter3_Light";
            this.colParameter3_Light.ReadOnly = true;
            this.colParameter3_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRead_Light
            // 
            this.btnRead_Light.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Light.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Light.Name = "btnRead_Light";
            this.btnRead_Light.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Light.TabIndex = 21;
            this.btnRead_Light.TabStop = false;
            this.btnRead_Light.Tag = "Light";
            this.btnRead_Light.Text = "Read";
            this.btnRead_Light.UseVisualStyleBackColor = true;
            this.btnRead_Light.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtCommand_To_Light
            // 
            this.txtCommand_To_Light.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To_Light.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To_Light.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To_Light.Name = "txtCommand_To_Light";
            this.txtCommand_To_Light.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To_Light.TabIndex = 3;
            this.txtCommand_To_Light.Tag = "CommandRange";
            this.txtCommand_To_Light.Text = "5";
            this.txtCommand_To_Light.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(183, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "to";
            // 
            // txtCommand_From_Light
            // 
            this.txtCommand_From_Light.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From_Light.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From_Light.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From_Light.Name = "txtCommand_From_Light";
            this.txtCommand_From_Light.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From_Light.TabIndex = 2;
            this.txtCommand_From_Light.Tag = "CommandRange";
            this.txtCommand_From_Light.Text = "1";
            this.txtCommand_From_Light.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 18;
            this.label12.Text = "Command from:";
            // 
            // tpMood
            // 
            this.tpMood.Controls.Add(this.groupBox3);
            this.tpMood.Location = new System.Drawing.Point(4, 24);
            this.tpMood.Name = "tpMood";
            this.tpMood.Padding = new System.Windows.Forms.Padding(3);
            this.tpMood.Size = new System.Drawing.Size(822, 530);
            this.tpMood.TabIndex = 2;
            this.tpMood.Text = "Mood Control";
            this.tpMood.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSleep);
            this.groupBox3.Controls.Add(this.rdoDress);
            this.groupBox3.Controls.Add(this.rdoWakeNow);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(810, 522);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // rdoSleep
            // 
            this.rdoSleep.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoSleep.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoSleep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoSleep.Location = new System.Drawing.Point(713, 14);
            this.rdoSleep.Name = "rdoSleep";
            this.rdoSleep.Size = new System.Drawing.Size(85, 23);
            this.rdoSleep.TabIndex = 29;
            this.rdoSleep.Tag = "Sleep";
            this.rdoSleep.Text = "Bed Time";
            this.rdoSleep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoSleep.UseVisualStyleBackColor = true;
            this.rdoSleep.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoDress
            // 
            this.rdoDress.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoDress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoDress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoDress.Location = new System.Drawing.Point(622, 14);
            this.rdoDress.Name = "rdoDress";
            this.rdoDress.Size = new System.Drawing.Size(85, 23);
            this.rdoDress.TabIndex = 28;
            this.rdoDress.Tag = "Dress";
            this.rdoDress.Text = "Dress Wash";
            this.rdoDress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDress.UseVisualStyleBackColor = true;
            this.rdoDress.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoWakeNow
            // 
            this.rdoWakeNow.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoWakeNow.Checked = true;
            this.rdoWakeNow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoWakeNow.ForeColor = System.Drawing.Color.Red;
            this.rdoWakeNow.Location = new System.Drawing.Point(531, 14);
            this.rdoWakeNow.Name = "rdoWakeNow";
            this.rdoWakeNow.Size = new System.Drawing.Size(85, 23);
            this.rdoWakeNow.TabIndex = 27;
            this.rdoWakeNow.TabStop = true;
            this.rdoWakeNow.Tag = "Wake Now";
            this.rdoWakeNow.Text = "Wake Up";
            this.rdoWakeNow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoWakeNow.UseVisualStyleBackColor = true;
            this.rdoWakeNow.Click += new System.EventHandler(this.rdo_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.prgCommand_Mood);
            this.groupBox6.Controls.Add(this.dgvCommand_Mood);
            this.groupBox6.Controls.Add(this.btnRead_Mood);
            this.groupBox6.Controls.Add(this.txtCommand_To_Mood);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.txtCommand_From_Mood);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(6, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(798, 498);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Command information";
            // 
            // prgCommand_Mood
            // 
            this.prgCommand_Mood.Location = new System.Drawing.Point(6, 475);
            this.prgCommand_Mood.Maximum = 20;
            this.prgCommand_Mood.Name = "prgCommand_Mood";
            this.prgCommand_Mood.Size = new System.Drawing.Size(786, 17);
            this.prgCommand_Mood.TabIndex = 23;
            this.prgCommand_Mood.Value = 1;
            this.prgCommand_Mood.Visible = false;
            // 
            // dgvCommand_Mood
            // 
            this.dgvCommand_Mood.AllowUserToAddRows = false;
            this.dgvCommand_Mood.AllowUserToDeleteRows = false;
            this.dgvCommand_Mood.AllowUserToResizeRows = false;
            this.dgvCommand_Mood.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand_Mood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand_Mood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand_Mood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID_Mood,
            this.colSubnetID_Mood,
            this.colDeviceID_Mood,
            this.colTypeID_Mood,
            this.colType_Mood,
            this.colParameter1ID_Mood,
            this.colParameter1_Mood,
            this.colParameter2ID_Mood,
            this.colParameter2_Mood,
            this.colParameter3ID_High_Mood,
            this.colParameter3ID_Low_Mood,
            this.colParameter3_Mood});
            this.dgvCommand_Mood.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand_Mood.MultiSelect = false;
            this.dgvCommand_Mood.Name = "dgvCommand_Mood";
            this.dgvCommand_Mood.ReadOnly = true;
            this.dgvCommand_Mood.RowHeadersVisible = false;
            this.dgvCommand_Mood.RowTemplate.Height = 23;
            this.dgvCommand_Mood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand_Mood.Size = new System.Drawing.Size(786, 448);
            this.dgvCommand_Mood.TabIndex = 22;
            this.dgvCommand_Mood.TabStop = false;
            this.dgvCommand_Mood.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID_Mood
            // 
            this.colCommandID_Mood.FillWeight = 40F;
            this.colCommandID_Mood.HeaderText = "ID";
            this.colCommandID_Mood.Name = "colCommandID_Mood";
            this.colCommandID_Mood.ReadOnly = true;
            this.colCommandID_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Mood
            // 
            this.colSubnetID_Mood.FillWeight = 60F;
            this.colSubnetID_Mood.HeaderText = "Subnet ID";
            this.colSubnetID_Mood.Name = "colSubnetID_Mood";
            this.colSubnetID_Mood.ReadOnly = true;
            this.colSubnetID_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Mood
            // 
            this.colDeviceID_Mood.FillWeight = 60F;
            this.colDeviceID_Mood.HeaderText = "Device ID";
            this.colDeviceID_Mood.Name = "colDeviceID_Mood";
            this.colDeviceID_Mood.ReadOnly = true;
            this.colDeviceID_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Mood
            // 
            this.colTypeID_Mood.HeaderText = "Type ID";
            this.colTypeID_Mood.Name = "colTypeID_Mood";
            this.colTypeID_Mood.ReadOnly = true;
            this.colTypeID_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Mood.Visible = false;
            // 
            // colType_Mood
            // 
            this.colType_Mood.HeaderText = "Type";
            this.colType_Mood.Name = "colType_Mood";
            this.colType_Mood.ReadOnly = true;
            this.colType_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Mood
            // 
            this.colParameter1ID_Mood.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Mood.Name = "colParameter1ID_Mood";
            this.colParameter1ID_Mood.ReadOnly = true;
            this.colParameter1ID_Mood.Visible = false;
            // 
            // colParameter1_Mood
            // 
            this.colParameter1_Mood.HeaderText = "Parameter1";
            this.colParameter1_Mood.Name = "colParameter1_Mood";
            this.colParameter1_Mood.ReadOnly = true;
            this.colParameter1_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Mood
            // 
            this.colParameter2ID_Mood.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Mood.Name = "colParameter2ID_Mood";
            this.colParameter2ID_Mood.ReadOnly = true;
            this.colParameter2ID_Mood.Visible = false;
            // 
            // colParameter2_Mood
            // 
            this.colParameter2_Mood.HeaderText = "Parameter2";
            this.colParameter2_Mood.Name = "colParameter2_Mood";
            this.colParameter2_Mood.ReadOnly = true;
            this.colParameter2_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Mood
            // 
            this.colParameter3ID_High_Mood.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Mood.Name = "colParameter3ID_High_Mood";
            this.colParameter3ID_High_Mood.ReadOnly = true;
            this.colParameter3ID_High_Mood.Visible = false;
            // 
            // colParameter3ID_Low_Mood
            // 
            this.colParameter3ID_Low_Mood.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Mood.Name = "colParameter3ID_Low_Mood";
            this.colParameter3ID_Low_Mood.ReadOnly = true;
            this.colParameter3ID_Low_Mood.Visible = false;
            // 
            // colParameter3_Mood
            // 
            this.colParameter3_Mood.HeaderText = "Parameter3";
            this.colParameter3_Mood.Name = "colParameter3_Mood";
            this.colParameter3_Mood.ReadOnly = true;
            this.colParameter3_Mood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRead_Mood
            // 
            this.btnRead_Mood.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Mood.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Mood.Name = "btnRead_Mood";
            this.btnRead_Mood.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Mood.TabIndex = 21;
            this.btnRead_Mood.TabStop = false;
            this.btnRead_Mood.Tag = "Mood";
            this.btnRead_Mood.Text = "Read";
            this.btnRead_Mood.UseVisualStyleBackColor = true;
            this.btnRead_Mood.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtCommand_To_Mood
            // 
            this.txtCommand_To_Mood.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To_Mood.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To_Mood.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To_Mood.Name = "txtCommand_To_Mood";
            this.txtCommand_To_Mood.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To_Mood.TabIndex = 3;
            this.txtCommand_To_Mood.Tag = "CommandRange";
            this.txtCommand_To_Mood.Text = "5";
            this.txtCommand_To_Mood.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(183, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 16);
            this.label6.TabIndex = 19;
            this.label6.Text = "to";
            // 
            // txtCommand_From_Mood
            // 
            this.txtCommand_From_Mood.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From_Mood.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From_Mood.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From_Mood.Name = "txtCommand_From_Mood";
            this.txtCommand_From_Mood.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From_Mood.TabIndex = 2;
            this.txtCommand_From_Mood.Tag = "CommandRange";
            this.txtCommand_From_Mood.Text = "1";
            this.txtCommand_From_Mood.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 18;
            this.label7.Text = "Command from:";
            // 
            // tpCurtain
            // 
            this.tpCurtain.Controls.Add(this.groupBox8);
            this.tpCurtain.Location = new System.Drawing.Point(4, 24);
            this.tpCurtain.Name = "tpCurtain";
            this.tpCurtain.Padding = new System.Windows.Forms.Padding(3);
            this.tpCurtain.Size = new System.Drawing.Size(822, 530);
            this.tpCurtain.TabIndex = 3;
            this.tpCurtain.Text = "Curtain Control";
            this.tpCurtain.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoStop);
            this.groupBox8.Controls.Add(this.rdoClose);
            this.groupBox8.Controls.Add(this.rdoOpen);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(810, 522);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            // 
            // rdoStop
            // 
            this.rdoStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoStop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoStop.Location = new System.Drawing.Point(713, 14);
            this.rdoStop.Name = "rdoStop";
            this.rdoStop.Size = new System.Drawing.Size(85, 23);
            this.rdoStop.TabIndex = 29;
            this.rdoStop.Tag = "Stop";
            this.rdoStop.Text = "Stop";
            this.rdoStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoStop.UseVisualStyleBackColor = true;
            this.rdoStop.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoClose
            // 
            this.rdoClose.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoClose.Location = new System.Drawing.Point(622, 14);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(85, 23);
            this.rdoClose.TabIndex = 28;
            this.rdoClose.Tag = "Close";
            this.rdoClose.Text = "Close";
            this.rdoClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoClose.UseVisualStyleBackColor = true;
            this.rdoClose.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdoOpen
            // 
            this.rdoOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoOpen.Checked = true;
            this.rdoOpen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoOpen.ForeColor = System.Drawing.Color.Red;
            this.rdoOpen.Location = new System.Drawing.Point(531, 14);
            this.rdoOpen.Name = "rdoOpen";
            this.rdoOpen.Size = new System.Drawing.Size(85, 23);
            this.rdoOpen.TabIndex = 27;
            this.rdoOpen.TabStop = true;
            this.rdoOpen.Tag = "Open";
            this.rdoOpen.Text = "Open";
            this.rdoOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoOpen.UseVisualStyleBackColor = true;
            this.rdoOpen.Click += new System.EventHandler(this.rdo_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.prgCommand_Curtain);
            this.groupBox9.Controls.Add(this.dgvCommand_Curtain);
            this.groupBox9.Controls.Add(this.btnRead_Curtain);
            this.groupBox9.Controls.Add(this.txtCommand_To_Curtain);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.txtCommand_From_Curtain);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Location = new System.Drawing.Point(6, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(798, 498);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Command information";
            // 
            // prgCommand_Curtain
            // 
            this.prgCommand_Curtain.Location = new System.Drawing.Point(6, 475);
            this.prgCommand_Curtain.Maximum = 20;
            this.prgCommand_Curtain.Name = "prgCommand_Curtain";
            this.prgCommand_Curtain.Size = new System.Drawing.Size(786, 17);
            this.prgCommand_Curtain.TabIndex = 23;
            this.prgCommand_Curtain.Value = 1;
            this.prgCommand_Curtain.Visible = false;
            // 
            // dgvCommand_Curtain
            // 
            this.dgvCommand_Curtain.AllowUserToAddRows = false;
            this.dgvCommand_Curtain.AllowUserToDeleteRows = false;
            this.dgvCommand_Curtain.AllowUserToResizeRows = false;
            this.dgvCommand_Curtain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand_Curtain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand_Curtain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand_Curtain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID_Curtain,
            this.colSubnetID_Curtain,
            this.colDeviceID_Curtain,
            this.colTypeID_Curtain,
            this.colType_Curtain,
            this.colParameter1ID_Curtain,
            this.colParameter1_Curtain,
            this.colParameter2ID_Curtain,
            this.colParameter2_Curtain,
            this.colParameter3ID_High_Curtain,
            this.colParameter3ID_Low_Curtain,
            this.colParameter3_Curtain});
            this.dgvCommand_Curtain.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand_Curtain.MultiSelect = false;
            this.dgvCommand_Curtain.Name = "dgvCommand_Curtain";
            this.dgvCommand_Curtain.ReadOnly = true;
            this.dgvCommand_Curtain.RowHeadersVisible = false;
            this.dgvCommand_Curtain.RowTemplate.Height = 23;
            this.dgvCommand_Curtain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand_Curtain.Size = new System.Drawing.Size(786, 448);
            this.dgvCommand_Curtain.TabIndex = 22;
            this.dgvCommand_Curtain.TabStop = false;
            this.dgvCommand_Curtain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID_Curtain
            // 
            this.colCommandID_Curtain.FillWeight = 40F;
            this.colCommandID_Curtain.HeaderText = "ID";
            this.colCommandID_Curtain.Name = "colCommandID_Curtain";
            this.colCommandID_Curtain.ReadOnly = true;
            this.colCommandID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Curtain
            // 
            this.colSubnetID_Curtain.FillWeight = 60F;
            this.colSubnetID_Curtain.HeaderText = "Subnet ID";
            this.colSubnetID_Curtain.Name = "colSubnetID_Curtain";
            this.colSubnetID_Curtain.ReadOnly = true;
            this.colSubnetID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Curtain
            // 
            this.colDeviceID_Curtain.FillWeight = 60F;
            this.colDeviceID_Curtain.HeaderText = "Device ID";
            this.colDeviceID_Curtain.Name = "colDeviceID_Curtain";
            this.colDeviceID_Curtain.ReadOnly = true;
            this.colDeviceID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Curtain
            // 
            this.colTypeID_Curtain.HeaderText = "Type ID";
            this.colTypeID_Curtain.Name = "colTypeID_Curtain";
            this.colTypeID_Curtain.ReadOnly = true;
            this.colTypeID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Curtain.Visible = false;
            // 
            // colType_Curtain
            // 
            this.colType_Curtain.HeaderText = "Type";
            this.colType_Curtain.Name = "colType_Curtain";
            this.colType_Curtain.ReadOnly = true;
            this.colType_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Curtain
            // 
            this.colParameter1ID_Curtain.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Curtain.Name = "colParameter1ID_Curtain";
            this.colParameter1ID_Curtain.ReadOnly = true;
            this.colParameter1ID_Curtain.Visible = false;
            // 
            // colParameter1_Curtain
            // 
            this.colParameter1_Curtain.HeaderText = "Parameter1";
            this.colParameter1_Curtain.Name = "colParameter1_Curtain";
            this.colParameter1_Curtain.ReadOnly = true;
            this.colParameter1_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Curtain
            // 
            this.colParameter2ID_Curtain.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Curtain.Name = "colParameter2ID_Curtain";
            this.colParameter2ID_Curtain.ReadOnly = true;
            this.colParameter2ID_Curtain.Visible = false;
            // 
            // colParameter2_Curtain
            // 
            this.colParameter2_Curtain.HeaderText = "Parameter2";
            this.colParameter2_Curtain.Name = "colParameter2_Curtain";
            this.colParameter2_Curtain.ReadOnly = true;
            this.colParameter2_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Curtain
            // 
            this.colParameter3ID_High_Curtain.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Curtain.Name = "colParameter3ID_High_Curtain";
            this.colParameter3ID_High_Curtain.ReadOnly = true;
            this.colParameter3ID_High_Curtain.Visible = false;
            // 
            // colParameter3ID_Low_Curtain
            // 
            this.colParameter3ID_Low_Curtain.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Curtain.Name = "colParameter3ID_Low_Curtain";
            this.colParameter3ID_Low_Curtain.ReadOnly = true;
            this.colParameter3ID_Low_Curtain.Visible = false;
            // 
            // colParameter3_Curtain
            // 
            this.colParameter3_Curtain.HeaderText = "Parameter3";
            this.colParameter3_Curtain.Name = "colParameter3_Curtain";
            this.colParameter3_Curtain.ReadOnly = true;
            this.colParameter3_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRead_Curtain
            // 
            this.btnRead_Curtain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Curtain.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Curtain.Name = "btnRead_Curtain";
            this.btnRead_Curtain.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Curtain.TabIndex = 21;
            this.btnRead_Curtain.TabStop = false;
            this.btnRead_Curtain.Tag = "Curtain";
            this.btnRead_Curtain.Text = "Read";
            this.btnRead_Curtain.UseVisualStyleBackColor = true;
            this.btnRead_Curtain.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtCommand_To_Curtain
            // 
            this.txtCommand_To_Curtain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To_Curtain.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To_Curtain.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To_Curtain.Name = "txtCommand_To_Curtain";
            this.txtCommand_To_Curtain.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To_Curtain.TabIndex = 3;
            this.txtCommand_To_Curtain.Tag = "CommandRange";
            this.txtCommand_To_Curtain.Text = "5";
            this.txtCommand_To_Curtain.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(183, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 16);
            this.label8.TabIndex = 19;
            this.label8.Text = "to";
            // 
            // txtCommand_From_Curtain
            // 
            this.txtCommand_From_Curtain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From_Curtain.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From_Curtain.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From_Curtain.Name = "txtCommand_From_Curtain";
            this.txtCommand_From_Curtain.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From_Curtain.TabIndex = 2;
            this.txtCommand_From_Curtain.Tag = "CommandRange";
            this.txtCommand_From_Curtain.Text = "1";
            this.txtCommand_From_Curtain.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Command from:";
            // 
            // tpClimate
            // 
            this.tpClimate.Controls.Add(this.groupBox11);
            this.tpClimate.Location = new System.Drawing.Point(4, 24);
            this.tpClimate.Name = "tpClimate";
            this.tpClimate.Padding = new System.Windows.Forms.Padding(3);
            this.tpClimate.Size = new System.Drawing.Size(822, 530);
            this.tpClimate.TabIndex = 5;
            this.tpClimate.Text = "Climate Control";
            this.tpClimate.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoACOff);
            this.groupBox11.Controls.Add(this.rdo26Temp);
            this.groupBox11.Controls.Add(this.rdo20Temp);
            this.groupBox11.Controls.Add(this.rdo23Temp);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(810, 522);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            // 
            // rdoACOff
            // 
            this.rdoACOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoACOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdoACOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoACOff.Location = new System.Drawing.Point(713, 14);
            this.rdoACOff.Name = "rdoACOff";
            this.rdoACOff.Size = new System.Drawing.Size(85, 23);
            this.rdoACOff.TabIndex = 30;
            this.rdoACOff.Tag = "AC Off";
            this.rdoACOff.Text = "AC Off";
            this.rdoACOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoACOff.UseVisualStyleBackColor = true;
            this.rdoACOff.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo26Temp
            // 
            this.rdo26Temp.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo26Temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdo26Temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdo26Temp.Location = new System.Drawing.Point(622, 14);
            this.rdo26Temp.Name = "rdo26Temp";
            this.rdo26Temp.Size = new System.Drawing.Size(85, 23);
            this.rdo26Temp.TabIndex = 29;
            this.rdo26Temp.Tag = "26°C Off";
            this.rdo26Temp.Text = "26°C Off";
            this.rdo26Temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo26Temp.UseVisualStyleBackColor = true;
            this.rdo26Temp.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo20Temp
            // 
            this.rdo20Temp.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo20Temp.Checked = true;
            this.rdo20Temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdo20Temp.ForeColor = System.Drawing.Color.Red;
            this.rdo20Temp.Location = new System.Drawing.Point(440, 14);
            this.rdo20Temp.Name = "rdo20Temp";
            this.rdo20Temp.Size = new System.Drawing.Size(85, 23);
            this.rdo20Temp.TabIndex = 27;
            this.rdo20Temp.TabStop = true;
            this.rdo20Temp.Tag = "20°C Off";
            this.rdo20Temp.Text = "20°C Off";
            this.rdo20Temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo20Temp.UseVisualStyleBackColor = true;
            this.rdo20Temp.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo23Temp
            // 
            this.rdo23Temp.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo23Temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rdo23Temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdo23Temp.Location = new System.Drawing.Point(531, 14);
            this.rdo23Temp.Name = "rdo23Temp";
            this.rdo23Temp.Size = new System.Drawing.Size(85, 23);
            this.rdo23Temp.TabIndex = 28;
            this.rdo23Temp.Tag = "23°C Off";
            this.rdo23Temp.Text = "23°C Off";
            this.rdo23Temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo23Temp.UseVisualStyleBackColor = true;
            this.rdo23Temp.Click += new System.EventHandler(this.rdo_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.prgCommand_Climate);
            this.groupBox12.Controls.Add(this.dgvCommand_Climate);
            this.groupBox12.Controls.Add(this.btnRead_Climate);
            this.groupBox12.Controls.Add(this.txtCommand_To_Climate);
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.txtCommand_From_Climate);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Location = new System.Drawing.Point(6, 18);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(798, 498);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Command information";
            // 
            // prgCommand_Climate
            // 
            this.prgCommand_Climate.Location = new System.Drawing.Point(6, 475);
            this.prgCommand_Climate.Maximum = 20;
            this.prgCommand_Climate.Name = "prgCommand_Climate";
            this.prgCommand_Climate.Size = new System.Drawing.Size(786, 17);
            this.prgCommand_Climate.TabIndex = 23;
            this.prgCommand_Climate.Value = 1;
            this.prgCommand_Climate.Visible = false;
            // 
            // dgvCommand_Climate
            // 
            this.dgvCommand_Climate.AllowUserToAddRows = false;
            this.dgvCommand_Climate.AllowUserToDeleteRows = false;
            this.dgvCommand_Climate.AllowUserToResizeRows = false;
            this.dgvCommand_Climate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand_Climate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand_Climate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand_Climate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID_Climate,
            this.colSubnetID_Climate,
            this.colDeviceID_Climate,
            this.colTypeID_Climate,
            this.colType_Climate,
            this.colParameter1ID_Climate,
            this.colParameter1_Climate,
            this.colParameter2ID_Climate,
            this.colParameter2_Climate,
            this.colParameter3ID_High_Climate,
            this.colParameter3ID_Low_Climate,
            this.colParameter3_Climate});
            this.dgvCommand_Climate.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand_Climate.MultiSelect = false;
            this.dgvCommand_Climate.Name = "dgvCommand_Climate";
            this.dgvCommand_Climate.ReadOnly = true;
            this.dgvCommand_Climate.RowHeadersVisible = false;
            this.dgvCommand_Climate.RowTemplate.Height = 23;
            this.dgvCommand_Climate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand_Climate.Size = new System.Drawing.Size(786, 448);
            this.dgvCommand_Climate.TabIndex = 22;
            this.dgvCommand_Climate.TabStop = false;
            this.dgvCommand_Climate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID_Climate
            // 
            this.colCommandID_Climate.FillWeight = 40F;
            this.colCommandID_Climate.HeaderText = "ID";
            this.colCommandID_Climate.Name = "colCommandID_Climate";
            this.colCommandID_Climate.ReadOnly = true;
            this.colCommandID_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Climate
            // 
            this.colSubnetID_Climate.FillWeight = 60F;
            this.colSubnetID_Climate.HeaderText = "Subnet ID";
            this.colSubnetID_Climate.Name = "colSubnetID_Climate";
            this.colSubnetID_Climate.ReadOnly = true;
            this.colSubnetID_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Climate
            // 
            this.colDeviceID_Climate.FillWeight = 60F;
            this.colDeviceID_Climate.HeaderText = "Device ID";
            this.colDeviceID_Climate.Name = "colDeviceID_Climate";
            this.colDeviceID_Climate.ReadOnly = true;
            this.colDeviceID_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Climate
            // 
            this.colTypeID_Climate.HeaderText = "Type ID";
            this.colTypeID_Climate.Name = "colTypeID_Climate";
            this.colTypeID_Climate.ReadOnly = true;
            this.colTypeID_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Climate.Visible = false;
            // 
            // colType_Climate
            // 
            this.colType_Climate.HeaderText = "Type";
            this.colType_Climate.Name = "colType_Climate";
            this.colType_Climate.ReadOnly = true;
            this.colType_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Climate
            // 
            this.colParameter1ID_Climate.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Climate.Name = "colParameter1ID_Climate";
            this.colParameter1ID_Climate.ReadOnly = true;
            this.colParameter1ID_Climate.Visible = false;
            // 
            // colParameter1_Climate
            // 
            this.colParameter1_Climate.HeaderText = "Parameter1";
            this.colParameter1_Climate.Name = "colParameter1_Climate";
            this.colParameter1_Climate.ReadOnly = true;
            this.colParameter1_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Climate
            // 
            this.colParameter2ID_Climate.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Climate.Name = "colParameter2ID_Climate";
            this.colParameter2ID_Climate.ReadOnly = true;
            this.colParameter2ID_Climate.Visible = false;
            // 
            // colParameter2_Climate
            // 
            this.colParameter2_Climate.HeaderText = "Parameter2";
            this.colParameter2_Climate.Name = "colParameter2_Climate";
            this.colParameter2_Climate.ReadOnly = true;
            this.colParameter2_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Climate
            // 
            this.colParameter3ID_High_Climate.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Climate.Name = "colParameter3ID_High_Climate";
            this.colParameter3ID_High_Climate.ReadOnly = true;
            this.colParameter3ID_High_Climate.Visible = false;
            // 
            // colParameter3ID_Low_Climate
            // 
            this.colParameter3ID_Low_Climate.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Climate.Name = "colParameter3ID_Low_Climate";
            this.colParameter3ID_Low_Climate.ReadOnly = true;
            this.colParameter3ID_Low_Climate.Visible = false;
            // 
            // colParameter3_Climate
            // 
            this.colParameter3_Climate.HeaderText = "Parameter3";
            this.colParameter3_Climate.Name = "colParameter3_Climate";
            this.colParameter3_Climate.ReadOnly = true;
            this.colParameter3_Climate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRead_Climate
            // 
            this.btnRead_Climate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Climate.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Climate.Name = "btnRead_Climate";
            this.btnRead_Climate.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Climate.TabIndex = 21;
            this.btnRead_Climate.TabStop = false;
            this.btnRead_Climate.Tag = "Climate";
            this.btnRead_Climate.Text = "Read";
            this.btnRead_Climate.UseVisualStyleBackColor = true;
            this.btnRead_Climate.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtCommand_To_Climate
            // 
            this.txtCommand_To_Climate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To_Climate.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To_Climate.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To_Climate.Name = "txtCommand_To_Climate";
            this.txtCommand_To_Climate.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To_Climate.TabIndex = 3;
            this.txtCommand_To_Climate.Tag = "CommandRange";
            this.txtCommand_To_Climate.Text = "5";
            this.txtCommand_To_Climate.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(183, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 16);
            this.label14.TabIndex = 19;
            this.label14.Text = "to";
            // 
            // txtCommand_From_Climate
            // 
            this.txtCommand_From_Climate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From_Climate.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From_Climate.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From_Climate.Name = "txtCommand_From_Climate";
            this.txtCommand_From_Climate.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From_Climate.TabIndex = 2;
            this.txtCommand_From_Climate.Tag = "CommandRange";
            this.txtCommand_From_Climate.Text = "1";
            this.txtCommand_From_Climate.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 18;
            this.label17.Text = "Command from:";
            // 
            // frmBedside
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(866, 604);
            this.Controls.Add(this.grpBedside);
            this.Name = "frmBedside";
            this.Text = "Hotel Bedside";
            this.Load += new System.EventHandler(this.frmBedside_Load);
            this.grpBedside.ResumeLayout(false);
            this.tcBedside.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpService.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Service)).EndInit();
            this.tpLight.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Light)).EndInit();
            this.tpMood.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Mood)).EndInit();
            this.tpCurtain.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Curtain)).EndInit();
            this.tpClimate.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand_Climate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBedside;
        private System.Windows.Forms.TabControl tcBedside;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Button btnSave_Remark;
        private System.Windows.Forms.Button btnSave_Address;
        private System.Windows.Forms.TextBox txtMAC;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSubnetID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tpLight;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.DataGridView dgvCommand_Light;
        private System.Windows.Forms.ProgressBar prgCommand_Light;
        private System.Windows.Forms.Button btnRead_Light;
        private System.Windows.Forms.TextBox txtCommand_To_Light;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCommand_From_Light;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rdoWatchTV;
        private System.Windows.Forms.RadioButton rdoRead;
        private System.Windows.Forms.RadioButton rdoAllOnOff;
        private System.Windows.Forms.TabPage tpMood;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSleep;
        private System.Windows.Forms.RadioButton rdoDress;
        private System.Windows.Forms.RadioButton rdoWakeNow;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ProgressBar prgCommand_Mood;
        private System.Windows.Forms.DataGridView dgvCommand_Mood;
        private System.Windows.Forms.Button btnRead_Mood;
        private System.Windows.Forms.TextBox txtCommand_To_Mood;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCommand_From_Mood;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tpCurtain;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoStop;
        private System.Windows.Forms.RadioButton rdoClose;
        private System.Windows.Forms.RadioButton rdoOpen;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ProgressBar prgCommand_Curtain;
        private System.Windows.Forms.DataGridView dgvCommand_Curtain;
        private System.Windows.Forms.Button btnRead_Curtain;
        private System.Windows.Forms.TextBox txtCommand_To_Curtain;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCommand_From_Curtain;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSave_Service;
        private System.Windows.Forms.TextBox txtDeviceID_Service;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSubnetID_Service;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnSave_Climate;
        private System.Windows.Forms.TextBox txtDeviceID_Climate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSubnetID_Climate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Mood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Curtain;
        private System.Windows.Forms.TabPage tpClimate;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rdo26Temp;
        private System.Windows.Forms.RadioButton rdo23Temp;
        private System.Windows.Forms.RadioButton rdo20Temp;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ProgressBar prgCommand_Climate;
        private System.Windows.Forms.DataGridView dgvCommand_Climate;
        private System.Windows.Forms.Button btnRead_Climate;
        private System.Windows.Forms.TextBox txtCommand_To_Climate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCommand_From_Climate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Climate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Climate;
        private System.Windows.Forms.RadioButton rdoACOff;
        private System.Windows.Forms.TabPage tpService;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rdoLaundry;
        private System.Windows.Forms.RadioButton rdoClean;
        private System.Windows.Forms.RadioButton rdoDND;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ProgressBar prgCommand_Service;
        private System.Windows.Forms.DataGridView dgvCommand_Service;
        private System.Windows.Forms.Button btnRead_Service;
        private System.Windows.Forms.TextBox txtCommand_To_Service;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCommand_From_Service;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Service;
    }
}
