/*
 * Handles the mode buttons and command tables on the five control tabs, plus saving the card
 * holder and HVAC/Mix controller addresses. A mode button sets modeNo and remembers it for its tab
 * in modeNos, then calls ReadCommand. The Read button also calls ReadCommand. ReadCommand sends
 * one two-byte request per command number in the From to To range, and DataArrival appends each
 * reply as a grid row. Double-clicking a filled grid opens frmBedsideSettings, and its
 * MoodSettings event writes the edited rows back into the matching grid. Switching tabs restores
 * that tab's modeNo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SmartHotel
{
    public partial class frmBedside : frmBase
    {
        #region == Bedside Control ==
        /// <summary>
        /// The mode checked on each tab, by tab index (the General tab has none); the designer
        /// checks mode 1 on every tab.
        /// </summary>
        private byte[] modeNos = { 1, 1, 1, 1, 1, 1 };

        /// <summary>
        /// Single Control
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void rdo_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves all sixteen mode buttons: three on each of four tabs and four
                // on the Climate tab.
                RadioButton rdo = sender as RadioButton;

                // Only a button that ends up checked changes the mode and triggers a read.
                if (rdo.Checked)
                {
                    #region == Stop OR Go Mode ==
                    // The switch uses Tag, not Text, so the labels DataArrival applies for a
                    // device type do not change which mode a button sets.
                    switch (rdo.Tag.ToString())
                    {
                        case "DND":
                            {
                                // modeNo is the number of the button checked on the shown tab,
                                // which ReadCommand and the settings dialog use; modeNos keeps
                                // each tab's for when that tab is shown again.
                                modeNo = 1;

                                // Red marks the chosen button and black the other buttons of the
                                // same tab. Each case recolours only its own tab's buttons.
                                rdoDND.ForeColor = Color.Red;
                                rdoClean.ForeColor = Color.Black;
                                rdoLaundry.ForeColor = Color.Black;
                            }
                            break;

                        case "Clean":
                            {
                                modeNo = 2;

                                rdoDND.ForeColor = Color.Black;
                                rdoClean.ForeColor = Color.Red;
                                rdoLaundry.ForeColor = Color.Black;
                            }
                            break;

                        case "Laundry":
                            {
                                modeNo = 3;

                                rdoDND.ForeColor = Color.Black;
                                rdoClean.ForeColor = Color.Black;
                                rdoLaundry.ForeColor = Color.Red;
                            }
                            break;

                        case "All On/Off":
                            {
                                modeNo = 1;

                                rdoAllOnOff.ForeColor = Color.Red;
                                rdoRead.ForeColor = Color.Black;
                                rdoWatchTV.ForeColor = Color.Black;
                            }
                            break;

                        case "Read":
                            {
                                modeNo = 2;

                                rdoAllOnOff.ForeColor = Color.Black;
                                rdoRead.ForeColor = Color.Red;
                                rdoWatchTV.ForeColor = Color.Black;
                            }
                            break;

                        case "Watch TV":
                            {
                                modeNo = 3;

                                rdoAllOnOff.ForeColor = Color.Black;
                                rdoRead.ForeColor = Color.Black;
                                rdoWatchTV.ForeColor = Color.Red;
                            }
                            break;

                        case "Wake Now":
                            {
                                modeNo = 1;

                                rdoWakeNow.ForeColor = Color.Red;
                                rdoDress.ForeColor = Color.Black;
                                rdoSleep.ForeColor = Color.Black;
                            }
                            break;

                        case "Dress":
                            {
                                modeNo = 2;

                                rdoWakeNow.ForeColor = Color.Black;
                                rdoDress.ForeColor = Color.Red;
                                rdoSleep.ForeColor = Color.Black;
                            }
                            break;

                        case "Sleep":
                            {
                                modeNo = 3;

                                rdoWakeNow.ForeColor = Color.Black;
                                rdoDress.ForeColor = Color.Black;
                                rdoSleep.ForeColor = Color.Red;
                            }
                            break;

                        case "Open":
                            {
                                modeNo = 1;

                                rdoOpen.ForeColor = Color.Red;
                                rdoClose.ForeColor = Color.Black;
                                rdoStop.ForeColor = Color.Black;
                            }
                            break;

                        case "Close":
                            {
                                modeNo = 2;

                                rdoOpen.ForeColor = Color.Black;
                                rdoClose.ForeColor = Color.Red;
                                rdoStop.ForeColor = Color.Black;
                            }
                            break;

                        case "Stop":
                            {
                                modeNo = 3;

                                rdoOpen.ForeColor = Color.Black;
                                rdoClose.ForeColor = Color.Black;
                                rdoStop.ForeColor = Color.Red;
                            }
                            break;

                        // The Climate tab has four modes, so its cases run from 1 to 4 where the
                        // other tabs stop at 3.
                        case "20°C Off":
                            {
                                modeNo = 1;

                                rdo20Temp.ForeColor = Color.Red;
                                rdo23Temp.ForeColor = Color.Black;
                                rdo26Temp.ForeColor = Color.Black;
                                rdoACOff.ForeColor = Color.Black;
                            }
                            break;

                        case "23°C Off":
                            {
                                modeNo = 2;

                                rdo20Temp.ForeColor = Color.Black;
                                rdo23Temp.ForeColor = Color.Red;
                                rdo26Temp.ForeColor = Color.Black;
                                rdoACOff.ForeColor = Color.Black;
                            }
                            break;

                        case "26°C Off":
                            {
                                modeNo = 3;

                                rdo20Temp.ForeColor = Color.Black;
                                rdo23Temp.ForeColor = Color.Black;
                                rdo26Temp.ForeColor = Color.Red;
                                rdoACOff.ForeColor = Color.Black;
                            }
                            break;

                        case "AC Off":
                            {
                                // AC Off is the only mode numbered 4.
                                modeNo = 4;

                                rdo20Temp.ForeColor = Color.Black;
                                rdo23Temp.ForeColor = Color.Black;
                                rdo26Temp.ForeColor = Color.Black;
                                rdoACOff.ForeColor = Color.Red;
                            }
                            break;
                    }
                    // The array is indexed by position. If the device type reply has detached the
                    // Service tab, the Light tab sits at index 1 instead of 2. The positions still
                    // fall within the six entries, and tcBedside_SelectedIndexChanged reads the
                    // same index back.
                    modeNos[tcBedside.SelectedIndex] = modeNo;
                    #endregion

                    #region == Read Info ==
                    // Re-reads the shown tab's commands with the new mode, using its current From
                    // and To boxes. The switch is on tab Name, which relabelling leaves unchanged.
                    switch (tcBedside.SelectedTab.Name)
                    {
                        case "tpService": { ReadCommand("Service"); } break;
                        case "tpLight": { ReadCommand("Light"); } break;
                        case "tpMood": { ReadCommand("Mood"); } break;
                        case "tpCurtain": { ReadCommand("Curtain"); } break;
                        case "tpClimate": { ReadCommand("Climate"); } break;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read CMD
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                #region == Clear DataGridView ==
                // Each Read button's Tag names its tab's grid and is also the mode string
                // ReadCommand accepts.
                switch ((sender as Button).Tag.ToString())
                {
                    case "Service": dgvCommand_Service.Rows.Clear(); break;
                    case "Light": dgvCommand_Light.Rows.Clear(); break;
                    case "Mood": dgvCommand_Mood.Rows.Clear(); break;
                    case "Curtain": dgvCommand_Curtain.Rows.Clear(); break;
                    case "Climate": dgvCommand_Climate.Rows.Clear(); break;
                }
                #endregion

                ReadCommand((sender as Button).Tag.ToString());
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read Command
        /// </summary>
        /// <param name="mode">string</param>
        void ReadCommand(string mode)
        {
            // Declared outside the try so the catch can hide the bar after a failure.
            ProgressBar prg = null;
            try
            {
                #region == Controls ==
                TextBox txtFrom = null;
                TextBox txtTo = null;
                DataGridView dgv = null;
                UInt16 operateCode = 0;
                // Each mode selects its range boxes, progress bar, grid and request opcode.
                // DataArrival handles each reply under the opcode plus one, for example 0x0428 for
                // Light and 0x0429 for its replies.
                switch (mode)
                {
                    case "Service":
                        {
                            txtFrom = txtCommand_From_Service;
                            txtTo = txtCommand_To_Service;
                            prg = prgCommand_Service;
                            dgv = dgvCommand_Service;

                            operateCode = 0x0500;
                        } break;

                    case "Light":
                        {
                            txtFrom = txtCommand_From_Light;
                            txtTo = txtCommand_To_Light;
                            prg = prgCommand_Light;
                            dgv = dgvCommand_Light;

                            operateCode = 0x0428;
                        } break;

                    case "Mood":
                        {
                            txtFrom = txtCommand_From_Mood;
                            txtTo = txtCommand_To_Mood;
                            prg = prgCommand_Mood;
                            dgv = dgvCommand_Mood;

                            operateCode = 0x042C;
                        } break;

                    case "Curtain":
                        {
                            txtFrom = txtCommand_From_Curtain;
                            txtTo = txtCommand_To_Curtain;
                            prg = prgCommand_Curtain;
                            dgv = dgvCommand_Curtain;

                            operateCode = 0x0430;
                        } break;

                    case "Climate":
                        {
                            txtFrom = txtCommand_From_Climate;
                            txtTo = txtCommand_To_Climate;
                            prg = prgCommand_Climate;
                            dgv = dgvCommand_Climate;

                            operateCode = 0x0438;
                        } break;
                }
                #endregion

                #region == Set Default Command ==
                // Empty boxes fall back to 1 and 5. Setting the text raises Value_TextChanged,
                // which clamps it to the 1 to 20 command range.
                if (txtFrom.Text == "")
                {
                    txtFrom.Text = "1";
                }

                if (txtTo.Text == "")
                {
                    txtTo.Text = "5";
                }

                // A reversed range resets both boxes. For example, From 7 and To 3 become 1 and 5.
                if (Byte.Parse(txtFrom.Text) > Byte.Parse(txtTo.Text))
                {
                    txtFrom.Text = "1";
                    txtTo.Text = "5";
                }
                #endregion
                
                #region == Read Command Data ==
                dgv.Rows.Clear();
                // While disabled, the user cannot switch tabs, so GetAddtionalDescription
                // describes replies handled during the loop with this tab's table.
                tcBedside.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                prg.Value = 0;
                prg.Visible = true;

                // Payload byte 0 is the tab's mode number; byte 1 is set to each command number in
                // turn.
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = operateCode;
                // Requests go to the bedside at the main address boxes, which a successful address
                // change updates.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.UDP.addtional[0] = modeNo;
                // i is a byte, so a To of 255 would never end the loop because i wraps to 0. The
                // "CommandRange" limit of 20 that Value_TextChanged passes for these boxes keeps
                // To lower.
                for (byte i = Byte.Parse(txtFrom.Text); i <= Byte.Parse(txtTo.Text); i++)
                {
                    // Integer division sets each step. From 1 to 5 with a Maximum of 20 gives 20 /
                    // 5 = 4, so the bar goes 4, 8, 12, 16, 20. From 2 to 4 gives 20 / 3 = 6 per
                    // step, so the bar ends at 18.
                    prg.Value = prg.Maximum / (int.Parse(txtTo.Text) - int.Parse(txtFrom.Text) + 1) * (i - Byte.Parse(txtFrom.Text) + 1);

                    clsVariable.UDP.addtional[1] = i;
                    // One request per command number, each followed by Delay(500). A range of 1 to
                    // 5 therefore waits five times.
                    clsVariable.Socket.Send();
                    clsVariable.Func.Delay(500);
                }

                prg.Visible = false;
                tcBedside.Enabled = true;
                this.Cursor = Cursors.Default;
                #endregion
            }
            catch (Exception ex)
            {
                // A failed parse or send unlocks the form as the end of the reads does.
                prg.Visible = false;
                // Runs the same restore steps as a completed read before reporting the error.
                tcBedside.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Conditional Control.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void dgvCommand_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string command = string.Empty;
                DataGridView dgv = null;

                // The grid and mode string come from the selected tab. This matches the grid that
                // was double-clicked, since each grid sits on its own tab.
                switch (tcBedside.SelectedTab.Name)
                {
                    case "tpService": command = "Service"; dgv = dgvCommand_Service; break;
                    case "tpLight": command = "Light"; dgv = dgvCommand_Light; break;
                    case "tpMood": command = "Mood"; dgv = dgvCommand_Mood; break;
                    case "tpCurtain": command = "Curtain"; dgv = dgvCommand_Curtain; break;
                    case "tpClimate": command = "Climate"; dgv = dgvCommand_Climate; break;
                }

                // A double-click on an empty grid does nothing.
                if (dgv.Rows.Count > 0)
                {
                    // The dialog receives the main bedside address, the same address ReadCommand
                    // uses.
                    byte subnetID = Byte.Parse(txtSubnetID.Text);
                    byte deviceID = Byte.Parse(txtDeviceID.Text);

                    // The dialog receives the tab's grid, its mode string and current modeNo.
                    // Subscribing MoodSettings lets the dialog hand edited rows back before it
                    // closes.
                    frmBedsideSettings frm =  new frmBedsideSettings(dgv, command, modeNo, subnetID, deviceID);
                    frm.MoodSettings += new frmBedsideSettings.MoodSettingsHandle(MoodSettings);
                    // ShowDialog blocks until the dialog closes. A form shown this way is not
                    // disposed on close, so it is disposed explicitly afterwards.
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Receives the grid the settings dialog built and the mode string it was opened with. The
        /// matching command grid is then replaced row by row.
        /// </summary>
        void MoodSettings(DataGridView dgv,string mode)
        {
            try
            {
                #region == Replace Type ==
                DataGridView dgvTarget = null;
                switch (mode)
                {
                    case "Service": dgvTarget = dgvCommand_Service; break;
                    case "Light": dgvTarget = dgvCommand_Light; break;
                    case "Mood": dgvTarget = dgvCommand_Mood; break;
                    case "Curtain": dgvTarget = dgvCommand_Curtain; break;
                    case "Climate": dgvTarget = dgvCommand_Climate; break;
                }

                // The target is emptied first, so its rows end up exactly matching the dialog's
                // grid.
                dgvTarget.Rows.Clear();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    dgvTarget.Rows.Add(1);
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        // Cell names are the source column name plus "_" and the mode. For
                        // example, "colType" with "Light" addresses "colType_Light", so the source
                        // columns must use the target names without the suffix. A name with no
                        // match, or a null cell value, throws, and the catch shows the error with
                        // only part of the rows copied.
                        dgvTarget.Rows[dgvTarget.Rows.Count - 1].Cells[col.Name + "_" + mode].Value = row.Cells[col.Name].Value.ToString();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region == Data Setting ==
        /// <summary>
        /// TabControl Index Changed
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void tcBedside_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Restores the mode remembered for the newly shown tab. Each tab keeps its own
                // checked button, so modeNo again matches the red button there.
                modeNo = modeNos[tcBedside.SelectedIndex];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set Card Holder Service Keyboard Control Info
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Service_Click(object sender, EventArgs e)
        {
            try
            {
                #region == Validate Recoim ID ==
                // Only emptiness is checked here. Text outside the byte range still fails in
                // Byte.Parse below and is reported by the catch.
                if (txtSubnetID_Service.Text == "" || txtDeviceID_Service.Text == "")
                {
                    MessageBox.Show("Subnet ID or Device ID can not be null!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSubnetID_Service.Focus();
                    return;
                }
                #endregion

                #region == Set Recoim ID ==
                // The request goes to the bedside at the main address, and its payload is the card
                // holder's subnet and device. DataArrival reports the result under 0x0427.
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0x0426;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                // These boxes are the ones DataArrival fills from the 0x0425 read reply, possibly
                // edited by the user since.
                clsVariable.UDP.addtional[0] = Byte.Parse(txtSubnetID_Service.Text);
                clsVariable.UDP.addtional[1] = Byte.Parse(txtDeviceID_Service.Text);

                clsVariable.Socket.Send();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set HVAC/Mix Controller Info
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Climate_Click(object sender, EventArgs e)
        {
            try
            {
                #region == Validate Recoim ID ==
                // The same emptiness check as the card holder save; out-of-range text is caught at
                // Byte.Parse.
                if (txtSubnetID_Climate.Text == "" || txtDeviceID_Climate.Text == "")
                {
                    MessageBox.Show("Subnet ID or Device ID can not be null!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSubnetID_Climate.Focus();
                    return;
                }
                #endregion

                #region == Set Recoim ID ==
                // Built like the card holder save but with opcode 0x0436. The payload carries the
                // HVAC/Mix controller address, and the result returns under 0x0437.
                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = 0x0436;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.UDP.addtional[0] = Byte.Parse(txtSubnetID_Climate.Text);
                clsVariable.UDP.addtional[1] = Byte.Parse(txtDeviceID_Climate.Text);

                clsVariable.Socket.Send();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
