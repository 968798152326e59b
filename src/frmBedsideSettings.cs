/*
 * Edits the command rows of one bedside mode and sends them to a device. Load copies the caller's
 * grid into dgvCommand by column-name prefix, and each row pairs visible labels with hidden byte
 * IDs. A click on a parameter cell either unlocks it for typing, with CellBeginEdit stripping and
 * CellEndEdit restoring the label, or lays a shared picker over it whose handler writes label and
 * ID together. btnSave_Click sends one 9-byte packet per row through the shared clsVariable.UDP
 * fields, then raises MoodSettings. The loading flag holds back the sync boxes, which copy a
 * changed column into other rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// All editing state lives in fields shared by the handlers below. Every picker, editor and
    /// Type handler writes through dgvCommand.CurrentRow, so it acts on whichever row is current
    /// when it runs, not on a row passed to it. Only dgvCommand_CellValueChanged works from the
    /// event's row index, and only Load and btnSave_Click loop over rows.
    /// </summary>
    public class frmBedsideSettings : frmBase
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the grid, both buttons and the progress bar. btnSave_Click disables it as a whole
        /// while packets go out and enables it again on success or on error, so nothing inside can
        /// be clicked mid-send.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMoodSettings;
        /// <summary>
        /// Hidden except during a save. The designer sets Maximum to 20 and Value to 1;
        /// btnSave_Click resets Value to 0 and then steps it once per row.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgCommand;
        /// <summary>
        /// Working copy of the commands. Hidden columns hold the numbers Save sends and visible
        /// ones the labels; every value written here is a string, which the handlers parse back
        /// with byte.Parse or int.TryParse.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCommand;
        /// <summary>
        /// Closes without sending: it has DialogResult Cancel, is the form's CancelButton and has
        /// no Click handler of its own.
        /// </summary>
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// The form's AcceptButton; its Click runs btnSave_Click.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// First of six sync boxes. While checked, a subnet ID written into one row is copied into
        /// every row by dgvCommand_CellValueChanged; unchecking it stops further copies but undoes
        /// none already made.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSync_SubnetID;
        /// <summary>
        /// Read-only in the grid and never written by any handler here; its number goes out
        /// unchanged as byte 1 of the row's packet.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        /// <summary>
        /// Hidden, read-only ID of the row's function. Type_ValueChanged writes it from the Type
        /// name; CellClick, CellBeginEdit and CellEndEdit branch on it, and Save sends it as byte
        /// 4.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        /// <summary>
        /// Combo column filled by InitComboBox with the mode's function names. Its editing control
        /// is hooked in dgvCommand_EditingControlShowing so that a pick reaches Type_ValueChanged.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        /// <summary>
        /// Hidden partner of colParameter1. Each visible parameter column has hidden ID cells
        /// beside it, and the handlers write both in one step so the label shown and the byte sent
        /// stay in step.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2;
        /// <summary>
        /// Parameter 3 needs two hidden bytes: for a number n this column holds n / 256 and
        /// colParameter3ID_Low holds n % 256, e.g. 300 is 1 and 44. cboVOL_SelectedIndexChanged
        /// instead uses the high byte as a selector and the low byte as the level.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low;
        /// <summary>
        /// Visible parameter 3 label: a running time, a typed number or a volume item; its two
        /// hidden bytes are written by the same handlers that write this text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3;
        private System.Windows.Forms.CheckBox chkSync_DeviceID;
        /// <summary>
        /// Covers two columns: while checked, both colTypeID and colType are copied to every row.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSync_Type;
        /// <summary>
        /// The three parameter sync boxes copy hidden ID cells into every row but the visible
        /// labels only into rows whose type ID matches the edited row.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSync_Parameter1;
        private System.Windows.Forms.CheckBox chkSync_Parameter2;
        private System.Windows.Forms.CheckBox chkSync_Parameter3;

        /// <summary>
        /// components is disposed only when disposing from code and the designer made a container;
        /// the socket handler is removed on both paths before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The socket outlives this dialog; a disposed one takes no more replies.
            clsVariable.Socket.DataArrival -= new clsSocket.DataArrivalEventHandler(this.DataArrival);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid gets its twelve columns in the order listed, five of them
        /// hidden, and every grid and checkbox event is wired to a handler in this class; the
        /// form's Load is wired to frmBedsideSettings_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpMoodSettings = new System.Windows.Forms.GroupBox();
            this.prgCommand = new System.Windows.Forms.ProgressBar();
            this.dgvCommand = new System.Windows.Forms.DataGridView();
            this.colCommandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colParameter1ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSync_SubnetID = new System.Windows.Forms.CheckBox();
            this.chkSync_DeviceID = new System.Windows.Forms.CheckBox();
            this.chkSync_Type = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter1 = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter2 = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter3 = new System.Windows.Forms.CheckBox();
            this.grpMoodSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(807, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 21);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(888, 474);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // grpMoodSettings
            // 
            this.grpMoodSettings.Controls.Add(this.prgCommand);
            this.grpMoodSettings.Controls.Add(this.dgvCommand);
            this.grpMoodSettings.Controls.Add(this.btnExit);
            this.grpMoodSettings.Controls.Add(this.btnSave);
            this.grpMoodSettings.Location = new System.Drawing.Point(12, 11);
            this.grpMoodSettings.Name = "grpMoodSettings";
            this.grpMoodSettings.Size = new System.Drawing.Size(969, 500);
            this.grpMoodSettings.TabIndex = 1;
            this.grpMoodSettings.TabStop = false;
            // 
            // prgCommand
            // 
            this.prgCommand.Location = new System.Drawing.Point(6, 474);
            this.prgCommand.Maximum = 20;
            this.prgCommand.Name = "prgCommand";
            this.prgCommand.Size = new System.Drawing.Size(795, 21);
            this.prgCommand.TabIndex = 27;
            this.prgCommand.Value = 1;
            this.prgCommand.Visible = false;
            // 
            // dgvCommand
            // 
            this.dgvCommand.AllowUserToAddRows = false;
            this.dgvCommand.AllowUserToDeleteRows = false;
            this.dgvCommand.AllowUserToResizeRows = false;
            this.dgvCommand.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCommandID,
            this.colSubnetID,
            this.colDeviceID,
            this.colTypeID,
            this.colType,
            this.colParameter1ID,
            this.colParameter1,
            this.colParameter2ID,
            this.colParameter2,
            this.colParameter3ID_High,
            this.colParameter3ID_Low,
            this.colParameter3});
            this.dgvCommand.Location = new System.Drawing.Point(6, 22);
            this.dgvCommand.MultiSelect = false;
            this.dgvCommand.Name = "dgvCommand";
            this.dgvCommand.RowHeadersVisible = false;
            this.dgvCommand.RowTemplate.Height = 23;
            this.dgvCommand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand.Size = new System.Drawing.Size(957, 446);
            this.dgvCommand.TabIndex = 26;
            this.dgvCommand.TabStop = false;
            this.dgvCommand.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCommand_CellBeginEdit);
            this.dgvCommand.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellClick);
            this.dgvCommand.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellEndEdit);
            this.dgvCommand.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellLeave);
            this.dgvCommand.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellValueChanged);
            this.dgvCommand.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCommand_EditingControlShowing);
            // 
            // colCommandID
            // 
            this.colCommandID.FillWeight = 20F;
            this.colCommandID.HeaderText = "ID";
            this.colCommandID.Name = "colCommandID";
            this.colCommandID.ReadOnly = true;
            this.colCommandID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID
            // 
            this.colSubnetID.FillWeight = 40F;
            this.colSubnetID.HeaderText = "Subnet ID";
            this.colSubnetID.Name = "colSubnetID";
            this.colSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID
            // 
            this.colDeviceID.FillWeight = 40F;
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "Type ID";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.ReadOnly = true;
            this.colTypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colParameter1ID
            // 
            this.colParameter1ID.HeaderText = "Parameter1 ID";
            this.colParameter1ID.Name = "colParameter1ID";
            this.colParameter1ID.ReadOnly = true;
            this.colParameter1ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter1ID.Visible = false;
            // 
            // colParameter1
            // 
            this.colParameter1.HeaderText = "Parameter1";
            this.colParameter1.Name = "colParameter1";
            this.colParameter1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID
            // 
            this.colParameter2ID.HeaderText = "Parameter2 ID";
            this.colParameter2ID.Name = "colParameter2ID";
            this.colParameter2ID.ReadOnly = true;
            this.colParameter2ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter2ID.Visible = false;
            // 
            // colParameter2
            // 
            this.colParameter2.HeaderText = "Parameter2";
            this.colParameter2.Name = "colParameter2";
            this.colParameter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High
            // 
            this.colParameter3ID_High.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High.Name = "colParameter3ID_High";
            this.colParameter3ID_High.ReadOnly = true;
            this.colParameter3ID_High.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter3ID_High.Visible = false;
            // 
            // colParameter3ID_Low
            // 
            this.colParameter3ID_Low.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low.Name = "colParameter3ID_Low";
            this.colParameter3ID_Low.ReadOnly = true;
            this.colParameter3ID_Low.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter3ID_Low.Visible = false;
            // 
            // colParameter3
            // 
            this.colParameter3.HeaderText = "Parameter3";
            this.colParameter3.Name = "colParameter3";
            this.colParameter3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkSync_SubnetID
            // 
            this.chkSync_SubnetID.AutoSize = true;
            this.chkSync_SubnetID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_SubnetID.Location = new System.Drawing.Point(32, 9);
            this.chkSync_SubnetID.Name = "chkSync_SubnetID";
            this.chkSync_SubnetID.Size = new System.Drawing.Size(108, 16);
            this.chkSync_SubnetID.TabIndex = 28;
            this.chkSync_SubnetID.Text = "Sync Subnet ID";
            this.chkSync_SubnetID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_SubnetID.UseVisualStyleBackColor = true;
            this.chkSync_SubnetID.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_DeviceID
            // 
            this.chkSync_DeviceID.AutoSize = true;
            this.chkSync_DeviceID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_DeviceID.Location = new System.Drawing.Point(139, 9);
            this.chkSync_DeviceID.Name = "chkSync_DeviceID";
            this.chkSync_DeviceID.Size = new System.Drawing.Size(108, 16);
            this.chkSync_DeviceID.TabIndex = 29;
            this.chkSync_DeviceID.Text = "Sync Device ID";
            this.chkSync_DeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_DeviceID.UseVisualStyleBackColor = true;
            this.chkSync_DeviceID.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Type
            // 
            this.chkSync_Type.AutoSize = true;
            this.chkSync_Type.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Type.Location = new System.Drawing.Point(246, 9);
            this.chkSync_Type.Name = "chkSync_Type";
            this.chkSync_Type.Size = new System.Drawing.Size(78, 16);
            this.chkSync_Type.TabIndex = 30;
            this.chkSync_Type.Text = "Sync Type";
            this.chkSync_Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Type.UseVisualStyleBackColor = true;
            this.chkSync_Type.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter1
            // 
            this.chkSync_Parameter1.AutoSize = true;
            this.chkSync_Parameter1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter1.Location = new System.Drawing.Point(329, 9);
            this.chkSync_Parameter1.Name = "chkSync_Parameter1";
            this.chkSync_Parameter1.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter1.TabIndex = 31;
            this.chkSync_Parameter1.Text = "Sync Parameter1";
            this.chkSync_Parameter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter1.UseVisualStyleBackColor = true;
            this.chkSync_Parameter1.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter2
            // 
            this.chkSync_Parameter2.AutoSize = true;
            this.chkSync_Parameter2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter2.Location = new System.Drawing.Point(442, 9);
            this.chkSync_Parameter2.Name = "chkSync_Parameter2";
            this.chkSync_Parameter2.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter2.TabIndex = 32;
            this.chkSync_Parameter2.Text = "Sync Parameter2";
            this.chkSync_Parameter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter2.UseVisualStyleBackColor = true;
            this.chkSync_Parameter2.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter3
            // 
            this.chkSync_Parameter3.AutoSize = true;
            this.chkSync_Parameter3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter3.Location = new System.Drawing.Point(555, 9);
            this.chkSync_Parameter3.Name = "chkSync_Parameter3";
            this.chkSync_Parameter3.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter3.TabIndex = 33;
            this.chkSync_Parameter3.Text = "Sync Parameter3";
            this.chkSync_Parameter3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter3.UseVisualStyleBackColor = true;
            this.chkSync_Parameter3.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // frmBedsideSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(993, 522);
            this.Controls.Add(this.chkSync_Parameter3);
            this.Controls.Add(this.chkSync_Parameter2);
            this.Controls.Add(this.chkSync_Parameter1);
            this.Controls.Add(this.chkSync_Type);
            this.Controls.Add(this.chkSync_DeviceID);
            this.Controls.Add(this.chkSync_SubnetID);
            this.Controls.Add(this.grpMoodSettings);
            this.Name = "frmBedsideSettings";
            this.Text = "Edit Command Function";
            this.Load += new System.EventHandler(this.frmBedsideSettings_Load);
            this.grpMoodSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Define

        /// <summary>
        /// The caller's grid. Load reads it row by row and btnSave_Click divides by its row count;
        /// nothing in this class writes to it, so edited rows reach the caller only through
        /// MoodSettings.
        /// </summary>
        private DataGridView dgv;

        /// <summary>
        /// Type text seen when the Type editor opened, then the last type applied.
        /// Type_ValueChanged compares against it so that the two events one pick raises reset the
        /// parameters only once.
        /// </summary>
        private string currentType = string.Empty;
        /// <summary>
        /// One of Service, Light, Mood, Curtain or Climate. It picks the key-function group for the
        /// Type list and the ID lookups, and the operate code in btnSave_Click; any other text
        /// matches none of those switches.
        /// </summary>
        private string mode = string.Empty;
        /// <summary>
        /// Sent unchanged as byte 0 of every packet; nothing here changes it after the constructor.
        /// </summary>
        private byte modeNo = 1;
        /// <summary>
        /// Packet target for every row, set once by the constructor; it is separate from the
        /// per-row subnet and device cells, which travel inside the packet.
        /// </summary>
        private byte currentSubnetID = 0;
        private byte currentDeviceID = 0;
        /// <summary>
        /// Starts true so dgvCommand_CellValueChanged copies nothing until Load has filled the
        /// grid; Load sets it true again before copying and false afterwards.
        /// </summary>
        private bool loading = true;

        /// <summary>
        /// One scroll bar and one numeric box serve every intensity cell, and each such cell is in
        /// parameter 2; CellClick moves both over the clicked cell and their ValueChanged handlers
        /// keep the two equal.
        /// </summary>
        private HScrollBar scroll = new HScrollBar();
        private NumericUpDown numeric = new NumericUpDown();
        /// <summary>
        /// One minutes:seconds picker serves every running-time cell, each of them in parameter 3;
        /// date_ValueChanged turns its value into two bytes.
        /// </summary>
        private DateTimePicker date = new DateTimePicker();

        /// <summary>
        /// Each picker below is a single instance created with the form and reused for every row
        /// and click. CellClick sets its parent, bounds and selection, its SelectedIndexChanged
        /// handler writes the current row, and its selection stays between uses, which the Panel
        /// Control and Zone-Audio 2 handlers rely on when they fill parameter 2.
        /// </summary>
        private ComboBox cboPanelControl = new ComboBox();
        private ComboBox cboACPower = new ComboBox();
        /// <summary>
        /// Filled by InitComboBoxByDefault with the built-in temperature list; the handlers of
        /// these temperature pickers send the list position, not the degrees.
        /// </summary>
        private ComboBox cboACCoolingSetpoint = new ComboBox();
        private ComboBox cboACFANSpeed = new ComboBox();
        private ComboBox cboACMode = new ComboBox();
        private ComboBox cboACHeatingSetpoint = new ComboBox();
        private ComboBox cboACAutoSetpoint = new ComboBox();

        /// <summary>
        /// Status pickers: the first two serve parameter 2 of Switch ON/OFF and Curtain ON/OFF, the
        /// third parameter 1 of SMS Control.
        /// </summary>
        private ComboBox cboUniversalSwitch = new ComboBox();
        private ComboBox cboCurtainSwitch = new ComboBox();
        private ComboBox cboSMSControl = new ComboBox();

        /// <summary>
        /// Second-level pickers for Panel Control: CellClick shows one of them for parameter 2
        /// according to the row's parameter 1 ID.
        /// </summary>
        private ComboBox cboIRReceiver = new ComboBox();
        private ComboBox cboLockKeyOfPanel = new ComboBox();
        private ComboBox cboLCDBacklight = new ComboBox();
        private ComboBox cboLockACPage = new ComboBox();
        private ComboBox cboDryTemperature = new ComboBox();
        private ComboBox cboFloorHeatingPower = new ComboBox();
        private ComboBox cboFloorHeatingMode = new ComboBox();
        private ComboBox cboSecurityModule = new ComboBox();
        private ComboBox cboZoneAudio2 = new ComboBox();

        /// <summary>
        /// Second-level pickers for Zone-Audio 2, shown for parameter 2 when parameter 1 ID is 1 to
        /// 5.
        /// </summary>
        private ComboBox cboSourceControl = new ComboBox();
        private ComboBox cboPlayMode = new ComboBox();
        private ComboBox cboPlayListRadioChannel = new ComboBox();
        private ComboBox cboPlayControl = new ComboBox();
        private ComboBox cboVolumeControl = new ComboBox();

        /// <summary>
        /// Third-level pickers for Zone-Audio 2 Volume Control, shown for parameter 3 when
        /// parameter 2 ID is 1, 2 or 3.
        /// </summary>
        private ComboBox cboVOL = new ComboBox();
        private ComboBox cboTREBLE = new ComboBox();
        private ComboBox cboBASS = new ComboBox();

        #endregion

        #region Handle

        /// <summary>
        /// Signature of MoodSettings: the edited grid and the mode it was edited in.
        /// </summary>
        public delegate void MoodSettingsHandle(DataGridView dgv, string mode);
        /// <summary>
        /// Raised by btnSave_Click only after every row has been sent, before the success message.
        /// It passes dgvCommand itself, so a subscriber reads this form's live grid rather than a
        /// copy.
        /// </summary>
        public event MoodSettingsHandle MoodSettings;

        #endregion

        #region Initialize

        /// <summary>
        /// Stores the source grid, mode, mode number and target address; nothing is read from dgv
        /// until Load runs.
        /// </summary>
        public frmBedsideSettings(DataGridView dgv, string mode, byte modeNo, byte subnetID, byte deviceID)
        {
            // Must come first: it creates dgvCommand and the columns that Load and every handler
            // reach by name.
            InitializeComponent();
            this.dgv = dgv;
            this.mode = mode;
            this.modeNo = modeNo;
            this.currentSubnetID = subnetID;
            this.currentDeviceID = deviceID;
        }

        #endregion

        #region Private Function

        /// <summary>
        /// Subscribes to socket replies, fills the pickers, then copies the caller's rows into
        /// dgvCommand. Each source column fills the column named by the part of its name before the
        /// last underscore, so every source column name must contain an underscore, that prefix
        /// must name a column here, and every source cell must hold a value. Any exception ends the
        /// copy at that cell and is shown in a message box.
        /// </summary>
        private void frmBedsideSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Paired with the removal in Dispose, so the handler is attached for as long as
                // the form lives.
                clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(this.DataArrival);
                // Under Mono the form's binding context is otherwise made on the first edit of a
                // Type cell, and making it ends that edit; made here, it is there before any edit.
                this.BindingContext = new BindingContext();
                // Fills the Type column's item list and every picker before any row is copied or
                // clicked.
                InitComboBox();
                // loading stays true while rows are copied, so dgvCommand_CellValueChanged does not
                // copy the loaded values across rows through the sync boxes.
                loading = true;
                dgvCommand.Rows.Clear();
                // Rows are copied in the caller's order, which is also the order btnSave_Click
                // sends them in.
                foreach (DataGridViewRow dgvR in dgv.Rows)
                {
                    // Adds one empty row; its cells are then filled by name through the index
                    // Rows.Count - 1.
                    dgvCommand.Rows.Add(1);
                    foreach (DataGridViewColumn dgvC in dgv.Columns)
                    {
                        // E.g. a source column named colParameter3ID_High_x fills
                        // colParameter3ID_High here. A source name without an underscore makes
                        // LastIndexOf return -1 and Substring throw, and a null cell value makes
                        // ToString throw; either one ends the copy with an error message.
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[dgvC.Name.Substring(0, dgvC.Name.LastIndexOf("_"))].Value = dgvR.Cells[dgvC.Name].Value.ToString();
                    }
                }
                loading = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the socket reports a reply. Invoke moves the body onto the form's thread and
        /// waits for it to finish; any exception from Invoke or from the body is dropped without a
        /// message.
        /// </summary>
        private void DataArrival(ushort operateCode, byte subnetID, byte deviceID, ushort deviceType, int lenOfAddtional, byte[] addtional)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    switch (operateCode)
                    {
                        case 0x042B:
                            break;
                        case 0x042F:
                            break;
                        case 0x0433:
                            break;
                        case 0x0503:
                            break;
                    }
                }));
            }
            catch { }
        }

        /// <summary>
        /// Fills the Type column from the mode's group in clsVariable.dtKeyFunction and every
        /// picker from its own group or built-in list. If mode matches none of the five cases, drs
        /// stays null, the foreach throws, and the error message appears before any picker is
        /// filled.
        /// </summary>
        private void InitComboBox()
        {
            try
            {
                DataRow[] drs = null;
                switch (this.mode)
                {
                    case "Service":
                        drs = clsVariable.dtKeyFunction.Select("fType = 'Bedside - Service'");
                        break;
                    case "Light":
                        drs = clsVariable.dtKeyFunction.Select("fType = 'Bedside - Light'");
                        break;
                    case "Mood":
                        drs = clsVariable.dtKeyFunction.Select("fType = 'Bedside - Mood'");
                        break;
                    case "Curtain":
                        drs = clsVariable.dtKeyFunction.Select("fType = 'Bedside - Curtain'");
                        break;
                    case "Climate":
                        drs = clsVariable.dtKeyFunction.Select("fType = 'Bedside - Climate'");
                        break;
                }

                // Cleared first so that running this again cannot double the list.
                colType.Items.Clear();
                foreach (DataRow dr in drs)
                {
                    // Items are the fDescription texts. Type_ValueChanged turns a picked text back
                    // into an ID with GetKeyFunctionID for the same group, so these texts and that
                    // lookup must agree.
                    colType.Items.Add(dr["fDescription"].ToString());
                }

                // Each group name must equal an fType value in the table; a group with no rows
                // leaves its picker empty, and opening that picker later fails on SelectedIndex =
                // 0 with an error message.
                InitComboBoxByDB(cboPanelControl, "Panel Control");
                // Seven pickers use the On Off group; being separate instances, each keeps its own
                // last selection.
                InitComboBoxByDB(cboACPower, "On Off");
                InitComboBoxByDB(cboACFANSpeed, "AC FAN Speed");
                InitComboBoxByDB(cboACMode, "AC Mode");
                InitComboBoxByDB(cboUniversalSwitch, "On Off");
                InitComboBoxByDB(cboCurtainSwitch, "Stop On Off");
                InitComboBoxByDB(cboSMSControl, "SMS Control");

                InitComboBoxByDB(cboIRReceiver, "On Off");
                InitComboBoxByDB(cboLockKeyOfPanel, "On Off");
                InitComboBoxByDB(cboLCDBacklight, "On Off");
                InitComboBoxByDB(cboLockACPage, "On Off");
                InitComboBoxByDB(cboFloorHeatingPower, "On Off");
                InitComboBoxByDB(cboFloorHeatingMode, "Floor Heating Mode");
                InitComboBoxByDB(cboSecurityModule, "Security Module");

                InitComboBoxByDB(cboSourceControl, "Source Control");
                InitComboBoxByDB(cboPlayMode, "Play Mode");
                InitComboBoxByDB(cboPlayListRadioChannel, "Play List/Radio Channel");
                InitComboBoxByDB(cboPlayControl, "Play Control");
                InitComboBoxByDB(cboVolumeControl, "Volume Control");
                InitComboBoxByDB(cboZoneAudio2, "Zone-Audio 2");

                // Treble and bass share the Reduce/Raise VOL group; their handlers put its ID in
                // the low byte of parameter 3.
                InitComboBoxByDB(cboTREBLE, "Reduce/Raise VOL");
                InitComboBoxByDB(cboBASS, "Reduce/Raise VOL");

                // These four use the built-in temperature list, whose index is sent as the ID.
                InitComboBoxByDefault(cboACCoolingSetpoint);
                InitComboBoxByDefault(cboACHeatingSetpoint);
                InitComboBoxByDefault(cboACAutoSetpoint);
                InitComboBoxByDefault(cboDryTemperature);
                // cboVOL gets the built-in volume list, which cboVOL_SelectedIndexChanged decodes
                // by position rather than by a group lookup.
                InitComboBoxByDefault(cboVOL, "VOL");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the picker's items with fDescription of every row whose fType equals type, in
        /// the order Select returns them. The filter is joined from strings, so type must not
        /// contain a single quote; if Select throws, the error is shown and the picker is left
        /// untouched.
        /// </summary>
        private void InitComboBoxByDB(ComboBox cbo, string type)
        {
            try
            {
                DataRow[] drs = clsVariable.dtKeyFunction.Select("fType = '" + type + "'");
                cbo.Items.Clear();
                foreach (DataRow dr in drs)
                {
                    cbo.Items.Add(dr["fDescription"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one of two fixed lists; a def other than Temperature or VOL leaves the picker
        /// unchanged.
        /// </summary>
        private void InitComboBoxByDefault(ComboBox cbo, string def = "Temperature")
        {
            try
            {
                switch (def)
                {
                    case "Temperature":
                        cbo.Items.Clear();
                        // Indices 0 to 30 hold 0C to 30C, so a Celsius item's index equals its
                        // degrees.
                        for (int i = 0; i <= 30; i++)
                        {
                            cbo.Items.Add(i.ToString() + "C");
                        }
                        // Fahrenheit follows from index 31: 32F is index 31 and 86F is index 85,
                        // 86 items in all. Handlers send the index, so 40F goes out as 39.
                        for (int i = 32; i <= 86; i++)
                        {
                            cbo.Items.Add(i.ToString() + "F");
                        }
                        break;
                    case "VOL":
                        cbo.Items.Clear();
                        // Indices 0 and 1 are the relative steps; cboVOL_SelectedIndexChanged
                        // sends them with high byte 1 and 2.
                        cbo.Items.Add("Reduce VOL");
                        cbo.Items.Add("Raise VOL");
                        // Index 2 + k holds i = 79 - k: index 2 is i = 79 and index 81 is i = 0,
                        // 82 items in all.
                        for (int i = 79; i >= 0; i--)
                        {
                            // The label is (79 - i) / 79 as a rounded percent: i = 79 gives VOL:
                            // 0%, i = 0 gives VOL: 100%, and i = 39 gives 40 / 79 = 50.6, VOL:
                            // 51%. Neighbours differ by about 1.27 percent, so no two labels are
                            // equal and setting Text finds a single item.
                            cbo.Items.Add("VOL: " + Math.Round((79 - i) / (double)79 * 100).ToString() + "%");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Only the Type column's editor is hooked. The grid reuses its editing control across
        /// cells, so each handler is removed before it is added, keeping exactly one subscription
        /// per event however many cells are edited.
        /// </summary>
        private void dgvCommand_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // CurrentCell is the cell that has just entered edit mode.
                if (dgvCommand.CurrentCell.OwningColumn.Name == "colType")
                {
                    currentType = ((ComboBox)e.Control).Text;
                    ((ComboBox)e.Control).SelectedIndexChanged -= new EventHandler(this.Type_ValueChanged);
                    ((ComboBox)e.Control).SelectedIndexChanged += new EventHandler(this.Type_ValueChanged);
                    ((ComboBox)e.Control).TextChanged -= new EventHandler(this.Type_ValueChanged);
                    ((ComboBox)e.Control).TextChanged += new EventHandler(this.Type_ValueChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Subscribed to both SelectedIndexChanged and TextChanged, so one pick can call it twice.
        /// It always rewrites colTypeID from the picked text, but resets the parameters only when
        /// the text differs from currentType, then records the text, so the second call changes
        /// nothing more. A text not found in the mode's group, or an unknown mode, gives -1 and
        /// leaves the row as it was.
        /// </summary>
        private void Type_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                // Same mode-to-group mapping as InitComboBox, so the lookup searches the group the
                // items came from.
                switch (this.mode)
                {
                    case "Service":
                        index = clsVariable.Func.GetKeyFunctionID("Bedside - Service", (sender as ComboBox).Text);
                        break;
                    case "Light":
                        index = clsVariable.Func.GetKeyFunctionID("Bedside - Light", (sender as ComboBox).Text);
                        break;
                    case "Mood":
                        index = clsVariable.Func.GetKeyFunctionID("Bedside - Mood", (sender as ComboBox).Text);
                        break;
                    case "Curtain":
                        index = clsVariable.Func.GetKeyFunctionID("Bedside - Curtain", (sender as ComboBox).Text);
                        break;
                    case "Climate":
                        index = clsVariable.Func.GetKeyFunctionID("Bedside - Climate", (sender as ComboBox).Text);
                        break;
                }
                // -1 means the text is not in the group or the mode is unknown; the row is then
                // left untouched.
                if (index != -1)
                {
                    // Writing the ID raises dgvCommand_CellValueChanged, so with Sync Type checked
                    // every row gets this type ID at once.
                    dgvCommand.CurrentRow.Cells["colTypeID"].Value = index.ToString();
                    // False when the same text is picked again or when the second event of one
                    // pick arrives, so the parameters survive both.
                    if (currentType != (sender as ComboBox).Text)
                    {
                        // All three parameters first go to 255 / N/A. Cases below override only
                        // what their type uses, so types that set just parameters 1 and 2 keep
                        // this 255 / N/A parameter 3.
                        dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";

                        // Defaults per type ID; a type ID not listed keeps the reset values above.
                        switch (index)
                        {
                            // Type 0 has no parameters and ends with the same values as the reset.
                            case 0:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                                break;
                            //Private Light
                            case 3:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                                break;
                            //UVR Control
                            case 19:
                                // UVR Control's parameter 1 is stored as a bare number, unlike the
                                // labelled numbers of other types; CellBeginEdit and CellEndEdit
                                // keep it bare.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                // Running time 0:00 is high 0, low 0; CellClick parses back only
                                // the text before the first (.
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            //All Switch Scene
                            case 85:
                                // Parameter 1 here is a number followed by a label, and the number
                                // matches the ID so label and byte agree from the start.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                // Scene numbers start at 0 and area numbers at 1, the same values
                                // CellBeginEdit uses when it meets N/A.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Scene no.)";
                                break;
                            //Switch Sequence
                            case 86:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Sequence no.)";
                                break;
                            //Switch ON/OFF
                            case 88:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Switch no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                // The text before ( is set as cboUniversalSwitch.Text when the
                                // cell is opened, selecting the Off item of the On Off group.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Off(Switch Status)";
                                break;
                            //Dimming Scene
                            case 89:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Channel No.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                // The intensity text before ( feeds the numeric box, which accepts
                                // 0 to 100.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            //Curtain ON/OFF
                            case 92:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Switch no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                // Stop is looked up in the Stop On Off group when the cell is
                                // opened.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Stop(Switch Status)";
                                break;

                            //SMS Control
                            case 94:
                                // SMS Control's parameter 1 is a picker text with no label,
                                // Invalid with ID 0 to begin; CellClick sets cboSMSControl.Text
                                // from the whole cell.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Invalid";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1(No.)";
                                break;

                            //Panel Control
                            case 95:
                                // Panel Control starts on Invalid with ID 0; parameter 2 keeps the
                                // 255 / N/A reset until a panel function is picked.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Invalid";
                                break;

                            //Scene Recall
                            case 100:
                                // Here parameter 1 ID 255 is paired with the label All areas
                                // instead of a number.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "All areas";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Scene no.)";
                                break;
                            //PIR Sensor Scene Change
                            case 101:
                                // 255 is paired with All channels; intensity and running time
                                // start at 0.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "All channels";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            //Security Module
                            case 102:
                                // Area number is typed; the mode in parameter 2 is a plain picker
                                // text, Vacation with ID 1 to begin.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Vacation";
                                break;
                            //Zone-Audio 2
                            case 103:
                                // Starts on function 1 with item 1. Opening the function picker on
                                // this row finds the same ID and keeps SD Card.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Source Control";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "SD Card";
                                break;
                        }

                        // Recording the applied text is what stops a second event for the same
                        // pick from resetting the row again.
                        currentType = (sender as ComboBox).Text;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decides whether the clicked cell may be typed into and, where a value is picked instead,
        /// lays a shared control over it. The row's type, parameter 1 and parameter 2 IDs are
        /// parsed as bytes first, so a row whose ID cells are not 0 to 255 shows an error on any
        /// click, even on Subnet. ReadOnly is set on the single clicked cell and recomputed on
        /// every click.
        /// </summary>
        private void dgvCommand_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks carry row index -1 and are ignored.
                if (e.RowIndex != -1)
                {
                    byte typeID = byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    byte parameter1ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    byte parameter2ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());

                    // Type 0 locks every cell except Type, subnet and device included.
                    if (typeID == 0)
                    {
                        if (dgvCommand.CurrentCell.OwningColumn.Name != "colType")
                        {
                            dgvCommand.CurrentCell.ReadOnly = true;
                        }
                    }
                    else
                    {
                        // For any other type, subnet, device and Type are editable and every other
                        // cell starts locked; the switch below unlocks typed parameters case by
                        // case.
                        if (dgvCommand.CurrentCell.OwningColumn.Name != "colSubnetID" && dgvCommand.CurrentCell.OwningColumn.Name != "colDeviceID" && dgvCommand.CurrentCell.OwningColumn.Name != "colType")
                        {
                            dgvCommand.CurrentCell.ReadOnly = true;
                        }
                        else
                        {
                            dgvCommand.CurrentCell.ReadOnly = false;
                        }
                    }

                    // Cell bounds in grid client coordinates. Every overlay is parented to the
                    // grid, so these bounds place it over the cell, one pixel down.
                    Rectangle rectangle = dgvCommand.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    string tmpValue = string.Empty;
                    // Three levels pick the editor: column, then type ID, then the parameter 1 ID
                    // for Panel Control and Zone-Audio 2 or the parameter 2 ID for Volume Control.
                    // Unlisted combinations leave the cell as locked above.
                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    // UVR Control's number is typed; CellBeginEdit turns N/A into
                                    // 1 first.
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //All Switch Scene
                                case 85:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Switch Sequence
                                case 86:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Dimming Scene
                                case 89:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //SMS Control
                                case 94:
                                    // The picker covers the cell, which stays locked, so the value
                                    // can only come from the list.
                                    cboSMSControl.Top = rectangle.Top + 1;
                                    cboSMSControl.Left = rectangle.Left;
                                    cboSMSControl.Height = rectangle.Height;
                                    cboSMSControl.Width = rectangle.Width;
                                    cboSMSControl.Parent = dgvCommand;
                                    // DropDownList limits the picker to its items, so no free text
                                    // reaches the handler.
                                    cboSMSControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboSMSControl.Visible = true;
                                    // N/A means nothing chosen yet, so the first item is taken;
                                    // otherwise the stored text, which has no label, selects the
                                    // item.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboSMSControl.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboSMSControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    // Removing before adding keeps one subscription however often
                                    // the cell is clicked.
                                    cboSMSControl.SelectedIndexChanged -= new EventHandler(cboSMSControl_SelectedIndexChanged);
                                    cboSMSControl.SelectedIndexChanged += new EventHandler(cboSMSControl_SelectedIndexChanged);
                                    // The direct call writes the shown item into the row at once,
                                    // so the row matches the picker even if the user then picks
                                    // nothing.
                                    cboSMSControl_SelectedIndexChanged(cboSMSControl, null);
                                    break;
                                //Panel Control
                                case 95:
                                    // Panel Control's function picker; its handler rebuilds
                                    // parameter 2 when the function changes.
                                    cboPanelControl.Top = rectangle.Top + 1;
                                    cboPanelControl.Left = rectangle.Left;
                                    cboPanelControl.Height = rectangle.Height;
                                    cboPanelControl.Width = rectangle.Width;
                                    cboPanelControl.Parent = dgvCommand;
                                    cboPanelControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboPanelControl.Visible = true;
                                    // A new Panel Control row holds Invalid, not N/A, so the
                                    // picker is set from the text.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboPanelControl.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboPanelControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboPanelControl.SelectedIndexChanged -= new EventHandler(cboPanelControl_SelectedIndexChanged);
                                    cboPanelControl.SelectedIndexChanged += new EventHandler(cboPanelControl_SelectedIndexChanged);
                                    // The direct call finds the row's own function and returns
                                    // early, leaving parameter 2 as it was.
                                    cboPanelControl_SelectedIndexChanged(cboPanelControl, null);
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // Zone-Audio 2 function picker; on a change its handler clears
                                    // parameter 3 and fills parameter 2 from the matching
                                    // second-level picker.
                                    cboZoneAudio2.Top = rectangle.Top + 1;
                                    cboZoneAudio2.Left = rectangle.Left;
                                    cboZoneAudio2.Height = rectangle.Height;
                                    cboZoneAudio2.Width = rectangle.Width;
                                    cboZoneAudio2.Parent = dgvCommand;
                                    cboZoneAudio2.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboZoneAudio2.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboZoneAudio2.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboZoneAudio2.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboZoneAudio2.SelectedIndexChanged -= new EventHandler(cboZoneAudio2_SelectedIndexChanged);
                                    cboZoneAudio2.SelectedIndexChanged += new EventHandler(cboZoneAudio2_SelectedIndexChanged);
                                    // Returns early for the row's own function, as the Panel
                                    // Control call above does.
                                    cboZoneAudio2_SelectedIndexChanged(cboZoneAudio2, null);
                                    break;
                            }
                            break;
                        // Parameter 2 editors; for Panel Control and Zone-Audio 2 they also depend
                        // on parameter 1's ID.
                        case "colParameter2":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    break;
                                //All Switch Scene
                                case 85:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Switch Sequence
                                case 86:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    // Switch status picker from the On Off group.
                                    cboUniversalSwitch.Top = rectangle.Top + 1;
                                    cboUniversalSwitch.Left = rectangle.Left;
                                    cboUniversalSwitch.Height = rectangle.Height;
                                    cboUniversalSwitch.Width = rectangle.Width;
                                    cboUniversalSwitch.Parent = dgvCommand;
                                    cboUniversalSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboUniversalSwitch.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboUniversalSwitch.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // Only the text before ( selects the item, e.g. Off(Switch
                                        // Status) gives Off. A stored value without ( makes
                                        // Substring throw and the error is shown.
                                        cboUniversalSwitch.Text = dgvCommand.CurrentCell.Value.ToString().Substring(0, dgvCommand.CurrentCell.Value.ToString().IndexOf("("));
                                    }
                                    cboUniversalSwitch.SelectedIndexChanged -= new EventHandler(cboUniversalSwitch_SelectedIndexChanged);
                                    cboUniversalSwitch.SelectedIndexChanged += new EventHandler(cboUniversalSwitch_SelectedIndexChanged);
                                    // The direct call writes the selection back with its label and
                                    // the group's ID.
                                    cboUniversalSwitch_SelectedIndexChanged(cboUniversalSwitch, null);
                                    break;
                                //Dimming Scene
                                case 89:
                                    // The numeric box allows 0 to 100. The scroll bar's Maximum of
                                    // 109 with the default LargeChange of 10 lets the thumb reach
                                    // 109 - 10 + 1 = 100, so both controls span the same range.
                                    numeric.Minimum = 0;
                                    numeric.Maximum = 100;
                                    numeric.Top = rectangle.Top + 1;
                                    numeric.Left = rectangle.Left;
                                    numeric.Height = rectangle.Height;
                                    // Numeric box on the left third, scroll bar on the other two
                                    // thirds; e.g. a 150-pixel cell gives 50 and 100.
                                    numeric.Width = rectangle.Width / 3;
                                    numeric.Parent = dgvCommand;
                                    numeric.Visible = true;

                                    scroll.Minimum = 0;
                                    scroll.Maximum = 109;
                                    scroll.Top = rectangle.Top;
                                    scroll.Left = rectangle.Left + rectangle.Width / 3;
                                    scroll.Height = rectangle.Height;
                                    scroll.Width = rectangle.Width / 3 * 2;
                                    scroll.Parent = dgvCommand;
                                    scroll.Visible = true;
                                    // A stored number outside 0 to 100 makes setting Value throw,
                                    // and the error is shown.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        numeric.Value = 0;
                                        scroll.Value = 0;
                                    }
                                    else
                                    {
                                        // E.g. 40(Intensity %) gives 40 for both controls.
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        numeric.Value = int.Parse(tmpValue);
                                        scroll.Value = int.Parse(tmpValue);
                                    }
                                    numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                    numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                    scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                    scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                    // The direct call writes the value back, e.g. 40(Intensity %)
                                    // with ID 40. Handlers left attached from an earlier click may
                                    // already have run while the values were set; they wrote the
                                    // same current row.
                                    numeric_ValueChanged(null, null);
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    // Curtain status from the Stop On Off group.
                                    cboCurtainSwitch.Top = rectangle.Top + 1;
                                    cboCurtainSwitch.Left = rectangle.Left;
                                    cboCurtainSwitch.Height = rectangle.Height;
                                    cboCurtainSwitch.Width = rectangle.Width;
                                    cboCurtainSwitch.Parent = dgvCommand;
                                    cboCurtainSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboCurtainSwitch.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboCurtainSwitch.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // As for switches, the text before ( selects the item,
                                        // e.g. Stop(Switch Status) gives Stop.
                                        cboCurtainSwitch.Text = dgvCommand.CurrentCell.Value.ToString().Substring(0, dgvCommand.CurrentCell.Value.ToString().IndexOf("("));
                                    }
                                    cboCurtainSwitch.SelectedIndexChanged -= new EventHandler(cboCurtainSwitch_SelectedIndexChanged);
                                    cboCurtainSwitch.SelectedIndexChanged += new EventHandler(cboCurtainSwitch_SelectedIndexChanged);
                                    cboCurtainSwitch_SelectedIndexChanged(cboCurtainSwitch, null);
                                    break;
                                //SMS Control
                                case 94:
                                    // SMS number is typed; CellBeginEdit strips (No.) and
                                    // CellEndEdit restores it.
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //Panel Control
                                case 95:
                                    // The editor follows the panel function in parameter 1 ID; IDs
                                    // 1 to 22 are listed, and any other leaves the cell locked.
                                    switch (parameter1ID)
                                    {
                                        //IR Receiver
                                        case 1:
                                            // IR Receiver on/off; its handler stores Text(Switch
                                            // Status), which the Substring below relies on.
                                            cboIRReceiver.Top = rectangle.Top + 1;
                                            cboIRReceiver.Left = rectangle.Left;
                                            cboIRReceiver.Height = rectangle.Height;
                                            cboIRReceiver.Width = rectangle.Width;
                                            cboIRReceiver.Parent = dgvCommand;
                                            cboIRReceiver.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboIRReceiver.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboIRReceiver.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboIRReceiver.Text = tmpValue;
                                            }
                                            cboIRReceiver.SelectedIndexChanged -= new EventHandler(cboIRReceiver_SelectedIndexChanged);
                                            cboIRReceiver.SelectedIndexChanged += new EventHandler(cboIRReceiver_SelectedIndexChanged);
                                            cboIRReceiver_SelectedIndexChanged(cboIRReceiver, null);
                                            break;
                                        //Lock key of panel
                                        case 2:
                                            // Lock key of panel: the same on/off pattern with its
                                            // own picker instance, so its last choice is kept
                                            // apart from the IR Receiver's.
                                            cboLockKeyOfPanel.Top = rectangle.Top + 1;
                                            cboLockKeyOfPanel.Left = rectangle.Left;
                                            cboLockKeyOfPanel.Height = rectangle.Height;
                                            cboLockKeyOfPanel.Width = rectangle.Width;
                                            cboLockKeyOfPanel.Parent = dgvCommand;
                                            cboLockKeyOfPanel.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLockKeyOfPanel.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLockKeyOfPanel.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboLockKeyOfPanel.Text = tmpValue;
                                            }
                                            cboLockKeyOfPanel.SelectedIndexChanged -= new EventHandler(cboLockKeyOfPanel_SelectedIndexChanged);
                                            cboLockKeyOfPanel.SelectedIndexChanged += new EventHandler(cboLockKeyOfPanel_SelectedIndexChanged);
                                            cboLockKeyOfPanel_SelectedIndexChanged(cboLockKeyOfPanel, null);
                                            break;
                                        //AC Power
                                        case 3:
                                            // AC Power on/off; the ID sent comes from the On Off
                                            // group lookup, not from the list position.
                                            cboACPower.Top = rectangle.Top + 1;
                                            cboACPower.Left = rectangle.Left;
                                            cboACPower.Height = rectangle.Height;
                                            cboACPower.Width = rectangle.Width;
                                            cboACPower.Parent = dgvCommand;
                                            cboACPower.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACPower.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACPower.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboACPower.Text = tmpValue;
                                            }
                                            cboACPower.SelectedIndexChanged -= new EventHandler(cboACPower_SelectedIndexChanged);
                                            cboACPower.SelectedIndexChanged += new EventHandler(cboACPower_SelectedIndexChanged);
                                            cboACPower_SelectedIndexChanged(cboACPower, null);
                                            break;
                                        //AC Cooling Setpoint
                                        case 4:
                                            // AC Cooling Setpoint; the stored text looks like
                                            // 25C(Temperature).
                                            cboACCoolingSetpoint.Top = rectangle.Top + 1;
                                            cboACCoolingSetpoint.Left = rectangle.Left;
                                            cboACCoolingSetpoint.Height = rectangle.Height;
                                            cboACCoolingSetpoint.Width = rectangle.Width;
                                            cboACCoolingSetpoint.Parent = dgvCommand;
                                            cboACCoolingSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACCoolingSetpoint.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACCoolingSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                // 25C selects index 25, which is also the ID its
                                                // handler writes.
                                                cboACCoolingSetpoint.Text = tmpValue;
                                            }
                                            cboACCoolingSetpoint.SelectedIndexChanged -= new EventHandler(cboACCoolingSetpoint_SelectedIndexChanged);
                                            cboACCoolingSetpoint.SelectedIndexChanged += new EventHandler(cboACCoolingSetpoint_SelectedIndexChanged);
                                            cboACCoolingSetpoint_SelectedIndexChanged(cboACCoolingSetpoint, null);
                                            break;
                                        //AC FAN Speed
                                        case 5:
                                            // AC FAN Speed; its handler sends the list position,
                                            // so the order of the group's rows fixes the bytes
                                            // sent.
                                            cboACFANSpeed.Top = rectangle.Top + 1;
                                            cboACFANSpeed.Left = rectangle.Left;
                                            cboACFANSpeed.Height = rectangle.Height;
                                            cboACFANSpeed.Width = rectangle.Width;
                                            cboACFANSpeed.Parent = dgvCommand;
                                            cboACFANSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACFANSpeed.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACFANSpeed.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboACFANSpeed.Text = tmpValue;
                                            }
                                            cboACFANSpeed.SelectedIndexChanged -= new EventHandler(cboACFANSpeed_SelectedIndexChanged);
                                            cboACFANSpeed.SelectedIndexChanged += new EventHandler(cboACFANSpeed_SelectedIndexChanged);
                                            cboACFANSpeed_SelectedIndexChanged(cboACFANSpeed, null);
                                            break;
                                        //AC Mode
                                        case 6:
                                            // AC Mode; the list position is sent, with the label
                                            // (Mode).
                                            cboACMode.Top = rectangle.Top + 1;
                                            cboACMode.Left = rectangle.Left;
                                            cboACMode.Height = rectangle.Height;
                                            cboACMode.Width = rectangle.Width;
                                            cboACMode.Parent = dgvCommand;
                                            cboACMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACMode.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboACMode.Text = tmpValue;
                                            }
                                            cboACMode.SelectedIndexChanged -= new EventHandler(cboACMode_SelectedIndexChanged);
                                            cboACMode.SelectedIndexChanged += new EventHandler(cboACMode_SelectedIndexChanged);
                                            cboACMode_SelectedIndexChanged(cboACMode, null);
                                            break;
                                        //AC Heating Setpoint
                                        case 7:
                                            // AC Heating Setpoint; the same 86-item list, e.g.
                                            // 32F(Temperature) selects index 31.
                                            cboACHeatingSetpoint.Top = rectangle.Top + 1;
                                            cboACHeatingSetpoint.Left = rectangle.Left;
                                            cboACHeatingSetpoint.Height = rectangle.Height;
                                            cboACHeatingSetpoint.Width = rectangle.Width;
                                            cboACHeatingSetpoint.Parent = dgvCommand;
                                            cboACHeatingSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACHeatingSetpoint.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACHeatingSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboACHeatingSetpoint.Text = tmpValue;
                                            }
                                            cboACHeatingSetpoint.SelectedIndexChanged -= new EventHandler(cboACHeatingSetpoint_SelectedIndexChanged);
                                            cboACHeatingSetpoint.SelectedIndexChanged += new EventHandler(cboACHeatingSetpoint_SelectedIndexChanged);
                                            cboACHeatingSetpoint_SelectedIndexChanged(cboACHeatingSetpoint, null);
                                            break;
                                        //AC Auto Setpoint
                                        case 8:
                                            // AC Auto Setpoint; the same list again on its own
                                            // picker, so each setpoint keeps its own last choice.
                                            cboACAutoSetpoint.Top = rectangle.Top + 1;
                                            cboACAutoSetpoint.Left = rectangle.Left;
                                            cboACAutoSetpoint.Height = rectangle.Height;
                                            cboACAutoSetpoint.Width = rectangle.Width;
                                            cboACAutoSetpoint.Parent = dgvCommand;
                                            cboACAutoSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACAutoSetpoint.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACAutoSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboACAutoSetpoint.Text = tmpValue;
                                            }
                                            cboACAutoSetpoint.SelectedIndexChanged -= new EventHandler(cboACAutoSetpoint_SelectedIndexChanged);
                                            cboACAutoSetpoint.SelectedIndexChanged += new EventHandler(cboACAutoSetpoint_SelectedIndexChanged);
                                            cboACAutoSetpoint_SelectedIndexChanged(cboACAutoSetpoint, null);
                                            break;
                                        //Relative Humidity
                                        case 9:
                                            // Relative Humidity is typed; CellEndEdit writes the
                                            // number as both text and ID.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //Magnitude of correction
                                        case 10:
                                            // Magnitude of correction is typed in the same way.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //LCD Backlight
                                        case 11:
                                            // LCD Backlight on/off, stored with (Switch Status).
                                            cboLCDBacklight.Top = rectangle.Top + 1;
                                            cboLCDBacklight.Left = rectangle.Left;
                                            cboLCDBacklight.Height = rectangle.Height;
                                            cboLCDBacklight.Width = rectangle.Width;
                                            cboLCDBacklight.Parent = dgvCommand;
                                            cboLCDBacklight.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLCDBacklight.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLCDBacklight.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboLCDBacklight.Text = tmpValue;
                                            }
                                            cboLCDBacklight.SelectedIndexChanged -= new EventHandler(cboLCDBacklight_SelectedIndexChanged);
                                            cboLCDBacklight.SelectedIndexChanged += new EventHandler(cboLCDBacklight_SelectedIndexChanged);
                                            cboLCDBacklight_SelectedIndexChanged(cboLCDBacklight, null);
                                            break;
                                        //Lock AC Page
                                        case 12:
                                            // Lock AC Page on/off; its ID comes from the On Off
                                            // group.
                                            cboLockACPage.Top = rectangle.Top + 1;
                                            cboLockACPage.Left = rectangle.Left;
                                            cboLockACPage.Height = rectangle.Height;
                                            cboLockACPage.Width = rectangle.Width;
                                            cboLockACPage.Parent = dgvCommand;
                                            cboLockACPage.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLockACPage.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLockACPage.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboLockACPage.Text = tmpValue;
                                            }
                                            cboLockACPage.SelectedIndexChanged -= new EventHandler(cboLockACPage_SelectedIndexChanged);
                                            cboLockACPage.SelectedIndexChanged += new EventHandler(cboLockACPage_SelectedIndexChanged);
                                            cboLockACPage_SelectedIndexChanged(cboLockACPage, null);
                                            break;
                                        //Backlight Dim To
                                        case 13:
                                            // Backlight Dim To uses the shared intensity controls,
                                            // which write parameter 2 with the (Intensity %)
                                            // label.
                                            numeric.Minimum = 0;
                                            numeric.Maximum = 100;
                                            numeric.Top = rectangle.Top + 1;
                                            numeric.Left = rectangle.Left;
                                            numeric.Height = rectangle.Height;
                                            numeric.Width = rectangle.Width / 3;
                                            numeric.Parent = dgvCommand;
                                            numeric.Visible = true;

                                            scroll.Minimum = 0;
                                            scroll.Maximum = 109;
                                            scroll.Top = rectangle.Top;
                                            scroll.Left = rectangle.Left + rectangle.Width / 3;
                                            scroll.Height = rectangle.Height;
                                            scroll.Width = rectangle.Width / 3 * 2;
                                            scroll.Parent = dgvCommand;
                                            scroll.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                numeric.Value = 0;
                                                scroll.Value = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                numeric.Value = int.Parse(tmpValue);
                                                scroll.Value = int.Parse(tmpValue);
                                            }
                                            numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                            numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                            scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                            scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                            numeric_ValueChanged(null, null);
                                            break;
                                        //Backlight Step Time
                                        case 14:
                                            // Backlight Step Time uses the same 0 to 100 controls
                                            // and the same label as Dim To.
                                            numeric.Minimum = 0;
                                            numeric.Maximum = 100;
                                            numeric.Top = rectangle.Top + 1;
                                            numeric.Left = rectangle.Left;
                                            numeric.Height = rectangle.Height;
                                            numeric.Width = rectangle.Width / 3;
                                            numeric.Parent = dgvCommand;
                                            numeric.Visible = true;

                                            scroll.Minimum = 0;
                                            scroll.Maximum = 109;
                                            scroll.Top = rectangle.Top;
                                            scroll.Left = rectangle.Left + rectangle.Width / 3;
                                            scroll.Height = rectangle.Height;
                                            scroll.Width = rectangle.Width / 3 * 2;
                                            scroll.Parent = dgvCommand;
                                            scroll.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                numeric.Value = 0;
                                                scroll.Value = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                numeric.Value = int.Parse(tmpValue);
                                                scroll.Value = int.Parse(tmpValue);
                                            }
                                            numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                            numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                            scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                            scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                            numeric_ValueChanged(null, null);
                                            break;
                                        //Backlight Step Time Unit
                                        case 15:
                                            // Functions 15 to 18 are typed; CellEndEdit turns text
                                            // that is not a number into 0.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //Backlight Max Time
                                        case 16:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //Backlight Max Time Unit
                                        case 17:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //Backlight Min Time Unit
                                        case 18:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        //Dry Temperature
                                        case 19:
                                            // Dry Temperature sends its list position, e.g. 20C is
                                            // 20.
                                            cboDryTemperature.Top = rectangle.Top + 1;
                                            cboDryTemperature.Left = rectangle.Left;
                                            cboDryTemperature.Height = rectangle.Height;
                                            cboDryTemperature.Width = rectangle.Width;
                                            cboDryTemperature.Parent = dgvCommand;
                                            cboDryTemperature.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboDryTemperature.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboDryTemperature.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboDryTemperature.Text = tmpValue;
                                            }
                                            cboDryTemperature.SelectedIndexChanged -= new EventHandler(cboDryTemperature_SelectedIndexChanged);
                                            cboDryTemperature.SelectedIndexChanged += new EventHandler(cboDryTemperature_SelectedIndexChanged);
                                            cboDryTemperature_SelectedIndexChanged(cboDryTemperature, null);
                                            break;
                                        //Floor Heating Power
                                        case 20:
                                            // Floor Heating Power on/off, stored with (Switch
                                            // Status).
                                            cboFloorHeatingPower.Top = rectangle.Top + 1;
                                            cboFloorHeatingPower.Left = rectangle.Left;
                                            cboFloorHeatingPower.Height = rectangle.Height;
                                            cboFloorHeatingPower.Width = rectangle.Width;
                                            cboFloorHeatingPower.Parent = dgvCommand;
                                            cboFloorHeatingPower.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboFloorHeatingPower.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboFloorHeatingPower.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                                tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                                cboFloorHeatingPower.Text = tmpValue;
                                            }
                                            cboFloorHeatingPower.SelectedIndexChanged -= new EventHandler(cboFloorHeatingPower_SelectedIndexChanged);
                                            cboFloorHeatingPower.SelectedIndexChanged += new EventHandler(cboFloorHeatingPower_SelectedIndexChanged);
                                            cboFloorHeatingPower_SelectedIndexChanged(cboFloorHeatingPower, null);
                                            break;
                                        //Floor Heating Mode
                                        case 21:
                                            // Floor Heating Mode is stored without a label.
                                            cboFloorHeatingMode.Top = rectangle.Top + 1;
                                            cboFloorHeatingMode.Left = rectangle.Left;
                                            cboFloorHeatingMode.Height = rectangle.Height;
                                            cboFloorHeatingMode.Width = rectangle.Width;
                                            cboFloorHeatingMode.Parent = dgvCommand;
                                            cboFloorHeatingMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboFloorHeatingMode.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboFloorHeatingMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                // So the whole cell text selects the item, unlike
                                                // the labelled pickers above.
                                                cboFloorHeatingMode.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboFloorHeatingMode.SelectedIndexChanged -= new EventHandler(cboFloorHeatingMode_SelectedIndexChanged);
                                            cboFloorHeatingMode.SelectedIndexChanged += new EventHandler(cboFloorHeatingMode_SelectedIndexChanged);
                                            cboFloorHeatingMode_SelectedIndexChanged(cboFloorHeatingMode, null);
                                            break;
                                        //Floor Heating Setpoint
                                        case 22:
                                            // Floor Heating Setpoint is typed; CellEndEdit writes
                                            // the number as text and ID.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                    }
                                    break;
                                //Scene Recall
                                case 100:
                                    // Scene Recall's scene number is typed and stored as n(Scene
                                    // no.).
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    // PIR Sensor Scene Change intensity uses the shared numeric
                                    // box and scroll bar.
                                    numeric.Minimum = 0;
                                    numeric.Maximum = 100;
                                    numeric.Top = rectangle.Top + 1;
                                    numeric.Left = rectangle.Left;
                                    numeric.Height = rectangle.Height;
                                    numeric.Width = rectangle.Width / 3;
                                    numeric.Parent = dgvCommand;
                                    numeric.Visible = true;

                                    scroll.Minimum = 0;
                                    scroll.Maximum = 109;
                                    scroll.Top = rectangle.Top;
                                    scroll.Left = rectangle.Left + rectangle.Width / 3;
                                    scroll.Height = rectangle.Height;
                                    scroll.Width = rectangle.Width / 3 * 2;
                                    scroll.Parent = dgvCommand;
                                    scroll.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        numeric.Value = 0;
                                        scroll.Value = 0;
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        numeric.Value = int.Parse(tmpValue);
                                        scroll.Value = int.Parse(tmpValue);
                                    }
                                    numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                    numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                    scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                    scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                    numeric_ValueChanged(null, null);
                                    break;
                                //Security Module
                                case 102:
                                    // Security Module mode, a plain text with its group ID.
                                    cboSecurityModule.Top = rectangle.Top + 1;
                                    cboSecurityModule.Left = rectangle.Left;
                                    cboSecurityModule.Height = rectangle.Height;
                                    cboSecurityModule.Width = rectangle.Width;
                                    cboSecurityModule.Parent = dgvCommand;
                                    cboSecurityModule.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboSecurityModule.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboSecurityModule.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // Stored without a label, so the whole text selects the
                                        // item.
                                        cboSecurityModule.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboSecurityModule.SelectedIndexChanged -= new EventHandler(cboSecurityModule_SelectedIndexChanged);
                                    cboSecurityModule.SelectedIndexChanged += new EventHandler(cboSecurityModule_SelectedIndexChanged);
                                    cboSecurityModule_SelectedIndexChanged(cboSecurityModule, null);
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // The editor follows the Zone-Audio 2 function in parameter 1
                                    // ID.
                                    switch (parameter1ID)
                                    {
                                        //Source Control
                                        case 1:
                                            // Source Control item, stored as plain text and
                                            // matched whole.
                                            cboSourceControl.Top = rectangle.Top + 1;
                                            cboSourceControl.Left = rectangle.Left;
                                            cboSourceControl.Height = rectangle.Height;
                                            cboSourceControl.Width = rectangle.Width;
                                            cboSourceControl.Parent = dgvCommand;
                                            cboSourceControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboSourceControl.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboSourceControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboSourceControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboSourceControl.SelectedIndexChanged -= new EventHandler(cboSourceControl_SelectedIndexChanged);
                                            cboSourceControl.SelectedIndexChanged += new EventHandler(cboSourceControl_SelectedIndexChanged);
                                            cboSourceControl_SelectedIndexChanged(cboSourceControl, null);
                                            break;
                                        //Play Mode
                                        case 2:
                                            // Play Mode item, plain text matched whole.
                                            cboPlayMode.Top = rectangle.Top + 1;
                                            cboPlayMode.Left = rectangle.Left;
                                            cboPlayMode.Height = rectangle.Height;
                                            cboPlayMode.Width = rectangle.Width;
                                            cboPlayMode.Parent = dgvCommand;
                                            cboPlayMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayMode.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayMode.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayMode.SelectedIndexChanged -= new EventHandler(cboPlayMode_SelectedIndexChanged);
                                            cboPlayMode.SelectedIndexChanged += new EventHandler(cboPlayMode_SelectedIndexChanged);
                                            cboPlayMode_SelectedIndexChanged(cboPlayMode, null);
                                            break;
                                        //Playlist/Radio Channel
                                        case 3:
                                            // Playlist/Radio Channel item; items with ID 3 or 6
                                            // also make parameter 3 typed.
                                            cboPlayListRadioChannel.Top = rectangle.Top + 1;
                                            cboPlayListRadioChannel.Left = rectangle.Left;
                                            cboPlayListRadioChannel.Height = rectangle.Height;
                                            cboPlayListRadioChannel.Width = rectangle.Width;
                                            cboPlayListRadioChannel.Parent = dgvCommand;
                                            cboPlayListRadioChannel.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayListRadioChannel.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayListRadioChannel.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayListRadioChannel.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayListRadioChannel.SelectedIndexChanged -= new EventHandler(cboPlayListRadioChannel_SelectedIndexChanged);
                                            cboPlayListRadioChannel.SelectedIndexChanged += new EventHandler(cboPlayListRadioChannel_SelectedIndexChanged);
                                            cboPlayListRadioChannel_SelectedIndexChanged(cboPlayListRadioChannel, null);
                                            break;
                                        //Play Control
                                        case 4:
                                            // Play Control item, plain text matched whole.
                                            cboPlayControl.Top = rectangle.Top + 1;
                                            cboPlayControl.Left = rectangle.Left;
                                            cboPlayControl.Height = rectangle.Height;
                                            cboPlayControl.Width = rectangle.Width;
                                            cboPlayControl.Parent = dgvCommand;
                                            cboPlayControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayControl.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayControl.SelectedIndexChanged -= new EventHandler(cboPlayControl_SelectedIndexChanged);
                                            cboPlayControl.SelectedIndexChanged += new EventHandler(cboPlayControl_SelectedIndexChanged);
                                            cboPlayControl_SelectedIndexChanged(cboPlayControl, null);
                                            break;
                                        //Volume Control
                                        case 5:
                                            // Volume Control item; its ID picks the parameter 3
                                            // picker: 1 volume, 2 treble, 3 bass.
                                            cboVolumeControl.Top = rectangle.Top + 1;
                                            cboVolumeControl.Left = rectangle.Left;
                                            cboVolumeControl.Height = rectangle.Height;
                                            cboVolumeControl.Width = rectangle.Width;
                                            cboVolumeControl.Parent = dgvCommand;
                                            cboVolumeControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboVolumeControl.Visible = true;
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboVolumeControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboVolumeControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboVolumeControl.SelectedIndexChanged -= new EventHandler(cboVolumeControl_SelectedIndexChanged);
                                            cboVolumeControl.SelectedIndexChanged += new EventHandler(cboVolumeControl_SelectedIndexChanged);
                                            cboVolumeControl_SelectedIndexChanged(cboVolumeControl, null);
                                            break;
                                        //Press Time/Volume
                                        case 6:
                                            // Press Time/Volume is typed; CellBeginEdit turns N/A
                                            // into 1.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                    }
                                    break;
                            }
                            break;
                        // Parameter 3 editors: running times, Zone-Audio 2 numbers and the volume
                        // pickers.
                        case "colParameter3":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    // UVR Control running time: minutes and seconds with up/down
                                    // arrows and no calendar.
                                    date.Top = rectangle.Top + 1;
                                    date.Left = rectangle.Left;
                                    date.Height = rectangle.Height;
                                    date.Width = rectangle.Width;
                                    date.Parent = dgvCommand;
                                    date.Format = DateTimePickerFormat.Custom;
                                    date.CustomFormat = "mm:ss";
                                    date.ShowUpDown = true;
                                    date.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        date.Value = DateTime.Parse("00:00:00");
                                    }
                                    else
                                    {
                                        // E.g. 2:30(Running Time(mm:ss)) becomes 00:2:30, 2
                                        // minutes 30 seconds. Only the text before the first (
                                        // counts, so the wording of the label does not matter.
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = "00:" + tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        date.Value = DateTime.Parse(tmpValue);
                                    }
                                    date.ValueChanged -= new EventHandler(date_ValueChanged);
                                    date.ValueChanged += new EventHandler(date_ValueChanged);
                                    // The direct call rewrites the label and both bytes from the
                                    // picker, e.g. 2:30 gives high 0, low 150.
                                    date_ValueChanged(null, null);
                                    break;
                                //All Switch Scene
                                case 85:
                                    break;
                                //Switch Sequence
                                case 86:
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    break;
                                //Dimming Scene
                                case 89:
                                    // Dimming Scene running time, with the same conversion as UVR
                                    // Control.
                                    date.Top = rectangle.Top + 1;
                                    date.Left = rectangle.Left;
                                    date.Height = rectangle.Height;
                                    date.Width = rectangle.Width;
                                    date.Parent = dgvCommand;
                                    date.Format = DateTimePickerFormat.Custom;
                                    date.CustomFormat = "mm:ss";
                                    date.ShowUpDown = true;
                                    date.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        date.Value = DateTime.Parse("00:00:00");
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = "00:" + tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        date.Value = DateTime.Parse(tmpValue);
                                    }
                                    date.ValueChanged -= new EventHandler(date_ValueChanged);
                                    date.ValueChanged += new EventHandler(date_ValueChanged);
                                    date_ValueChanged(null, null);
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    break;
                                //SMS Control
                                case 94:
                                    break;
                                //Panel Control
                                case 95:
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    // PIR Sensor Scene Change running time, with the same
                                    // conversion.
                                    date.Top = rectangle.Top + 1;
                                    date.Left = rectangle.Left;
                                    date.Height = rectangle.Height;
                                    date.Width = rectangle.Width;
                                    date.Parent = dgvCommand;
                                    date.Format = DateTimePickerFormat.Custom;
                                    date.CustomFormat = "mm:ss";
                                    date.ShowUpDown = true;
                                    date.Visible = true;
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        date.Value = DateTime.Parse("00:00:00");
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = "00:" + tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        date.Value = DateTime.Parse(tmpValue);
                                    }
                                    date.ValueChanged -= new EventHandler(date_ValueChanged);
                                    date.ValueChanged += new EventHandler(date_ValueChanged);
                                    date_ValueChanged(null, null);
                                    break;
                                //Security Module
                                case 102:
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // Zone-Audio 2 parameter 3 depends on the function and, for
                                    // two of them, on parameter 2 ID.
                                    switch (parameter1ID)
                                    {
                                        //Source Control
                                        case 1:
                                            break;
                                        //Play Mode
                                        case 2:
                                            break;
                                        //Playlist/Radio Channel
                                        case 3:
                                            // Only items 3 and 6 take a typed number; other items
                                            // leave parameter 3 locked.
                                            if (parameter2ID == 3 || parameter2ID == 6)
                                            {
                                                dgvCommand.CurrentCell.ReadOnly = false;
                                            }
                                            break;
                                        //Play Control
                                        case 4:
                                            break;
                                        //Volume Control
                                        case 5:
                                            // The Volume Control item picks volume, treble or
                                            // bass.
                                            switch (parameter2ID)
                                            {
                                                //VOL Absolute
                                                case 1:
                                                    // Absolute volume: the stored text is the item
                                                    // itself, e.g. VOL: 51%, so setting Text finds it
                                                    // again.
                                                    cboVOL.Top = rectangle.Top + 1;
                                                    cboVOL.Left = rectangle.Left;
                                                    cboVOL.Height = rectangle.Height;
                                                    cboVOL.Width = rectangle.Width;
                                                    cboVOL.Parent = dgvCommand;
                                                    cboVOL.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboVOL.Visible = true;
                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboVOL.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        cboVOL.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboVOL.SelectedIndexChanged -= new EventHandler(this.cboVOL_SelectedIndexChanged);
                                                    cboVOL.SelectedIndexChanged += new EventHandler(this.cboVOL_SelectedIndexChanged);
                                                    cboVOL_SelectedIndexChanged(cboVOL, null);
                                                    break;
                                                //Treble
                                                case 2:
                                                    // Treble step picked from the Reduce/Raise VOL
                                                    // group, stored as plain text.
                                                    cboTREBLE.Top = rectangle.Top + 1;
                                                    cboTREBLE.Left = rectangle.Left;
                                                    cboTREBLE.Height = rectangle.Height;
                                                    cboTREBLE.Width = rectangle.Width;
                                                    cboTREBLE.Parent = dgvCommand;
                                                    cboTREBLE.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboTREBLE.Visible = true;
                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboTREBLE.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        cboTREBLE.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboTREBLE.SelectedIndexChanged -= new EventHandler(this.cboTREBLE_SelectedIndexChanged);
                                                    cboTREBLE.SelectedIndexChanged += new EventHandler(this.cboTREBLE_SelectedIndexChanged);
                                                    cboTREBLE_SelectedIndexChanged(cboTREBLE, null);
                                                    break;
                                                //Bass
                                                case 3:
                                                    // Bass step, with the same group and layout as
                                                    // treble.
                                                    cboBASS.Top = rectangle.Top + 1;
                                                    cboBASS.Left = rectangle.Left;
                                                    cboBASS.Height = rectangle.Height;
                                                    cboBASS.Width = rectangle.Width;
                                                    cboBASS.Parent = dgvCommand;
                                                    cboBASS.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboBASS.Visible = true;
                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboBASS.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        cboBASS.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboBASS.SelectedIndexChanged -= new EventHandler(this.cboBASS_SelectedIndexChanged);
                                                    cboBASS.SelectedIndexChanged += new EventHandler(this.cboBASS_SelectedIndexChanged);
                                                    cboBASS_SelectedIndexChanged(cboBASS, null);
                                                    break;
                                            }
                                            break;
                                        //Press Time/Volume
                                        case 6:
                                            // Press Time/Volume parameter 3 is typed; CellEndEdit
                                            // splits it into two bytes.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides every overlay when the cell is left. Pickers keep their items, selection and
        /// subscriptions; hidden, they take no input, so nothing changes the row until a later
        /// click shows one again.
        /// </summary>
        private void dgvCommand_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                scroll.Visible = false;
                numeric.Visible = false;
                date.Visible = false;
                cboPanelControl.Visible = false;
                cboACPower.Visible = false;
                cboACCoolingSetpoint.Visible = false;
                cboACFANSpeed.Visible = false;
                cboACMode.Visible = false;
                cboACHeatingSetpoint.Visible = false;
                cboACAutoSetpoint.Visible = false;

                cboUniversalSwitch.Visible = false;
                cboCurtainSwitch.Visible = false;
                cboSMSControl.Visible = false;

                cboIRReceiver.Visible = false;
                cboLockKeyOfPanel.Visible = false;
                cboLCDBacklight.Visible = false;
                cboLockACPage.Visible = false;
                cboDryTemperature.Visible = false;
                cboFloorHeatingPower.Visible = false;
                cboFloorHeatingMode.Visible = false;
                cboSecurityModule.Visible = false;
                cboZoneAudio2.Visible = false;

                cboSourceControl.Visible = false;
                cboPlayMode.Visible = false;
                cboPlayListRadioChannel.Visible = false;
                cboPlayControl.Visible = false;
                cboVolumeControl.Visible = false;
                
                cboVOL.Visible = false;
                cboTREBLE.Visible = false;
                cboBASS.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 as n(Intensity %) with ID n, then moves the scroll bar. That raises
        /// scroll_ValueChanged, which sets the numeric box to the value it already has; an
        /// unchanged value raises no event, so the pair settles after one round.
        /// </summary>
        private void numeric_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = numeric.Value.ToString() + "(Intensity %)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = numeric.Value.ToString();
                // The numeric box's range of 0 to 100 keeps this inside the scroll bar's 0 to 109.
                scroll.Value = (int)numeric.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of numeric_ValueChanged, driven by the scroll bar; the thumb reaches at most 100,
        /// which the numeric box accepts.
        /// </summary>
        private void scroll_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = scroll.Value.ToString() + "(Intensity %)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = scroll.Value.ToString();
                numeric.Value = scroll.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns minutes and seconds into a count of seconds split over two bytes, e.g. 5:00 is 300
        /// s, high 1, low 44; the largest, 59:59, is 3599 s, high 14, low 15.
        /// </summary>
        private void date_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int secondsAll = date.Value.Minute * 60 + date.Value.Second;
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (secondsAll / 256).ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (secondsAll % 256).ToString();
                // The label is unpadded, e.g. 5:0; CellClick puts 00: in front and parses it back.
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = date.Value.Minute.ToString() + ":" + date.Value.Second.ToString() + "(Running Time(mm:ss))";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the picked SMS item to parameter 1 as plain text, with its ID from the SMS
        /// Control group.
        /// </summary>
        private void cboSMSControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection the first item is chosen; if this handler is subscribed, that
                // raises it again, and both calls write the same values.
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("SMS Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores a newly picked Panel Control function in parameter 1, then rebuilds parameter 2
        /// (and, for Empty, parameter 3) for it. For picker-based functions, parameter 2 comes
        /// from the second picker's current item, which it keeps from its last use.
        /// </summary>
        private void cboPanelControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int tmp = -1;
                // ID of the picked panel function; the comparison below decides whether anything
                // changes.
                int index = clsVariable.Func.GetKeyFunctionID("Panel Control", (sender as ComboBox).Text);
                string tmpValue = string.Empty;
                // As with Zone-Audio 2, the call made as the picker opens keeps parameter 2.
                if (dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString() == index.ToString())
                {
                    return;
                }

                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = index.ToString();
                // Functions with a picker reuse it; typed functions tidy whatever parameter 2
                // held. int.TryParse gives 0 for text that is not a number, so the -1 checks catch
                // only the text -1.
                switch (index)
                {
                    //Empty
                    case 0:
                        // Empty clears parameters 2 and 3 to 255 / N/A.
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                        break;
                    //IR Receiver
                    case 1:
                        // Writes parameter 2 from cboIRReceiver's current item, or from its first
                        // item if none is selected.
                        cboIRReceiver_SelectedIndexChanged(cboIRReceiver, null);
                        break;
                    //Lock key of panel
                    case 2:
                        cboLockKeyOfPanel_SelectedIndexChanged(cboLockKeyOfPanel, null);
                        break;
                    //AC Power
                    case 3:
                        cboACPower_SelectedIndexChanged(cboACPower, null);
                        break;
                    //AC Cooling Setpoint
                    case 4:
                        cboACCoolingSetpoint_SelectedIndexChanged(cboACCoolingSetpoint, null);
                        break;
                    //AC FAN Speed
                    case 5:
                        cboACFANSpeed_SelectedIndexChanged(cboACFANSpeed, null);
                        break;
                    //AC Mode
                    case 6:
                        cboACMode_SelectedIndexChanged(cboACMode, null);
                        break;
                    //AC Heating Setpoint
                    case 7:
                        cboACHeatingSetpoint_SelectedIndexChanged(cboACHeatingSetpoint, null);
                        break;
                    //AC Auto Setpoint
                    case 8:
                        cboACAutoSetpoint_SelectedIndexChanged(cboACAutoSetpoint, null);
                        break;
                    //Relative Humidity
                    case 9:
                        // E.g. parameter 2 held On(Switch Status): the parse fails, tmp is 0, and
                        // 0 is written as text and ID.
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //Magnitude of correction
                    case 10:
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //LCD Backlight
                    case 11:
                        cboLCDBacklight_SelectedIndexChanged(cboLCDBacklight, null);
                        break;
                    //Lock AC Page
                    case 12:
                        cboLockACPage_SelectedIndexChanged(cboLockACPage, null);
                        break;
                    //Backlight Dim To
                    case 13:
                        // Keeps an earlier intensity such as 40(Intensity %), otherwise starts at
                        // 0(Intensity %); the ID is the number before (.
                        tmpValue = dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString();
                        if (tmpValue.IndexOf("(Intensity %)") == -1)
                        {
                            tmpValue = "0(Intensity %)";
                        }
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmpValue.Substring(0, tmpValue.IndexOf("("));
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmpValue;
                        break;
                    //Backlight Step Time
                    case 14:
                        tmpValue = dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString();
                        if (tmpValue.IndexOf("(Intensity %)") == -1)
                        {
                            tmpValue = "0(Intensity %)";
                        }

                        // Rebuilds label and ID from the number, e.g. 40(Intensity %) gives ID 40.
                        int.TryParse(tmpValue.Substring(0, tmpValue.IndexOf("(")), out tmp);
                        if (tmp == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString() + "(Intensity %)";
                        }
                        break;
                    //Backlight Step Time Unit
                    case 15:
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        // Units and times start at 1: 0, a non-number or the text -1 become 1, and
                        // other numbers are kept.
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //Backlight Max Time
                    case 16:
                        // E.g. a leftover 0(Intensity %) fails to parse, gives 0, and becomes 1.
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //Backlight Max Time Unit
                    case 17:
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //Backlight Min Time Unit
                    case 18:
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                    //Dry Temperature
                    case 19:
                        // Dry Temperature reads cboDryTemperature's current index as the ID.
                        cboDryTemperature_SelectedIndexChanged(cboDryTemperature, null);
                        break;
                    // Floor Heating Power and Mode reuse their pickers; Floor Heating Setpoint
                    // below follows the start-at-1 rule.
                    case 20:
                        cboFloorHeatingPower_SelectedIndexChanged(cboFloorHeatingPower, null);
                        break;
                    case 21:
                        cboFloorHeatingMode_SelectedIndexChanged(cboFloorHeatingMode, null);
                        break;
                    case 22:
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same early-return pattern as Panel Control. On a real change it sets parameter 1, clears
        /// parameter 3 and fills parameter 2 from the matching second-level picker, using its
        /// current item or, with none selected, its first.
        /// </summary>
        private void cboZoneAudio2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int tmp = -1;
                int index = clsVariable.Func.GetKeyFunctionID("Zone-Audio 2", (sender as ComboBox).Text);
                // As the picker opens, CellClick calls this with the row's own function; that
                // call keeps parameters 2 and 3, which are rebuilt only for another function.
                if (dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString() == index.ToString())
                {
                    return;
                }
                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = index.ToString();
                // Cleared before the switch so only functions that use parameter 3 set it again:
                // Press Time/Volume below, and Playlist items 3 and 6 through their own handler.
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                switch (index)
                {
                    //Source Control
                    case 1:
                        cboSourceControl_SelectedIndexChanged(cboSourceControl, null);
                        break;
                    //Play Mode
                    case 2:
                        cboPlayMode_SelectedIndexChanged(cboPlayMode, null);
                        break;
                    //Playlist/Radio Channel
                    case 3:
                        cboPlayListRadioChannel_SelectedIndexChanged(cboPlayListRadioChannel, null);
                        break;
                    //Play Control
                    case 4:
                        cboPlayControl_SelectedIndexChanged(cboPlayControl, null);
                        break;
                    //Volume Control
                    case 5:
                        cboVolumeControl_SelectedIndexChanged(cboVolumeControl, null);
                        break;
                    //Press Time/Volume
                    case 6:
                        // Parameter 2 keeps a typed number; 0, a non-number or -1 become 1.
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = tmp.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = tmp.ToString();
                        }

                        // Parameter 3 was set to N/A just above, so the parse gives 0 and
                        // parameter 3 starts at 1: high 0, low 1.
                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out tmp);
                        if (tmp == -1 || tmp == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter3"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (tmp * 256).ToString();
                            dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (tmp % 256).ToString();
                            dgvCommand.CurrentRow.Cells["colParameter3"].Value = tmp.ToString();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the switch status as Text(Switch Status) with the On Off group's ID into
        /// parameter 2.
        /// </summary>
        private void cboUniversalSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                // The label after ( is ignored when CellClick reselects the item.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Curtain status, same shape as the switch handler but with the Stop On Off group, e.g.
        /// Stop gives Stop(Switch Status).
        /// </summary>
        private void cboCurtainSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Stop On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// IR Receiver on/off; also called by cboPanelControl_SelectedIndexChanged when that
        /// function is picked.
        /// </summary>
        private void cboIRReceiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lock key of panel on/off, same shape on its own picker.
        /// </summary>
        private void cboLockKeyOfPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// AC Power on/off; the ID is the group's, not the list index.
        /// </summary>
        private void cboACPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cooling setpoint: the ID is the picker index, e.g. 25C is 25 and 86F is 85, so every
        /// item fits a byte.
        /// </summary>
        private void cboACCoolingSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// FAN speed: the ID is the index in the AC FAN Speed list, with the label (FAN Speed).
        /// </summary>
        private void cboACFANSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(FAN Speed)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// AC mode: the ID is the index in the AC Mode list, with the label (Mode).
        /// </summary>
        private void cboACMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Mode)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Heating setpoint: the same index rule as cooling, e.g. 32F is 31.
        /// </summary>
        private void cboACHeatingSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Auto setpoint: the same index rule as cooling.
        /// </summary>
        private void cboACAutoSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// LCD Backlight on/off from the On Off group.
        /// </summary>
        private void cboLCDBacklight_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lock AC Page on/off from the On Off group.
        /// </summary>
        private void cboLockACPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dry temperature: list index as ID, e.g. 32F is 31, with the label (Temperature).
        /// </summary>
        private void cboDryTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Floor heating power on/off from the On Off group.
        /// </summary>
        private void cboFloorHeatingPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Floor heating mode: plain text and its group ID; CellClick matches the whole text.
        /// </summary>
        private void cboFloorHeatingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Floor Heating Mode", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Security Module mode: plain text and its group ID.
        /// </summary>
        private void cboSecurityModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Security Module", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone-Audio 2 source: plain text and its group ID; also called when function 1 is picked.
        /// </summary>
        private void cboSourceControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Source Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Play mode: plain text and its group ID.
        /// </summary>
        private void cboPlayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Play Mode", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the picked item to parameter 2. A different item first clears parameter 3; items
        /// 3 and 6 then need a number there.
        /// </summary>
        private void cboPlayListRadioChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int tmp = -1;
                int index = clsVariable.Func.GetKeyFunctionID("Play List/Radio Channel", (sender as ComboBox).Text);
                // The row's item is unchanged when CellClick calls this as the picker opens; then
                // a number typed into parameter 3 stays.
                if (dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString() != index.ToString())
                {
                    dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                    dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                    dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                }
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
                if (index == 3 || index == 6)
                {
                    // A newly picked item finds "N/A", so the parse yields 0 and it starts with
                    // parameter 3 = 1 (high 0, low 1).
                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out tmp);
                    if (tmp == -1 || tmp == 0)
                    {
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "1";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "1";
                    }
                    else
                    {
                        // E.g. 1000 gives high 3, low 232; up to 65535 both bytes fit.
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (tmp / 256).ToString();
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (tmp % 256).ToString();
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = tmp.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Play control: plain text and its group ID.
        /// </summary>
        private void cboPlayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Play Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Volume control: plain text and its group ID, which also decides the parameter 3 picker
        /// CellClick shows.
        /// </summary>
        private void cboVolumeControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Volume Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Encodes the volume choice into parameter 3's two bytes, e.g. VOL: 0% (index 2) gives
        /// high 3, low 79, VOL: 100% (index 81) gives low 0, and VOL: 51% (index 42) gives low 39.
        /// </summary>
        private void cboVOL_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = (sender as ComboBox).SelectedIndex;
                int high = 0;
                int low = 0;
                // Reduce VOL is high 1 and Raise VOL high 2, both with low 0.
                if (index < 2)
                {
                    high = index + 1;
                }
                else
                {
                    high = 3;
                    // Absolute level: low is the i the label was built from in
                    // InitComboBoxByDefault.
                    low = 79 - (index - 2);
                }
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = high.ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = low.ToString();
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Treble step: plain text in parameter 3.
        /// </summary>
        private void cboTREBLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                // The ID goes in the low byte; the high byte is 0.
                int index = clsVariable.Func.GetKeyFunctionID("Reduce/Raise VOL", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bass uses the same group and byte layout as treble: high 0, low the group ID.
        /// </summary>
        private void cboBASS_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                int index = clsVariable.Func.GetKeyFunctionID("Reduce/Raise VOL", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = index.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Privet Function

        /// <summary>
        /// Runs as typing starts in a cell CellClick unlocked. It replaces N/A with a starting
        /// number and strips the label from a stored value, e.g. 5(Area no.) becomes 5, so the
        /// editor shows only the number. A stored value without ( makes Substring throw and the
        /// error is shown.
        /// </summary>
        private void dgvCommand_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    string tmpValue = string.Empty;
                    byte typeID = byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    byte parameter1ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    byte parameter2ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());
                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    // UVR Control's number has no label, so only N/A needs
                                    // replacing.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    break;
                                //All Switch Scene
                                case 85:
                                    // Area, sequence, switch, channel and security area numbers
                                    // start at 1.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Switch Sequence
                                case 86:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Dimming Scene
                                case 89:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //SMS Control
                                case 94:
                                    break;
                                //Panel Control
                                case 95:
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    break;
                            }
                            break;
                        case "colParameter2":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    break;
                                //All Switch Scene
                                case 85:
                                    // Scene and sequence numbers in parameter 2 start at 0.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Switch Sequence
                                case 86:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    break;
                                //Dimming Scene
                                case 89:
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    break;
                                //SMS Control
                                case 94:
                                    // The SMS number starts at 1.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //Panel Control
                                case 95:
                                    break;
                                //Scene Recall
                                case 100:
                                    // Scene Recall's scene number starts at 0.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmpValue = dgvCommand.CurrentCell.Value.ToString();
                                        tmpValue = tmpValue.Substring(0, tmpValue.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmpValue;
                                    }
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // Press Time/Volume starts at 1; a stored number is left as it
                                    // is.
                                    if (parameter1ID == 6)
                                    {
                                        if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                        {
                                            dgvCommand.CurrentCell.Value = "1";
                                        }
                                        else
                                        {
                                            dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                        }
                                    }
                                    break;
                            }
                            break;
                        case "colParameter3":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    break;
                                //All Switch Scene
                                case 85:
                                    break;
                                //Switch Sequence
                                case 86:
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    break;
                                //Dimming Scene
                                case 89:
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    break;
                                //SMS Control
                                case 94:
                                    break;
                                //Panel Control
                                case 95:
                                    switch (parameter1ID)
                                    {
                                        //IR Receiver
                                        case 1:
                                            break;
                                        //Lock key of panel
                                        case 2:
                                            break;
                                        //AC Power
                                        case 3:
                                            break;
                                        //AC Cooling Setpoint
                                        case 4:
                                            break;
                                        //AC FAN Speed
                                        case 5:
                                            break;
                                        //AC Mode
                                        case 6:
                                            break;
                                        //AC Heating Setpoint
                                        case 7:
                                            break;
                                        //AC Auto Setpoint
                                        case 8:
                                            break;
                                        //Relative Humidity
                                        case 9:
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                dgvCommand.CurrentCell.Value = "0";
                                            }
                                            else
                                            {
                                                dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            break;
                                        //Magnitude of correction
                                        case 10:
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                dgvCommand.CurrentCell.Value = "0";
                                            }
                                            else
                                            {
                                                dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            break;
                                        //LCD Backlight
                                        case 11:
                                            break;
                                        //Lock AC Page
                                        case 12:
                                            break;
                                        //Backlight Dim To
                                        case 13:
                                            break;
                                        //Backlight Step Time
                                        case 14:
                                            break;
                                        //Backlight Step Time Unit
                                        case 15:
                                            break;
                                        //Backlight Max Time
                                        case 16:
                                            break;
                                        //Backlight Max Time Unit
                                        case 17:
                                            break;
                                        //Backlight Min Time Unit
                                        case 18:
                                            break;
                                        //Dry Temperature
                                        case 19:
                                            break;
                                        //Floor Heating Power
                                        case 20:
                                            break;
                                        //Floor Heating Mode
                                        case 21:
                                            break;
                                        //Floor Heating Setpoint
                                        case 22:
                                            break;
                                    }
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // Only Press Time/Volume is prepared; a Playlist parameter 3
                                    // opens as stored, N/A included, and CellEndEdit then turns
                                    // N/A into 0.
                                    if (parameter1ID == 6)
                                    {
                                        if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                        {
                                            dgvCommand.CurrentCell.Value = "1";
                                        }
                                        else
                                        {
                                            dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                        }
                                    }
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs after typing ends in a parameter cell: parses the text, puts the label back and
        /// writes the ID. No range is checked, so a typed 300 is stored as it is and only
        /// btnSave_Click's byte.Parse rejects it. E.g. typing abc as an area number gives 0(Area
        /// no.), since a failed parse yields 0.
        /// </summary>
        private void dgvCommand_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    string tmpValue = string.Empty;
                    byte typeID = byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    byte parameter1ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    byte parameter2ID = byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());
                    // Starts at -1, but int.TryParse overwrites it, with 0 when the text is not a
                    // number.
                    int number = -1;
                    int high = 0;
                    int low = 0;
                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    // UVR Control keeps the bare number in text and ID, e.g. 7 and
                                    // 7.
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString();
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //All Switch Scene
                                case 85:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    // E.g. typing 5 gives 5(Area no.) and ID 5; typing -1 gives
                                    // 1(Area no.).
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //Switch Sequence
                                case 86:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Switch no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //Dimming Scene
                                case 89:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Channel No.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Switch no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //SMS Control
                                case 94:
                                    break;
                                //Panel Control
                                case 95:
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = number.ToString();
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    break;
                            }
                            break;
                        case "colParameter2":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    break;
                                //All Switch Scene
                                case 85:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 0;
                                    }
                                    // Scene numbers fall back to 0, not 1.
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Scene no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                    break;
                                //Switch Sequence
                                case 86:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 0;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Sequence no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    break;
                                //Dimming Scene
                                case 89:
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    break;
                                //SMS Control
                                case 94:
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 1;
                                    }
                                    // SMS number: fallback 1, label (No.).
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(No.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                    break;
                                //Panel Control
                                case 95:
                                    // Typed panel functions share one rule: the number, or 1 for
                                    // the text -1, bare in text and ID.
                                    switch (parameter1ID)
                                    {
                                        //Relative Humidity
                                        case 9:
                                        //Magnitude of correction
                                        case 10:
                                        //Backlight Step Time Unit
                                        case 15:
                                        //Backlight Max Time
                                        case 16:
                                        //Backlight Max Time Unit
                                        case 17:
                                        //Backlight Min Time Unit
                                        case 18:
                                        //Floor Heating Setpoint
                                        case 22:
                                            int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                            if (number == -1)
                                            {
                                                number = 1;
                                            }
                                            dgvCommand.CurrentCell.Value = number.ToString();
                                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                            break;
                                    }
                                    break;
                                //Scene Recall
                                case 100:
                                    // Scene Recall: fallback 0, label (Scene no.).
                                    int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                    if (number == -1)
                                    {
                                        number = 0;
                                    }
                                    dgvCommand.CurrentCell.Value = number.ToString() + "(Scene no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    // Press Time/Volume parameter 2: bare number, fallback 1.
                                    if (parameter1ID == 6)
                                    {
                                        int.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out number);
                                        if (number == -1)
                                        {
                                            number = 1;
                                        }
                                        dgvCommand.CurrentCell.Value = number.ToString();
                                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = number.ToString();
                                    }
                                    break;
                            }
                            break;
                        case "colParameter3":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                //Private Light
                                case 3:
                                    break;
                                //UVR Control
                                case 19:
                                    break;
                                //All Switch Scene
                                case 85:
                                    break;
                                //Switch Sequence
                                case 86:
                                    break;
                                //Switch ON/OFF
                                case 88:
                                    break;
                                //Dimming Scene
                                case 89:
                                    break;
                                //Curtain ON/OFF
                                case 92:
                                    break;
                                //SMS Control
                                case 94:
                                    break;
                                //Panel Control
                                case 95:
                                    break;
                                //Scene Recall
                                case 100:
                                    break;
                                //PIR Sensor Scene Change
                                case 101:
                                    break;
                                //Security Module
                                case 102:
                                    break;
                                //Zone-Audio 2
                                case 103:
                                    switch (parameter1ID)
                                    {
                                        //Source Control
                                        case 1:
                                            break;
                                        //Play Mode
                                        case 2:
                                            break;
                                        //Playlist/Radio Channel
                                        case 3:
                                            if (parameter2ID == 3 || parameter2ID == 6)
                                            {
                                                // If the typed value is -1, number becomes 0 and
                                                // both bytes stay 0.
                                                int.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out number);
                                                if (number == -1)
                                                {
                                                    number = 0;
                                                }
                                                else
                                                {
                                                    // E.g. 300 gives high 1, low 44.
                                                    high = number / 256;
                                                    low = number % 256;
                                                }
                                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = high.ToString();
                                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = low.ToString();
                                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = number.ToString();
                                            }
                                            break;
                                        //Play Control
                                        case 4:
                                            break;
                                        //Volume Control
                                        case 5:
                                            switch (parameter2ID)
                                            {
                                                //VOL Absolute
                                                case 1:
                                                    break;
                                                //Treble
                                                case 2:
                                                    break;
                                                //Bass
                                                case 3:
                                                    break;
                                            }
                                            break;
                                        //Press Time/Volume
                                        case 6:
                                            // Press Time/Volume: the same split, e.g. 256 gives
                                            // high 1, low 0; a non-number gives 0 in all three
                                            // cells.
                                            int.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out number);
                                            if (number == -1)
                                            {
                                                number = 0;
                                            }
                                            else
                                            {
                                                high = number / 256;
                                                low = number % 256;
                                            }
                                            dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = high.ToString();
                                            dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = low.ToString();
                                            dgvCommand.CurrentRow.Cells["colParameter3"].Value = number.ToString();
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Sends every row as one packet, in grid order, to the subnet and device given to the
        /// constructor, then tells subscribers. Each packet's 9 bytes are: mode number, command ID,
        /// row subnet, row device, type ID, parameter 1 ID, parameter 2 ID, parameter 3 high,
        /// parameter 3 low. A byte.Parse failure stops the loop at that row; rows before it have
        /// already been sent and MoodSettings is not raised.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.prgCommand.Value = 0;
                this.prgCommand.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                // Blocks the grid and both buttons until the sends finish or fail.
                this.grpMoodSettings.Enabled = false;

                // A fresh 9-byte array for each save, with the length field set to match.
                clsVariable.UDP.addtional = new byte[9];
                clsVariable.UDP.lengthOfAddtional = 9;
                // An unknown mode matches no case and leaves clsVariable.UDP's operate code from
                // its last use.
                switch (mode)
                {
                    case "Service":
                        clsVariable.UDP.operateCode = 0x0502;
                        break;
                    case "Light":
                        clsVariable.UDP.operateCode = 0x042A;
                        break;
                    case "Mood":
                        clsVariable.UDP.operateCode = 0x042E;
                        break;
                    case "Curtain":
                        clsVariable.UDP.operateCode = 0x0432;
                        break;
                    case "Climate":
                        clsVariable.UDP.operateCode = 0x043A;
                        break;
                }
                // Every packet goes to the panel given to the constructor; each row's own subnet
                // and device travel inside as bytes 2 and 3.
                clsVariable.UDP.subnetID = currentSubnetID;
                clsVariable.UDP.deviceID = currentDeviceID;
                clsVariable.UDP.addtional[0] = modeNo;

                // Counts rows from 1 for the progress step.
                int cnt = 1;
                foreach (DataGridViewRow dgvR in dgvCommand.Rows)
                {
                    // Integer steps with Maximum 20: 4 rows give 5, 10, 15, 20; 3 rows give 6, 12,
                    // 18; over 20 rows, 20 / count is 0 and the bar stays empty. It divides by
                    // dgv's row count, equal to dgvCommand's after Load; with no rows the loop
                    // body never runs.
                    this.prgCommand.Value = this.prgCommand.Maximum / dgv.Rows.Count * cnt;
                    // Every ID cell must hold a number from 0 to 255; e.g. 300 throws
                    // OverflowException here and the loop stops at this row.
                    clsVariable.UDP.addtional[1] = byte.Parse(dgvR.Cells["colCommandID"].Value.ToString());
                    clsVariable.UDP.addtional[2] = byte.Parse(dgvR.Cells["colSubnetID"].Value.ToString());
                    clsVariable.UDP.addtional[3] = byte.Parse(dgvR.Cells["colDeviceID"].Value.ToString());
                    clsVariable.UDP.addtional[4] = byte.Parse(dgvR.Cells["colTypeID"].Value.ToString());
                    clsVariable.UDP.addtional[5] = byte.Parse(dgvR.Cells["colParameter1ID"].Value.ToString());
                    clsVariable.UDP.addtional[6] = byte.Parse(dgvR.Cells["colParameter2ID"].Value.ToString());
                    clsVariable.UDP.addtional[7] = byte.Parse(dgvR.Cells["colParameter3ID_High"].Value.ToString());
                    clsVariable.UDP.addtional[8] = byte.Parse(dgvR.Cells["colParameter3ID_Low"].Value.ToString());

                    // Send takes no arguments; this row's values are in the shared clsVariable.UDP
                    // fields when it runs, so all nine bytes are set first.
                    clsVariable.Socket.Send();
                    // A Delay(200) call separates each row's send from the next.
                    clsVariable.Func.Delay(200);
                    cnt++;
                }

                this.prgCommand.Visible = false;
                this.Cursor = Cursors.Default;
                this.grpMoodSettings.Enabled = true;
                // With no subscriber the event is null and the raise is skipped.
                if (MoodSettings != null)
                {
                    MoodSettings(dgvCommand, mode);
                }
                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A row that fails leaves the grid usable, so it can be corrected and saved again.
                this.prgCommand.Visible = false;
                this.Cursor = Cursors.Default;
                this.grpMoodSettings.Enabled = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region SyncCheckedChanged

        /// <summary>
        /// Shared by all six sync boxes: red text when checked, black otherwise. The copying
        /// happens in dgvCommand_CellValueChanged, which reads each box's state on every change.
        /// </summary>
        private void SyncCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (sender as CheckBox).ForeColor = (sender as CheckBox).CheckState == CheckState.Checked ? Color.Red : Color.Black;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies a changed value into other rows when that column's sync box is checked. ID
        /// columns go to every row; labels of parameters 1 to 3 only to rows with the edited row's
        /// type ID. E.g. with Sync Parameter2 and rows of types 89, 89 and 88, a new intensity ID
        /// reaches all three rows, its label only the two 89 rows. Each write here is itself a
        /// value change and raises this event again.
        /// </summary>
        private void dgvCommand_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // loading blocks all copying while Load fills the grid.
                if (!loading)
                {
                    switch (dgvCommand.Columns[e.ColumnIndex].Name)
                    {
                        case "colSubnetID":
                            if (chkSync_SubnetID.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // The source row is included and is written with its own
                                    // value.
                                    dgvCommand.Rows[i].Cells["colSubnetID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colSubnetID"].Value.ToString();
                                }
                            }
                            break;
                        case "colDeviceID":
                            if (chkSync_DeviceID.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colDeviceID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colDeviceID"].Value.ToString();
                                }
                            }
                            break;
                        case "colTypeID":
                            if (chkSync_Type.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // Copies the hidden type ID; the Type label follows through
                                    // the colType case when its own cell changes.
                                    dgvCommand.Rows[i].Cells["colTypeID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString();
                                }
                            }
                            break;
                        case "colType":
                            if (chkSync_Type.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // The Type name reaches other rows' combo cells as text;
                                    // Type_ValueChanged is not called for those rows.
                                    dgvCommand.Rows[i].Cells["colType"].Value = dgvCommand.Rows[e.RowIndex].Cells["colType"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter1ID":
                            if (chkSync_Parameter1.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter1ID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter1ID"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter1":
                            if (chkSync_Parameter1.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // The label copy is limited to rows whose type ID equals the
                                    // edited row's.
                                    if (dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter1"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter1"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter2ID":
                            if (chkSync_Parameter2.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter2ID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter2ID"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter2":
                            if (chkSync_Parameter2.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    if (dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter2"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter2"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter3ID_High":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // High and low bytes are copied separately, each as it is
                                    // written.
                                    dgvCommand.Rows[i].Cells["colParameter3ID_High"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3ID_High"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter3ID_Low":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter3ID_Low"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3ID_Low"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter3":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    if (dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter3"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3"].Value.ToString();
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
