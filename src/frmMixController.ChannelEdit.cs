/*
 * Edits the channel grid of the controller form and writes the changes to the device. Each of six
 * buttons starts an edit mode named by the ModifyType string. It swaps itself for a temporary
 * Save/Cancel pair and disables the other buttons. While a mode is active, clicks on a numeric
 * column float a NumericUpDown (and for protection delay a scroll bar) over the cell, and their
 * changes are written back into the grid. Save fills the shared clsVariable.UDP packet fields and
 * calls clsVariable.Socket.Send, while Cancel re-reads values. Both clear the paint flag so their
 * own cell writes are not treated as edits, and both finish in Cancel(), which restores the
 * buttons and clears ModifyType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    public partial class frmMixController : frmBase
    {
        /// <summary>
        /// Sends the lower limits of the first three grid rows as one 4-byte payload under
        /// operation code 0xF018. Byte 0 is 0 here and 1 in SaveHigherLimit, so that byte is the
        /// only thing that tells the two packets apart.
        /// </summary>
        private void SaveLowerLimit()
        {
            try
            {
                // A new array is assigned on every call, so the payload never holds bytes left
                // over from an earlier, longer packet.
                clsVariable.UDP.addtional = new byte[4];
                clsVariable.UDP.lengthOfAddtional = 4;

                clsVariable.UDP.operateCode = 0xF018;
                // byte.Parse throws on empty or non-numeric text and on values above 255. The
                // catch below then shows the message, and Send is never reached.
                clsVariable.UDP.subnetID = byte.Parse(this.txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(this.txtDeviceID.Text.ToString());

                // Selector byte for the lower-limit set. Payload bytes 1..3 hold grid rows 0..2.
                clsVariable.UDP.addtional[0] = 0;
                for (int i = 1; i <= 3; i++)
                {
                    // i runs 1..3 and reads row i - 1, so row 0 lands in byte 1. A null cell value
                    // throws on ToString and abandons the whole send.
                    clsVariable.UDP.addtional[i] = byte.Parse(dgvChannel.Rows[i - 1].Cells["colLowerLimit"].Value.ToString());
                }

                // Called only after every field and payload byte has been filled. Any parse
                // failure above skips it entirely, so a partial packet is never sent.
                clsVariable.Socket.Send();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same packet layout as SaveLowerLimit, with the same operation code 0xF018 and rows 0..2.
        /// The data comes from colHigherLimit and the selector byte is 1.
        /// </summary>
        private void SaveHigherLimit()
        {
            try
            {
                clsVariable.UDP.addtional = new byte[4];
                clsVariable.UDP.lengthOfAddtional = 4;

                clsVariable.UDP.operateCode = 0xF018;
                clsVariable.UDP.subnetID = byte.Parse(this.txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(this.txtDeviceID.Text.ToString());

                // Selector byte 1 marks the higher-limit set. SaveLowerLimit uses 0.
                clsVariable.UDP.addtional[0] = 1;
                for (int i = 1; i <= 3; i++)
                {
                    clsVariable.UDP.addtional[i] = byte.Parse(dgvChannel.Rows[i - 1].Cells["colHigherLimit"].Value.ToString());
                }

                clsVariable.Socket.Send();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends switch-on delays for grid rows 3..14 as 12 bytes under operation code 0xF04F, one
        /// byte per row in row order.
        /// </summary>
        private void SaveSwitchOnDelay()
        {
            try
            {
                clsVariable.UDP.addtional = new byte[12];
                clsVariable.UDP.lengthOfAddtional = 12;

                clsVariable.UDP.operateCode = 0xF04F;
                clsVariable.UDP.subnetID = byte.Parse(this.txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(this.txtDeviceID.Text.ToString());

                for (int i = 0; i < 12; i++)
                {
                    // The cell holds seconds with one decimal, as written by
                    // numeric_SwitchOnDelay_ValueChanged. The value is scaled by 10 into a whole
                    // byte: "2.5" becomes 25, which prints as "25" and parses to byte 25. The
                    // editor's maximum of 25.0 gives 250, which still fits in a byte. Payload
                    // index i reads row i + 3, so byte 0 is row 3.
                    clsVariable.UDP.addtional[i] = byte.Parse((double.Parse(dgvChannel.Rows[i + 3].Cells["colSwitchOnDelay"].Value.ToString()) * 10).ToString());
                }

                clsVariable.Socket.Send();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends protection delays for grid rows 3..14 as 12 raw bytes under operation code 0xF041.
        /// Unlike the switch-on delay, there is no scaling.
        /// </summary>
        private void SaveProtectionDelay()
        {
            try
            {
                clsVariable.UDP.addtional = new byte[12];
                clsVariable.UDP.lengthOfAddtional = 12;

                clsVariable.UDP.operateCode = 0xF041;
                clsVariable.UDP.subnetID = byte.Parse(this.txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = byte.Parse(this.txtDeviceID.Text.ToString());

                for (int i = 0; i < 12; i++)
                {
                    // Cells are taken as whole numbers. The editor in dgvChannel_CellClick allows
                    // 0..60 with no decimals, so each value fits a byte unchanged.
                    clsVariable.UDP.addtional[i] = byte.Parse(dgvChannel.Rows[i + 3].Cells["colProtectionDelay"].Value.ToString());
                }

                clsVariable.Socket.Send();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handler for the temporary Save button. It dispatches on the current ModifyType to the
        /// matching save routine, then leaves edit mode through Cancel().
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing paint stops dgvChannel_CellValueChanged from marking rows or copying
                // values while saving touches the grid. It is set back to true before Cancel()
                // runs.
                this.paint = false;
                switch (this.ModifyType)
                {
                    case "Remark":
                        // The tab control is disabled and a wait cursor shown while each changed
                        // remark is sent one by one. All three are restored after the loop.
                        this.tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        this.prgChannel.Visible = true;
                        this.prgChannel.Value = 0;
                        foreach (DataGridViewRow r in this.dgvChannel.Rows)
                        {
                            // A red channel-number cell is the marker that
                            // dgvChannel_CellValueChanged leaves on an edited remark row. Only
                            // those rows are sent.
                            if (r.Cells["colChannelNo"].Style.ForeColor == Color.Red)
                            {
                                // The channel number is the row index plus 1, so row 0 is channel
                                // 1. An empty remark cell (null value) is sent as an empty string.
                                this.SaveRemark_Channel(byte.Parse((r.Cells["colChannelNo"].RowIndex + 1).ToString()), r.Cells["colRemark"].Value == null ? "" : r.Cells["colRemark"].Value.ToString());
                            }
                            // The progress step uses integer division over 15 channels. With
                            // Maximum 20 each row adds 1, so the bar ends at 15 rather than 20.
                            this.prgChannel.Value = (this.prgChannel.Maximum / 15) * (r.Index + 1);
                        }
                        this.prgChannel.Visible = false;
                        this.tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    // These save routines catch and report their own errors. Because of that, the
                    // code after the switch still runs and edit mode is closed even when a send
                    // fails.
                    case "Load Type":
                        this.SaveLoadType();
                        break;
                    case "Lower Limit":
                        this.SaveLowerLimit();
                        break;
                    case "Higher Limit":
                        this.SaveHigherLimit();
                        break;
                    case "Switch On Delay":
                        this.SaveSwitchOnDelay();
                        break;
                    case "Protection Delay":
                        this.SaveProtectionDelay();
                        break;
                }
                // Cancel() must run after the switch, because it reads ModifyType to decide which
                // button and column to restore, and then clears it.
                this.paint = true;
                this.Cancel();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handler for the temporary Cancel button. It throws away edits by reloading the active
        /// column through the matching Read routine, then leaves edit mode.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With paint off, values written back by the Read routines are not flagged as
                // edits and are not copied across rows by the synchronous-modify checkbox.
                this.paint = false;
                switch (this.ModifyType)
                {
                    case "Remark":
                        this.tcMixController.Enabled = false;
                        this.Cursor = Cursors.WaitCursor;
                        this.prgChannel.Visible = true;
                        this.prgChannel.Value = 0;
                        // Remarks are reloaded for channels 1..15, one call each. The byte counter
                        // doubles as the channel number and as the progress multiplier.
                        for (byte c = 1; c <= 15; c++)
                        {
                            this.ReadRemark_Channel(c);
                            // Integer division of Maximum by 15 sets the step size. With Maximum
                            // 150, for example, each channel adds 10 and channel 15 reaches 150.
                            this.prgChannel.Value = (this.prgChannel.Maximum / 15) * c;
                        }
                        this.prgChannel.Visible = false;
                        this.tcMixController.Enabled = true;
                        this.Cursor = Cursors.Default;
                        break;
                    case "Load Type":
                        this.ReadLoadType();
                        break;
                    case "Lower Limit":
                        this.ReadLowerLimit();
                        break;
                    case "Higher Limit":
                        this.ReadHigherLimit();
                        break;
                    case "Switch On Delay":
                        this.ReadSwitchOnDelay();
                        break;
                    case "Protection Delay":
                        this.ReadProtectionDelay();
                        break;
                }
                // Cancel() reads ModifyType before clearing it, so it has to follow the reload.
                this.paint = true;
                this.Cancel();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves edit mode. It hides the Save/Cancel pair and re-enables the seven channel
        /// buttons. It then undoes the visual changes made by the button that started the mode, and
        /// strips the edit markers from the channel numbers.
        /// </summary>
        private void Cancel()
        {
            try
            {
                this.btnSave_Temp.Visible = false;
                this.btnCancel_Temp.Visible = false;

                this.btnRefresh_Channel.Enabled = true;
                this.btnRemark_Channel.Enabled = true;
                this.btnLoadType_Channel.Enabled = true;
                this.btnLowerLimit.Enabled = true;
                this.btnHigherLimit.Enabled = true;
                this.btnSwitchOnDelay.Enabled = true;
                this.btnProtectionDelay.Enabled = true;

                // The switch shows again the one button hidden on entry and turns its column back
                // to white. Only Remark and Load Type reset ReadOnly, because only those two modes
                // cleared it.
                switch (this.ModifyType)
                {
                    case "Remark":
                        this.btnRemark_Channel.Visible = true;
                        this.dgvChannel.Columns["colRemark"].DefaultCellStyle.BackColor = Color.White;
                        this.dgvChannel.Columns["colRemark"].ReadOnly = true;
                        break;
                    case "Load Type":
                        this.btnLoadType_Channel.Visible = true;
                        this.dgvChannel.Columns["colLoadType"].DefaultCellStyle.BackColor = Color.White;
                        this.dgvChannel.Columns["colLoadType"].ReadOnly = true;
                        break;
                    case "Lower Limit":
                        this.btnLowerLimit.Visible = true;
                        this.dgvChannel.Columns["colLowerLimit"].DefaultCellStyle.BackColor = Color.White;
                        break;
                    case "Higher Limit":
                        this.btnHigherLimit.Visible = true;
                        this.dgvChannel.Columns["colHigherLimit"].DefaultCellStyle.BackColor = Color.White;
                        break;
                    case "Switch On Delay":
                        this.btnSwitchOnDelay.Visible = true;
                        this.dgvChannel.Columns["colSwitchOnDelay"].DefaultCellStyle.BackColor = Color.White;
                        break;
                    case "Protection Delay":
                        this.btnProtectionDelay.Visible = true;
                        this.dgvChannel.Columns["colProtectionDelay"].DefaultCellStyle.BackColor = Color.White;
                        break;
                }
                // Every channel-number cell is rewritten as plain "1", "2", ... in black. This
                // removes the "※ n" red markers set for edited remarks, so the next save does not
                // resend them.
                for (int i = 0; i < dgvChannel.Rows.Count; i++)
                {
                    dgvChannel.Rows[i].Cells["colChannelNo"].Value = (i + 1).ToString();
                    dgvChannel.Rows[i].Cells["colChannelNo"].Style.ForeColor = Color.Black;
                }

                // An empty ModifyType makes dgvChannel_CellClick and the Dimmer handlers match no
                // case, so no overlay editor opens until another mode is chosen.
                this.ModifyType = "";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Remark mode. The Remark column becomes directly editable, and typed changes are
        /// tracked by dgvChannel_CellValueChanged.
        /// </summary>
        private void btnRemark_Channel_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Remark";

                // The button is hidden so the Save/Cancel pair can take its place. All other
                // channel buttons are disabled, so only one mode can be active until Cancel()
                // re-enables them.
                this.btnRemark_Channel.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnLoadType_Channel.Enabled = false;
                this.btnLowerLimit.Enabled = false;
                this.btnHigherLimit.Enabled = false;
                this.btnSwitchOnDelay.Enabled = false;
                this.btnProtectionDelay.Enabled = false;

                this.btnSave_Temp.Top = this.btnRemark_Channel.Top;
                this.btnSave_Temp.Left = this.btnRemark_Channel.Left;
                // The pair splits the button's width with a 6-pixel gap. For a 100-pixel button,
                // Save is 47 wide. Cancel then starts 53 pixels in and is 45 wide, ending 2 pixels
                // short of the original right edge.
                this.btnSave_Temp.Width = (this.btnRemark_Channel.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnRemark_Channel.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnRemark_Channel.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colRemark"].DefaultCellStyle.BackColor = Color.LightGray;
                // Remark and Load Type are edited by typing in the grid. The four numeric modes
                // only shade their column, and their values are changed through the overlay
                // editors opened in dgvChannel_CellClick.
                this.dgvChannel.Columns["colRemark"].ReadOnly = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Load Type mode. It uses the same button swap and layout as Remark mode, and makes
        /// colLoadType editable in place.
        /// </summary>
        private void btnLoadType_Channel_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Load Type";

                this.btnLoadType_Channel.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnRemark_Channel.Enabled = false;
                this.btnLowerLimit.Enabled = false;
                this.btnHigherLimit.Enabled = false;
                this.btnSwitchOnDelay.Enabled = false;
                this.btnProtectionDelay.Enabled = false;

                this.btnSave_Temp.Top = this.btnLoadType_Channel.Top;
                this.btnSave_Temp.Left = this.btnLoadType_Channel.Left;
                this.btnSave_Temp.Width = (this.btnLoadType_Channel.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnLoadType_Channel.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnLoadType_Channel.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colLoadType"].DefaultCellStyle.BackColor = Color.LightGray;
                this.dgvChannel.Columns["colLoadType"].ReadOnly = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Lower Limit mode. The column is only shaded, and edits go through numeric_Dimmer,
        /// which dgvChannel_CellClick opens over rows 0..2 of column 4.
        /// </summary>
        private void btnLowerLimit_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Lower Limit";

                this.btnLowerLimit.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnRemark_Channel.Enabled = false;
                this.btnLoadType_Channel.Enabled = false;
                this.btnHigherLimit.Enabled = false;
                this.btnSwitchOnDelay.Enabled = false;
                this.btnProtectionDelay.Enabled = false;

                this.btnSave_Temp.Top = this.btnLowerLimit.Top;
                this.btnSave_Temp.Left = this.btnLowerLimit.Left;
                this.btnSave_Temp.Width = (this.btnLowerLimit.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnLowerLimit.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnLowerLimit.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colLowerLimit"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Higher Limit mode. The column is only shaded, and edits go through numeric_Dimmer
        /// over rows 0..2 of column 5.
        /// </summary>
        private void btnHigherLimit_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Higher Limit";

                this.btnHigherLimit.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnRemark_Channel.Enabled = false;
                this.btnLoadType_Channel.Enabled = false;
                this.btnLowerLimit.Enabled = false;
                this.btnSwitchOnDelay.Enabled = false;
                this.btnProtectionDelay.Enabled = false;

                this.btnSave_Temp.Top = this.btnHigherLimit.Top;
                this.btnSave_Temp.Left = this.btnHigherLimit.Left;
                this.btnSave_Temp.Width = (this.btnHigherLimit.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnHigherLimit.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnHigherLimit.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colHigherLimit"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Switch On Delay mode. Edits go through numeric_SwitchOnDelay over rows 3 and up
        /// of column 6.
        /// </summary>
        private void btnSwitchOnDelay_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Switch On Delay";

                this.btnSwitchOnDelay.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnRemark_Channel.Enabled = false;
                this.btnLoadType_Channel.Enabled = false;
                this.btnLowerLimit.Enabled = false;
                this.btnHigherLimit.Enabled = false;
                this.btnProtectionDelay.Enabled = false;

                this.btnSave_Temp.Top = this.btnSwitchOnDelay.Top;
                this.btnSave_Temp.Left = this.btnSwitchOnDelay.Left;
                this.btnSave_Temp.Width = (this.btnSwitchOnDelay.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnSwitchOnDelay.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnSwitchOnDelay.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colSwitchOnDelay"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters Protection Delay mode. Edits go through numeric_ProtectionDelay and its scroll
        /// bar over rows 3 and up of column 7.
        /// </summary>
        private void btnProtectionDelay_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModifyType = "Protection Delay";

                this.btnProtectionDelay.Visible = false;

                this.btnRefresh_Channel.Enabled = false;
                this.btnRemark_Channel.Enabled = false;
                this.btnLoadType_Channel.Enabled = false;
                this.btnLowerLimit.Enabled = false;
                this.btnSwitchOnDelay.Enabled = false;
                this.btnHigherLimit.Enabled = false;

                this.btnSave_Temp.Top = this.btnProtectionDelay.Top;
                this.btnSave_Temp.Left = this.btnProtectionDelay.Left;
                this.btnSave_Temp.Width = (this.btnProtectionDelay.Width - 6) / 2;

                this.btnCancel_Temp.Top = this.btnProtectionDelay.Top;
                this.btnCancel_Temp.Left = this.btnSave_Temp.Left + this.btnSave_Temp.Width + 6;
                this.btnCancel_Temp.Width = (this.btnProtectionDelay.Width - 10) / 2;

                this.btnSave_Temp.Visible = true;
                this.btnCancel_Temp.Visible = true;

                this.dgvChannel.Columns["colProtectionDelay"].DefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reacts to user edits only while paint is true. Remark edits are marked for saving, and
        /// with the synchronous-modify box checked a new value is copied to every row of its group.
        /// </summary>
        private void dgvChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.paint)
                {
                    switch (this.dgvChannel.Columns[e.ColumnIndex].Name)
                    {
                        case "colRemark":
                            // The "※" prefix and red color are the marker Save_Click checks to
                            // decide which remarks to send. Cancel() clears both.
                            this.dgvChannel.Rows[e.RowIndex].Cells["colChannelNo"].Value = "※ " + (e.RowIndex + 1).ToString();
                            this.dgvChannel.Rows[e.RowIndex].Cells["colChannelNo"].Style.ForeColor = Color.Red;
                            break;
                        case "colLoadType":
                            // Load type is copied to rows 0..14, the two limits to rows 0..2 and
                            // the two delays to rows 3..14. These are the same row ranges the save
                            // routines send.
                            if (this.chkSynchronousModify_Channel.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < 15; i++)
                                {
                                    // The edited row's value is read again on each pass, so every
                                    // row in the range gets the same text, including the edited
                                    // row itself.
                                    this.dgvChannel.Rows[i].Cells["colLoadType"].Value = this.dgvChannel.Rows[e.RowIndex].Cells["colLoadType"].Value.ToString();
                                }
                            }
                            break;
                        case "colLowerLimit":
                            if (this.chkSynchronousModify_Channel.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    this.dgvChannel.Rows[i].Cells["colLowerLimit"].Value = this.dgvChannel.Rows[e.RowIndex].Cells["colLowerLimit"].Value.ToString();
                                }
                            }
                            break;
                        case "colHigherLimit":
                            if (this.chkSynchronousModify_Channel.CheckState == CheckState.Checked)
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    this.dgvChannel.Rows[i].Cells["colHigherLimit"].Value = this.dgvChannel.Rows[e.RowIndex].Cells["colHigherLimit"].Value.ToString();
                                }
                            }
                            break;
                        case "colSwitchOnDelay":
                            if (this.chkSynchronousModify_Channel.CheckState == CheckState.Checked)
                            {
                                for (int i = 3; i < 15; i++)
                                {
                                    this.dgvChannel.Rows[i].Cells["colSwitchOnDelay"].Value = this.dgvChannel.Rows[e.RowIndex].Cells["colSwitchOnDelay"].Value.ToString();
                                }
                            }
                            break;
                        case "colProtectionDelay":
                            if (this.chkSynchronousModify_Channel.CheckState == CheckState.Checked)
                            {
                                for (int i = 3; i < 15; i++)
                                {
                                    this.dgvChannel.Rows[i].Cells["colProtectionDelay"].Value = this.dgvChannel.Rows[e.RowIndex].Cells["colProtectionDelay"].Value.ToString();
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In a numeric edit mode, a click on an editable cell places the matching editor over that
        /// cell. The editor's value is taken from the cell, and its change handler is attached.
        /// Clicks outside the allowed column and rows, or with no mode active, do nothing.
        /// </summary>
        private void dgvChannel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The cell's on-screen rectangle, relative to the grid, is used to size and place
                // the overlay so it covers exactly that cell.
                Rectangle rect = this.dgvChannel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                switch (this.ModifyType)
                {
                    case "Lower Limit":
                        // Column 4 and rows 0..2 only. The RowIndex >= 0 test excludes the header
                        // row, which reports -1.
                        if (e.ColumnIndex == 4 && e.RowIndex >= 0 && e.RowIndex < 3)
                        {
                            this.numeric_Dimmer.Minimum = 0;
                            this.numeric_Dimmer.Maximum = 100;
                            this.numeric_Dimmer.DecimalPlaces = 0;
                            this.numeric_Dimmer.Top = rect.Top + 1;
                            this.numeric_Dimmer.Left = rect.Left;
                            this.numeric_Dimmer.Height = rect.Height;
                            this.numeric_Dimmer.Width = rect.Width;
                            // Making the grid the parent lets the rectangle's grid-relative
                            // coordinates place the control directly over the cell.
                            this.numeric_Dimmer.Parent = this.dgvChannel;
                            this.numeric_Dimmer.Visible = true;
                            // The value comes from CurrentCell, which is the clicked cell after a
                            // click. A cell value outside 0..100 makes NumericUpDown throw, and
                            // the catch reports it.
                            this.numeric_Dimmer.Value = decimal.Parse(this.dgvChannel.CurrentCell.Value.ToString());
                            // Removing before adding keeps exactly one subscription, so repeated
                            // clicks do not make the handler run several times per change.
                            this.numeric_Dimmer.ValueChanged -= new EventHandler(numeric_Dimmer_ValueChanged);
                            this.numeric_Dimmer.ValueChanged += new EventHandler(numeric_Dimmer_ValueChanged);
                            // Calling the handler directly writes the loaded value back to the
                            // cell right away, and it also moves scroll_Dimmer to match.
                            this.numeric_Dimmer_ValueChanged(null, null);
                        }
                        break;
                    case "Higher Limit":
                        if (e.ColumnIndex == 5 && e.RowIndex >= 0 && e.RowIndex < 3)
                        {
                            this.numeric_Dimmer.Minimum = 0;
                            this.numeric_Dimmer.Maximum = 100;
                            this.numeric_Dimmer.DecimalPlaces = 0;
                            this.numeric_Dimmer.Top = rect.Top + 1;
                            this.numeric_Dimmer.Left = rect.Left;
                            this.numeric_Dimmer.Height = rect.Height;
                            this.numeric_Dimmer.Width = rect.Width;
                            this.numeric_Dimmer.Parent = this.dgvChannel;
                            this.numeric_Dimmer.Visible = true;
                            this.numeric_Dimmer.Value = decimal.Parse(this.dgvChannel.CurrentCell.Value.ToString());
                            this.numeric_Dimmer.ValueChanged -= new EventHandler(numeric_Dimmer_ValueChanged);
                            this.numeric_Dimmer.ValueChanged += new EventHandler(numeric_Dimmer_ValueChanged);
                            this.numeric_Dimmer_ValueChanged(null, null);
                        }
                        break;
                    case "Switch On Delay":
                        // RowIndex > 2 limits the delay editors to rows 3 and up, the rows the
                        // delay save routines send.
                        if (e.ColumnIndex == 6 && e.RowIndex > 2)
                        {
                            this.numeric_SwitchOnDelay.Minimum = 0;
                            this.numeric_SwitchOnDelay.Maximum = 25;
                            // One decimal place in the range 0..25 matches the scaling by 10 in
                            // SaveSwitchOnDelay, where 25.0 becomes byte 250.
                            this.numeric_SwitchOnDelay.DecimalPlaces = 1;
                            this.numeric_SwitchOnDelay.Top = rect.Top + 1;
                            this.numeric_SwitchOnDelay.Left = rect.Left;
                            this.numeric_SwitchOnDelay.Height = rect.Height;
                            this.numeric_SwitchOnDelay.Width = rect.Width;
                            this.numeric_SwitchOnDelay.Parent = this.dgvChannel;
                            this.numeric_SwitchOnDelay.Visible = true;
                            this.numeric_SwitchOnDelay.Value = decimal.Parse(this.dgvChannel.CurrentCell.Value.ToString());
                            this.numeric_SwitchOnDelay.ValueChanged -= new EventHandler(numeric_SwitchOnDelay_ValueChanged);
                            this.numeric_SwitchOnDelay.ValueChanged += new EventHandler(numeric_SwitchOnDelay_ValueChanged);
                            // Calling the handler directly rewrites the cell in "0.0" form, so a
                            // stored "2" shows as "2.0".
                            this.numeric_SwitchOnDelay_ValueChanged(null, null);
                        }
                        break;
                    case "Protection Delay":
                        if (e.ColumnIndex == 7 && e.RowIndex > 2)
                        {
                            this.numeric_ProtectionDelay.Minimum = 0;
                            this.numeric_ProtectionDelay.Maximum = 60;
                            this.numeric_ProtectionDelay.DecimalPlaces = 0;
                            this.numeric_ProtectionDelay.Top = rect.Top + 1;
                            this.numeric_ProtectionDelay.Left = rect.Left;
                            this.numeric_ProtectionDelay.Height = rect.Height;
                            // The cell is split in two: the numeric box takes the left third and
                            // the scroll bar the remaining two thirds, placed right after it.
                            this.numeric_ProtectionDelay.Width = rect.Width / 3;
                            this.numeric_ProtectionDelay.Parent = this.dgvChannel;
                            this.numeric_ProtectionDelay.Visible = true;
                            this.scroll_ProtectionDelay.Minimum = 0;
                            this.scroll_ProtectionDelay.Maximum = 69;
                            this.scroll_ProtectionDelay.Top = rect.Top;
                            this.scroll_ProtectionDelay.Left = rect.Left + rect.Width / 3;
                            this.scroll_ProtectionDelay.Height = rect.Height;
                            this.scroll_ProtectionDelay.Width = (rect.Width / 3) * 2;
                            this.scroll_ProtectionDelay.Parent = this.dgvChannel;
                            this.scroll_ProtectionDelay.Visible = true;
                            this.numeric_ProtectionDelay.Value = decimal.Parse(this.dgvChannel.CurrentCell.Value.ToString());
                            // Both controls start at the cell's whole-number value. int.Parse
                            // rejects any decimal text here, and the catch reports it.
                            this.scroll_ProtectionDelay.Value = int.Parse(this.dgvChannel.CurrentCell.Value.ToString());
                            this.numeric_ProtectionDelay.ValueChanged -= new EventHandler(numeric_ProtectionDelay_ValueChanged);
                            this.numeric_ProtectionDelay.ValueChanged += new EventHandler(numeric_ProtectionDelay_ValueChanged);
                            this.scroll_ProtectionDelay.ValueChanged -= new EventHandler(scroll_ProtectionDelay_ValueChanged);
                            this.scroll_ProtectionDelay.ValueChanged += new EventHandler(scroll_ProtectionDelay_ValueChanged);
                            // Calling the handler directly writes the value back into the cell and
                            // aligns the scroll bar with the numeric box.
                            this.numeric_ProtectionDelay_ValueChanged(null, null);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides every overlay editor when the grid's current cell changes. The next click on an
        /// editable cell shows one again at its new position.
        /// </summary>
        private void dgvChannel_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.numeric_Dimmer.Visible = false;
                this.numeric_SwitchOnDelay.Visible = false;
                this.numeric_ProtectionDelay.Visible = false;
                this.scroll_Dimmer.Visible = false;
                this.scroll_ProtectionDelay.Visible = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the dimmer editor's value into the limit column of the current row, chosen by
        /// ModifyType, then mirrors it on scroll_Dimmer.
        /// </summary>
        private void numeric_Dimmer_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.numeric_Dimmer.Value > numeric_Dimmer.Maximum)
                {
                    this.numeric_Dimmer.Value = numeric_Dimmer.Maximum;
                }
                switch (this.ModifyType)
                {
                    case "Lower Limit":
                        // This write raises dgvChannel_CellValueChanged with paint true. With the
                        // synchronous-modify box checked, the new limit then spreads to rows 0..2.
                        this.dgvChannel.CurrentRow.Cells["colLowerLimit"].Value = this.numeric_Dimmer.Value.ToString();
                        break;
                    case "Higher Limit":
                        this.dgvChannel.CurrentRow.Cells["colHigherLimit"].Value = this.numeric_Dimmer.Value.ToString();
                        break;
                }
                // The cast drops decimals, which is harmless because DecimalPlaces is 0 for both
                // limits. scroll_Dimmer_ValueChanged writes the same number back, and
                // NumericUpDown raises ValueChanged only on a real change, so the back-and-forth
                // stops.
                this.scroll_Dimmer.Value = (int)this.numeric_Dimmer.Value;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the switch-on delay editor's value into the current row. The "0.0" format keeps
        /// one decimal, so 3 is stored as "3.0", which SaveSwitchOnDelay later turns into byte 30.
        /// </summary>
        private void numeric_SwitchOnDelay_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.numeric_SwitchOnDelay.Value > numeric_SwitchOnDelay.Maximum)
                {
                    this.numeric_SwitchOnDelay.Value = numeric_SwitchOnDelay.Maximum;
                }
                this.dgvChannel.CurrentRow.Cells["colSwitchOnDelay"].Value = this.numeric_SwitchOnDelay.Value.ToString("0.0");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the protection delay into the current row and moves the scroll bar to the same
        /// whole number, keeping the two controls aligned.
        /// </summary>
        private void numeric_ProtectionDelay_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.numeric_ProtectionDelay.Value > numeric_ProtectionDelay.Maximum)
                {
                    this.numeric_ProtectionDelay.Value = numeric_ProtectionDelay.Maximum;
                }
                this.dgvChannel.CurrentRow.Cells["colProtectionDelay"].Value = this.numeric_ProtectionDelay.Value.ToString();
                this.scroll_ProtectionDelay.Value = (int)this.numeric_ProtectionDelay.Value;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverse path of numeric_Dimmer_ValueChanged. It writes the scroll position into the
        /// active limit column, then sets numeric_Dimmer to the same value.
        /// </summary>
        private void scroll_Dimmer_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (this.ModifyType)
                {
                    case "Lower Limit":
                        this.dgvChannel.CurrentRow.Cells["colLowerLimit"].Value = this.scroll_Dimmer.Value.ToString();
                        break;
                    case "Higher Limit":
                        this.dgvChannel.CurrentRow.Cells["colHigherLimit"].Value = this.scroll_Dimmer.Value.ToString();
                        break;
                }
                // Setting the same value on numeric_Dimmer raises no further ValueChanged, so this
                // call ends the exchange between the two controls.
                this.numeric_Dimmer.Value = this.scroll_Dimmer.Value;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
