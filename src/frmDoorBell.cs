/*
 * Configures one door bell device over the program's shared UDP link. Each read or save fills the
 * shared packet in clsVariable.UDP with the operation code, target subnet and device ID, payload
 * bytes and payload length, then calls clsVariable.Socket.Send, so every field must be set before
 * each send. Replies come back later through DataArrival, which the form subscribes on load and
 * unsubscribes on dispose; it picks a branch by operation code to fill the controls or report a
 * save result. On load the form takes its target address from the shared packet, sends the read
 * requests and looks up the model name in the database. Save replies treat a first payload byte of
 * 248 as success, and a successful address change also moves the shared packet to the new address
 * and raises ModifyDeviceInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SmartHotel
{
    public class frmDoorBell : frmBase
    {
        /// <summary>
        /// Signature of ModifyDeviceInfo. This form raises it with the new subnet and device ID and
        /// the door bell device type, and leaves bedsideNo at its default of 1.
        /// </summary>
        public delegate void ModifyDeviceInfoHandle(byte subnetID, byte deviceID, ushort deviceType, int bedsideNo = 1);

        private IContainer components = null;

        private GroupBox groupBox1;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        /// <summary>
        /// Holds the model lookup query built in frmDoorBell_Load; no other method in the form sets
        /// it.
        /// </summary>
        private string sql = string.Empty;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private TextBox txtDeviceID;

        private Label label2;

        private TextBox txtSubnetID;

        private Label label1;

        private Label label5;

        private Label label4;

        private Label label3;

        private TextBox txtRemark;

        private TextBox txtMAC;

        private TextBox txtDate;

        private Label label6;

        private Button btnCalibrate;

        private Label label7;

        private Button btnRefresh;

        private Button btnSave_Remark;

        private Button btnSave_Address;

        private GroupBox groupBox4;

        private PictureBox pictureBox1;

        private GroupBox groupBox5;

        private TextBox txtModel;

        private RadioButton rdoDryContact2_NO;

        private RadioButton rdoDryContact2_NC;

        private TextBox txtDryContact2;

        private Label label8;

        private RadioButton rdoDryContact1_NO;

        private RadioButton rdoDryContact1_NC;

        private TextBox txtDryContact1;

        private Label label12;

        private Button btnSave_DryContact;

        private GroupBox groupBox7;

        private GroupBox groupBox6;

        private GroupBox groupBox8;

        private CheckBox chkEnableOrDisable;

        private Button btnSave_Card;

        private string roomNo = string.Empty;

        /// <summary>
        /// Outcome of the latest save reply. The address, remark, dry contact and card saves clear
        /// it, and the reply branches in DataArrival set it to whether the first payload byte is
        /// 248.
        /// </summary>
        private bool saveSucceeded = false;

        private TabPage tabPage3;

        private GroupBox groupBox9;

        private GroupBox groupBox12;

        private GroupBox groupBox11;

        private Label label9;

        private NumericUpDown nudInsideRelay;

        private NumericUpDown nudOutsideRelay;

        private Label label10;

        private Label label11;

        private NumericUpDown nudDeviceID;

        private Label label13;

        private NumericUpDown nudSubnetID;

        private NumericUpDown nudChannelNO;

        private Label label14;

        private Button btnSave_DoorLock;

        private Button btnRefresh_DoorLock;

        private CheckBox chkOutsideRelay;

        private CheckBox chkInsideRelay;

        private TabPage tabPage4;

        private GroupBox groupBox13;

        private Button btnSave_DingDongAndAlterLight;

        private NumericUpDown nudChannelNO_DND;

        private Label label19;

        private NumericUpDown nudDeviceID_DND;

        private Label label20;

        private NumericUpDown nudSubnetID_DND;

        private Label label21;

        private NumericUpDown nudBlinkTimes_DND;

        private Label label22;

        private Button btnRefresh_DingDongAndAlterLight;

        private GroupBox groupBox10;

        private RadioButton rdoInsideRelay;

        private NumericUpDown nudChannelNO_DingDong;

        private RadioButton rdoOutsideRelay;

        private NumericUpDown nudSubnetID_DingDong;

        private Label label16;

        private Label label18;

        private Label label15;

        private Label label17;

        private NumericUpDown nudDeviceID_DingDong;

        private NumericUpDown nudTimesOfDingDong;

        private GroupBox groupBox15;

        private GroupBox groupBox14;

        private RadioButton rdoNotAllowFlashLight_DNDInactivity;

        private RadioButton rdoAllowFlashLight_DNDInactivity;

        private RadioButton rdoNotAllowFlashLight_DNDActivity;

        private RadioButton rdoAllowFlashLight_DNDActivity;

        /// <summary>
        /// Raised from DataArrival only after a 61446 reply reports success, carrying the address
        /// now held in the shared packet.
        /// </summary>
        public event frmDoorBell.ModifyDeviceInfoHandle ModifyDeviceInfo;

        /// <summary>
        /// Wires the door lock and ding dong handlers here, after InitializeComponent has already
        /// checked rdoInsideRelay. That initial check therefore runs no handler, and the ding dong
        /// boxes keep the disabled state the designer gave them.
        /// </summary>
        public frmDoorBell(string roomNo)
        {
            this.InitializeComponent();
            this.roomNo = roomNo;
            this.chkInsideRelay.CheckStateChanged += new EventHandler(this.chkInsideRelay_CheckStateChanged);
            this.chkOutsideRelay.CheckStateChanged += new EventHandler(this.chkOutsideRelay_CheckStateChanged);
            this.btnRefresh_DoorLock.Click += new EventHandler(this.btnRefresh_DoorLock_Click);
            this.btnSave_DoorLock.Click += new EventHandler(this.btnSave_DoorLock_Click);
            this.rdoInsideRelay.CheckedChanged += new EventHandler(this.rdoInsideRelay_CheckedChanged);
            this.rdoOutsideRelay.CheckedChanged += new EventHandler(this.rdoOutsideRelay_CheckedChanged);
            this.rdoAllowFlashLight_DNDActivity.CheckedChanged += new EventHandler(this.rdoFlashLight_DND_CheckedChanged);
            this.rdoNotAllowFlashLight_DNDActivity.CheckedChanged += new EventHandler(this.rdoFlashLight_DND_CheckedChanged);
            this.rdoAllowFlashLight_DNDInactivity.CheckedChanged += new EventHandler(this.rdoFlashLight_DND_CheckedChanged);
            this.rdoNotAllowFlashLight_DNDInactivity.CheckedChanged += new EventHandler(this.rdoFlashLight_DND_CheckedChanged);
            this.btnRefresh_DingDongAndAlterLight.Click += new EventHandler(this.btnRefresh_DingDongAndAlterLight_Click);
            this.btnSave_DingDongAndAlterLight.Click += new EventHandler(this.btnSave_DingDongAndAlterLight_Click);
        }

        protected override void Dispose(bool disposing)
        {
            // A disposed form takes no more replies from the shared socket.
            clsVariable.Socket.DataArrival -= new clsSocket.DataArrivalEventHandler(this.DataArrival);
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: general (address, remark, clock, card switch), dry contact modes, door
        /// lock relays, and ding dong with alert light. The Minimum and Maximum set on each
        /// NumericUpDown also bound what DataArrival can load from a reply, because a received byte
        /// outside them makes the Value setter throw. Every relay target box starts disabled and is
        /// enabled only by the checkbox and radio handlers. The address, remark and dry contact
        /// save buttons start disabled until an edit enables them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDoorBell));
            this.groupBox1 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox8 = new GroupBox();
            this.chkEnableOrDisable = new CheckBox();
            this.btnSave_Card = new Button();
            this.groupBox4 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.groupBox3 = new GroupBox();
            this.btnCalibrate = new Button();
            this.label7 = new Label();
            this.btnRefresh = new Button();
            this.txtDate = new TextBox();
            this.label6 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtModel = new TextBox();
            this.btnSave_Remark = new Button();
            this.btnSave_Address = new Button();
            this.txtMAC = new TextBox();
            this.txtRemark = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.txtDeviceID = new TextBox();
            this.label2 = new Label();
            this.txtSubnetID = new TextBox();
            this.label1 = new Label();
            this.tabPage2 = new TabPage();
            this.groupBox5 = new GroupBox();
            this.groupBox7 = new GroupBox();
            this.label8 = new Label();
            this.txtDryContact2 = new TextBox();
            this.rdoDryContact2_NC = new RadioButton();
            this.rdoDryContact2_NO = new RadioButton();
            this.groupBox6 = new GroupBox();
            this.label12 = new Label();
            this.txtDryContact1 = new TextBox();
            this.rdoDryContact1_NC = new RadioButton();
            this.rdoDryContact1_NO = new RadioButton();
            this.btnSave_DryContact = new Button();
            this.tabPage3 = new TabPage();
            this.groupBox9 = new GroupBox();
            this.btnSave_DoorLock = new Button();
            this.btnRefresh_DoorLock = new Button();
            this.groupBox12 = new GroupBox();
            this.chkOutsideRelay = new CheckBox();
            this.nudChannelNO = new NumericUpDown();
            this.label14 = new Label();
            this.nudDeviceID = new NumericUpDown();
            this.label13 = new Label();
            this.nudSubnetID = new NumericUpDown();
            this.label11 = new Label();
            this.nudOutsideRelay = new NumericUpDown();
            this.label10 = new Label();
            this.groupBox11 = new GroupBox();
            this.chkInsideRelay = new CheckBox();
            this.nudInsideRelay = new NumericUpDown();
            this.label9 = new Label();
            this.tabPage4 = new TabPage();
            this.groupBox13 = new GroupBox();
            this.groupBox15 = new GroupBox();
            this.rdoNotAllowFlashLight_DNDInactivity = new RadioButton();
            this.rdoAllowFlashLight_DNDInactivity = new RadioButton();
            this.groupBox14 = new GroupBox();
            this.rdoNotAllowFlashLight_DNDActivity = new RadioButton();
            this.rdoAllowFlashLight_DNDActivity = new RadioButton();
            this.nudChannelNO_DND = new NumericUpDown();
            this.label19 = new Label();
            this.nudDeviceID_DND = new NumericUpDown();
            this.label20 = new Label();
            this.label22 = new Label();
            this.nudSubnetID_DND = new NumericUpDown();
            this.nudBlinkTimes_DND = new NumericUpDown();
            this.label21 = new Label();
            this.btnSave_DingDongAndAlterLight = new Button();
            this.groupBox10 = new GroupBox();
            this.rdoInsideRelay = new RadioButton();
            this.nudChannelNO_DingDong = new NumericUpDown();
            this.rdoOutsideRelay = new RadioButton();
            this.nudSubnetID_DingDong = new NumericUpDown();
            this.label16 = new Label();
            this.label18 = new Label();
            this.label15 = new Label();
            this.label17 = new Label();
            this.nudDeviceID_DingDong = new NumericUpDown();
            this.nudTimesOfDingDong = new NumericUpDown();
            this.btnRefresh_DingDongAndAlterLight = new Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((ISupportInitialize)(this.nudChannelNO)).BeginInit();
            ((ISupportInitialize)(this.nudDeviceID)).BeginInit();
            ((ISupportInitialize)(this.nudSubnetID)).BeginInit();
            ((ISupportInitialize)(this.nudOutsideRelay)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((ISupportInitialize)(this.nudInsideRelay)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((ISupportInitialize)(this.nudChannelNO_DND)).BeginInit();
            ((ISupportInitialize)(this.nudDeviceID_DND)).BeginInit();
            ((ISupportInitialize)(this.nudSubnetID_DND)).BeginInit();
            ((ISupportInitialize)(this.nudBlinkTimes_DND)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((ISupportInitialize)(this.nudChannelNO_DingDong)).BeginInit();
            ((ISupportInitialize)(this.nudSubnetID_DingDong)).BeginInit();
            ((ISupportInitialize)(this.nudDeviceID_DingDong)).BeginInit();
            ((ISupportInitialize)(this.nudTimesOfDingDong)).BeginInit();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(655, 346);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;

            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tabControl1.Location = new Point(6, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(641, 323);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;

            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(633, 295);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.groupBox8.Controls.Add(this.chkEnableOrDisable);
            this.groupBox8.Controls.Add(this.btnSave_Card);
            this.groupBox8.Location = new Point(6, 241);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(375, 48);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Enable or disable card function";

            this.chkEnableOrDisable.AutoSize = true;
            this.chkEnableOrDisable.Location = new Point(9, 20);
            this.chkEnableOrDisable.Name = "chkEnableOrDisable";
            this.chkEnableOrDisable.Size = new Size(65, 19);
            this.chkEnableOrDisable.TabIndex = 17;
            this.chkEnableOrDisable.Text = "Enable";
            this.chkEnableOrDisable.UseVisualStyleBackColor = true;

            this.btnSave_Card.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave_Card.Location = new Point(306, 18);
            this.btnSave_Card.Name = "btnSave_Card";
            this.btnSave_Card.Size = new Size(63, 23);
            this.btnSave_Card.TabIndex = 16;
            this.btnSave_Card.TabStop = false;
            this.btnSave_Card.Text = "Save";
            this.btnSave_Card.UseVisualStyleBackColor = true;
            this.btnSave_Card.Click += new EventHandler(this.btnSave_Card_Click);

            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Location = new Point(387, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(235, 283);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Product Picture";

            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(6, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(223, 259);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;

            this.groupBox3.Controls.Add(this.btnCalibrate);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.btnRefresh);
            this.groupBox3.Controls.Add(this.txtDate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new Point(6, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(375, 102);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time of Door Bell";

            this.btnCalibrate.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnCalibrate.Location = new Point(81, 75);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new Size(219, 23);
            this.btnCalibrate.TabIndex = 15;
            this.btnCalibrate.TabStop = false;
            this.btnCalibrate.Text = "Calibrate Now";
            this.btnCalibrate.UseVisualStyleBackColor = true;
            this.btnCalibrate.Click += new EventHandler(this.btnCalibrate_Click);

            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label7.Location = new Point(6, 50);
            this.label7.Name = "label7";
            this.label7.Size = new Size(307, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Calibration according to date time of your computer:";

            this.btnRefresh.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnRefresh.Location = new Point(306, 18);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(63, 23);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

            this.txtDate.BackColor = SystemColors.Info;
            this.txtDate.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtDate.ForeColor = Color.Red;
            this.txtDate.Location = new Point(81, 18);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new Size(219, 22);
            this.txtDate.TabIndex = 5;
            this.txtDate.TextAlign = HorizontalAlignment.Center;

            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.Location = new Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Date:";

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
            this.groupBox2.Location = new Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(375, 122);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Address && Remark";

            this.txtModel.BackColor = SystemColors.Info;
            this.txtModel.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtModel.ForeColor = Color.Red;
            this.txtModel.Location = new Point(81, 70);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new Size(219, 22);
            this.txtModel.TabIndex = 3;
            this.txtModel.TextAlign = HorizontalAlignment.Center;

            this.btnSave_Remark.Enabled = false;
            this.btnSave_Remark.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave_Remark.Location = new Point(306, 95);
            this.btnSave_Remark.Name = "btnSave_Remark";
            this.btnSave_Remark.Size = new Size(63, 23);
            this.btnSave_Remark.TabIndex = 15;
            this.btnSave_Remark.TabStop = false;
            this.btnSave_Remark.Text = "Save";
            this.btnSave_Remark.UseVisualStyleBackColor = true;
            this.btnSave_Remark.Click += new EventHandler(this.btnSave_Remark_Click);

            this.btnSave_Address.Enabled = false;
            this.btnSave_Address.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave_Address.Location = new Point(306, 18);
            this.btnSave_Address.Name = "btnSave_Address";
            this.btnSave_Address.Size = new Size(63, 23);
            this.btnSave_Address.TabIndex = 14;
            this.btnSave_Address.TabStop = false;
            this.btnSave_Address.Text = "Save";
            this.btnSave_Address.UseVisualStyleBackColor = true;
            this.btnSave_Address.Click += new EventHandler(this.btnSave_Address_Click);

            this.txtMAC.BackColor = SystemColors.Info;
            this.txtMAC.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtMAC.ForeColor = Color.Red;
            this.txtMAC.Location = new Point(81, 44);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.ReadOnly = true;
            this.txtMAC.Size = new Size(219, 22);
            this.txtMAC.TabIndex = 2;
            this.txtMAC.TextAlign = HorizontalAlignment.Center;

            this.txtRemark.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtRemark.ForeColor = Color.Navy;
            this.txtRemark.Location = new Point(81, 96);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(219, 22);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextChanged += new EventHandler(this.txtRemark_TextChanged);

            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.Location = new Point(6, 99);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Remark:";

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new Size(47, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Model:";

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(6, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "MAC:";

            this.txtDeviceID.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtDeviceID.ForeColor = Color.Navy;
            this.txtDeviceID.Location = new Point(230, 18);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new Size(70, 22);
            this.txtDeviceID.TabIndex = 1;
            this.txtDeviceID.TextChanged += new EventHandler(this.Value_TextChanged);

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(158, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Device ID:";

            this.txtSubnetID.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtSubnetID.ForeColor = Color.Navy;
            this.txtSubnetID.Location = new Point(81, 18);
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new Size(70, 22);
            this.txtSubnetID.TabIndex = 0;
            this.txtSubnetID.Tag = "SubnetID";
            this.txtSubnetID.TextChanged += new EventHandler(this.Value_TextChanged);

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Subnet ID:";

            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(633, 295);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dry Contact";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.btnSave_DryContact);
            this.groupBox5.Location = new Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(616, 230);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;

            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.txtDryContact2);
            this.groupBox7.Controls.Add(this.rdoDryContact2_NC);
            this.groupBox7.Controls.Add(this.rdoDryContact2_NO);
            this.groupBox7.Location = new Point(6, 110);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(604, 86);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dry Contact 2";

            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label8.Location = new Point(90, 21);
            this.label8.Name = "label8";
            this.label8.Size = new Size(50, 16);
            this.label8.TabIndex = 20;
            this.label8.Text = "Status:";

            this.txtDryContact2.BackColor = SystemColors.Info;
            this.txtDryContact2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtDryContact2.ForeColor = Color.Red;
            this.txtDryContact2.Location = new Point(178, 18);
            this.txtDryContact2.Name = "txtDryContact2";
            this.txtDryContact2.ReadOnly = true;
            this.txtDryContact2.Size = new Size(63, 22);
            this.txtDryContact2.TabIndex = 22;
            this.txtDryContact2.TabStop = false;
            this.txtDryContact2.TextAlign = HorizontalAlignment.Center;

            this.rdoDryContact2_NC.AutoSize = true;
            this.rdoDryContact2_NC.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.rdoDryContact2_NC.ForeColor = Color.Navy;
            this.rdoDryContact2_NC.Location = new Point(178, 62);
            this.rdoDryContact2_NC.Name = "rdoDryContact2_NC";
            this.rdoDryContact2_NC.Size = new Size(44, 20);
            this.rdoDryContact2_NC.TabIndex = 21;
            this.rdoDryContact2_NC.Tag = "NC2";
            this.rdoDryContact2_NC.Text = "NC";
            this.rdoDryContact2_NC.UseVisualStyleBackColor = true;
            this.rdoDryContact2_NC.CheckedChanged += new EventHandler(this.DryContact_CheckedChanged);

            this.rdoDryContact2_NO.AutoSize = true;
            this.rdoDryContact2_NO.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.rdoDryContact2_NO.ForeColor = Color.Navy;
            this.rdoDryContact2_NO.Location = new Point(302, 62);
            this.rdoDryContact2_NO.Name = "rdoDryContact2_NO";
            this.rdoDryContact2_NO.Size = new Size(45, 20);
            this.rdoDryContact2_NO.TabIndex = 23;
            this.rdoDryContact2_NO.Tag = "NO2";
            this.rdoDryContact2_NO.Text = "NO";
            this.rdoDryContact2_NO.UseVisualStyleBackColor = true;
            this.rdoDryContact2_NO.CheckedChanged += new EventHandler(this.DryContact_CheckedChanged);

            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.txtDryContact1);
            this.groupBox6.Controls.Add(this.rdoDryContact1_NC);
            this.groupBox6.Controls.Add(this.rdoDryContact1_NO);
            this.groupBox6.Location = new Point(6, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(604, 86);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dry Contact 1";

            this.label12.AutoSize = true;
            this.label12.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label12.Location = new Point(90, 23);
            this.label12.Name = "label12";
            this.label12.Size = new Size(50, 16);
            this.label12.TabIndex = 16;
            this.label12.Text = "Status:";

            this.txtDryContact1.BackColor = SystemColors.Info;
            this.txtDryContact1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtDryContact1.ForeColor = Color.Red;
            this.txtDryContact1.Location = new Point(178, 20);
            this.txtDryContact1.Name = "txtDryContact1";
            this.txtDryContact1.ReadOnly = true;
            this.txtDryContact1.Size = new Size(63, 22);
            this.txtDryContact1.TabIndex = 18;
            this.txtDryContact1.TabStop = false;
            this.txtDryContact1.TextAlign = HorizontalAlignment.Center;

            this.rdoDryContact1_NC.AutoSize = true;
            this.rdoDryContact1_NC.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.rdoDryContact1_NC.ForeColor = Color.Navy;
            this.rdoDryContact1_NC.Location = new Point(178, 62);
            this.rdoDryContact1_NC.Name = "rdoDryContact1_NC";
            this.rdoDryContact1_NC.Size = new Size(44, 20);
            this.rdoDryContact1_NC.TabIndex = 17;
            this.rdoDryContact1_NC.Tag = "NC1";
            this.rdoDryContact1_NC.Text = "NC";
            this.rdoDryContact1_NC.UseVisualStyleBackColor = true;
            this.rdoDryContact1_NC.CheckedChanged += new EventHandler(this.DryContact_CheckedChanged);

            this.rdoDryContact1_NO.AutoSize = true;
            this.rdoDryContact1_NO.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.rdoDryContact1_NO.ForeColor = Color.Navy;
            this.rdoDryContact1_NO.Location = new Point(302, 62);
            this.rdoDryContact1_NO.Name = "rdoDryContact1_NO";
            this.rdoDryContact1_NO.Size = new Size(45, 20);
            this.rdoDryContact1_NO.TabIndex = 19;
            this.rdoDryContact1_NO.Tag = "NO1";
            this.rdoDryContact1_NO.Text = "NO";
            this.rdoDryContact1_NO.UseVisualStyleBackColor = true;
            this.rdoDryContact1_NO.CheckedChanged += new EventHandler(this.DryContact_CheckedChanged);

            this.btnSave_DryContact.Enabled = false;
            this.btnSave_DryContact.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave_DryContact.Location = new Point(547, 201);
            this.btnSave_DryContact.Name = "btnSave_DryContact";
            this.btnSave_DryContact.Size = new Size(63, 23);
            this.btnSave_DryContact.TabIndex = 24;
            this.btnSave_DryContact.TabStop = false;
            this.btnSave_DryContact.Text = "Save";
            this.btnSave_DryContact.UseVisualStyleBackColor = true;
            this.btnSave_DryContact.Click += new EventHandler(this.btnSave_DryContact_Click);

            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Location = new Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(633, 295);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Door Lock Settings";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.groupBox9.Controls.Add(this.btnSave_DoorLock);
            this.groupBox9.Controls.Add(this.btnRefresh_DoorLock);
            this.groupBox9.Controls.Add(this.groupBox12);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Location = new Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(305, 283);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Door Lock Settings";

            this.btnSave_DoorLock.Location = new Point(218, 254);
            this.btnSave_DoorLock.Name = "btnSave_DoorLock";
            this.btnSave_DoorLock.Size = new Size(75, 23);
            this.btnSave_DoorLock.TabIndex = 14;
            this.btnSave_DoorLock.Text = "Save";
            this.btnSave_DoorLock.UseVisualStyleBackColor = true;

            this.btnRefresh_DoorLock.Location = new Point(137, 254);
            this.btnRefresh_DoorLock.Name = "btnRefresh_DoorLock";
            this.btnRefresh_DoorLock.Size = new Size(75, 23);
            this.btnRefresh_DoorLock.TabIndex = 13;
            this.btnRefresh_DoorLock.Text = "Refresh";
            this.btnRefresh_DoorLock.UseVisualStyleBackColor = true;

            this.groupBox12.Controls.Add(this.chkOutsideRelay);
            this.groupBox12.Controls.Add(this.nudChannelNO);
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.nudDeviceID);
            this.groupBox12.Controls.Add(this.label13);
            this.groupBox12.Controls.Add(this.nudSubnetID);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.nudOutsideRelay);
            this.groupBox12.Controls.Add(this.label10);
            this.groupBox12.Location = new Point(6, 101);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(293, 147);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "                                        ";

            this.chkOutsideRelay.AutoSize = true;
            this.chkOutsideRelay.Location = new Point(6, -1);
            this.chkOutsideRelay.Name = "chkOutsideRelay";
            this.chkOutsideRelay.Size = new Size(145, 19);
            this.chkOutsideRelay.TabIndex = 14;
            this.chkOutsideRelay.Text = "Enable Outside Relay";
            this.chkOutsideRelay.UseVisualStyleBackColor = true;

            this.nudChannelNO.Enabled = false;
            this.nudChannelNO.Location = new Point(174, 108);
            this.nudChannelNO.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudChannelNO.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudChannelNO.Name = "nudChannelNO";
            this.nudChannelNO.Size = new Size(113, 21);
            this.nudChannelNO.TabIndex = 12;
            this.nudChannelNO.TextAlign = HorizontalAlignment.Center;
            this.nudChannelNO.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label14.AutoSize = true;
            this.label14.Location = new Point(6, 110);
            this.label14.Name = "label14";
            this.label14.Size = new Size(127, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "Channel NO. (1~255):";

            this.nudDeviceID.Enabled = false;
            this.nudDeviceID.Location = new Point(174, 81);
            this.nudDeviceID.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudDeviceID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDeviceID.Name = "nudDeviceID";
            this.nudDeviceID.Size = new Size(113, 21);
            this.nudDeviceID.TabIndex = 10;
            this.nudDeviceID.TextAlign = HorizontalAlignment.Center;
            this.nudDeviceID.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label13.AutoSize = true;
            this.label13.Location = new Point(6, 83);
            this.label13.Name = "label13";
            this.label13.Size = new Size(108, 15);
            this.label13.TabIndex = 9;
            this.label13.Text = "Device ID (1~254):";

            this.nudSubnetID.Enabled = false;
            this.nudSubnetID.Location = new Point(174, 54);
            this.nudSubnetID.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudSubnetID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSubnetID.Name = "nudSubnetID";
            this.nudSubnetID.Size = new Size(113, 21);
            this.nudSubnetID.TabIndex = 8;
            this.nudSubnetID.TextAlign = HorizontalAlignment.Center;
            this.nudSubnetID.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 56);
            this.label11.Name = "label11";
            this.label11.Size = new Size(110, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "Subnet ID (1~254):";

            this.nudOutsideRelay.Enabled = false;
            this.nudOutsideRelay.Location = new Point(174, 27);
            this.nudOutsideRelay.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudOutsideRelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudOutsideRelay.Name = "nudOutsideRelay";
            this.nudOutsideRelay.Size = new Size(113, 21);
            this.nudOutsideRelay.TabIndex = 5;
            this.nudOutsideRelay.TextAlign = HorizontalAlignment.Center;
            this.nudOutsideRelay.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.label10.AutoSize = true;
            this.label10.Location = new Point(6, 29);
            this.label10.Name = "label10";
            this.label10.Size = new Size(162, 15);
            this.label10.TabIndex = 4;
            this.label10.Text = "Delay Time (1~59 seconds):";

            this.groupBox11.Controls.Add(this.chkInsideRelay);
            this.groupBox11.Controls.Add(this.nudInsideRelay);
            this.groupBox11.Controls.Add(this.label9);
            this.groupBox11.Location = new Point(6, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(293, 75);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "                                        ";

            this.chkInsideRelay.AutoSize = true;
            this.chkInsideRelay.Location = new Point(6, -2);
            this.chkInsideRelay.Name = "chkInsideRelay";
            this.chkInsideRelay.Size = new Size(136, 19);
            this.chkInsideRelay.TabIndex = 13;
            this.chkInsideRelay.Text = "Enable Inside Relay";
            this.chkInsideRelay.UseVisualStyleBackColor = true;

            this.nudInsideRelay.Enabled = false;
            this.nudInsideRelay.Location = new Point(174, 29);
            this.nudInsideRelay.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudInsideRelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudInsideRelay.Name = "nudInsideRelay";
            this.nudInsideRelay.Size = new Size(113, 21);
            this.nudInsideRelay.TabIndex = 3;
            this.nudInsideRelay.TextAlign = HorizontalAlignment.Center;
            this.nudInsideRelay.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 31);
            this.label9.Name = "label9";
            this.label9.Size = new Size(162, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "Delay Time (1~59 seconds):";

            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.btnSave_DingDongAndAlterLight);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.btnRefresh_DingDongAndAlterLight);
            this.tabPage4.Location = new Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(633, 295);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Ding Dong And Alert Light Settings";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.groupBox13.Controls.Add(this.groupBox15);
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.nudChannelNO_DND);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.nudDeviceID_DND);
            this.groupBox13.Controls.Add(this.label20);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.nudSubnetID_DND);
            this.groupBox13.Controls.Add(this.nudBlinkTimes_DND);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Location = new Point(318, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(305, 283);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Alert Light Settings";

            this.groupBox15.Controls.Add(this.rdoNotAllowFlashLight_DNDInactivity);
            this.groupBox15.Controls.Add(this.rdoAllowFlashLight_DNDInactivity);
            this.groupBox15.Location = new Point(9, 84);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(290, 58);
            this.groupBox15.TabIndex = 16;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "DND is inacitvity";

            this.rdoNotAllowFlashLight_DNDInactivity.AutoSize = true;
            this.rdoNotAllowFlashLight_DNDInactivity.Location = new Point(142, 25);
            this.rdoNotAllowFlashLight_DNDInactivity.Name = "rdoNotAllowFlashLight_DNDInactivity";
            this.rdoNotAllowFlashLight_DNDInactivity.Size = new Size(132, 19);
            this.rdoNotAllowFlashLight_DNDInactivity.TabIndex = 3;
            this.rdoNotAllowFlashLight_DNDInactivity.TabStop = true;
            this.rdoNotAllowFlashLight_DNDInactivity.Text = "Not allow flash light";
            this.rdoNotAllowFlashLight_DNDInactivity.UseVisualStyleBackColor = true;

            this.rdoAllowFlashLight_DNDInactivity.AutoSize = true;
            this.rdoAllowFlashLight_DNDInactivity.Location = new Point(16, 25);
            this.rdoAllowFlashLight_DNDInactivity.Name = "rdoAllowFlashLight_DNDInactivity";
            this.rdoAllowFlashLight_DNDInactivity.Size = new Size(110, 19);
            this.rdoAllowFlashLight_DNDInactivity.TabIndex = 2;
            this.rdoAllowFlashLight_DNDInactivity.TabStop = true;
            this.rdoAllowFlashLight_DNDInactivity.Text = "Allow flash light";
            this.rdoAllowFlashLight_DNDInactivity.UseVisualStyleBackColor = true;

            this.groupBox14.Controls.Add(this.rdoNotAllowFlashLight_DNDActivity);
            this.groupBox14.Controls.Add(this.rdoAllowFlashLight_DNDActivity);
            this.groupBox14.Location = new Point(9, 20);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(290, 58);
            this.groupBox14.TabIndex = 15;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "DND is acitvity";

            this.rdoNotAllowFlashLight_DNDActivity.AutoSize = true;
            this.rdoNotAllowFlashLight_DNDActivity.Location = new Point(142, 25);
            this.rdoNotAllowFlashLight_DNDActivity.Name = "rdoNotAllowFlashLight_DNDActivity";
            this.rdoNotAllowFlashLight_DNDActivity.Size = new Size(132, 19);
            this.rdoNotAllowFlashLight_DNDActivity.TabIndex = 1;
            this.rdoNotAllowFlashLight_DNDActivity.TabStop = true;
            this.rdoNotAllowFlashLight_DNDActivity.Text = "Not allow flash light";
            this.rdoNotAllowFlashLight_DNDActivity.UseVisualStyleBackColor = true;

            this.rdoAllowFlashLight_DNDActivity.AutoSize = true;
            this.rdoAllowFlashLight_DNDActivity.Location = new Point(16, 25);
            this.rdoAllowFlashLight_DNDActivity.Name = "rdoAllowFlashLight_DNDActivity";
            this.rdoAllowFlashLight_DNDActivity.Size = new Size(110, 19);
            this.rdoAllowFlashLight_DNDActivity.TabIndex = 0;
            this.rdoAllowFlashLight_DNDActivity.TabStop = true;
            this.rdoAllowFlashLight_DNDActivity.Text = "Allow flash light";
            this.rdoAllowFlashLight_DNDActivity.UseVisualStyleBackColor = true;

            this.nudChannelNO_DND.Enabled = false;
            this.nudChannelNO_DND.Location = new Point(174, 243);
            this.nudChannelNO_DND.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudChannelNO_DND.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudChannelNO_DND.Name = "nudChannelNO_DND";
            this.nudChannelNO_DND.Size = new Size(125, 21);
            this.nudChannelNO_DND.TabIndex = 12;
            this.nudChannelNO_DND.TextAlign = HorizontalAlignment.Center;
            this.nudChannelNO_DND.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label19.AutoSize = true;
            this.label19.Location = new Point(6, 245);
            this.label19.Name = "label19";
            this.label19.Size = new Size(127, 15);
            this.label19.TabIndex = 11;
            this.label19.Text = "Channel NO. (1~255):";

            this.nudDeviceID_DND.Enabled = false;
            this.nudDeviceID_DND.Location = new Point(174, 216);
            this.nudDeviceID_DND.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudDeviceID_DND.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDeviceID_DND.Name = "nudDeviceID_DND";
            this.nudDeviceID_DND.Size = new Size(125, 21);
            this.nudDeviceID_DND.TabIndex = 10;
            this.nudDeviceID_DND.TextAlign = HorizontalAlignment.Center;
            this.nudDeviceID_DND.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label20.AutoSize = true;
            this.label20.Location = new Point(6, 218);
            this.label20.Name = "label20";
            this.label20.Size = new Size(108, 15);
            this.label20.TabIndex = 9;
            this.label20.Text = "Device ID (1~254):";

            this.label22.AutoSize = true;
            this.label22.Location = new Point(6, 164);
            this.label22.Name = "label22";
            this.label22.Size = new Size(107, 15);
            this.label22.TabIndex = 4;
            this.label22.Text = "Blink Times (1~5):";

            this.nudSubnetID_DND.Enabled = false;
            this.nudSubnetID_DND.Location = new Point(174, 189);
            this.nudSubnetID_DND.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudSubnetID_DND.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSubnetID_DND.Name = "nudSubnetID_DND";
            this.nudSubnetID_DND.Size = new Size(125, 21);
            this.nudSubnetID_DND.TabIndex = 8;
            this.nudSubnetID_DND.TextAlign = HorizontalAlignment.Center;
            this.nudSubnetID_DND.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.nudBlinkTimes_DND.Enabled = false;
            this.nudBlinkTimes_DND.Location = new Point(174, 162);
            this.nudBlinkTimes_DND.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudBlinkTimes_DND.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudBlinkTimes_DND.Name = "nudBlinkTimes_DND";
            this.nudBlinkTimes_DND.Size = new Size(125, 21);
            this.nudBlinkTimes_DND.TabIndex = 5;
            this.nudBlinkTimes_DND.TextAlign = HorizontalAlignment.Center;
            this.nudBlinkTimes_DND.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.label21.AutoSize = true;
            this.label21.Location = new Point(6, 191);
            this.label21.Name = "label21";
            this.label21.Size = new Size(110, 15);
            this.label21.TabIndex = 6;
            this.label21.Text = "Subnet ID (1~254):";

            this.btnSave_DingDongAndAlterLight.Location = new Point(237, 266);
            this.btnSave_DingDongAndAlterLight.Name = "btnSave_DingDongAndAlterLight";
            this.btnSave_DingDongAndAlterLight.Size = new Size(75, 23);
            this.btnSave_DingDongAndAlterLight.TabIndex = 14;
            this.btnSave_DingDongAndAlterLight.Text = "Save";
            this.btnSave_DingDongAndAlterLight.UseVisualStyleBackColor = true;

            this.groupBox10.Controls.Add(this.rdoInsideRelay);
            this.groupBox10.Controls.Add(this.nudChannelNO_DingDong);
            this.groupBox10.Controls.Add(this.rdoOutsideRelay);
            this.groupBox10.Controls.Add(this.nudSubnetID_DingDong);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.nudDeviceID_DingDong);
            this.groupBox10.Controls.Add(this.nudTimesOfDingDong);
            this.groupBox10.Location = new Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(306, 186);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Ding Dong Settings";

            this.rdoInsideRelay.AutoSize = true;
            this.rdoInsideRelay.Checked = true;
            this.rdoInsideRelay.Location = new Point(6, 20);
            this.rdoInsideRelay.Name = "rdoInsideRelay";
            this.rdoInsideRelay.Size = new Size(169, 19);
            this.rdoInsideRelay.TabIndex = 0;
            this.rdoInsideRelay.TabStop = true;
            this.rdoInsideRelay.Text = "Enable Inside Relay (AUX)";
            this.rdoInsideRelay.UseVisualStyleBackColor = true;

            this.nudChannelNO_DingDong.Enabled = false;
            this.nudChannelNO_DingDong.Location = new Point(231, 152);
            this.nudChannelNO_DingDong.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudChannelNO_DingDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudChannelNO_DingDong.Name = "nudChannelNO_DingDong";
            this.nudChannelNO_DingDong.Size = new Size(68, 21);
            this.nudChannelNO_DingDong.TabIndex = 18;
            this.nudChannelNO_DingDong.TextAlign = HorizontalAlignment.Center;
            this.nudChannelNO_DingDong.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.rdoOutsideRelay.AutoSize = true;
            this.rdoOutsideRelay.Location = new Point(6, 45);
            this.rdoOutsideRelay.Name = "rdoOutsideRelay";
            this.rdoOutsideRelay.Size = new Size(219, 19);
            this.rdoOutsideRelay.TabIndex = 1;
            this.rdoOutsideRelay.Text = "Enable Outside Relay (Other Relay)";
            this.rdoOutsideRelay.UseVisualStyleBackColor = true;

            this.nudSubnetID_DingDong.Enabled = false;
            this.nudSubnetID_DingDong.Location = new Point(231, 98);
            this.nudSubnetID_DingDong.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudSubnetID_DingDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSubnetID_DingDong.Name = "nudSubnetID_DingDong";
            this.nudSubnetID_DingDong.Size = new Size(68, 21);
            this.nudSubnetID_DingDong.TabIndex = 14;
            this.nudSubnetID_DingDong.TextAlign = HorizontalAlignment.Center;
            this.nudSubnetID_DingDong.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.label16.AutoSize = true;
            this.label16.Location = new Point(6, 154);
            this.label16.Name = "label16";
            this.label16.Size = new Size(127, 15);
            this.label16.TabIndex = 17;
            this.label16.Text = "Channel NO. (1~255):";

            this.label18.AutoSize = true;
            this.label18.Location = new Point(6, 100);
            this.label18.Name = "label18";
            this.label18.Size = new Size(110, 15);
            this.label18.TabIndex = 13;
            this.label18.Text = "Subnet ID (1~254):";

            this.label15.AutoSize = true;
            this.label15.Location = new Point(6, 73);
            this.label15.Name = "label15";
            this.label15.Size = new Size(152, 15);
            this.label15.TabIndex = 6;
            this.label15.Text = "Times of Ding Dong (1~5):";

            this.label17.AutoSize = true;
            this.label17.Location = new Point(6, 127);
            this.label17.Name = "label17";
            this.label17.Size = new Size(108, 15);
            this.label17.TabIndex = 15;
            this.label17.Text = "Device ID (1~254):";

            this.nudDeviceID_DingDong.Enabled = false;
            this.nudDeviceID_DingDong.Location = new Point(231, 125);
            this.nudDeviceID_DingDong.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudDeviceID_DingDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDeviceID_DingDong.Name = "nudDeviceID_DingDong";
            this.nudDeviceID_DingDong.Size = new Size(68, 21);
            this.nudDeviceID_DingDong.TabIndex = 16;
            this.nudDeviceID_DingDong.TextAlign = HorizontalAlignment.Center;
            this.nudDeviceID_DingDong.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.nudTimesOfDingDong.Enabled = false;
            this.nudTimesOfDingDong.Location = new Point(231, 71);
            this.nudTimesOfDingDong.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudTimesOfDingDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimesOfDingDong.Name = "nudTimesOfDingDong";
            this.nudTimesOfDingDong.Size = new Size(68, 21);
            this.nudTimesOfDingDong.TabIndex = 7;
            this.nudTimesOfDingDong.TextAlign = HorizontalAlignment.Center;
            this.nudTimesOfDingDong.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.btnRefresh_DingDongAndAlterLight.Location = new Point(156, 266);
            this.btnRefresh_DingDongAndAlterLight.Name = "btnRefresh_DingDongAndAlterLight";
            this.btnRefresh_DingDongAndAlterLight.Size = new Size(75, 23);
            this.btnRefresh_DingDongAndAlterLight.TabIndex = 13;
            this.btnRefresh_DingDongAndAlterLight.Text = "Refresh";
            this.btnRefresh_DingDongAndAlterLight.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(677, 367);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmDoorBell";
            this.Text = "Hotel Door Bell ";
            this.Load += new EventHandler(this.frmDoorBell_Load);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((ISupportInitialize)(this.nudChannelNO)).EndInit();
            ((ISupportInitialize)(this.nudDeviceID)).EndInit();
            ((ISupportInitialize)(this.nudSubnetID)).EndInit();
            ((ISupportInitialize)(this.nudOutsideRelay)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((ISupportInitialize)(this.nudInsideRelay)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((ISupportInitialize)(this.nudChannelNO_DND)).EndInit();
            ((ISupportInitialize)(this.nudDeviceID_DND)).EndInit();
            ((ISupportInitialize)(this.nudSubnetID_DND)).EndInit();
            ((ISupportInitialize)(this.nudBlinkTimes_DND)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((ISupportInitialize)(this.nudChannelNO_DingDong)).EndInit();
            ((ISupportInitialize)(this.nudSubnetID_DingDong)).EndInit();
            ((ISupportInitialize)(this.nudDeviceID_DingDong)).EndInit();
            ((ISupportInitialize)(this.nudTimesOfDingDong)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Enables the alert light target and blink count when flash light is allowed in either DND
        /// state; all four boxes are disabled only when both groups are set to not allow. The four
        /// radio buttons share this handler, so a switch within one group runs it once for each
        /// button, with the same result both times.
        /// </summary>
        private void rdoFlashLight_DND_CheckedChanged(object sender, EventArgs e)
        {
            this.nudBlinkTimes_DND.Enabled = (this.rdoAllowFlashLight_DNDActivity.Checked || this.rdoAllowFlashLight_DNDInactivity.Checked);
            this.nudSubnetID_DND.Enabled = (this.rdoAllowFlashLight_DNDActivity.Checked || this.rdoAllowFlashLight_DNDInactivity.Checked);
            this.nudDeviceID_DND.Enabled = (this.rdoAllowFlashLight_DNDActivity.Checked || this.rdoAllowFlashLight_DNDInactivity.Checked);
            this.nudChannelNO_DND.Enabled = (this.rdoAllowFlashLight_DNDActivity.Checked || this.rdoAllowFlashLight_DNDInactivity.Checked);
        }

        /// <summary>
        /// Sends operation 172 to the address typed in the General tab. The eleven-byte payload
        /// follows the order that reply 171 is read in: relay choice, ding dong count and target,
        /// then the two DND flash flags, blink count and alert light target. Disabled boxes still
        /// send their current values. The result comes back as reply 173.
        /// </summary>
        private void btnSave_DingDongAndAlterLight_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[11];
                clsVariable.UDP.lengthOfAddtional = 11;
                clsVariable.UDP.operateCode = 172;
                // Convert.ToByte throws on empty or non-numeric text or on values above 255. The
                // catch below then shows the message, and nothing is sent.
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                // 0 selects the inside relay and 1 the outside relay, matching how reply 171 sets
                // the two radio buttons.
                clsVariable.UDP.addtional[0] = (byte)(this.rdoInsideRelay.Checked ? 0 : 1);
                clsVariable.UDP.addtional[1] = (byte)this.nudTimesOfDingDong.Value;
                clsVariable.UDP.addtional[2] = (byte)this.nudSubnetID_DingDong.Value;
                clsVariable.UDP.addtional[3] = (byte)this.nudDeviceID_DingDong.Value;
                clsVariable.UDP.addtional[4] = (byte)this.nudChannelNO_DingDong.Value;
                clsVariable.UDP.addtional[5] = (byte)(this.rdoAllowFlashLight_DNDActivity.Checked ? 1 : 0);
                clsVariable.UDP.addtional[6] = (byte)(this.rdoAllowFlashLight_DNDInactivity.Checked ? 1 : 0);
                clsVariable.UDP.addtional[7] = (byte)this.nudBlinkTimes_DND.Value;
                clsVariable.UDP.addtional[8] = (byte)this.nudSubnetID_DND.Value;
                clsVariable.UDP.addtional[9] = (byte)this.nudDeviceID_DND.Value;
                clsVariable.UDP.addtional[10] = (byte)this.nudChannelNO_DND.Value;
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same test as rdoInsideRelay_CheckedChanged, so the ding dong count and target
        /// boxes are editable only while the outside relay is chosen. Both radio buttons sit in one
        /// group box, so a switch raises both handlers, and either one leaves the same state.
        /// </summary>
        private void rdoOutsideRelay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoInsideRelay.Checked)
            {
                this.nudTimesOfDingDong.Enabled = false;
                this.nudSubnetID_DingDong.Enabled = false;
                this.nudDeviceID_DingDong.Enabled = false;
                this.nudChannelNO_DingDong.Enabled = false;
            }
            else
            {
                this.nudTimesOfDingDong.Enabled = true;
                this.nudSubnetID_DingDong.Enabled = true;
                this.nudDeviceID_DingDong.Enabled = true;
                this.nudChannelNO_DingDong.Enabled = true;
            }
        }

        /// <summary>
        /// Disabling the boxes does not clear them; btnSave_DingDongAndAlterLight_Click still sends
        /// their values whichever relay is chosen.
        /// </summary>
        private void rdoInsideRelay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoInsideRelay.Checked)
            {
                this.nudTimesOfDingDong.Enabled = false;
                this.nudSubnetID_DingDong.Enabled = false;
                this.nudDeviceID_DingDong.Enabled = false;
                this.nudChannelNO_DingDong.Enabled = false;
            }
            else
            {
                this.nudTimesOfDingDong.Enabled = true;
                this.nudSubnetID_DingDong.Enabled = true;
                this.nudDeviceID_DingDong.Enabled = true;
                this.nudChannelNO_DingDong.Enabled = true;
            }
        }

        /// <summary>
        /// Sends only the read request (170); the controls change when reply 171 is handled in
        /// DataArrival.
        /// </summary>
        private void btnRefresh_DingDongAndAlterLight_Click(object sender, EventArgs e)
        {
            this.ReadDingDongAndAlterLightSettings();
        }

        /// <summary>
        /// Ties the outside relay delay and its subnet, device and channel target to the checkbox.
        /// This also runs when reply 167 sets Checked, so loaded settings leave the boxes enabled
        /// or disabled to match.
        /// </summary>
        private void chkOutsideRelay_CheckStateChanged(object sender, EventArgs e)
        {
            this.nudOutsideRelay.Enabled = this.chkOutsideRelay.Checked;
            this.nudSubnetID.Enabled = this.chkOutsideRelay.Checked;
            this.nudDeviceID.Enabled = this.chkOutsideRelay.Checked;
            this.nudChannelNO.Enabled = this.chkOutsideRelay.Checked;
        }

        /// <summary>
        /// Only the inside relay delay depends on this checkbox; reply 167 setting Checked also
        /// triggers it.
        /// </summary>
        private void chkInsideRelay_CheckStateChanged(object sender, EventArgs e)
        {
            this.nudInsideRelay.Enabled = this.chkInsideRelay.Checked;
        }

        /// <summary>
        /// Sends operation 168 with seven bytes laid out as reply 167 reads them: inside enable
        /// flag and delay, outside enable flag and delay, then the outside target subnet, device
        /// and channel. A disabled box still sends its value. The device answers with 169.
        /// </summary>
        private void btnSave_DoorLock_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[7];
                clsVariable.UDP.lengthOfAddtional = 7;
                clsVariable.UDP.operateCode = 168;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                // CheckState.Checked maps to 1 and any other state to 0. The reply handler uses
                // Checked = (byte == 1), so a round trip keeps the flag.
                clsVariable.UDP.addtional[0] = (byte)((this.chkInsideRelay.CheckState == CheckState.Checked) ? 1 : 0);
                clsVariable.UDP.addtional[1] = (byte)this.nudInsideRelay.Value;
                clsVariable.UDP.addtional[2] = (byte)((this.chkOutsideRelay.CheckState == CheckState.Checked) ? 1 : 0);
                clsVariable.UDP.addtional[3] = (byte)this.nudOutsideRelay.Value;
                clsVariable.UDP.addtional[4] = (byte)this.nudSubnetID.Value;
                clsVariable.UDP.addtional[5] = (byte)this.nudDeviceID.Value;
                clsVariable.UDP.addtional[6] = (byte)this.nudChannelNO.Value;
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request only (166); the fields change when reply 167 is handled.
        /// </summary>
        private void btnRefresh_DoorLock_Click(object sender, EventArgs e)
        {
            this.ReadDoorLockSettings();
        }

        /// <summary>
        /// Subscribes to replies before any request goes out, and adds the digit-only key filter to
        /// both address boxes. The address boxes are filled from the shared packet, so the caller
        /// must set clsVariable.UDP to the door bell's subnet and device ID before showing the
        /// form. Each Read method rewrites the shared packet before sending, so the requests go out
        /// strictly one after another.
        /// </summary>
        private void frmDoorBell_Load(object sender, EventArgs e)
        {
            try
            {
                clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(this.DataArrival);
                this.txtSubnetID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                this.txtDeviceID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                // Setting these texts raises Value_TextChanged, which passes each value through
                // the range check.
                this.txtSubnetID.Text = clsVariable.UDP.subnetID.ToString();
                this.txtDeviceID.Text = clsVariable.UDP.deviceID.ToString();
                this.ReadMACAddress();
                this.ReadRemark();
                this.ReadDate();
                this.ReadCard();
                this.ReadDoorLockSettings();
                this.ReadDingDongAndAlterLightSettings();
                // Pauses between the ding dong read and the dry contact read;
                // clsVariable.Func.Delay sets the unit.
                clsVariable.Func.Delay(100.0);
                ReadDryContact();
                this.btnSave_DryContact.Enabled = false;
                // Looks up the model name for the door bell device type in the DeviceType table;
                // the condition uses the numeric value of HOTEL_DOOR_BELL.
                sql = "SELECT fModel FROM DeviceType WHERE fDeviceType = " + (ushort)clsVariable.DeviceType.HOTEL_DOOR_BELL;
                this.txtModel.Text = clsVariable.Database.ExecuteString(this.sql);
                clsVariable.Func.Delay(100.0);
                // Setting the remark or the address text enables these buttons once a MAC is
                // shown. Turning them off here undoes any such change made up to this point.
                this.btnSave_Address.Enabled = false;
                this.btnSave_Remark.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shared by both address boxes. Any edit enables btnSave_Address once a MAC has been read,
        /// because the address save packet is built from the MAC text. The box is then rewritten
        /// through clsVariable.Func.ValidateNumberRange with a lower bound of 1.
        /// </summary>
        private void Value_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string text = (sender as TextBox).Text;
                byte maximum = 254;
                this.btnSave_Address.Enabled = (this.txtMAC.Text.Trim() != "");
                // Only the box tagged "SubnetID" (txtSubnetID) accepts up to 255; the device ID box
                // is limited to 1..254.
                if ((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "SubnetID")
                {
                    maximum = 255;
                }
                (sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(text, 1, maximum, "", "", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 61443 has no payload, and the MAC comes back as reply 61444. Setting the payload
        /// to null and its length to zero clears bytes that an earlier request may have left in the
        /// shared packet. The other Read methods follow the same pattern with their own codes.
        /// </summary>
        private void ReadMACAddress()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 61443;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 14; reply 15 carries the remark as ASCII bytes.
        /// </summary>
        private void ReadRemark()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 14;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 1072, also sent by btnRefresh_Click and straight after a calibration; reply 1073
        /// fills txtDate.
        /// </summary>
        private void ReadDate()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 1072;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 1036; reply 1037 sets the mode radios and the contact status texts.
        /// </summary>
        private void ReadDryContact()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 1036;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 135; reply 136 sets the card checkbox.
        /// </summary>
        private void ReadCard()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 135;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ReadDoorLockSettings()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 166;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Request 170, sent on load and by the Refresh button on the ding dong tab.
        /// </summary>
        private void ReadDingDongAndAlterLightSettings()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 170;
                clsVariable.UDP.subnetID = Convert.ToByte(this.txtSubnetID.Text);
                clsVariable.UDP.deviceID = Convert.ToByte(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles every packet the shared socket raises while the form is subscribed. Invoke runs
        /// the switch on the thread that owns the controls and waits for it to finish. Only
        /// operation 1088 is checked against the target address; other replies are applied whatever
        /// device sent them. Any exception escapes Invoke and is swallowed by the empty catch,
        /// including one from a short payload or from a byte outside a NumericUpDown's range, and
        /// the rest of that branch is skipped without notice.
        /// </summary>
        private void DataArrival(ushort operateCode, byte subnetID, byte deviceID, ushort deviceType, int lenOfAddtional, byte[] addtional)
        {
            try
            {
                string mac = string.Empty;
                string remark = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    switch (operateCode)
                    {
                        // MAC reply. The first eight payload bytes become two-digit hex pairs
                        // joined by dots; for example, bytes 10 and 255 start the text as "0A.FF".
                        // The trailing dot is removed and the letters are upper-cased. Eight bytes
                        // are read whenever the length is above zero, so a shorter payload throws.
                        case 61444:
                            if (lenOfAddtional > 0)
                            {
                                string text = string.Empty;
                                for (int i = 0; i < 8; i++)
                                {
                                    text = Convert.ToString(addtional[i], 16);
                                    if (text.Length == 1)
                                    {
                                        text = "0" + text;
                                    }
                                    mac = mac + text + ".";
                                }
                                mac = mac.Remove(mac.LastIndexOf("."));
                                this.txtMAC.Text = mac.ToUpper();
                            }
                            break;
                        // Packets carrying request codes (this one, 16, 137, 168, 170, 172 and
                        // 1038) fall into empty branches and change nothing.
                        case 61445:
                            break;
                        // Address save result. On success the shared packet is switched to the
                        // address in the text boxes, so later requests go to it, and
                        // ModifyDeviceInfo is raised with that address.
                        case 61446:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                this.btnSave_Address.Enabled = false;
                                clsVariable.UDP.subnetID = byte.Parse(this.txtSubnetID.Text);
                                clsVariable.UDP.deviceID = byte.Parse(this.txtDeviceID.Text);
                                if (ModifyDeviceInfo != null) ModifyDeviceInfo(clsVariable.UDP.subnetID, clsVariable.UDP.deviceID, (ushort)clsVariable.DeviceType.HOTEL_DOOR_BELL);
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        // Remark reply. Every byte except 255 is appended as one ASCII character,
                        // and the result is trimmed, so the space padding from
                        // btnSave_Remark_Click is dropped. For example, bytes 72, 105, 32, 255
                        // give "Hi". Setting txtRemark raises txtRemark_TextChanged, which can
                        // enable btnSave_Remark.
                        case 15:
                            if (lenOfAddtional > 0)
                            {
                                for (int i = 0; i < lenOfAddtional; i++)
                                {
                                    if (addtional[i] != 255)
                                    {
                                        remark += Encoding.ASCII.GetString(addtional, i, 1);
                                    }
                                }
                                this.txtRemark.Text = remark.Trim();
                            }
                            break;
                        case 16:
                            break;
                        // Remark save result; success disables btnSave_Remark until the next edit.
                        case 17:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                this.btnSave_Remark.Enabled = false;
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        // Card state. 170 means enabled; any other value, including the 85 that
                        // btnSave_Card_Click sends for disabled, unchecks the box.
                        case 136:
                            if (addtional[0] == 170)
                            {
                                this.chkEnableOrDisable.CheckState = CheckState.Checked;
                            }
                            else
                            {
                                this.chkEnableOrDisable.CheckState = CheckState.Unchecked;
                            }
                            break;
                        case 137:
                            break;
                        case 138:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        // Door lock reply, read in the order btnSave_DoorLock_Click writes it.
                        // Setting the checkboxes runs their CheckStateChanged handlers, which
                        // enable or disable the matching boxes. A delay outside 1 to 59, or a
                        // target outside its box's range, throws in the Value setter and stops the
                        // branch at that field.
                        case 167:
                            this.chkInsideRelay.Checked = (addtional[0] == 1);
                            this.nudInsideRelay.Value = addtional[1];
                            this.chkOutsideRelay.Checked = (addtional[2] == 1);
                            this.nudOutsideRelay.Value = addtional[3];
                            this.nudSubnetID.Value = addtional[4];
                            this.nudDeviceID.Value = addtional[5];
                            this.nudChannelNO.Value = addtional[6];
                            break;
                        case 168:
                            break;
                        case 169:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        case 170:
                            break;
                        // Ding dong and alert light reply, read in the order the save writes it. A
                        // relay or flag byte other than 0 or 1 leaves both radio buttons of that
                        // pair unchecked. Checking the radios runs their handlers, so the enabled
                        // state of the boxes follows the loaded values. A ding dong count above 5
                        // throws at nudTimesOfDingDong.
                        case 171:
                            this.rdoInsideRelay.Checked = (addtional[0] == 0);
                            this.rdoOutsideRelay.Checked = (addtional[0] == 1);
                            this.nudTimesOfDingDong.Value = addtional[1];
                            this.nudSubnetID_DingDong.Value = addtional[2];
                            this.nudDeviceID_DingDong.Value = addtional[3];
                            this.nudChannelNO_DingDong.Value = addtional[4];
                            this.rdoAllowFlashLight_DNDActivity.Checked = (addtional[5] == 1);
                            this.rdoNotAllowFlashLight_DNDActivity.Checked = (addtional[5] == 0);
                            this.rdoAllowFlashLight_DNDInactivity.Checked = (addtional[6] == 1);
                            this.rdoNotAllowFlashLight_DNDInactivity.Checked = (addtional[6] == 0);
                            this.nudBlinkTimes_DND.Value = addtional[7];
                            this.nudSubnetID_DND.Value = addtional[8];
                            this.nudDeviceID_DND.Value = addtional[9];
                            this.nudChannelNO_DND.Value = addtional[10];
                            break;
                        case 172:
                            break;
                        case 173:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        // Time reply. The bytes are the year offset from 2000, month, day, hour,
                        // minute and second, the same layout btnCalibrate_Click sends. The text is
                        // the month (formatted with the true flag), the day, then "20" followed by
                        // the year, then the time joined by colons; clsVariable.Func.FormatString
                        // defines how each byte is rendered.
                        case 1073:
                            this.txtDate.Text = clsVariable.Func.FormatString(addtional[1], true) + " " + clsVariable.Func.FormatString(addtional[2], false) + ", 20" + clsVariable.Func.FormatString(addtional[0], false) + " " + clsVariable.Func.FormatString(addtional[3], false) + ":" + clsVariable.Func.FormatString(addtional[4], false) + ":" + clsVariable.Func.FormatString(addtional[5], false);
                            break;
                        case 1031:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        // Dry contact reply. Bytes 0 and 2 are the modes of contacts 1 and 2 (0 =
                        // NC, 1 = NO), and bytes 1 and 3 their states, where 0 shows Closed and
                        // any other value Opened. Checking the radios raises
                        // DryContact_CheckedChanged, which enables the save button, so the branch
                        // turns it off again at the end.
                        case 1037:
                            this.rdoDryContact1_NC.Checked = (addtional[0] == 0);
                            this.rdoDryContact1_NO.Checked = (addtional[0] == 1);
                            this.rdoDryContact2_NC.Checked = (addtional[2] == 0);
                            this.rdoDryContact2_NO.Checked = (addtional[2] == 1);
                            if (addtional[1] == 0)
                            {
                                this.txtDryContact1.Text = "Closed";
                            }
                            else
                            {
                                this.txtDryContact1.Text = "Opened";
                            }
                            if (addtional[3] == 0)
                            {
                                this.txtDryContact2.Text = "Closed";
                            }
                            else
                            {
                                this.txtDryContact2.Text = "Opened";
                            }
                            this.btnSave_DryContact.Enabled = false;
                            break;
                        case 1038:
                            break;
                        // Dry contact save result. The inner break leaves the switch after a
                        // success, so the failure message below runs only when the first byte is
                        // not 248.
                        case 1039:
                            this.saveSucceeded = (addtional[0] == 248);
                            if (this.saveSucceeded)
                            {
                                this.btnSave_DryContact.Enabled = false;
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        default:
                            // Operation 1088 is the only one filtered by sender: it applies only
                            // when the packet comes from the subnet and device ID now held in the
                            // shared packet. Its layout is one byte further on than 1037: bytes 1
                            // and 3 are the modes and bytes 2 and 4 the states. Here 1 shows
                            // Opened and any other value Closed.
                            if (operateCode == 1088)
                            {
                                if (subnetID == clsVariable.UDP.subnetID && deviceID == clsVariable.UDP.deviceID)
                                {
                                    this.rdoDryContact1_NC.Checked = (addtional[1] == 0);
                                    this.rdoDryContact1_NO.Checked = (addtional[1] == 1);
                                    this.rdoDryContact2_NC.Checked = (addtional[3] == 0);
                                    this.rdoDryContact2_NO.Checked = (addtional[3] == 1);
                                    if (addtional[2] == 1)
                                    {
                                        this.txtDryContact1.Text = "Opened";
                                    }
                                    else
                                    {
                                        this.txtDryContact1.Text = "Closed";
                                    }
                                    if (addtional[4] == 1)
                                    {
                                        this.txtDryContact2.Text = "Opened";
                                    }
                                    else
                                    {
                                        this.txtDryContact2.Text = "Closed";
                                    }
                                    this.btnSave_DryContact.Enabled = false;
                                    break;
                                }
                                break;
                            }
                            break;
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends operation 61445 with ten bytes: the MAC from txtMAC in bytes 0 to 7, then the new
        /// subnet and device ID in bytes 8 and 9. txtMAC holds dot-separated hex pairs, eight of
        /// them as written by reply 61444. The packet's own subnet and device ID are not set here,
        /// so it goes to the address the shared packet already holds. A non-hex field, or more than
        /// ten fields, throws, and the catch reports it.
        /// </summary>
        private void btnSave_Address_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                clsVariable.UDP.addtional = new byte[10];
                clsVariable.UDP.lengthOfAddtional = 10;
                clsVariable.UDP.operateCode = 61445;
                string[] macFields = this.txtMAC.Text.Split(new char[]
				{
					'.'
				});
                for (int i = 0; i < macFields.Length; i++)
                {
                    clsVariable.UDP.addtional[i] = (byte)Convert.ToInt32(macFields[i], 16);
                }
                clsVariable.UDP.addtional[8] = byte.Parse(this.txtSubnetID.Text);
                clsVariable.UDP.addtional[9] = byte.Parse(this.txtDeviceID.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends operation 16 with a fixed 20-byte payload. Every byte starts as 32, an ASCII
        /// space, and the trimmed remark's bytes overwrite the front; for example, "Room 1" fills
        /// six bytes and leaves fourteen spaces, which the trim in reply 15 removes. txtRemark's
        /// MaxLength of 20 keeps typed text within the array, and Encoding.ASCII writes characters
        /// outside ASCII as '?'. The target is the address already in the shared packet.
        /// </summary>
        private void btnSave_Remark_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                clsVariable.UDP.addtional = new byte[20];
                clsVariable.UDP.lengthOfAddtional = 20;
                clsVariable.UDP.operateCode = 16;
                for (int i = 0; i < 20; i++)
                {
                    clsVariable.UDP.addtional[i] = 32;
                }
                byte[] bytes = Encoding.ASCII.GetBytes(this.txtRemark.Text.Trim());
                Array.Copy(bytes, clsVariable.UDP.addtional, bytes.Length);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any remark edit, including one made by reply 15, enables saving once a MAC has been
        /// read.
        /// </summary>
        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave_Remark.Enabled = (this.txtMAC.Text.Trim() != "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends the time request only; txtDate changes when reply 1073 arrives.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.ReadDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the computer's current time as operation 1030 to the address already in the
        /// shared packet. The bytes are the year minus 2000, then month, day, hour, minute and
        /// second, the layout reply 1073 is read in. ReadDate follows at once, so the device's
        /// clock is shown again.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[6];
                clsVariable.UDP.lengthOfAddtional = 6;
                clsVariable.UDP.operateCode = 1030;
                // Year minus 2000 fits in a byte for the years 2000 through 2255.
                clsVariable.UDP.addtional[0] = (byte)(DateTime.Now.Year - 2000);
                clsVariable.UDP.addtional[1] = (byte)DateTime.Now.Month;
                clsVariable.UDP.addtional[2] = (byte)DateTime.Now.Day;
                clsVariable.UDP.addtional[3] = (byte)DateTime.Now.Hour;
                clsVariable.UDP.addtional[4] = (byte)DateTime.Now.Minute;
                clsVariable.UDP.addtional[5] = (byte)DateTime.Now.Second;
                clsVariable.Socket.Send();
                this.ReadDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A check change on any of the four dry contact radios, from the user or from a reply,
        /// enables the save button; the reply branches switch it off again afterwards.
        /// </summary>
        private void DryContact_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnSave_DryContact.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends operation 1038 with one byte per contact: 0 when NC is checked, otherwise 1, so a
        /// contact with neither radio checked is sent as NO. Like the other General and dry contact
        /// saves, it targets the address already in the shared packet; the answer is handled as
        /// 1039.
        /// </summary>
        private void btnSave_DryContact_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 1038;
                if (this.rdoDryContact1_NC.Checked)
                {
                    clsVariable.UDP.addtional[0] = 0;
                }
                else
                {
                    clsVariable.UDP.addtional[0] = 1;
                }
                if (this.rdoDryContact2_NC.Checked)
                {
                    clsVariable.UDP.addtional[1] = 0;
                }
                else
                {
                    clsVariable.UDP.addtional[1] = 1;
                }
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Operation 137 with one byte: 170 to enable the card function and 85 for any other check
        /// state. Reply 138 reports the result, and reply 136 reads 170 back as enabled.
        /// </summary>
        private void btnSave_Card_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                clsVariable.UDP.addtional = new byte[1];
                clsVariable.UDP.lengthOfAddtional = 1;
                clsVariable.UDP.operateCode = 137;
                if (this.chkEnableOrDisable.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[0] = 170;
                }
                else
                {
                    clsVariable.UDP.addtional[0] = 85;
                }
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
