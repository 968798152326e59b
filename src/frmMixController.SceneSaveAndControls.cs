/*
 * Handles the scene tab's save and cancel buttons, the refresh toolbar button, the scene run and
 * close buttons and the AC control save, for a controller addressed by the subnet and device IDs
 * typed on the form. ModifyTypeScene names the edit mode in force: scene remark, running time,
 * channel remark or channel status. Save writes the edited grid values to the device and cancel
 * reads them back from it, and both then call Cancel_Scene, which restores the grids and clears
 * the mode. Every outgoing packet is built by filling the shared clsVariable.UDP fields (operation
 * code, subnet, device, payload and its length) and then calling clsVariable.Socket.Send, so all
 * of those fields must be set again before each send. Each handler catches its own exceptions and
 * shows them in an error box, and the save and cancel paths also restore the cursor, the tab
 * control and the progress bars.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;

namespace SmartHotel
{
    public partial class frmMixController : frmBase
    {
        #region 方法/函數

        #region 控制面版事件

        /// <summary>
        /// Sends only what the current edit mode covers and shows a success box after that mode's
        /// loop. SaveRemark_Scene and SaveStatus catch and report their own errors, so a failed
        /// packet shows its own error box and the loop goes on. Only errors raised in this method,
        /// such as a bad cell parse or a progress value above Maximum, reach the catch below, which
        /// skips Cancel_Scene and leaves the edit mode in force.
        /// </summary>
        private void btnSave_Scene_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ModifyTypeScene)
                {
                    case "Scene Remark":
                        // paintScene is cleared for the length of the loop and set back after it,
                        // and the catch also sets it back if the loop throws.
                        paintScene = false;
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene.Visible = true;
                        prgScene.Value = 0;
                        foreach (DataGridViewRow dr in dgvScene.Rows)
                        {
                            // Only rows whose scene-number cell is red were edited, so only they
                            // are written, but every row still advances the progress bar.
                            if (dr.Cells["colSceneNo"].Style.ForeColor == Color.Red)
                            {
                                // An edited row's number cell starts with the two-character marker
                                // that Cancel_Scene strips, so the number is parsed from index 2
                                // onward. A null remark is sent as an empty string, which
                                // SaveRemark_Scene turns into a payload of padding only.
                                SaveRemark_Scene(byte.Parse(dr.Cells["colSceneNo"].Value.ToString().Substring(2, dr.Cells["colSceneNo"].Value.ToString().Length - 2)), dr.Cells["colRemark_Scene"].Value == null ? "" : dr.Cells["colRemark_Scene"].Value.ToString());
                            }
                            // This adds one step per grid row, so prgScene.Maximum must be at
                            // least the row count, or setting Value throws and the catch ends the
                            // save.
                            prgScene.Value++;
                        }
                        prgScene.Visible = false;
                        paintScene = true;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // Every row is rewritten here, not only red ones. Each scene's status is read
                    // from the device first and only its first two bytes are replaced, so the
                    // remaining bytes are sent back as read.
                    case "Running Time":
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene.Visible = true;
                        prgScene.Value = 0;
                        paintStatus = false;
                        foreach (DataGridViewRow dr in dgvScene.Rows)
                        {
                            // Filling status with 0xFF lets a scene that gives no reply be told
                            // apart from one that answered.
                            for (int i = 0; i < status.Length; i++)
                            {
                                status[i] = 0xFF;
                            }

                            ReadStatus(byte.Parse(dr.Cells["colSceneNo"].Value.ToString()));

                            // If the first byte is still 0xFF after ReadStatus, the scene is
                            // skipped and nothing is sent for it.
                            if (status[0] != 0xFF)
                            {
                                // colRunningTime holds two two-character numeric fields, taken
                                // from index 0 and index 3. For example, "01:30" gives status[0] =
                                // 1 and status[1] = 30. A shorter or non-numeric value throws.
                                status[0] = byte.Parse(dr.Cells["colRunningTime"].Value.ToString().Substring(0, 2));
                                status[1] = byte.Parse(dr.Cells["colRunningTime"].Value.ToString().Substring(3, 2));
                                SaveStatus(byte.Parse(dr.Cells["colSceneNo"].Value.ToString()), status);
                            }
                            prgScene.Value++;
                        }
                        prgScene.Visible = false;
                        paintStatus = true;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // Channel remarks are saved for edited rows only, again marked by a red number
                    // cell.
                    case "Channel Remark":
                        paintStatus = false;
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene_Channel.Visible = true;
                        prgScene_Channel.Value = 0;
                        foreach (DataGridViewRow dr in dgvScene_Channel.Rows)
                        {
                            if (dr.Cells["colChannelNo_Scene"].Style.ForeColor == Color.Red)
                            {
                                // The channel number comes from the row position plus one, not
                                // from the cell text, so a marked cell needs no parsing and row 0
                                // is channel 1.
                                SaveRemark_Channel((byte)(dr.Cells["colChannelNo_Scene"].RowIndex + 1), dr.Cells["colRemark_Scene_Channel"].Value == null ? "" : dr.Cells["colRemark_Scene_Channel"].Value.ToString());
                            }
                            // This assumes 15 channel rows and uses integer division. With Maximum
                            // 15, each row adds 1, so the bar ends at 15.
                            prgScene_Channel.Value = prgScene_Channel.Maximum / 15 * (dr.Index + 1);
                        }
                        prgScene_Channel.Visible = false;
                        paintStatus = true;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // Saves only the scene selected in dgvScene. Its status is built from the
                    // scene's running-time cell and the channel grid and sent in a single packet.
                    case "Channel Status":
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene_Channel.Visible = true;
                        prgScene_Channel.Value = 0;
                       
                        // This uses the same two-field running-time layout as the Running Time
                        // case. A null dgvScene.CurrentRow throws here and the catch reports it.
                        status[0] = byte.Parse(dgvScene.CurrentRow.Cells["colRunningTime"].Value.ToString().Substring(0, 2));
                        status[1] = byte.Parse(dgvScene.CurrentRow.Cells["colRunningTime"].Value.ToString().Substring(3, 2));

                        // Channel row i goes to status[i + 2], after the two time bytes. With 15
                        // channel rows this fills status[2] to status[16], and a shorter status
                        // array makes the write throw.
                        for (int i = 0; i < dgvScene_Channel.Rows.Count; i++)
                        {
                            // The first three channels hold a numeric level that must parse as a
                            // byte (0 to 255). Every later channel is on/off and is sent as 100
                            // for "ON" and as 0 for any other text.
                            if (i < 3)
                            {
                                status[i + 2] = byte.Parse(dgvScene_Channel.Rows[i].Cells["colStatus"].Value.ToString());
                            }
                            else
                            {
                                if (dgvScene_Channel.Rows[i].Cells["colStatus"].Value.ToString() == "ON")
                                {
                                    status[i + 2] = 100;
                                }
                                else
                                {
                                    status[i + 2] = 0;
                                }
                            }
                            prgScene_Channel.Value = prgScene_Channel.Maximum / 15 * (i+1);
                        }
                        // SaveStatus copies the whole status array after two header bytes into a
                        // 19-byte payload, so the array may hold at most 17 bytes, which is 2 time
                        // bytes plus 15 channels.
                        SaveStatus(byte.Parse(dgvScene.CurrentRow.Cells["colSceneNo"].Value.ToString()), status);
                        prgScene_Channel.Visible = false;
                        paintStatus = true;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
                // This is reached only when no exception escaped the switch. An empty or unlisted
                // mode matches no case and comes straight here.
                Cancel_Scene();
            }
            catch (Exception ex)
            {
                // Both progress bars and both paint flags are reset here, whichever case failed.
                prgScene.Visible = false;
                prgScene_Channel.Visible = false;
                paintScene = true;
                paintStatus = true;
                tcMixController.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discards edits by reading the affected values back from the device, either for the scene
        /// range in txtScene_From and txtScene_To or for all 15 channels, and then calls
        /// Cancel_Scene. Nothing is shown on success. A range whose To is below its From runs no
        /// reads.
        /// </summary>
        private void btnCancel_Scene_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ModifyTypeScene)
                {
                    case "Scene Remark":
                        paintScene = false;
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene.Visible = true;
                        prgScene.Value = 0;
                        // The range comes from txtScene_From and txtScene_To. Non-numeric text, or
                        // a value outside 0 to 255, throws, and the error box is shown.
                        // An int counter, so a range ending at 255 ends instead of wrapping to 0.
                        for (int i = byte.Parse(txtScene_From.Text); i <= byte.Parse(txtScene_To.Text); i++)
                        {
                            // Each step adds Maximum divided by the number of scenes. For example,
                            // scenes 1 to 4 with Maximum 256 give 64, 128, 192 and 256.
                            prgScene.Value = prgScene.Maximum / (int.Parse(txtScene_To.Text) - int.Parse(txtScene_From.Text) + 1) * (i - byte.Parse(txtScene_From.Text) + 1);
                            ReadRemark_Scene((byte)i);
                        }
                        prgScene.Visible = false;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        paintScene = true;
                        break;
                    case "Running Time":
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene.Visible = true;
                        prgScene.Value = 0;
                        // Scenes are read from To down to From, and the progress step counts from
                        // the To end. With From 1, To 4 and Maximum 100, the bar goes 25, 50, 75,
                        // 100.
                        for (int i = byte.Parse(txtScene_To.Text); i >= byte.Parse(txtScene_From.Text); i--)
                        {
                            prgScene.Value = prgScene.Maximum / (int.Parse(txtScene_To.Text) - int.Parse(txtScene_From.Text) + 1) * (int.Parse(txtScene_To.Text) - i + 1);
                            ReadStatus((byte)i);
                        }
                        dgvScene.ClearSelection();
                        // An empty grid makes Rows[0] throw. The catch then reports it, and
                        // Cancel_Scene does not run.
                        dgvScene.Rows[0].Selected = true;
                        prgScene.Visible = false;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        break;
                    case "Channel Remark":
                        paintScene = false;
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene_Channel.Visible = true;
                        prgScene_Channel.Value = 0;
                        // The channel count is fixed at 15 here, and the bar is set straight to
                        // the channel number, so prgScene_Channel.Maximum must be at least 15.
                        for (byte i = 1; i <= 15; i++)
                        {
                            prgScene_Channel.Value = i;
                            ReadRemark_Channel(i);
                        }
                        prgScene_Channel.Visible = false;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        paintScene = true;
                        break;
                    // Channel Status cancel reloads the whole scene range, not just the selected
                    // scene, with the same descending reads and progress steps as Running Time.
                    case "Channel Status":
                        tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        prgScene.Visible = true;
                        prgScene.Value = 0;
                        for (int i = byte.Parse(txtScene_To.Text); i >= byte.Parse(txtScene_From.Text); i--)
                        {
                            prgScene.Value = prgScene.Maximum / (int.Parse(txtScene_To.Text) - int.Parse(txtScene_From.Text) + 1) * (int.Parse(txtScene_To.Text) - i + 1);
                            ReadStatus((byte)i);
                        }
                        dgvScene.ClearSelection();
                        dgvScene.Rows[0].Selected = true;
                        prgScene.Visible = false;
                        tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        break;
                }
                Cancel_Scene();
            }
            catch (Exception ex)
            {
                // The cursor, tab control, progress bars and paintScene are put back, but
                // Cancel_Scene is not called, so the edit mode stays set.
                prgScene.Visible = false;
                prgScene_Channel.Visible = false;
                tcMixController.Enabled = true;
                this.Cursor = Cursors.Default;
                paintScene = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves edit mode. It re-enables the five group boxes, makes the remark column read-only
        /// again, sets the edited columns' background to white and removes the edit markers from
        /// the grid that the mode used. It then empties ModifyTypeScene, so a later save or cancel
        /// with no mode matches no case.
        /// </summary>
        private void Cancel_Scene()
        {
            try
            {
                grpScene.Enabled = true;
                grpSceneResume.Enabled = true;
                grpScene_Modify.Enabled = true;
                grpChannel_Modify.Enabled = true;
                grpSceneControl.Enabled = true;

                switch (ModifyTypeScene)
                {
                    case "Scene Remark":
                    case "Running Time":
                        dgvScene.Columns["colRemark_Scene"].DefaultCellStyle.BackColor = Color.White;
                        dgvScene.Columns["colRemark_Scene"].ReadOnly = true;
                        dgvScene.Columns["colRunningTime"].DefaultCellStyle.BackColor = Color.White;
                        for (int i = 0; i < dgvScene.Rows.Count; i++)
                        {
                            string sceneNo = dgvScene.Rows[i].Cells["colSceneNo"].Value.ToString();
                            // The two-character marker is stripped only when the text starts with
                            // "※". Every row's number colour is then set to black, so no row is
                            // left marked as edited.
                            if (sceneNo.IndexOf("※") == 0)
                            {
                                dgvScene.Rows[i].Cells["colSceneNo"].Value = sceneNo.Substring(2, sceneNo.Length - 2);
                            }
                            dgvScene.Rows[i].Cells["colSceneNo"].Style.ForeColor = Color.Black;
                        }
                        break;
                    case "Channel Remark":
                    case "Channel Status":
                        dgvScene_Channel.Columns["colRemark_Scene_Channel"].DefaultCellStyle.BackColor = Color.White;
                        dgvScene_Channel.Columns["colRemark_Scene_Channel"].ReadOnly = true;
                        dgvScene_Channel.Columns["colStatus"].DefaultCellStyle.BackColor = Color.White;
                        for (int i = 0; i < dgvScene_Channel.Rows.Count; i++)
                        {
                            // Channel numbers are rewritten from the row position, which removes
                            // any marker and numbers the rows 1, 2, 3 in order.
                            dgvScene_Channel.Rows[i].Cells["colChannelNo_Scene"].Value = (i + 1).ToString();
                            dgvScene_Channel.Rows[i].Cells["colChannelNo_Scene"].Style.ForeColor = Color.Black;
                        }
                        break;
                }
                // The mode is cleared last, so if a step above throws, the mode stays set and the
                // error box is shown.
                ModifyTypeScene = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends operation code 0xF026 with a 22-byte payload: 0x01, the scene number, then 20
        /// remark bytes padded with spaces (0x20). For example, the remark "Lobby" fills bytes 2 to
        /// 6 and leaves bytes 7 to 21 as spaces.
        /// </summary>
        private void SaveRemark_Scene(byte sceneNo, string remark)
        {
            try
            {
                //設定控制器 SubnetID 及 Device ID
                clsVariable.UDP.addtional = new byte[22];
                clsVariable.UDP.lengthOfAddtional = 22;
                clsVariable.UDP.operateCode = 0xF026;
                clsVariable.UDP.subnetID = byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.UDP.addtional[0] = 0x01;
                clsVariable.UDP.addtional[1] = sceneNo;
                // The remark area is pre-filled with spaces, so a short remark is padded with
                // spaces instead of the zeros that a new array holds.
                for (int i = 2; i < clsVariable.UDP.lengthOfAddtional; i++)
                {
                    clsVariable.UDP.addtional[i] = 0x20;
                }
                // ASCII encoding turns non-ASCII characters into '?'. A trimmed remark longer than
                // 20 bytes is cut at 20 bytes, as SaveRemark_Channel does.
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(remark.Trim());
                Array.Copy(buffer, 0, clsVariable.UDP.addtional, 2, Math.Min(buffer.Length, 20));
                clsVariable.Socket.Send();
                // Each send is followed by a delay, which spaces out packets when
                // btnSave_Scene_Click calls this once per edited row.
                clsVariable.Func.Delay(100);
            }
            catch (Exception ex)
            {
                // The error is shown here and not rethrown, so the caller cannot tell a failed
                // send from a good one.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Payload layout: 0x01, then the scene number, then the bytes of sceneStatus starting at offset
        /// 2.
        /// </summary>
        private void SaveStatus(byte sceneNo, byte[] sceneStatus)
        {
            try
            {
                //設定控制器 SubnetID 及 Device ID
                clsVariable.UDP.addtional = new byte[19];
                // Sends operation code 0x0008. A sceneStatus longer than 17 bytes makes Array.Copy
                // throw, which is reported below, and no packet is sent.
                clsVariable.UDP.lengthOfAddtional = 19;
                clsVariable.UDP.operateCode = 0x0008;
                clsVariable.UDP.subnetID = byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.UDP.addtional[0] = 0x01;
                clsVariable.UDP.addtional[1] = sceneNo;
                Array.Copy(sceneStatus, 0, clsVariable.UDP.addtional, 2, sceneStatus.Length);
                clsVariable.Socket.Send();
                // The delay spaces out packets when the Running Time save calls this for each
                // scene in turn.
                clsVariable.Func.Delay(100);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkSynchronousModify_Channel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is red when the box is Checked and black when it is Unchecked or
                // Indeterminate.
                chkSynchronousModify_Channel.ForeColor = (chkSynchronousModify_Channel.CheckState == CheckState.Checked ? Color.Red : Color.Black);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkSynchronousModify_Scene_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The same colour rule applies to the scene option.
                chkSynchronousModify_Scene.ForeColor = (chkSynchronousModify_Scene.CheckState == CheckState.Checked ? Color.Red : Color.Black);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-reads from the device whatever the selected tab shows, and for the HVAC tab whatever
        /// its inner tab shows. A tab name that is not listed does nothing. Reads run one after
        /// another, with a 200 delay after each.
        /// </summary>
        private void tlsRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tcMixController.SelectedTab.Name)
                {
                    case "tpGeneral":
                        ReadMACAddress();
                        clsVariable.Func.Delay(200);
                        ReadRemark();
                        clsVariable.Func.Delay(200);
                        break;
                    case "tpChannel":
                        RefreshChannel();
                        break;
                    case "tpScene":
                        RefreshScene();
                        break;
                    case "tpMotors":
                        ReadMotors();
                        clsVariable.Func.Delay(200);
                        break;
                    case "tpHVAC":
                        switch (tcHVAC.SelectedTab.Name)
                        {
                            case "tpAC":
                                ReadTest();
                                clsVariable.Func.Delay(200);
                                ReadDelay();
                                clsVariable.Func.Delay(200);
                                ReadVAV_Status();
                                clsVariable.Func.Delay(200);

                                // VAV is tested after ReadVAV_Status and its delay. When it is 0
                                // the VAV read is skipped, and the switch read still runs.
                                if (VAV != 0)
                                {
                                    ReadVAV();
                                    clsVariable.Func.Delay(200);
                                } 
                                
                                ReadSwitch(1);
                                clsVariable.Func.Delay(200);
                                break;
                            case "tpTemperature":
                                ReadTemperatureType();
                                clsVariable.Func.Delay(200);
                                ReadTemperatureRange();
                                clsVariable.Func.Delay(200);
                                break;
                            case "tpGettingTemperature":
                                ReadGettingTemperature();
                                clsVariable.Func.Delay(200);

                                // 0xFF means no type was read. If tempType still holds it after
                                // ReadTemperatureType, no sensor values are requested.
                                tempType = 0xFF;
                                ReadTemperatureType();
                                clsVariable.Func.Delay(200);

                                if (tempType != 0xFF)
                                {
                                    // sensorNo is set before each ReadTempValue to tag which of the up
                                    // to three sensors the reading belongs to. The first sensor
                                    // always uses the main subnet and device IDs.
                                    sensorNo = 1;
                                    ReadTempValue(byte.Parse(txtSubnetID.Text.ToString()), byte.Parse(txtDeviceID.Text.ToString()));
                                    clsVariable.Func.Delay(200);
                                    // Sensors 2 and 3 are read only when their boxes are checked,
                                    // each from its own subnet and device fields. A bad value in
                                    // those fields throws before that read is sent.
                                    if (chk2.CheckState == CheckState.Checked)
                                    {
                                        sensorNo = 2;
                                        ReadTempValue(byte.Parse(txtSubnetID2.Text.ToString()), byte.Parse(txtDeviceID2.Text.ToString()));
                                        clsVariable.Func.Delay(200);
                                    }
                                    if (chk3.CheckState == CheckState.Checked)
                                    {
                                        sensorNo = 3;
                                        ReadTempValue(byte.Parse(txtSubnetID3.Text.ToString()), byte.Parse(txtDeviceID3.Text.ToString()));
                                        clsVariable.Func.Delay(200);
                                    }
                                }

                                break;
                            case "tpFANSpeedMode":
                                ReadFANSpeedMode();
                                clsVariable.Func.Delay(200);
                                break;
                            case "tpACControl":
                                ReadACControl();
                                clsVariable.Func.Delay(200);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Scene_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter reloads the scene list for the range just typed and moves focus to the To
                // box.
                if (e.KeyCode == Keys.Return)
                {
                    RefreshScene();
                    txtScene_To.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends operation code 0x0002 with the payload 0x01 and the scene number from the text
        /// box. An empty box is set to "1" on the form before sending, so scene 1 runs. Text
        /// outside 0 to 255 throws, and nothing is sent.
        /// </summary>
        private void btnRunScene_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0x0002;
                clsVariable.UDP.subnetID = byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(txtDeviceID.Text.ToString());

                if (txtSceneNo_SceneControl.Text == "")
                {
                    txtSceneNo_SceneControl.Text = "1";
                }
                clsVariable.UDP.addtional[0] = 0x01;
                clsVariable.UDP.addtional[1] = byte.Parse(txtSceneNo_SceneControl.Text);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the same packet as the run button but with scene number 0. The empty-box default
        /// only changes the text on the form and does not affect the packet.
        /// </summary>
        private void btnCloseScene_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0x0002;
                clsVariable.UDP.subnetID = byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(txtDeviceID.Text.ToString());

                if (txtSceneNo_SceneControl.Text == "")
                {
                    txtSceneNo_SceneControl.Text = "1";
                }
                clsVariable.UDP.addtional[0] = 0x01;
                clsVariable.UDP.addtional[1] = 0x00;
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends operation code 0xE0EE with an 8-byte payload: the power flag at byte 0, the
        /// cooling value at byte 1, mode and fan speed packed into byte 2, the heat value at byte 5
        /// and the auto value at byte 7. Bytes 3, 4 and 6 are zero.
        /// </summary>
        private void btnSave_ACControl_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[8];
                clsVariable.UDP.lengthOfAddtional = 8;
                clsVariable.UDP.operateCode = 0xE0EE;
                clsVariable.UDP.subnetID = byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(txtDeviceID.Text.ToString());

                if(chkPowerOn.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[0] = 0x01;
                }
                else
                {
                    clsVariable.UDP.addtional[0] = 0x00;
                }
                // TrackBar values are cast to byte, so in the default unchecked context a value
                // outside 0 to 255 wraps; for example, -5 becomes 251.
                clsVariable.UDP.addtional[1] = (byte)tbCooling.Value;
                // The mode index goes in the high nibble and the fan index in the low nibble, each
                // masked to 4 bits, so mode 2 with fan 3 gives 0x23. With nothing selected, both
                // indexes are -1 and the byte becomes 0xFF.
                clsVariable.UDP.addtional[2] = (byte)(((cboMode_ACControl.SelectedIndex << 4) & 0xF0) | (cboFANSpeed_ACControl.SelectedIndex & 0x0F));
                clsVariable.UDP.addtional[3] = 0x00;
                clsVariable.UDP.addtional[4] = 0x00;
                clsVariable.UDP.addtional[5] = (byte)tbHeat.Value;
                clsVariable.UDP.addtional[6] = 0x00;
                clsVariable.UDP.addtional[7] = (byte)tbAuto.Value;
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tb_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // One handler serves three TrackBars, chosen by control name. Each label shows the
                // value followed by the text of lblTemperatureType, so 24 with "°C" gives "24°C".
                // A sender that is not a TrackBar makes the cast null, the switch throws, and the
                // error is reported.
                switch ((sender as TrackBar).Name)
                {
                    case "tbCooling":
                        lblCooling.Text = tbCooling.Value.ToString() + lblTemperatureType.Text;
                        break;
                    case "tbHeat":
                        lblHeat.Text = tbHeat.Value.ToString() + lblTemperatureType.Text;
                        break;
                    case "tbAuto":
                        lblAuto.Text = tbAuto.Value.ToString() + lblTemperatureType.Text;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmsRefresh_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        #endregion
    }
}
