/*
 * Turns a reply from the device into updates on the owning form: Dispatch switches on the packet's
 * operation code, reads the payload bytes in Packet.addtional, and writes them into the controls
 * and fields of Packet.Owner. Read replies fill grids, combo boxes, track bars and text boxes.
 * Write replies carry a result in byte 0, where 0xF8 counts as success; they set
 * Owner.saveSucceeded and show a message box. Some cases depend on state left by earlier replies:
 * VAV from 0x0185 chooses how 0xE3F9 is shown, the range set by 0xE121 has to be in place before
 * 0x1901 sets track bar values, and sensorNo chooses where 0xE3E8 goes. Every case touches
 * WinForms controls directly, so Dispatch must run on the thread that owns the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SmartHotel
{
    partial class frmMixController
    {
        private sealed partial class ReplyDispatcher
        {
            public void Dispatch()
            {
                // Scratch values for the MAC case (hex) and the scene-remark case (sceneNo).
                string hex, sceneNo;
                Int32 i;
                // Set by the 0xF025 case when the reported scene already has a row in dgvScene.
                Boolean isExist;

                // Codes above 0xFF are two-byte operation codes. A code with no case, or one of
                // the empty cases, leaves the form unchanged.
                switch (Packet.operateCode)
                {
                    case 0x01:
                        // paintStatus picks the target. When it is set, the reply is drawn into
                        // the scene grids. When it is not, the raw bytes are only copied into
                        // Owner.status.
                        if (Packet.Owner.paintStatus)
                        {
                            foreach (DataGridViewRow dgvr in Packet.Owner.dgvScene.Rows)
                            {
                                // Byte 1 is the scene number and is matched against each row's
                                // colSceneNo text. Only the first matching row is updated, because
                                // of the break below.
                                if (dgvr.Cells["colSceneNo"].Value.ToString() == Packet.addtional[1].ToString())
                                {
                                    // Bytes 2 and 3 are shown as two-digit fields, so bytes 5 and
                                    // 7 give "05:07".
                                    dgvr.Cells["colRunningTime"].Value = Packet.addtional[2].ToString("00") + ":" + Packet.addtional[3].ToString("00");
                                    // Fifteen channel states follow from byte 4 onward, so this
                                    // reads bytes 4 to 18, one per row of dgvScene_Channel.
                                    for (i = 0; i < 15; i++)
                                    {
                                        // The first three channels show their raw byte as a
                                        // number.
                                        if (i < 3)
                                        {
                                            Packet.Owner.dgvScene_Channel.Rows[i].Cells["colStatus"].Value = Packet.addtional[i + 4].ToString();
                                        }
                                        else
                                        {
                                            // The remaining channels show 0 as "OFF" and 100 as
                                            // "ON". Any other value leaves the cell as it was.
                                            if (Packet.addtional[i + 4] == 0)
                                            {
                                                Packet.Owner.dgvScene_Channel.Rows[i].Cells["colStatus"].Value = "OFF";
                                            }
                                            else if (Packet.addtional[i + 4] == 100)
                                            {
                                                Packet.Owner.dgvScene_Channel.Rows[i].Cells["colStatus"].Value = "ON";
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Copies status.Length bytes starting at payload byte 2, so the
                            // payload must hold at least status.Length + 2 bytes or Array.Copy
                            // throws.
                            Array.Copy(Packet.addtional, 2, Packet.Owner.status, 0, Packet.Owner.status.Length);
                        }
                        break;
                    // 0x09 and the other empty cases below are accepted with no change to the
                    // form.
                    case 0x09:
                        break;
                    case 0x0F:
                        // Builds the device remark one byte at a time, treating each byte as an
                        // ASCII character. 0xFF bytes are skipped, so a payload of 'A', 'B', 0xFF,
                        // 0xFF adds "AB" to the remark field.
                        if (Packet.lenOfAddtional > 0)
                        {
                            for (i = 0; i < Packet.lenOfAddtional; i++)
                            {
                                if (Packet.addtional[i] != 0xFF)
                                {
                                    remark = remark + Encoding.ASCII.GetString(Packet.addtional, i, 1);
                                }
                            }

                            // Trim removes spaces around the text before it is shown.
                            Packet.Owner.txtRemark.Text = remark.Trim();
                        }
                        break;
                    case 0x11:
                        // 0xF8 in byte 0 means the write succeeded. Any other value counts as
                        // failure.
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            // After a successful save the save button is disabled until something
                            // enables it again.
                            Packet.Owner.btnSave_Remark.Enabled = false;

                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xDC24:
                        // Byte 0 sets the check box: zero clears it and any other value checks it.
                        if (Packet.addtional[0] == 0)
                        {
                            Packet.Owner.chk1314.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            Packet.Owner.chk1314.CheckState = CheckState.Checked;
                        }
                        // A value above 180 is replaced with 10 before it reaches nud1314, so 200
                        // is shown as 10. The payload array itself is changed.
                        if (Packet.addtional[1] > 180) Packet.addtional[1] = 10;
                        Packet.Owner.nud1314.Value = Packet.addtional[1];
                        break;
                    case 0xDC26:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xE3F3:
                        // Byte 1 packs two indexes. The high nibble is the AC mode and the low
                        // nibble is the fan speed, so 0x21 selects mode index 2 and fan index 1.
                        Packet.Owner.cboACMode.SelectedIndex = Packet.addtional[1] >> 4;
                        Packet.Owner.cboFANSpeed.SelectedIndex = Packet.addtional[1] & 0x0F;
                        break;
                    case 0xE3F5:
                        // These bytes are one-based, so index = byte - 1 and a byte of 1 selects
                        // the first item.
                        Packet.Owner.cboDelay_FAN.SelectedIndex = Packet.addtional[0] - 1;
                        Packet.Owner.cboSwitchingOffFAN.SelectedIndex = Packet.addtional[1] - 1;

                        // Bit 7 of byte 2 holds the unit for the compressor delay. When it is
                        // clear the value is in minutes; when it is set the value is in seconds.
                        if ((Packet.addtional[2] & 0x80) != 0x80)
                        {
                            Packet.Owner.rdoMinute.Checked = true;
                            Packet.Owner.lblDelay_MinuteSecond.Text = "(M)";
                            // The compressor list is refilled before its index is set, because the
                            // index only makes sense against the list for the current unit.
                            Packet.Owner.AddComboBoxItem(1, 10, Packet.Owner.cboDelay_Compressor);
                            // In minutes, byte 2 is one-based, so 4 selects index 3.
                            Packet.Owner.cboDelay_Compressor.SelectedIndex = Packet.addtional[2] - 1;
                        }
                        else
                        {
                            Packet.Owner.rdoSecond.Checked = true;
                            Packet.Owner.lblDelay_MinuteSecond.Text = "(S)";
                            Packet.Owner.AddComboBoxItem(3, 127, Packet.Owner.cboDelay_Compressor);
                            // In seconds, the flag and an offset of 3 are removed, so 0x85 (flag
                            // plus 5) selects index 2.
                            Packet.Owner.cboDelay_Compressor.SelectedIndex = Packet.addtional[2] - 0x80 - 3;
                        }

                        // Byte 3 is one-based like the fan delay bytes.
                        Packet.Owner.cboDelay_SwitchingOffCompressor.SelectedIndex = Packet.addtional[3] - 1;
                        break;
                    case 0xE3F7:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0x0185:
                        // Only a reply marked 0xF8 sets VAV from byte 1; otherwise VAV becomes 0.
                        // The 0xE3F9 case reads VAV, so this reply has to be handled before that
                        // one for the VAV values to be shown.
                        if (Packet.addtional[0] == 0xF8)
                        {
                            Packet.Owner.VAV = Packet.addtional[1];
                            // 2 selects the voltage radio button and 1 the current radio button.
                            // Other values store VAV but change neither button.
                            if (Packet.addtional[1] == 2)
                            {
                                Packet.Owner.rdoVoltage.Checked = true;
                            }
                            else if (Packet.addtional[1] == 1)
                            {
                                Packet.Owner.rdoCurrent.Checked = true;
                            }
                        }
                        else
                        {
                            Packet.Owner.VAV = 0;
                        }
                        break;
                    case 0x0187:
                        break;
                    case 0xE3F9:
                        // The VAV output mode from the 0x0185 reply picks the units and the item
                        // lists. When VAV is neither 1 nor 2 the reply is ignored.
                        if (Packet.Owner.VAV == 1)
                        {
                            Packet.Owner.lblHigh_VAV.Text = "(MA)"; Packet.Owner.lblMedium_VAV.Text = "(MA)"; Packet.Owner.lblLow_VAV.Text = "(MA)";
                            // The item lists are filled before Text is set, so each byte's string
                            // can match an item in the freshly filled list.
                            Packet.Owner.AddComboBoxItem(4, 20, Packet.Owner.cboHigh_VAV);
                            Packet.Owner.AddComboBoxItem(4, 20, Packet.Owner.cboMedium_VAV);
                            Packet.Owner.AddComboBoxItem(4, 20, Packet.Owner.cboLow_VAV);
                            // Bytes 0, 1 and 2 are the high, medium and low levels, written as
                            // combo box text rather than as an index.
                            Packet.Owner.cboHigh_VAV.Text = Packet.addtional[0].ToString();
                            Packet.Owner.cboMedium_VAV.Text = Packet.addtional[1].ToString();
                            Packet.Owner.cboLow_VAV.Text = Packet.addtional[2].ToString();
                        }
                        else if (Packet.Owner.VAV == 2)
                        {
                            Packet.Owner.lblHigh_VAV.Text = "(V)"; Packet.Owner.lblMedium_VAV.Text = "(V)"; Packet.Owner.lblLow_VAV.Text = "(V)";
                            Packet.Owner.AddComboBoxItem(0, 10, Packet.Owner.cboHigh_VAV);
                            Packet.Owner.AddComboBoxItem(0, 10, Packet.Owner.cboMedium_VAV);
                            Packet.Owner.AddComboBoxItem(0, 10, Packet.Owner.cboLow_VAV);
                            Packet.Owner.cboHigh_VAV.Text = Packet.addtional[0].ToString();
                            Packet.Owner.cboMedium_VAV.Text = Packet.addtional[1].ToString();
                            Packet.Owner.cboLow_VAV.Text = Packet.addtional[2].ToString();
                        }
                        break;
                    case 0xE3FB:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xE3FD:
                        // The values are applied only when byte 0 is 0xF8. Byte 1 is skipped, and
                        // bytes 2 to 6 are used directly as zero-based indexes.
                        if (Packet.addtional[0] == 0xF8)
                        {
                            Packet.Owner.cboFunction.SelectedIndex = Packet.addtional[2];
                            Packet.Owner.cboStep1.SelectedIndex = Packet.addtional[3];
                            Packet.Owner.cboStep2.SelectedIndex = Packet.addtional[4];
                            Packet.Owner.cboStep3.SelectedIndex = Packet.addtional[5];
                            Packet.Owner.cboStep4.SelectedIndex = Packet.addtional[6];
                        }
                        break;
                    case 0xE3FF:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xE121:
                        // Byte 0 is both the selected temperature type and the tempType field the
                        // form keeps for later use.
                        Packet.Owner.cboTemperatureType.SelectedIndex = Packet.addtional[0];
                        Packet.Owner.tempType = Packet.addtional[0];
                        if (Packet.addtional[0] == 0) //Celsius (°C)
                        {
                            // Sets the Celsius range 0–30 on all six track bars. These limits must
                            // be in place before the 0x1901 reply assigns values, because
                            // TrackBar.Value throws ArgumentOutOfRangeException outside
                            // Minimum..Maximum.
                            Packet.Owner.tkbCool_Low.Minimum = 0; Packet.Owner.tkbCool_Low.Maximum = 30;
                            Packet.Owner.tkbCool_High.Minimum = 0; Packet.Owner.tkbCool_High.Maximum = 30;
                            Packet.Owner.tkbHeat_Low.Minimum = 0; Packet.Owner.tkbHeat_Low.Maximum = 30;
                            Packet.Owner.tkbHeat_High.Minimum = 0; Packet.Owner.tkbHeat_High.Maximum = 30;
                            Packet.Owner.tkbAuto_Low.Minimum = 0; Packet.Owner.tkbAuto_Low.Maximum = 30;
                            Packet.Owner.tkbAuto_High.Minimum = 0; Packet.Owner.tkbAuto_High.Maximum = 30;
                        }
                        else if (Packet.addtional[0] == 1)
                        {
                            // Type 1 uses 32–86, which is the same 0–30 span converted to
                            // Fahrenheit.
                            Packet.Owner.tkbCool_Low.Minimum = 32; Packet.Owner.tkbCool_Low.Maximum = 86;
                            Packet.Owner.tkbCool_High.Minimum = 32; Packet.Owner.tkbCool_High.Maximum = 86;
                            Packet.Owner.tkbHeat_Low.Minimum = 32; Packet.Owner.tkbHeat_Low.Maximum = 86;
                            Packet.Owner.tkbHeat_High.Minimum = 32; Packet.Owner.tkbHeat_High.Maximum = 86;
                            Packet.Owner.tkbAuto_Low.Minimum = 32; Packet.Owner.tkbAuto_Low.Maximum = 86;
                            Packet.Owner.tkbAuto_High.Minimum = 32; Packet.Owner.tkbAuto_High.Maximum = 86;
                        }
                        break;
                    case 0xE123:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            // The success message appears only if the previous reply of this kind
                            // also succeeded. For example, after a failure the next success shows
                            // no message but sets success again.
                            if (Packet.Owner.success)
                            {
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        Packet.Owner.success = Packet.Owner.saveSucceeded;
                        break;
                    case 0x1901:
                        // Bytes 0 to 5 are low/high pairs for cool, heat and auto, in that order.
                        // Each must lie within the range set by the 0xE121 reply.
                        Packet.Owner.tkbCool_Low.Value = Packet.addtional[0];
                        Packet.Owner.tkbCool_High.Value = Packet.addtional[1];

                        Packet.Owner.tkbHeat_Low.Value = Packet.addtional[2];
                        Packet.Owner.tkbHeat_High.Value = Packet.addtional[3];

                        Packet.Owner.tkbAuto_Low.Value = Packet.addtional[4];
                        Packet.Owner.tkbAuto_High.Value = Packet.addtional[5];

                        // Each label is the value read back from its track bar followed by the
                        // unit text shown in cboTemperatureType.
                        Packet.Owner.lblCool_Low.Text = Packet.Owner.tkbCool_Low.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        Packet.Owner.lblCool_High.Text = Packet.Owner.tkbCool_High.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        Packet.Owner.lblHeat_Low.Text = Packet.Owner.tkbHeat_Low.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        Packet.Owner.lblHeat_High.Text = Packet.Owner.tkbHeat_High.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        Packet.Owner.lblAuto_Low.Text = Packet.Owner.tkbAuto_Low.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        Packet.Owner.lblAuto_High.Text = Packet.Owner.tkbAuto_High.Value.ToString() + Packet.Owner.cboTemperatureType.Text;
                        break;
                    case 0x1903:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0x018D:
                        // A flag byte of 1 checks the box. Any other value clears it.
                        if (Packet.addtional[0] == 1) { Packet.Owner.chkAutoRunning.CheckState = CheckState.Checked; } else { Packet.Owner.chkAutoRunning.CheckState = CheckState.Unchecked; }
                        if (Packet.addtional[1] == 1) { Packet.Owner.chk1.CheckState = CheckState.Checked; } else { Packet.Owner.chk1.CheckState = CheckState.Unchecked; }
                        // Each track bar gets its raw byte, while its label shows the byte minus
                        // 5, so a byte of 7 is shown as "2".
                        Packet.Owner.tkb1.Value = Packet.addtional[2];
                        Packet.Owner.lbl1.Text = (Packet.addtional[2]-5).ToString();
                        if (Packet.addtional[3] == 1) { Packet.Owner.chk2.CheckState = CheckState.Checked; } else { Packet.Owner.chk2.CheckState = CheckState.Unchecked; }
                        // Sensors 2 and 3 each carry an address pair (subnet ID, then device ID)
                        // after their enable flag. Sensor 1 has no address bytes.
                        Packet.Owner.txtSubnetID2.Text = Packet.addtional[4].ToString();
                        Packet.Owner.txtDeviceID2.Text = Packet.addtional[5].ToString();
                        Packet.Owner.tkb2.Value = Packet.addtional[6];
                        Packet.Owner.lbl2.Text = (Packet.addtional[6] - 5).ToString();
                        if (Packet.addtional[7] == 1) { Packet.Owner.chk3.CheckState = CheckState.Checked; } else { Packet.Owner.chk3.CheckState = CheckState.Unchecked; }
                        Packet.Owner.txtSubnetID3.Text = Packet.addtional[8].ToString();
                        Packet.Owner.txtDeviceID3.Text = Packet.addtional[9].ToString();
                        Packet.Owner.tkb3.Value = Packet.addtional[10];
                        Packet.Owner.lbl3.Text = (Packet.addtional[10] - 5).ToString();

                        // Byte 11 picks the combine method: 1 Max, 2 Avg, 3 Min. Any other value
                        // clears all three radio buttons.
                        Packet.Owner.rdoMax.Checked = Packet.addtional[11] == 1 ? true : false;
                        Packet.Owner.rdoAvg.Checked = Packet.addtional[11] == 2 ? true : false;
                        Packet.Owner.rdoMin.Checked = Packet.addtional[11] == 3 ? true : false;
                        break;
                    case 0x018F:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xE3E8:
                        // sensorNo chooses which text box receives the reading, so it must be set before
                        // the matching request is sent; other values drop the reply.
                        switch (Packet.Owner.sensorNo)
                        {
                            case 1:
                                // The sensor reading is taken from byte 1. Byte 0 is not used
                                // here.
                                Packet.Owner.txtTempValue1.Text = Packet.addtional[1].ToString();
                                break;
                            case 2:
                                Packet.Owner.txtTempValue2.Text = Packet.addtional[1].ToString();
                                break;
                            case 3:
                                Packet.Owner.txtTempValue3.Text = Packet.addtional[1].ToString();
                                break;
                        }
                        break;
                    case 0xF004:
                        if (Packet.lenOfAddtional > 0)
                        {
                            hex = string.Empty;
                            // Formats the first eight bytes as two-digit lowercase hex, pads
                            // single digits with a leading zero, and adds a dot after each byte.
                            for (i = 0; i < 8; i++)
                            {
                                hex = Convert.ToString(Packet.addtional[i], 16);
                                if (hex.Length == 1) hex = "0" + hex;
                                mac = mac + hex + ".";
                            }
                            // Drops the trailing dot and uppercases the result, so bytes 0x0A and
                            // 0xFF become "0A.FF".
                            mac = mac.Remove(mac.LastIndexOf("."));
                            Packet.Owner.txtMAC.Text = mac.ToUpper();
                        }
                        break;
                    case 0xF006:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            Packet.Owner.btnSave_Address.Enabled = false;
                            // On success the new subnet and device IDs are parsed from the form's
                            // text boxes into the shared UDP settings, so later requests go to the
                            // new address. Text that does not parse as a byte makes byte.Parse
                            // throw.
                            clsVariable.UDP.subnetID = byte.Parse(Packet.Owner.txtSubnetID.Text);
                            clsVariable.UDP.deviceID = byte.Parse(Packet.Owner.txtDeviceID.Text);
                            // ModifyDeviceInfo is raised only when something has subscribed to it,
                            // and it passes the new address and the device type.
                            if (Packet.Owner.ModifyDeviceInfo != null)
                            {
                                Packet.Owner.ModifyDeviceInfo(clsVariable.UDP.subnetID, clsVariable.UDP.deviceID, (ushort)clsVariable.DeviceType.HOTEL_MIX_CONTROLLER, 1);
                            }

                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xF00F:
                        // Byte 0 is the one-based channel number, and the remark characters start
                        // at byte 1. 0xFF bytes are skipped as in the device remark case.
                        for (i = 1; i < Packet.lenOfAddtional; i++)
                        {
                            if (Packet.addtional[i] != 0xFF)
                            {
                                remark = remark + Encoding.ASCII.GetString(Packet.addtional, i, 1);
                            }
                        }

                        // The same remark is written to row (channel - 1) of both channel grids,
                        // so channel 1 lands in row 0 of each.
                        Packet.Owner.dgvChannel.Rows[Packet.addtional[0] - 1].Cells["colRemark"].Value = remark.Trim();
                        Packet.Owner.dgvScene_Channel.Rows[Packet.addtional[0] - 1].Cells["colRemark_Scene_Channel"].Value = remark.Trim();
                        break;
                    case 0xF011:
                        break;
                    case 0xF017:
                        // Byte 0 chooses the column: 0 writes the lower limits and any other value
                        // the higher limits. The limits fill rows 0 to 2.
                        if (Packet.addtional[0] == 0)
                        {
                            // Values above 100 are shown as "0", so 150 appears as "0" and 80 as
                            // "80".
                            Packet.Owner.dgvChannel.Rows[0].Cells["colLowerLimit"].Value = Packet.addtional[1] > 100 ? "0" : Packet.addtional[1].ToString();
                            Packet.Owner.dgvChannel.Rows[1].Cells["colLowerLimit"].Value = Packet.addtional[2] > 100 ? "0" : Packet.addtional[2].ToString();
                            Packet.Owner.dgvChannel.Rows[2].Cells["colLowerLimit"].Value = Packet.addtional[3] > 100 ? "0" : Packet.addtional[3].ToString();
                        }
                        else
                        {
                            Packet.Owner.dgvChannel.Rows[0].Cells["colHigherLimit"].Value = Packet.addtional[1] > 100 ? "0" : Packet.addtional[1].ToString();
                            Packet.Owner.dgvChannel.Rows[1].Cells["colHigherLimit"].Value = Packet.addtional[2] > 100 ? "0" : Packet.addtional[2].ToString();
                            Packet.Owner.dgvChannel.Rows[2].Cells["colHigherLimit"].Value = Packet.addtional[3] > 100 ? "0" : Packet.addtional[3].ToString();
                        }
                        break;
                    case 0xF013:
                        // Each payload byte is a load-type code for the channel in the same row.
                        // It is looked up in the Const table, and the description returned is put
                        // into the colLoadType cell.
                        for (i = 0; i < Packet.lenOfAddtional; i++)
                        {
                            // The query text is built by appending the byte's decimal value, and
                            // it is also kept in Owner.sql.
                            Packet.Owner.sql = "SELECT fTypeDesc FROM Const WHERE fType = 'Load Type' AND fTypeFactValue = " + Packet.addtional[i].ToString();
                            Packet.Owner.dgvChannel.Rows[i].Cells["colLoadType"].Value = clsVariable.Database.ExecuteString(Packet.Owner.sql);
                        }
                        break;
                    case 0xF015:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xF019:
                        // This reply shows the success message without checking any result byte.
                        MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 0xF025:
                        isExist = false;

                        // The scene remark starts at byte 2. Byte 1 holds the scene number.
                        for (i = 2; i < Packet.lenOfAddtional; i++)
                        {
                            if (Packet.addtional[i] != 0xFF)
                            {
                                remark = remark + Encoding.ASCII.GetString(Packet.addtional, i, 1);
                            }
                        }

                        foreach (DataGridViewRow dgvr in Packet.Owner.dgvScene.Rows)
                        {
                            sceneNo = dgvr.Cells["colSceneNo"].Value.ToString();
                            // A scene number that starts with "※" loses its first two characters
                            // before the comparison, so marked and unmarked rows both match the
                            // plain number.
                            if (sceneNo.IndexOf("※") == 0)
                            {
                                sceneNo = sceneNo.Substring(2, sceneNo.Length - 2);
                            }

                            if (sceneNo == Packet.addtional[1].ToString())
                            {
                                isExist = true;
                                // Writing the plain number back removes the mark from a matched
                                // row.
                                dgvr.Cells["colSceneNo"].Value = Packet.addtional[1].ToString();
                                dgvr.Cells["colRemark_Scene"].Value = remark.Trim();
                                break;
                            }
                        }

                        // A scene with no row yet is added as a new last row holding its number
                        // and remark.
                        if (!isExist)
                        {
                            Packet.Owner.dgvScene.Rows.Add(1);
                            Packet.Owner.dgvScene.Rows[Packet.Owner.dgvScene.Rows.Count - 1].Cells["colSceneNo"].Value = Packet.addtional[1].ToString();
                            Packet.Owner.dgvScene.Rows[Packet.Owner.dgvScene.Rows.Count - 1].Cells["colRemark_Scene"].Value = remark.Trim();
                        }
                        break;
                    case 0xE0ED:
                        if (Packet.addtional[0] == 1)
                        {
                            Packet.Owner.chkPowerOn.Checked = true;
                        }
                        else
                        {
                            Packet.Owner.chkPowerOn.Checked = false;
                        }

                        // Byte 2 packs the fan speed in the low nibble and the mode in the high
                        // nibble, so 0x12 selects fan index 2 and mode index 1.
                        Packet.Owner.cboFANSpeed_ACControl.SelectedIndex = (Packet.addtional[2] & 0x0F);
                        Packet.Owner.cboMode_ACControl.SelectedIndex = (Packet.addtional[2] & 0xF0) >> 4;

                        // Byte 4 is shown as the current temperature.
                        Packet.Owner.lblTemperature.Text = Packet.addtional[4].ToString();
                        // The unit is inferred from the cooling setpoint in byte 1. A value of 30
                        // or less is read as Celsius (range 0–30); above 30 it is read as
                        // Fahrenheit (range 32–86). The ranges are set before the values below,
                        // because TrackBar.Value must lie inside them.
                        if (Packet.addtional[1] <= 30)
                        {
                            Packet.Owner.lblTemperatureType.Text = "℃";
                            Packet.Owner.tbCooling.Minimum = 0; Packet.Owner.tbCooling.Maximum = 30;
                            Packet.Owner.tbHeat.Minimum = 0; Packet.Owner.tbHeat.Maximum = 30;
                            Packet.Owner.tbAuto.Minimum = 0; Packet.Owner.tbAuto.Maximum = 30;
                        }
                        else
                        {
                            Packet.Owner.lblTemperatureType.Text = "℉";
                            Packet.Owner.tbCooling.Minimum = 32; Packet.Owner.tbCooling.Maximum = 86;
                            Packet.Owner.tbHeat.Minimum = 32; Packet.Owner.tbHeat.Maximum = 86;
                            Packet.Owner.tbAuto.Minimum = 32; Packet.Owner.tbAuto.Maximum = 86;
                        }
                        // Bytes 1, 5 and 7 are the cooling, heating and auto setpoints.
                        Packet.Owner.tbCooling.Value = Packet.addtional[1];
                        Packet.Owner.tbHeat.Value = Packet.addtional[5];
                        Packet.Owner.tbAuto.Value = Packet.addtional[7];
                        Packet.Owner.lblCooling.Text = Packet.addtional[1].ToString() + Packet.Owner.lblTemperatureType.Text;
                        Packet.Owner.lblHeat.Text = Packet.addtional[5].ToString() + Packet.Owner.lblTemperatureType.Text;
                        Packet.Owner.lblAuto.Text = Packet.addtional[7].ToString() + Packet.Owner.lblTemperatureType.Text;

                        // The status text reads the combo boxes' Text after their indexes were set
                        // above, so it shows the names of the selected items.
                        Packet.Owner.lblCurrentStatus.Text = Packet.Owner.cboFANSpeed_ACControl.Text + "," + Packet.Owner.cboMode_ACControl.Text;
                        break;
                    case 0xE127:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            // After a successful save, both AC control lists are rebuilt from the
                            // check boxes the user ticked, in a fixed order: Auto, High, Medium,
                            // Low for fan speed, and Cool, Heat, FAN, Auto for mode.
                            Packet.Owner.cboFANSpeed_ACControl.Items.Clear();
                            Packet.Owner.cboMode_ACControl.Items.Clear();

                            if (Packet.Owner.chkAuto_FANSpeed.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboFANSpeed_ACControl.Items.Add("Auto");
                            }
                            if (Packet.Owner.chkHigh_FANSpeed.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboFANSpeed_ACControl.Items.Add("High");
                            }
                            if (Packet.Owner.chkMedium_FANSpeed.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboFANSpeed_ACControl.Items.Add("Medium");
                            }
                            if (Packet.Owner.chkLow_FANSpeed.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboFANSpeed_ACControl.Items.Add("Low");
                            }

                            if (Packet.Owner.chkCool_Mode.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboMode_ACControl.Items.Add("Cool");
                            }
                            if (Packet.Owner.chkHeat_Mode.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboMode_ACControl.Items.Add("Heat");
                            }
                            if (Packet.Owner.chkFAN_Mode.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboMode_ACControl.Items.Add("FAN");
                            }
                            if (Packet.Owner.chkAuto_Mode.CheckState == CheckState.Checked)
                            {
                                Packet.Owner.cboMode_ACControl.Items.Add("Auto");
                            }

                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xE125:
                        Packet.Owner.cboFANSpeed_ACControl.Items.Clear();
                        Packet.Owner.cboMode_ACControl.Items.Clear();

                        // Byte 0 is the number of fan speeds, and their codes follow from byte 1,
                        // so a count of 2 followed by 1 and 3 lists High and Low. Because the mode
                        // count sits at byte 5, the fan speed codes have room for four entries at
                        // most.
                        for (i = 0; i < Packet.addtional[0]; i++)
                        {
                            switch (Packet.addtional[i + 1])
                            {
                                case 0:
                                    // This case only ticks check boxes; boxes for codes that are
                                    // absent keep whatever state they had.
                                    Packet.Owner.chkAuto_FANSpeed.CheckState = CheckState.Checked;
                                    Packet.Owner.cboFANSpeed_ACControl.Items.Add("Auto");
                                    break;
                                case 1:
                                    Packet.Owner.chkHigh_FANSpeed.CheckState = CheckState.Checked;
                                    Packet.Owner.cboFANSpeed_ACControl.Items.Add("High");
                                    break;
                                case 2:
                                    Packet.Owner.chkMedium_FANSpeed.CheckState = CheckState.Checked;
                                    Packet.Owner.cboFANSpeed_ACControl.Items.Add("Medium");
                                    break;
                                case 3:
                                    Packet.Owner.chkLow_FANSpeed.CheckState = CheckState.Checked;
                                    Packet.Owner.cboFANSpeed_ACControl.Items.Add("Low");
                                    break;
                            }
                        }

                        // Byte 5 is the number of modes, and their codes start at byte 6. Codes 0
                        // to 3 map to Cool, Heat, FAN and Auto; other codes are skipped.
                        for (i = 0; i < Packet.addtional[5]; i++)
                        {
                            switch (Packet.addtional[i + 6])
                            {
                                case 0:
                                    Packet.Owner.chkCool_Mode.CheckState = CheckState.Checked;
                                    Packet.Owner.cboMode_ACControl.Items.Add("Cool");
                                    break;
                                case 1:
                                    Packet.Owner.chkHeat_Mode.CheckState = CheckState.Checked;
                                    Packet.Owner.cboMode_ACControl.Items.Add("Heat");
                                    break;
                                case 2:
                                    Packet.Owner.chkFAN_Mode.CheckState = CheckState.Checked;
                                    Packet.Owner.cboMode_ACControl.Items.Add("FAN");
                                    break;
                                case 3:
                                    Packet.Owner.chkAuto_Mode.CheckState = CheckState.Checked;
                                    Packet.Owner.cboMode_ACControl.Items.Add("Auto");
                                    break;
                            }
                        }
                        break;
                    case 0xE0EF:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xF042:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xF050:
                        Packet.Owner.saveSucceeded = Packet.addtional[0] == 0xF8;
                        if (Packet.Owner.saveSucceeded)
                        {
                            MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case 0xF040:
                        for (i = 0; i < Packet.lenOfAddtional; i++)
                        {
                            // Protection delays start at grid row 3, after the first three
                            // channels, so payload byte i goes to row i + 3.
                            Packet.Owner.dgvChannel.Rows[i + 3].Cells["colProtectionDelay"].Value = Packet.addtional[i].ToString();
                        }
                        break;
                    case 0xF04E:
                        for (i = 0; i < Packet.lenOfAddtional; i++)
                        {
                            // Switch-on delays are sent in tenths of a second and shown with one
                            // decimal, so 25 appears as "2.5".
                            Packet.Owner.dgvChannel.Rows[i + 3].Cells["colSwitchOnDelay"].Value = (Packet.addtional[i] / 10d).ToString("0.0");
                        }
                        break;
                    case 0xF052:
                        // resumeMode keeps the raw byte, but the combo box shows any value above 1
                        // as index 0.
                        Packet.Owner.resumeMode = Packet.addtional[0];
                        Packet.Owner.lblResumeMode.Visible = true;
                        Packet.Owner.cboResumeMode.Visible = true;
                        if (Packet.addtional[0] > 1) Packet.addtional[0] = 0;
                        Packet.Owner.cboResumeMode.SelectedIndex = Packet.addtional[0];
                        // Switches the scene panel into editing the resume mode: the save and
                        // cancel buttons appear, the scene range inputs are hidden, and the
                        // operate group is disabled.
                        Packet.Owner.btnSceneResume.Visible = false;
                        Packet.Owner.btnSave_Resume.Visible = true;
                        Packet.Owner.btnCancel_Resume.Visible = true;
                        Packet.Owner.lblSceneFrom.Visible = false;
                        Packet.Owner.txtScene_From.Visible = false;
                        Packet.Owner.lblSceneTo.Visible = false;
                        Packet.Owner.txtScene_To.Visible = false;
                        Packet.Owner.btnRefresh_Scene.Visible = false;
                        Packet.Owner.grpOperate_Scene.Enabled = false;
                        break;
                    case 0xF056:
                        Packet.Owner.lblSceneNo.Visible = true;
                        Packet.Owner.txtSceneNo.Visible = true;
                        // Byte 0 is shown as the scene number.
                        Packet.Owner.txtSceneNo.Text = Packet.addtional[0].ToString();
                        break;
                    case 0xF041:
                        break;
                    case 0xF04F:
                        break;
                    case 0xF051:
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
