/*
 * Scene-resume and scene-editing handlers for a WinForms form that sends commands to a device over
 * UDP. Every command fills the shared clsVariable.UDP fields (the additional bytes and their
 * length, the operate code, and the subnet and device bytes parsed from txtSubnetID and
 * txtDeviceID) and then calls clsVariable.Socket.Send with no arguments, so those fields must be
 * set before each Send. RefreshScene rebuilds the 15-row channel grid and sends timed remark and
 * status requests for a chosen scene range. During that rebuild paintScene is false, so the
 * cell-change handlers ignore the filling. An edit mode stored in ModifyTypeScene decides which
 * cell clicks lay a date picker, a numeric box with scroll bar, or a combo box over the clicked
 * cell; their change events write back into the grid, where the value-change handlers mark edited
 * rows, copy values across rows and can send a whole scene at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    public partial class frmMixController : SmartHotel.frmBase
    {
        #region "[Scene Resume]"

        /// <summary>
        /// Sends the request marked Get Resume Mode, waits, and then sends the 0xF055 request only
        /// if resumeMode equals 1 at that point. Setting resumeMode to 255 first means a value of 1
        /// left over from an earlier click cannot carry the follow-up through on its own.
        /// </summary>
        private void btnSceneResume_Click(object sender, EventArgs e)
        {
            try
            {
                //Get Resume Mode
                resumeMode = 255;
                //Get Data
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 0xF051;   //61521
                // Byte.Parse accepts only 0 to 255. Empty text, or a number such as 300, throws
                // before Send, and the catch shows the message. The UDP fields set just above are
                // already changed by then, but nothing goes out.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
                // The 300 ms wait sits between the send and the resumeMode check, so the branch
                // below sees whatever value resumeMode holds after that pause.
                clsVariable.Func.Delay(300);

                if (resumeMode == 1)
                {
                    //Go To Scene No.
                    clsVariable.UDP.addtional = null;
                    clsVariable.UDP.lengthOfAddtional = 0;
                    clsVariable.UDP.operateCode = 0xF055;   //61525
                    clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                    clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                    clsVariable.Socket.Send();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the scene-number label and box only for index 1, the one mode in which
        /// btnSave_Resume_Click reads txtSceneNo and sends it as a second packet.
        /// </summary>
        private void cboResumeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblSceneNo.Visible = (cboResumeMode.SelectedIndex == 1);
                txtSceneNo.Visible = (cboResumeMode.SelectedIndex == 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the selected mode index as one byte with 0xF053, and for index 1 a second one-byte
        /// packet, 0xF057, carrying the scene number. For example, mode 1 with scene "12" sends [1]
        /// and then [12], while mode 0 sends only [0]. The success message and CancelResume run
        /// only after every send has gone out. Any exception, such as a scene of "300" overflowing
        /// Byte.Parse, skips both and leaves the resume controls on screen.
        /// </summary>
        private void btnSave_Resume_Click(object sender, EventArgs e)
        {
            try
            {
                //Set Resume Mode
                clsVariable.UDP.addtional = new byte[1];
                clsVariable.UDP.lengthOfAddtional = 1;
                clsVariable.UDP.operateCode = 0xF053;   //61523
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                // With nothing selected, SelectedIndex is -1, and in C#'s default unchecked
                // context the byte cast turns it into 255.
                clsVariable.UDP.addtional[0] = (byte)cboResumeMode.SelectedIndex;
                clsVariable.Socket.Send();

                // The mode packet has already gone out by this point, so in mode 1 an empty scene
                // number returns without the success message and without restoring the panel.
                if (cboResumeMode.SelectedIndex == 1 && txtSceneNo.Text == "")
                {
                    MessageBox.Show("Please input the Scene No.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Index 0 needs no second packet. Any index other than 1 also reaches the success
                // message after this switch.
                switch (cboResumeMode.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        //Set Scene No.
                        clsVariable.UDP.addtional = new byte[1];
                        clsVariable.UDP.lengthOfAddtional = 1;
                        clsVariable.UDP.operateCode = 0xF057;   //61527
                        clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                        clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                        // The scene number must parse as a byte, 0 to 255. Anything else throws
                        // here after the mode packet has already been sent.
                        clsVariable.UDP.addtional[0] = Byte.Parse(txtSceneNo.Text);
                        clsVariable.Socket.Send();
                       break;
                }

                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CancelResume();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves the resume editor without sending anything.
        /// </summary>
        private void btnCancel_Resume_Click(object sender, EventArgs e)
        {
            try
            {
                CancelResume();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the resting layout. The resume-mode and scene-number editors and the Save and
        /// Cancel buttons are hidden; the Resume button, the From/To range boxes and Refresh are
        /// shown; and grpOperate_Scene is enabled again. Called after a successful save and by the
        /// Cancel button.
        /// </summary>
        private void CancelResume()
        {
            try
            {
                lblResumeMode.Visible = false;
                cboResumeMode.Visible = false;
                lblSceneNo.Visible = false;
                txtSceneNo.Visible = false;

                btnSceneResume.Visible = true;
                btnSave_Resume.Visible = false;
                btnCancel_Resume.Visible = false;

                lblSceneFrom.Visible = true;
                txtScene_From.Visible = true;
                lblSceneTo.Visible = true;
                txtScene_To.Visible = true;
                btnRefresh_Scene.Visible = true;

                grpOperate_Scene.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "[Scene]"
        
        private void btnRefresh_Scene_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshScene();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills both grids in three passes: a remark request for each scene from txtScene_From
        /// to txtScene_To, a status request for the same scenes in reverse order, and then remark
        /// requests for channels 1 to 15. The tab control is disabled and a wait cursor shown for
        /// the whole run, then both are restored at the end or in the catch. For scenes 1 to 4 the
        /// fixed waits alone add 4 × 500 ms plus 4 × 200 ms, or 2.8 s, before the channel pass
        /// begins.
        /// </summary>
        private void RefreshScene()
        {
            try
            {
                dgvScene.Rows.Clear();

                // With paintScene off, both CellValueChanged handlers skip the grid filling below.
                // Building rows therefore neither marks remarks as edited, copies values across
                // rows, nor sends the on-site packet.
                paintScene = false;
                
                tcMixController.Enabled = false;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                //Scene
                prgScene.Visible = true;
                prgScene.Value = 0;
                dgvScene.Rows.Clear();
                dgvScene_Channel.Rows.Clear();

                // Builds 15 channel rows. Column 0 gets the channel number i + 1, and the other
                // columns start blank except column 2, the status column.
                for (int i = 0; i < 15; i++)
                {
                    dgvScene_Channel.Rows.Add(1);

                    dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells["colChannelNo_Scene"].Value = (dgvScene_Channel.Rows.Count).ToString();

                    for (int j = 0; j < dgvScene_Channel.Columns.Count; j++)
                    {
                        if (j == 0)
                        {
                            dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = (i + 1).ToString();
                        }
                        else if (j == 2)
                        {
                            // Rows 0–2 (channels 1–3) start at intensity "0" and the rest at
                            // "OFF". This is the same split at row index 3 that the status
                            // editors, the header labels and the on-site send use.
                            if (i < 3)
                                dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "0";
                            else
                                dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "OFF";
                        }
                        else
                        {
                            dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "";
                        }
                    }
                }

                // An int counter, so a range ending at 255 ends instead of wrapping to 0.
                for (int i = Byte.Parse(txtScene_From.Text); i <= Byte.Parse(txtScene_To.Text); i++)
                {
                    // Integer division runs first. With Maximum 256 and scenes 1 to 4, each step
                    // is 256 / 4 = 64, giving 64, 128, 192 and 256. With 3 scenes the step is 85,
                    // so the bar ends at 255.
                    prgScene.Value = prgScene.Maximum / (int.Parse(txtScene_To.Text) - int.Parse(txtScene_From.Text) + 1) * (i - Byte.Parse(txtScene_From.Text) + 1);

                    // ReadRemark_Scene blocks for 500 ms and catches its own errors, so one failed
                    // scene shows a message box and the loop moves on to the next.
                    ReadRemark_Scene((byte)i);
                }

                // After the reset, the status pass adds 1 per scene, so for scenes 1 to 4 the bar
                // stops at 4 rather than filling.
                prgScene.Value = 0;

                // An int counter, so a From value of 0 ends the loop at -1 instead of wrapping
                // around. Status requests go from the highest scene down to the lowest.
                for (int i = Byte.Parse(txtScene_To.Text); i >= Byte.Parse(txtScene_From.Text); i--)
                {
                    prgScene.Value += 1;
                    ReadStatus((byte)(i));
                }
                prgScene.Visible = false;

                //Scene Channel
                prgScene_Channel.Visible = true;
                prgScene_Channel.Value = 0;

                // The bar's value follows the channel number, so prgScene_Channel.Maximum must be
                // at least 15, or setting Value throws and control jumps to the catch.
                for (byte i = 1; i <= 15; i++)
                {
                    prgScene_Channel.Value = i;
                    ReadRemark_Channel(i);
                }
                prgScene_Channel.Visible = false;

                tcMixController.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // paintScene is set back to true here and, after an exception, in the catch.
                paintScene = true;
            }
            catch (Exception ex)
            {
                // Puts the UI back the same way as the normal path, so an error partway through
                // does not leave the tab control disabled, the wait cursor showing or a progress
                // bar visible.
                prgScene.Visible = false;
                prgScene_Channel.Visible = false;
                tcMixController.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                paintScene = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a two-byte 0xF024 request with bytes [1, sceneNo], then blocks for 500 ms in
        /// clsVariable.Func.Delay. Consecutive calls from RefreshScene are therefore at least half
        /// a second apart before the shared packet fields are reused.
        /// </summary>
        private void ReadRemark_Scene(byte sceneNo)
        {
            try
            {
                //Get Scene Remark
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0xF024;   //61476
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text);
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text);
                clsVariable.UDP.addtional[0] = 1;
                clsVariable.UDP.addtional[1] = sceneNo;
                clsVariable.Socket.Send();
                clsVariable.Func.Delay(500);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same packet layout as ReadRemark_Scene, [1, sceneNo], with operate code 0x0000
        /// and a shorter 200 ms wait. Called by RefreshScene and whenever the scene grid's
        /// selection moves.
        /// </summary>
        private void ReadStatus(byte sceneNo)
        {
            try
            {
                //Get Status
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0x0000;   //0
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = 1;
                clsVariable.UDP.addtional[1] = sceneNo;
                clsVariable.Socket.Send();
                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requests the status of the newly selected scene, but only while no edit mode is active
        /// (ModifyTypeScene is empty) and only when the row's colSceneNo cell holds a value.
        /// </summary>
        private void dgvScene_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (ModifyTypeScene == "")
                {
                    if (dgvScene.CurrentRow.Cells["colSceneNo"].Value != null)
                    {
                        ReadStatus(byte.Parse(dgvScene.CurrentRow.Cells["colSceneNo"].Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters scene-remark mode. All five group boxes are disabled, and the remark column is
        /// greyed and made editable, so the user types into it directly and each edit reaches
        /// dgvScene_CellValueChanged.
        /// </summary>
        private void btnRemark_Scene_Click(object sender, System.EventArgs e)
        {
            try
            {
                ModifyTypeScene = "Scene Remark";

                grpScene.Enabled = false;
                grpSceneResume.Enabled = false;
                grpScene_Modify.Enabled = false;
                grpChannel_Modify.Enabled = false;
                grpSceneControl.Enabled = false;
                dgvScene.Columns["colRemark_Scene"].DefaultCellStyle.BackColor = Color.LightGray;
                dgvScene.Columns["colRemark_Scene"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Running-time mode greys the column but leaves it read-only. Values are entered through
        /// the date picker that dgvScene_CellClick places over column 2.
        /// </summary>
        private void btnRunningTime_Click(object sender, EventArgs e)
        {
            try
            {
                ModifyTypeScene = "Running Time";

                grpScene.Enabled = false;
                grpSceneResume.Enabled = false;
                grpScene_Modify.Enabled = false;
                grpChannel_Modify.Enabled = false;
                grpSceneControl.Enabled = false;
                dgvScene.Columns["colRunningTime"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The channel-grid counterpart of scene-remark mode: the five groups are disabled and the
        /// channel remark column becomes greyed and editable.
        /// </summary>
        private void btnRemark_Scene_Channel_Click(object sender, EventArgs e)
        {
            try
            {
                ModifyTypeScene = "Channel Remark";

                grpScene.Enabled = false;
                grpSceneResume.Enabled = false;
                grpScene_Modify.Enabled = false;
                grpChannel_Modify.Enabled = false;
                grpSceneControl.Enabled = false;
                dgvScene_Channel.Columns["colRemark_Scene_Channel"].DefaultCellStyle.BackColor = Color.LightGray;
                dgvScene_Channel.Columns["colRemark_Scene_Channel"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Channel-status mode greys colStatus without making it editable.
        /// dgvScene_Channel_CellClick supplies the editors that write to it.
        /// </summary>
        private void btnStatus_Scene_Click(object sender, EventArgs e)
        {
            try
            {
                ModifyTypeScene = "Channel Status";

                grpScene.Enabled = false;
                grpSceneResume.Enabled = false;
                grpScene_Modify.Enabled = false;
                grpChannel_Modify.Enabled = false;
                grpSceneControl.Enabled = false;
                dgvScene_Channel.Columns["colStatus"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only in Running Time mode, on column 2 of a data row; header clicks have RowIndex
        /// -1 and are skipped.
        /// </summary>
        private void dgvScene_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Rectangle rectSelect = dgvScene.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                switch (ModifyTypeScene)
                {
                    case "Running Time":
                        if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                        {
                            // The shared date picker is sized and moved onto the cell's display
                            // rectangle and parented to the grid, so it sits exactly over the
                            // clicked cell.
                            date.Top = rectSelect.Top + 1;
                            date.Left = rectSelect.Left;
                            date.Height = rectSelect.Height;
                            date.Width = rectSelect.Width;
                            date.Parent = dgvScene;
                            date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                            date.CustomFormat = "mm:ss";
                            date.ShowUpDown = true;
                            date.Visible = true;
                            // The cell holds mm:ss, so "00:" is prefixed to make it a full time:
                            // "01:30" becomes "00:01:30", read as 1 minute 30 seconds. Text that
                            // is not a valid time makes DateTime.Parse throw into the catch.
                            date.Value = DateTime.Parse("00:" + dgvScene.CurrentCell.Value.ToString());
                            // Removing the handler before adding it keeps a single subscription no
                            // matter how many times cells are clicked.
                            date.ValueChanged -= new EventHandler(date_ValueChanged);
                            date.ValueChanged += new EventHandler(date_ValueChanged);
                            // Called directly so the cell is rewritten in two-digit form at once,
                            // even if the user changes nothing.
                            date_ValueChanged(null, null);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the picker's minutes and seconds into the current row's running-time cell, two
        /// digits each, so 2 minutes 5 seconds becomes "02:05". The picker's hour and date parts
        /// are not used.
        /// </summary>
        private void date_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvScene.CurrentRow.Cells["colRunningTime"].Value = date.Value.Minute.ToString("00") + ":" + date.Value.Second.ToString("00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only in Channel Status mode, on column 2 of a data row. Each editor's handler is
        /// detached and then attached once, and then run directly to write the current value back
        /// into the cell.
        /// </summary>
        private void dgvScene_Channel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Rectangle rectSelect = dgvScene_Channel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                switch (ModifyTypeScene)
                {
                    case "Channel Status":
                        if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                        {
                            // Rows 0–2 get a numeric box over the left third of the cell and a
                            // scroll bar over the other two thirds. For a 90-pixel cell that is a
                            // 30 px box and a 60 px bar starting 30 px in. Rows 3 and above get
                            // the drop-down list over the whole cell instead.
                            if (e.RowIndex < 3)
                            {
                                numeric_Status.Minimum = 0;
                                numeric_Status.Maximum = 100;
                                numeric_Status.DecimalPlaces = 0;

                                numeric_Status.Top = rectSelect.Top + 1;
                                numeric_Status.Left = rectSelect.Left;
                                numeric_Status.Height = rectSelect.Height;
                                numeric_Status.Width = rectSelect.Width / 3;
                                numeric_Status.Parent = dgvScene_Channel;
                                numeric_Status.Visible = true;

                                scroll_Status.Minimum = 0;
                                // If LargeChange is 10, the highest value a user can scroll to is
                                // 109 − 10 + 1 = 100, which matches the numeric box's Maximum.
                                scroll_Status.Maximum = 109;

                                scroll_Status.Top = rectSelect.Top;
                                scroll_Status.Left = rectSelect.Left + (rectSelect.Width / 3);
                                scroll_Status.Height = rectSelect.Height;
                                scroll_Status.Width = (rectSelect.Width / 3) * 2;
                                scroll_Status.Parent = dgvScene_Channel;
                                scroll_Status.Visible = true;

                                // The cell must hold a whole number for both parses. Rows built by
                                // RefreshScene start at "0".
                                numeric_Status.Value = decimal.Parse(dgvScene_Channel.CurrentCell.Value.ToString());
                                scroll_Status.Value = int.Parse(dgvScene_Channel.CurrentCell.Value.ToString());

                                numeric_Status.ValueChanged -= new EventHandler(numeric_Status_ValueChanged);
                                numeric_Status.ValueChanged += new EventHandler(numeric_Status_ValueChanged);
                                scroll_Status.ValueChanged -= new EventHandler(scroll_Status_ValueChanged);
                                scroll_Status.ValueChanged += new EventHandler(scroll_Status_ValueChanged);
                                // This handler does not use its arguments, so null is enough here.
                                numeric_Status_ValueChanged(null, null);
                            }
                            else
                            {
                                cboStatus.Top = rectSelect.Top + 1;
                                cboStatus.Left = rectSelect.Left;
                                cboStatus.Height = rectSelect.Height;
                                cboStatus.Width = rectSelect.Width;
                                cboStatus.Parent = dgvScene_Channel;
                                cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                cboStatus.Visible = true;
                                // An empty cell selects the first item. Otherwise, setting Text
                                // selects the item with that text, and SelectedIndex stays at -1
                                // if none matches; the handler called below then resets it.
                                if (dgvScene_Channel.CurrentCell.Value.ToString() == "")
                                    cboStatus.SelectedIndex = 0;
                                else
                                    cboStatus.Text = dgvScene_Channel.CurrentCell.Value.ToString();
                                cboStatus.SelectedIndexChanged -= new System.EventHandler(cboStatus_SelectedIndexChanged);
                                cboStatus.SelectedIndexChanged += new System.EventHandler(cboStatus_SelectedIndexChanged);
                                // The combo is passed as sender because the handler reaches the
                                // control only through its sender argument.
                                cboStatus_SelectedIndexChanged(cboStatus, null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clamps to Maximum, writes the number into the current row's colStatus, and mirrors it
        /// onto the scroll bar. The scroll bar's handler writes the same number back, and because
        /// both controls raise ValueChanged only when the value actually differs, the round trip
        /// stops after one step.
        /// </summary>
        private void numeric_Status_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (numeric_Status.Value > numeric_Status.Maximum)
                {
                    numeric_Status.Value = numeric_Status.Maximum;
                }
                dgvScene_Channel.CurrentRow.Cells["colStatus"].Value = numeric_Status.Value.ToString();
                scroll_Status.Value = (int)numeric_Status.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same mirror in the other direction. The scroll value is written as text into
        /// colStatus, which is what the on-site send later parses.
        /// </summary>
        private void scroll_Status_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvScene_Channel.CurrentRow.Cells["colStatus"].Value = scroll_Status.Value.ToString();
                numeric_Status.Value = scroll_Status.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A combo with no selection is moved to item 0. That assignment raises this event again,
        /// and the nested call writes the text. Either way, colStatus ends up holding the selected
        /// item's text, which the on-site send compares with "ON".
        /// </summary>
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                dgvScene_Channel.CurrentRow.Cells["colStatus"].Value = (sender as ComboBox).Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Relabels the status button and the column header from the first selected row: rows 0–2
        /// show "Intensity %" and the rest "ON/OFF Status". Nothing changes while no full row is
        /// selected.
        /// </summary>
        private void dgvScene_Channel_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvScene_Channel.SelectedRows.Count > 0)
                {
                    if (dgvScene_Channel.SelectedRows[0].Index < 3)
                    {
                        btnStatus_Scene.Text = "Intensity %";
                        colStatus.HeaderText = "Intensity %";
                    }
                    else
                    {
                        btnStatus_Scene.Text = "ON/OFF Status";
                        colStatus.HeaderText = "ON/OFF Status";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the picker on leaving a cell. The value needs no saving here, because
        /// date_ValueChanged has already written each change.
        /// </summary>
        private void dgvScene_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                date.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides all three status editors. Their change handlers have already written each value
        /// into colStatus.
        /// </summary>
        private void dgvScene_Channel_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                numeric_Status.Visible = false;
                scroll_Status.Visible = false;
                cboStatus.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ignored while paintScene is false. A remark edit prefixes the scene number with "※ " and
        /// turns it red; checking for red first keeps it to one prefix, so "5" becomes "※ 5" and
        /// later edits leave it alone. With chkSynchronousModify_Scene checked, a new running time
        /// is copied to every row, the edited row included.
        /// </summary>
        private void dgvScene_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (paintScene)
                {

                    switch (dgvScene.Columns[e.ColumnIndex].Name)
                    {
                        case "colRemark_Scene":
                            if (dgvScene.Rows[e.RowIndex].Cells["colSceneNo"].Style.ForeColor != Color.Red)
                            {
                                dgvScene.Rows[e.RowIndex].Cells["colSceneNo"].Value = "※ " + dgvScene.Rows[e.RowIndex].Cells["colSceneNo"].Value.ToString();
                                dgvScene.Rows[e.RowIndex].Cells["colSceneNo"].Style.ForeColor = Color.Red;
                            }
                            break;
                        case "colRunningTime":
                            if (chkSynchronousModify_Scene.CheckState == CheckState.Checked)
                            {
                                foreach (DataGridViewRow row in dgvScene.Rows)
                                {
                                    row.Cells["colRunningTime"].Value = dgvScene.Rows[e.RowIndex].Cells["colRunningTime"].Value.ToString();
                                }
                            }
                            break;
                        default:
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
        /// Ignored while paintScene is false. Channel remark edits mark the channel number red with
        /// "※ " in the same way as the scene grid.
        /// </summary>
        private void dgvScene_Channel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (paintScene)
                {
                    switch (dgvScene_Channel.Columns[e.ColumnIndex].Name)
                    {
                        case "colRemark_Scene_Channel":
                            if (dgvScene_Channel.Rows[e.RowIndex].Cells["colChannelNo_Scene"].Style.ForeColor != Color.Red)
                            {
                                dgvScene_Channel.Rows[e.RowIndex].Cells["colChannelNo_Scene"].Value = "※ " + dgvScene_Channel.Rows[e.RowIndex].Cells["colChannelNo_Scene"].Value.ToString();
                                dgvScene_Channel.Rows[e.RowIndex].Cells["colChannelNo_Scene"].Style.ForeColor = Color.Red;
                            }
                            break;
                        case "colStatus":
                            // With sync checked, a status is copied only within its own group,
                            // rows 0–2 or rows 3–14, so an intensity number never lands in an
                            // ON/OFF row.
                            if (chkSynchronousModify_Scene.CheckState == CheckState.Checked)
                            {
                                if (e.RowIndex != -1)
                                {
                                    if (e.RowIndex < 3)
                                    {
                                        for (int i = 0; i < 3; i++)
                                        {
                                            dgvScene_Channel.Rows[i].Cells["colStatus"].Value = dgvScene_Channel.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 3; i < 15; i++)
                                        {
                                            dgvScene_Channel.Rows[i].Cells["colStatus"].Value = dgvScene_Channel.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();
                                        }
                                    }
                                }
                            }
                            //Modify On Site
                            if (chkONSiteRunScene.CheckState == CheckState.Checked)
                            {
                                //Modify
                                clsVariable.UDP.addtional = new byte[17];
                                // 17 bytes: 2 header bytes plus one per channel.
                                clsVariable.UDP.lengthOfAddtional = 17;
                                clsVariable.UDP.operateCode = 0xF034;   //61556     15 Channel
                                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                                clsVariable.UDP.addtional[0] = 1;   //Modify
                                // The scene number comes from dgvScene's current row, so the
                                // packet targets whichever scene is selected in the other grid,
                                // not a value held in the channel grid.
                                clsVariable.UDP.addtional[1] = byte.Parse(dgvScene.CurrentRow.Cells["colSceneNo"].Value.ToString());

                                // Channels 1–3 send their intensity as parsed, and channels 4–15
                                // send 100 for "ON" and 0 for anything else. For scene 2 with
                                // statuses 40, 40, 40, ON, OFF and so on, the bytes are 1, 2, 40,
                                // 40, 40, 100, 0 and so on.
                                for (int i = 0; i < 15; i++)
                                {
                                    if (i < 3)
                                    {
                                        clsVariable.UDP.addtional[i + 2] = byte.Parse(dgvScene_Channel.Rows[i].Cells["colStatus"].Value.ToString());
                                    }
                                    else
                                    {
                                        if (dgvScene_Channel.Rows[i].Cells["colStatus"].Value.ToString() == "ON")
                                            clsVariable.UDP.addtional[i + 2] = 100;
                                        else
                                            clsVariable.UDP.addtional[i + 2] = 0;
                                    }
                                }
                                clsVariable.Socket.Send();
                            }
                            break;
                        default:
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

        #region "[Channel]"

        /// <summary>
        /// Mirrors the protection-delay scroll bar into colProtectionDelay of dgvChannel's current
        /// row and onto numeric_ProtectionDelay, the same pattern as scroll_Status_ValueChanged.
        /// numeric_ProtectionDelay's range must accept every scroll value, or the assignment throws
        /// into the catch.
        /// </summary>
        private void scroll_ProtectionDelay_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvChannel.CurrentRow.Cells["colProtectionDelay"].Value = scroll_ProtectionDelay.Value.ToString();
                numeric_ProtectionDelay.Value = scroll_ProtectionDelay.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
   }
}
