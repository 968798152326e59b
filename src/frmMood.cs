/*
 * Shows a copy of a caller's mood grid, where names can be edited and the card-in mood is picked
 * by clicking its row's check box. Save sends a SET_MOOD_LIST packet for each row, then a
 * SET_MODE_NO packet for the ticked mood. Each packet is sent by filling the shared
 * clsVariable.UDP, calling clsVariable.Socket.Send and then clsVariable.Func.Delay(200). After the
 * sends Save raises ModifyMoodRemark and closes. An exception re-enables Save and keeps the form
 * open, and any packets sent before it stay sent.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Edits the mood names of an AUX power unit and the mood it runs at card-in. Save writes
    /// them to the unit that clsVariable.UDP addresses and hands the grid back through
    /// ModifyMoodRemark.
    /// </summary>
    public class frmMood : frmBase
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dgvMood;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMood;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDefault;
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
            this.dgvMood = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMood)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMood
            // 
            this.dgvMood.AllowUserToAddRows = false;
            this.dgvMood.AllowUserToDeleteRows = false;
            this.dgvMood.AllowUserToResizeRows = false;
            this.dgvMood.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colMood,
            this.colDefault});
            this.dgvMood.Location = new System.Drawing.Point(12, 12);
            this.dgvMood.MultiSelect = false;
            this.dgvMood.Name = "dgvMood";
            this.dgvMood.RowHeadersVisible = false;
            this.dgvMood.RowTemplate.Height = 23;
            this.dgvMood.Size = new System.Drawing.Size(360, 260);
            this.dgvMood.TabIndex = 0;
            this.dgvMood.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMood_CellClick);
            // 
            // colID
            // 
            this.colID.FillWeight = 8F;
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMood
            // 
            this.colMood.FillWeight = 50F;
            this.colMood.HeaderText = "Mood Name";
            this.colMood.MaxInputLength = 20;
            this.colMood.Name = "colMood";
            this.colMood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDefault
            // 
            this.colDefault.FillWeight = 25F;
            this.colDefault.HeaderText = "Run when Card In";
            this.colDefault.Name = "colDefault";
            this.colDefault.ReadOnly = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(216, 280);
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
            this.btnExit.Location = new System.Drawing.Point(297, 280);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // frmMood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(384, 313);
            this.Controls.Add(this.dgvMood);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMood";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Mood";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMood)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Handle

        /// <summary>
        /// Raised after Save with this form's grid: colID, colMood and colDefault (true or false in
        /// every row).
        /// </summary>
        public delegate void ModifyMoodRemarkHandle(DataGridView dgv);
        public event ModifyMoodRemarkHandle ModifyMoodRemark;

        #endregion

        #region Initialize

        /// <summary>
        /// Copies the moods of dgvMood. A default cell holding true or "True" marks the card-in
        /// mood; any other value, null included, counts as false.
        /// </summary>
        public frmMood(DataGridView dgvMood)
        {
            InitializeComponent();
            // Only text and a bool are copied, and the match is case-sensitive. A string "true" in
            // the source counts as false, while a bool true turns into "True" and counts.
            foreach (DataGridViewRow item in dgvMood.Rows)
            {
                this.dgvMood.Rows.Add(item.Cells["colID"].Value == null ? "" : item.Cells["colID"].Value.ToString(),
                    item.Cells["colMood"].Value == null ? "" : item.Cells["colMood"].Value.ToString().Trim(),
                    item.Cells["colDefault"].Value != null && item.Cells["colDefault"].Value.ToString() == "True");
            }
        }

        #endregion

        #region Private Function

        private void dgvMood_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the default column makes that row the only card-in mood.
                if (e.RowIndex >= 0 && e.ColumnIndex == colDefault.Index)
                {
                    // colDefault is read-only, so ticks change only here. Clicking a ticked row
                    // keeps it ticked, so no click clears every row. Header clicks (RowIndex -1)
                    // are skipped.
                    foreach (DataGridViewRow item in dgvMood.Rows)
                    {
                        item.Cells["colDefault"].Value = (item.Index == e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so the name typed last is the one sent.
                dgvMood.EndEdit();
                btnSave.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                byte defaultMood = 0;

                // One packet per mood: [0] mood number, [1..20] the name in ASCII, padded with
                // spaces as SET_CMT pads the remark. The target is the unit clsVariable.UDP
                // addresses since the mood reads.
                clsVariable.UDP.addtional = new byte[21];
                clsVariable.UDP.lengthOfAddtional = 21;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_MOOD_LIST);
                foreach (DataGridViewRow item in dgvMood.Rows)
                {
                    // A blank or non-numeric ID makes Byte.Parse throw, and the catch reports it
                    // after the earlier rows have already been sent.
                    clsVariable.UDP.addtional[0] = Byte.Parse(item.Cells["colID"].Value.ToString());
                    // The buffer is reused for every row, so it is blanked first; otherwise
                    // "Relax" sent after "Reading lamp" would go out as "Relaxng lamp".
                    for (int i = 1; i < 21; i++)
                    {
                        clsVariable.UDP.addtional[i] = 32;
                    }
                    // ASCII encoding turns each non-ASCII character into '?', and names longer
                    // than 20 bytes are cut to their first 20.
                    byte[] arr = Encoding.ASCII.GetBytes(item.Cells["colMood"].Value == null ? "" : item.Cells["colMood"].Value.ToString().Trim());
                    Array.Copy(arr, 0, clsVariable.UDP.addtional, 1, Math.Min(arr.Length, 20));
                    clsVariable.Socket.Send();
                    clsVariable.Func.Delay(200);

                    // Every colDefault cell holds a bool set by the constructor or CellClick, so
                    // the cast holds. If several rows came in ticked, the last one wins.
                    if ((bool)item.Cells["colDefault"].Value)
                    {
                        // A ticked mood numbered 0 leaves defaultMood at 0, which the check below
                        // treats as no tick.
                        defaultMood = clsVariable.UDP.addtional[0];
                    }
                }

                // The card-in mood: [0] mood number; not sent when no row is ticked.
                if (defaultMood != 0)
                {
                    clsVariable.UDP.addtional = new byte[1];
                    clsVariable.UDP.lengthOfAddtional = 1;
                    clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_MODE_NO);
                    clsVariable.UDP.addtional[0] = defaultMood;
                    clsVariable.Socket.Send();
                    clsVariable.Func.Delay(200);
                }

                this.Cursor = Cursors.Default;
                if (ModifyMoodRemark != null)
                {
                    ModifyMoodRemark(dgvMood);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
