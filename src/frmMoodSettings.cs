/*
 * Copies the ID columns of a command grid that sits on a frmAUXPower and rebuilds each row's text
 * columns through that form's GetAddtionalDescription. It rebuilds them again whenever an edit in
 * the row ends. GetRowBytes turns cell text into bytes for both ShowRow and Save. ShowRow writes
 * its normalised bytes back into the ID cells, so the bytes Save sends match the numbers shown.
 * Save sends one SET_MOOD packet per row to the subnet and device given to the constructor,
 * calling clsVariable.Func.Delay(200) after each, then raises MoodSettings and closes.
 */
using System;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Edits the command rows of one mood of an AUX power unit. The ID columns hold the bytes
    /// and are edited; the text columns are rebuilt from them as frmAUXPower shows an RD_MOOD
    /// reply. Save writes one SET_MOOD packet per row and hands the grid back through
    /// MoodSettings.
    /// </summary>
    public class frmMoodSettings : frmBase
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dgvCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayTimeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayTime;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvCommand = new System.Windows.Forms.DataGridView();
            this.colCommandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayTimeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).BeginInit();
            this.SuspendLayout();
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
            this.colParameter3,
            this.colDelayTimeID,
            this.colDelayTime});
            this.dgvCommand.Location = new System.Drawing.Point(12, 12);
            this.dgvCommand.MultiSelect = false;
            this.dgvCommand.Name = "dgvCommand";
            this.dgvCommand.RowHeadersVisible = false;
            this.dgvCommand.RowTemplate.Height = 23;
            this.dgvCommand.Size = new System.Drawing.Size(960, 300);
            this.dgvCommand.TabIndex = 0;
            this.dgvCommand.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellEndEdit);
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
            this.colSubnetID.FillWeight = 30F;
            this.colSubnetID.HeaderText = "Subnet ID";
            this.colSubnetID.MaxInputLength = 3;
            this.colSubnetID.Name = "colSubnetID";
            this.colSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID
            // 
            this.colDeviceID.FillWeight = 30F;
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.MaxInputLength = 3;
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID
            // 
            this.colTypeID.FillWeight = 30F;
            this.colTypeID.HeaderText = "Type ID";
            this.colTypeID.MaxInputLength = 3;
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colType
            // 
            this.colType.FillWeight = 50F;
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID
            // 
            this.colParameter1ID.FillWeight = 30F;
            this.colParameter1ID.HeaderText = "P1 ID";
            this.colParameter1ID.MaxInputLength = 3;
            this.colParameter1ID.Name = "colParameter1ID";
            this.colParameter1ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1
            // 
            this.colParameter1.FillWeight = 50F;
            this.colParameter1.HeaderText = "Parameter1";
            this.colParameter1.Name = "colParameter1";
            this.colParameter1.ReadOnly = true;
            this.colParameter1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID
            // 
            this.colParameter2ID.FillWeight = 30F;
            this.colParameter2ID.HeaderText = "P2 ID";
            this.colParameter2ID.MaxInputLength = 3;
            this.colParameter2ID.Name = "colParameter2ID";
            this.colParameter2ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2
            // 
            this.colParameter2.FillWeight = 50F;
            this.colParameter2.HeaderText = "Parameter2";
            this.colParameter2.Name = "colParameter2";
            this.colParameter2.ReadOnly = true;
            this.colParameter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High
            // 
            this.colParameter3ID_High.FillWeight = 30F;
            this.colParameter3ID_High.HeaderText = "P3 High";
            this.colParameter3ID_High.MaxInputLength = 3;
            this.colParameter3ID_High.Name = "colParameter3ID_High";
            this.colParameter3ID_High.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_Low
            // 
            this.colParameter3ID_Low.FillWeight = 30F;
            this.colParameter3ID_Low.HeaderText = "P3 Low";
            this.colParameter3ID_Low.MaxInputLength = 3;
            this.colParameter3ID_Low.Name = "colParameter3ID_Low";
            this.colParameter3ID_Low.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3
            // 
            this.colParameter3.FillWeight = 50F;
            this.colParameter3.HeaderText = "Parameter3";
            this.colParameter3.Name = "colParameter3";
            this.colParameter3.ReadOnly = true;
            this.colParameter3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDelayTimeID
            // 
            this.colDelayTimeID.FillWeight = 30F;
            this.colDelayTimeID.HeaderText = "Delay ID";
            this.colDelayTimeID.MaxInputLength = 3;
            this.colDelayTimeID.Name = "colDelayTimeID";
            this.colDelayTimeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDelayTime
            // 
            this.colDelayTime.FillWeight = 30F;
            this.colDelayTime.HeaderText = "Delay Time";
            this.colDelayTime.Name = "colDelayTime";
            this.colDelayTime.ReadOnly = true;
            this.colDelayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(816, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 21);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(897, 320);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // frmMoodSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(984, 353);
            this.Controls.Add(this.dgvCommand);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoodSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Command Function";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Handle

        /// <summary>
        /// Raised after Save with this form's grid: the fourteen columns of frmAUXPower's command
        /// grid, no cell null.
        /// </summary>
        public delegate void MoodSettingsHandle(DataGridView dgv);
        public event MoodSettingsHandle MoodSettings;

        #endregion

        #region Defines@Variables

        /// <summary>
        /// The byte columns in SET_MOOD order, after the mood number.
        /// </summary>
        private readonly string[] idColumns = { "colCommandID", "colSubnetID", "colDeviceID", "colTypeID", "colParameter1ID", "colParameter2ID", "colParameter3ID_High", "colParameter3ID_Low", "colDelayTimeID" };
        /// <summary>
        /// The form that owns the given grid; its GetAddtionalDescription builds the texts.
        /// </summary>
        private frmAUXPower auxPower;
        private byte moodNo;
        /// <summary>
        /// Save copies these into clsVariable.UDP, so the packets go to this unit and not to
        /// whichever unit the shared UDP object last addressed.
        /// </summary>
        private byte currentSubnetID;
        private byte currentDeviceID;

        #endregion

        #region Initialize

        public frmMoodSettings(DataGridView dgvCommand, byte moodNo, byte subnetID, byte deviceID)
        {
            InitializeComponent();
            // If the grid is not on a frmAUXPower, auxPower is null and the first ShowRow throws
            // out of the constructor.
            this.auxPower = dgvCommand.FindForm() as frmAUXPower;
            this.moodNo = moodNo;
            this.currentSubnetID = subnetID;
            this.currentDeviceID = deviceID;

            // Cells are copied by column name; the texts are then rebuilt from the bytes.
            foreach (DataGridViewRow item in dgvCommand.Rows)
            {
                // With AllowUserToAddRows off, the grid has no new-row placeholder, so the row
                // just added is the last one.
                this.dgvCommand.Rows.Add(1);
                DataGridViewRow row = this.dgvCommand.Rows[this.dgvCommand.Rows.Count - 1];
                foreach (string name in idColumns)
                {
                    // A null cell becomes "", which GetRowBytes reads as 0.
                    row.Cells[name].Value = item.Cells[name].Value == null ? "" : item.Cells[name].Value.ToString();
                }
                ShowRow(row);
            }
        }

        #endregion

        #region Private Function

        /// <summary>
        /// The row's nine bytes: each ID cell clamped to 0-255, anything not a number read as 0.
        /// </summary>
        private byte[] GetRowBytes(DataGridViewRow row)
        {
            byte[] value = new byte[idColumns.Length];
            for (int i = 0; i < idColumns.Length; i++)
            {
                // TryParse's result is ignored because a failed parse sets value[i] to 0.
                Byte.TryParse(clsVariable.Func.ValidateNumberRange(row.Cells[idColumns[i]].Value == null ? "" : row.Cells[idColumns[i]].Value.ToString(), 0, 255), out value[i]);
            }
            return value;
        }

        /// <summary>
        /// Writes the bytes back and fills the text columns as frmAUXPower's RD_MOOD reply does:
        /// 255 in subnet, device or type becomes 0, a delay above 240 becomes 0.
        /// </summary>
        private void ShowRow(DataGridViewRow row)
        {
            byte[] value = GetRowBytes(row);
            // Indices 1 to 3 are subnet, device and type, in idColumns order. For example, a
            // subnet of 255 is shown as 0 and written back, so Save sends 0.
            for (int i = 1; i < 4; i++)
            {
                if (value[i] == 255)
                {
                    value[i] = 0;
                }
            }
            // Index 8 is the delay, so 250 becomes 0 and is shown as "0(s)".
            if (value[8] > 240)
            {
                value[8] = 0;
            }
            for (int i = 0; i < idColumns.Length; i++)
            {
                row.Cells[idColumns[i]].Value = value[i].ToString();
            }

            string type = string.Empty;
            string parameter1 = string.Empty;
            string parameter2 = string.Empty;
            string parameter3 = string.Empty;
            // The texts use only the type, parameter 1, parameter 2 and the two parameter 3 bytes.
            // Command, subnet, device and delay do not affect them.
            auxPower.GetAddtionalDescription(value[3], value[4], value[5], value[6], value[7], out type, out parameter1, out parameter2, out parameter3);
            row.Cells["colType"].Value = type;
            row.Cells["colParameter1"].Value = parameter1;
            row.Cells["colParameter2"].Value = parameter2;
            row.Cells["colParameter3"].Value = parameter3;
            row.Cells["colDelayTime"].Value = value[8].ToString() + "(s)";
        }

        private void dgvCommand_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Every editable column holds a byte, so only digits are typed.
            e.Control.KeyPress -= new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
            // The grid reuses its editing control, so removing the handler first keeps
            // OnlyInputFigure from being attached twice.
            e.Control.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
        }

        private void dgvCommand_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The whole row is rebuilt, since the type and parameter bytes together decide all
                // of its texts.
                ShowRow(dgvCommand.Rows[e.RowIndex]);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Ends the open edit, which also raises CellEndEdit, so the last typed cell is
                // normalised before its bytes are read.
                dgvCommand.EndEdit();
                // Save stays disabled while the packets are sent. Only the catch turns it back on,
                // since success closes the form.
                btnSave.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // One packet per row: [0] mood, [1] command, [2] subnet, [3] device, [4] type,
                // [5] parameter 1, [6] parameter 2, [7] and [8] parameter 3 high and low, [9]
                // delay in seconds.
                clsVariable.UDP.addtional = new byte[10];
                clsVariable.UDP.lengthOfAddtional = 10;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_MOOD);
                clsVariable.UDP.subnetID = currentSubnetID;
                clsVariable.UDP.deviceID = currentDeviceID;
                // Index 0 is set once, because each row overwrites only indices 1 to 9.
                clsVariable.UDP.addtional[0] = moodNo;
                foreach (DataGridViewRow item in dgvCommand.Rows)
                {
                    Array.Copy(GetRowBytes(item), 0, clsVariable.UDP.addtional, 1, idColumns.Length);
                    clsVariable.Socket.Send();
                    clsVariable.Func.Delay(200);
                }

                this.Cursor = Cursors.Default;
                if (MoodSettings != null)
                {
                    // Subscribers get the grid with both bytes and texts filled, as ShowRow left
                    // them.
                    MoodSettings(dgvCommand);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                // Rows sent before the exception stay sent; saving again resends every row.
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
