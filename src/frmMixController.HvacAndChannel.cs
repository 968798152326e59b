/*
 * Sends configuration requests to a mix controller and reads its HVAC and channel settings back.
 * Each handler fills the shared clsVariable.UDP request fields (operate code, subnet and device
 * from the text boxes, payload bytes) and then calls clsVariable.Socket.Send. Because those fields
 * are shared, every request sets all of them before sending, and requests run one after another.
 * Tab changes trigger batches of read requests separated by clsVariable.Func.Delay pauses, and
 * some steps then check fields such as success, VAV and tempType after a pause. Each handler
 * catches its own exceptions and shows them in an error box, so a failed parse stops only that
 * handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SmartHotel
{
    public partial class frmMixController : frmBase
    {

        #region Switch
        /// <summary>
        /// Colours the clicked switch radio button red and the other two black. It copies the
        /// button's caption into lblSwitchNo, which btnSave_ACMode_Click later parses, and then
        /// requests that switch's settings.
        /// </summary>
        private void rdoSwitch_Click(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as RadioButton).Name)
                {
                    case "rdoSwitch1":
                        rdoSwitch1.ForeColor = System.Drawing.Color.Red;
                        rdoSwitch2.ForeColor = System.Drawing.Color.Black;
                        rdoSwitch3.ForeColor = System.Drawing.Color.Black;
                        break;

                    case "rdoSwitch2":
                        rdoSwitch1.ForeColor = System.Drawing.Color.Black;
                        rdoSwitch2.ForeColor = System.Drawing.Color.Red;
                        rdoSwitch3.ForeColor = System.Drawing.Color.Black;
                        break;

                    case "rdoSwitch3":
                        rdoSwitch1.ForeColor = System.Drawing.Color.Black;
                        rdoSwitch2.ForeColor = System.Drawing.Color.Black;
                        rdoSwitch3.ForeColor = System.Drawing.Color.Red;
                        break;
                }

                lblSwitchNo.Text = (sender as RadioButton).Text;

                // The switch number comes from the control name rather than its caption. In
                // "rdoSwitch2" the prefix "rdoSwitch" is 9 characters, so Substring(9, 1) yields
                // "2" and ReadSwitch(2) is called. Only one trailing digit is read.
                ReadSwitch(byte.Parse((sender as RadioButton).Name.Substring(9, 1)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the AC mode settings of the currently shown switch as a 7-byte payload under
        /// operate code 58366. The payload is a fixed 0xF8 first byte, the switch number, then the
        /// selected indices of the function box and the four step boxes.
        /// </summary>
        private void btnSave_ACMode_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[7];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 58366;
                // Subnet and device are read from the text boxes at click time. Non-numeric text
                // or a value outside 0–255 makes Byte.Parse throw, so nothing is sent.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = 0xF8;
                // The switch number is the character at index 7 of lblSwitchNo, which holds the
                // caption of the last clicked switch radio button. That caption must carry a digit
                // at this position, or Byte.Parse throws and the request is dropped.
                clsVariable.UDP.addtional[1] = Byte.Parse(lblSwitchNo.Text.Substring(7, 1));
                // A combo box with no selection has SelectedIndex -1, which this cast turns into
                // 0xFF in the default unchecked context.
                clsVariable.UDP.addtional[2] = (Byte)cboFunction.SelectedIndex;
                clsVariable.UDP.addtional[3] = (Byte)cboStep1.SelectedIndex;
                clsVariable.UDP.addtional[4] = (Byte)cboStep2.SelectedIndex;
                clsVariable.UDP.addtional[5] = (Byte)cboStep3.SelectedIndex;
                clsVariable.UDP.addtional[6] = (Byte)cboStep4.SelectedIndex;
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Temperature
        /// <summary>
        /// Sends the selected temperature unit index under operate code 57634. It then waits 300 ms
        /// and requests the temperature range, so the range trackbars can be refreshed after the
        /// unit change.
        /// </summary>
        private void btnSave_TemperatureType_Click(object sender, EventArgs e)
        {
            try
            {
                success = true;

                clsVariable.UDP.addtional = new Byte[1];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 57634;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = (Byte)cboTemperatureType.SelectedIndex;
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(300);

                ReadTemperatureRange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A shared ValueChanged handler for the six range trackbars; the sender's name picks which
        /// label to update. The label shows the value followed by the unit box's text, so a value
        /// of 24 with unit text "C" shows "24C".
        /// </summary>
        private void tkbTemperatureRange_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as TrackBar).Name)
                {
                    case "tkbCool_Low":
                        lblCool_Low.Text = tkbCool_Low.Value.ToString() + cboTemperatureType.Text;
                        break;

                    case "tkbCool_High":
                        lblCool_High.Text = tkbCool_High.Value.ToString() + cboTemperatureType.Text;
                        break;

                    case "tkbHeat_Low":
                        lblHeat_Low.Text = tkbHeat_Low.Value.ToString() + cboTemperatureType.Text;
                        break;

                    case "tkbHeat_High":
                        lblHeat_High.Text = tkbHeat_High.Value.ToString() + cboTemperatureType.Text;
                        break;

                    case "tkbAuto_Low":
                        lblAuto_Low.Text = tkbAuto_Low.Value.ToString() + cboTemperatureType.Text;
                        break;

                    case "tkbAuto_High":
                        lblAuto_High.Text = tkbAuto_High.Value.ToString() + cboTemperatureType.Text;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switching the unit rescales all six trackbars and resets them to the bottom of the new
        /// range: index 0 uses 0–30 with "0C" labels, and index 1 uses 32–86 with "32F" labels. Any
        /// other index leaves the trackbars untouched.
        /// </summary>
        private void cboTemperatureType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboTemperatureType.SelectedIndex == 0)
                {
                    // Minimum and Maximum are set before Value, because a TrackBar throws
                    // ArgumentOutOfRangeException for a Value outside its range.
                    tkbCool_Low.Minimum = 0;
                    tkbCool_Low.Maximum = 30;
                    tkbCool_High.Minimum = 0;
                    tkbCool_High.Maximum = 30;
                    tkbHeat_Low.Minimum = 0;
                    tkbHeat_Low.Maximum = 30;
                    tkbHeat_High.Minimum = 0;
                    tkbHeat_High.Maximum = 30;
                    tkbAuto_Low.Minimum = 0;
                    tkbAuto_Low.Maximum = 30;
                    tkbAuto_High.Minimum = 0;
                    tkbAuto_High.Maximum = 30;

                    // A TrackBar raises ValueChanged only when the value actually changes, so the
                    // labels below are written directly instead of relying on
                    // tkbTemperatureRange_ValueChanged.
                    tkbCool_Low.Value = 0;
                    tkbCool_High.Value = 0;
                    tkbHeat_Low.Value = 0;
                    tkbHeat_High.Value = 0;
                    tkbAuto_Low.Value = 0;
                    tkbAuto_High.Value = 0;

                    lblCool_Low.Text = "0C";
                    lblCool_High.Text = "0C";
                    lblHeat_Low.Text = "0C";
                    lblHeat_High.Text = "0C";
                    lblAuto_Low.Text = "0C";
                    lblAuto_High.Text = "0C";
                }
                else if (cboTemperatureType.SelectedIndex == 1)
                {
                    tkbCool_Low.Minimum = 32;
                    tkbCool_Low.Maximum = 86;
                    tkbCool_High.Minimum = 32;
                    tkbCool_High.Maximum = 86;
                    tkbHeat_Low.Minimum = 32;
                    tkbHeat_Low.Maximum = 86;
                    tkbHeat_High.Minimum = 32;
                    tkbHeat_High.Maximum = 86;
                    tkbAuto_Low.Minimum = 32;
                    tkbAuto_Low.Maximum = 86;
                    tkbAuto_High.Minimum = 32;
                    tkbAuto_High.Maximum = 86;

                    tkbCool_Low.Value = 32;
                    tkbCool_High.Value = 32;
                    tkbHeat_Low.Value = 32;
                    tkbHeat_High.Value = 32;
                    tkbAuto_Low.Value = 32;
                    tkbAuto_High.Value = 32;

                    lblCool_Low.Text = "32F";
                    lblCool_High.Text = "32F";
                    lblHeat_Low.Text = "32F";
                    lblHeat_High.Text = "32F";
                    lblAuto_Low.Text = "32F";
                    lblAuto_High.Text = "32F";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving the range is a two-step exchange. The unit is sent again under operate code
        /// 57634, and the six limits go out under operate code 6402 only if success is true after a
        /// 200 ms wait. Otherwise a "Fail!" warning appears and the limits are not written.
        /// </summary>
        private void btnSave_TemperatureRange_Click(object sender, EventArgs e)
        {
            try
            {
                // success is cleared before the unit request, so a true value seen after the wait
                // must have been set during that wait rather than left over from an earlier
                // request.
                success = false;

                clsVariable.UDP.addtional = new Byte[1];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 57634;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = (Byte)cboTemperatureType.SelectedIndex;
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);

                if (success)
                {
                    clsVariable.UDP.addtional = new Byte[6];
                    clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                    clsVariable.UDP.operateCode = 6402;
                    clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                    clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                    // The payload order is cool low, cool high, heat low, heat high, auto low,
                    // auto high. With the ranges set by cboTemperatureType_SelectedIndexChanged
                    // the values stay within 0–86, so the byte casts do not wrap.
                    clsVariable.UDP.addtional[0] = (Byte)tkbCool_Low.Value;
                    clsVariable.UDP.addtional[1] = (Byte)tkbCool_High.Value;
                    clsVariable.UDP.addtional[2] = (Byte)tkbHeat_Low.Value;
                    clsVariable.UDP.addtional[3] = (Byte)tkbHeat_High.Value;
                    clsVariable.UDP.addtional[4] = (Byte)tkbAuto_Low.Value;
                    clsVariable.UDP.addtional[5] = (Byte)tkbAuto_High.Value;

                    clsVariable.Socket.Send();
                }
                else
                {
                    MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a tab's data when the tab is shown. The channel and scene tabs fetch only when
        /// their grid looks unfilled, while the motors and HVAC tabs read again on every visit. A
        /// 200 ms pause follows each request before the next one is built.
        /// </summary>
        private void tcMixController_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tcMixController.SelectedTab.Name)
                {
                    case "tpChannel":
                        // RefreshChannel leaves colLoadType as an empty string in every row, so
                        // this test treats an empty first-row load type as an unfilled grid and
                        // runs the full channel read again.
                        if (dgvChannel.Rows[0].Cells["colLoadType"].Value.ToString() == "")
                        {
                            RefreshChannel();
                        }
                        break;

                    case "tpScene":
                        if (dgvScene.Rows.Count == 0)
                        {
                            RefreshScene();
                        }
                        break;

                    case "tpMotors":
                        ReadMotors();
                        clsVariable.Func.Delay(200);
                        break;

                    case "tpHVAC":
                        // Resetting the HVAC sub-tab to index 0 raises tcHVAC_SelectedIndexChanged
                        // when the index actually changes. In that case the reads for that sub-tab
                        // also run, in addition to the ones below.
                        tcHVAC.SelectedIndex = 0;

                        ReadDelay();
                        clsVariable.Func.Delay(200);

                        ReadVAV_Status();
                        clsVariable.Func.Delay(200);

                        // VAV is checked only after the ReadVAV_Status request and its pause; the
                        // VAV detail request is sent only when VAV is non-zero.
                        if (VAV != 0)
                        {
                            ReadVAV();
                            clsVariable.Func.Delay(200);
                        }
                        // Switch settings are shown starting from switch 1 on every visit to the
                        // HVAC tab.
                        ReadSwitch(1);
                        clsVariable.Func.Delay(200);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the reads for each HVAC sub-tab in sequence, with a 200 ms pause after each
        /// request. The AC tab repeats the HVAC tab's reads with ReadTest first, and the
        /// temperature tab reads the unit and then the range. The fan tab reads fan speed and mode,
        /// and the AC control tab reads those before the AC control values.
        /// </summary>
        private void tcHVAC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tcHVAC.SelectedTab.Name)
                {
                    case "tpAC":
                        ReadTest();
                        clsVariable.Func.Delay(200);

                        ReadDelay();
                        clsVariable.Func.Delay(200);

                        ReadVAV_Status();
                        clsVariable.Func.Delay(200);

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

                        // tempType is set to 0xFF as a marker before the unit request. If it still
                        // holds 0xFF after the wait, the unit was not obtained and no sensor
                        // temperature is requested.
                        tempType = 0xFF;
                        ReadTemperatureType();
                        clsVariable.Func.Delay(200);

                        if (tempType != 0xFF)
                        {
                            // sensorNo tells the reply handler which sensor slot the incoming
                            // temperature belongs to. It must be set before each request, and the
                            // 200 ms wait keeps replies from overlapping.
                            sensorNo = 1;
                            // Sensor 1 is read from the controller addressed by txtSubnetID and
                            // txtDeviceID. Sensors 2 and 3 are read only when their check boxes
                            // are ticked, each from its own pair of address boxes.
                            ReadTempValue(byte.Parse(txtSubnetID.Text.ToString()), byte.Parse(txtDeviceID.Text.ToString()));
                            clsVariable.Func.Delay(200);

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
                        ReadFANSpeedMode();
                        clsVariable.Func.Delay(200);

                        ReadACControl();
                        clsVariable.Func.Delay(200);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region FAN Speed Mode
        /// <summary>
        /// Writes the enabled fan speeds and AC modes as a 10-byte payload under operate code
        /// 57638. Each group is a count byte followed by up to four codes packed from the front.
        /// Speeds use Auto=0, High=1, Medium=2, Low=3 at indices 1–4, and modes use Cool=0, Heat=1,
        /// FAN=2, Auto=3 at indices 6–9.
        /// </summary>
        private void btnSave_FANSpeedMode_Click(object sender, EventArgs e)
        {
            try
            {
                // Each group is counted in a first pass, because its count byte comes before its
                // codes in the payload.
                Byte speedNum = 0;
                Byte modeNum = 0;

                // For example, ticking High and Low speed and only Cool mode gives
                // 2,1,3,0,0,1,0,0,0,0. Unwritten slots keep the zero of the new array, and the
                // count says how many of the following slots were written.
                clsVariable.UDP.addtional = new Byte[10];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 57638;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                if (chkAuto_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    speedNum++;
                }

                if (chkHigh_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    speedNum++;
                }

                if (chkMedium_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    speedNum++;
                }

                if (chkLow_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    speedNum++;
                }

                clsVariable.UDP.addtional[0] = speedNum;

                // speedNum is reused as the write position. The speed codes start right after the count
                // byte, at index 1.
                speedNum = 1;

                if (chkAuto_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[speedNum] = 0;
                    speedNum++;
                }

                if (chkHigh_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[speedNum] = 1;
                    speedNum++;
                }

                if (chkMedium_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[speedNum] = 2;
                    speedNum++;
                }

                if (chkLow_FANSpeed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[speedNum] = 3;
                    speedNum++;
                }

                if (chkCool_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    modeNum++;
                }

                if (chkHeat_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    modeNum++;
                }

                if (chkFAN_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    modeNum++;
                }

                if (chkAuto_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    modeNum++;
                }

                // The mode count sits at fixed index 5 however many speeds are ticked, so the mode
                // group always starts at the same offset.
                clsVariable.UDP.addtional[5] = modeNum;

                // modeNum is reused as the write position for the mode codes, starting after the mode
                // count at index 5. It can reach at most index 9, which fits the 10-byte buffer.
                modeNum = 6;

                if (chkCool_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[modeNum] = 0;
                    modeNum++;
                }

                if (chkHeat_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[modeNum] = 1;
                    modeNum++;
                }

                if (chkFAN_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[modeNum] = 2;
                    modeNum++;
                }

                if (chkAuto_Mode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    clsVariable.UDP.addtional[modeNum] = 3;
                    modeNum++;
                }

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Getting Temperature
        /// <summary>
        /// Writes the temperature source settings as a 12-byte payload under operate code 398. The
        /// payload holds the auto-running flag, three sensor blocks, and a final combine byte of 1
        /// for rdoMax, 2 for rdoAvg and 3 when neither is checked.
        /// </summary>
        private void btnSave_GettingTemperature_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[12];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 398;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                if (chkAutoRunning.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[0] = 0x01;
                }
                else
                {
                    clsVariable.UDP.addtional[0] = 0x00;
                }

                // Sensor 1's block has only an enable flag and its trackbar value, with no address
                // bytes. Sensors 2 and 3 each add subnet and device bytes between the flag and the
                // trackbar value.
                if (chk1.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[1] = 0x01;
                }
                else
                {
                    clsVariable.UDP.addtional[1] = 0x00;
                }

                // The raw trackbar value is sent, while the label beside it shows the value minus
                // 5, so a label reading "0" corresponds to a sent byte of 5.
                clsVariable.UDP.addtional[2] = (byte)tkb1.Value;

                if (chk2.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[3] = 0x01;
                }
                else
                {
                    clsVariable.UDP.addtional[3] = 0x00;
                }

                // A blank subnet or device box is sent as 0xFF. Non-numeric or out-of-range text
                // makes byte.Parse throw, so the error box appears and nothing is sent.
                clsVariable.UDP.addtional[4] = (byte)(txtSubnetID2.Text == "" ? 0xFF : byte.Parse(txtSubnetID2.Text));
                clsVariable.UDP.addtional[5] = (byte)(txtDeviceID2.Text == "" ? 0xFF : byte.Parse(txtDeviceID2.Text));
                clsVariable.UDP.addtional[6] = (byte)tkb2.Value;

                if (chk3.CheckState == CheckState.Checked)
                {
                    clsVariable.UDP.addtional[7] = 0x01;
                }
                else
                {
                    clsVariable.UDP.addtional[7] = 0x00;
                }
                clsVariable.UDP.addtional[8] = (byte)(txtSubnetID3.Text == "" ? 0xFF : byte.Parse(txtSubnetID3.Text));
                clsVariable.UDP.addtional[9] = (byte)(txtDeviceID3.Text == "" ? 0xFF : byte.Parse(txtDeviceID3.Text));
                clsVariable.UDP.addtional[10] = (byte)tkb3.Value;

                if (rdoMax.Checked)
                {
                    clsVariable.UDP.addtional[11] = 0x01;
                }
                else if (rdoAvg.Checked)
                {
                    clsVariable.UDP.addtional[11] = 0x02;
                }
                else
                {
                    clsVariable.UDP.addtional[11] = 0x03;
                }

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows each sensor trackbar's value shifted down by 5, so trackbar values 0, 5 and 10
        /// display as -5, 0 and 5. The shift affects only the display;
        /// btnSave_GettingTemperature_Click sends the unshifted value.
        /// </summary>
        private void tkb_GettingTemperature_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as TrackBar).Name)
                {
                    case "tkb1":
                        lbl1.Text = (tkb1.Value - 5).ToString();
                        break;

                    case "tkb2":
                        lbl2.Text = (tkb2.Value - 5).ToString();
                        break;

                    case "tkb3":
                        lbl3.Text = (tkb3.Value - 5).ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Channel
        /// <summary>
        /// Runs the complete channel read on demand, regardless of whether the grid is already
        /// filled.
        /// </summary>
        private void btnRefresh_Channel_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshChannel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the 15-row channel grid with defaults, then requests the per-channel remarks
        /// followed by lower limits, higher limits, switch-on delays, protection delays and load
        /// types. Each of the 20 requests waits at least 200 ms, so a full refresh takes about four
        /// seconds. During that time the tab control is disabled, the wait cursor shows and paint
        /// is false.
        /// </summary>
        private void RefreshChannel()
        {
            try
            {
                paint = false;

                tcMixController.Enabled = false;
                Cursor = Cursors.WaitCursor;

                prgChannel.Visible = true;
                prgChannel.Value = 0;

                dgvChannel.Rows.Clear();
                // The grid always has 15 rows, and colChannelNo is 1-based, so row 0 is channel 1.
                dgvChannel.Rows.Add(15);

                int r;
                int c;
                for (r = 0; r <= 14; r++)
                {
                    for (c = 0; c <= dgvChannel.Columns.Count - 1; c++)
                    {
                        switch (dgvChannel.Columns[c].Name)
                        {
                            case "colChannelNo":
                                dgvChannel[c, r].Value = (r + 1).ToString();
                                break;

                            // Descriptions follow the row index: rows 0–2 (channels 1–3) are
                            // "Dimming 2A", rows 3–11 "Relay 10A", rows 12–13 "Motor(Relay 10A)"
                            // and row 14 "Relay 16A".
                            case "colDESC":
                                if (r < 3)
                                {
                                    dgvChannel[c, r].Value = "Dimming 2A";
                                }
                                else if (r < 12)
                                {
                                    dgvChannel[c, r].Value = "Relay 10A";
                                }
                                else if (r < 14)
                                {
                                    dgvChannel[c, r].Value = "Motor(Relay 10A)";
                                }
                                else
                                {
                                    dgvChannel[c, r].Value = "Relay 16A";
                                }
                                break;

                            // Only the three dimming rows get limit defaults of "0", and every
                            // other row shows "<N/A>" for both limits. The two delay columns below
                            // do the reverse.
                            case "colLowerLimit":
                            case "colHigherLimit":
                                if (r < 3)
                                {
                                    dgvChannel[c, r].Value = "0";
                                }
                                else
                                {
                                    dgvChannel[c, r].Value = "<N/A>";
                                }
                                break;

                            case "colSwitchOnDelay":
                                if (r < 3)
                                {
                                    dgvChannel[c, r].Value = "<N/A>";
                                }
                                else
                                {
                                    dgvChannel[c, r].Value = "0.0";
                                }
                                break;

                            case "colProtectionDelay":
                                if (r < 3)
                                {
                                    dgvChannel[c, r].Value = "<N/A>";
                                }
                                else
                                {
                                    dgvChannel[c, r].Value = "0";
                                }
                                break;

                            // Every other column, colLoadType included, starts as an empty string.
                            // tcMixController_SelectedIndexChanged uses that empty load type to
                            // decide whether the channel tab needs a refresh.
                            default:
                                dgvChannel[c, r].Value = "";
                                break;

                        }
                    }
                }

                // The progress bar advances once per request: 15 remark reads plus five group
                // reads make 20 steps. prgChannel.Maximum must therefore be at least 20 for these
                // increments to be accepted.
                for (byte channelNo = 1; channelNo <= 15; channelNo++)
                {
                    ReadRemark_Channel(channelNo);

                    prgChannel.Value += 1;
                }

                ReadLowerLimit();
                prgChannel.Value += 1;

                ReadHigherLimit();
                prgChannel.Value += 1;

                ReadSwitchOnDelay();
                prgChannel.Value += 1;
                ReadProtectionDelay();
                prgChannel.Value += 1;

                ReadLoadType();
                prgChannel.Value += 1;

                prgChannel.Visible = false;

                tcMixController.Enabled = true;
                Cursor = Cursors.Default;

                // Row 0 is selected and the grid focused, so the first channel is the current row
                // when the refresh ends.
                dgvChannel.ClearSelection();
                dgvChannel.Rows[0].Selected = true;
                dgvChannel.Focus();

                paint = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requests the remark of one channel (1–15) under operate code 61454 and waits 200 ms
        /// before returning. RefreshChannel's loop therefore sends the remark requests one at a
        /// time.
        /// </summary>
        private void ReadRemark_Channel(Byte channelNo)
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[1];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 61454;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = channelNo;
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lower and higher limits share operate code 61462, and the single payload byte selects
        /// the set: 0 here, 1 in ReadHigherLimit.
        /// </summary>
        private void ReadLowerLimit()
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[1];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 61462;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = 0;
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the same request as ReadLowerLimit, but with selector byte 1.
        /// </summary>
        private void ReadHigherLimit()
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[1];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 61462;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = 1;
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a request with no payload: addtional is set to null and its length to 0 instead of
        /// keeping the previous request's bytes.
        /// </summary>
        private void ReadSwitchOnDelay()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 61517;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same payload-free form as ReadSwitchOnDelay, under operate code 61503.
        /// </summary>
        private void ReadProtectionDelay()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 61503;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a payload-free request under operate code 61458. Unlike the remark request, it
        /// carries no channel number.
        /// </summary>
        private void ReadLoadType()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.UDP.operateCode = 61458;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(200);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a channel remark as 21 bytes under operate code 61456: the channel number
        /// followed by a 20-byte text field. The field is prefilled with 32 (ASCII space), and the
        /// trimmed remark is ASCII-encoded and cut to 20 bytes. So "Lobby" becomes five letter
        /// bytes and fifteen spaces, and Encoding.ASCII turns characters outside ASCII into '?'.
        /// </summary>
        private void SaveRemark_Channel(Byte channelNo, string remark)
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[21];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 61456;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.UDP.addtional[0] = channelNo;

                for (int i = 1; i <= 20; i++)
                {
                    clsVariable.UDP.addtional[i] = 32;
                }

                byte[] buffer = Encoding.ASCII.GetBytes(remark.Trim());
                Array.Copy(buffer, 0, clsVariable.UDP.addtional, 1, Math.Min(buffer.Length, 20));
                clsVariable.Socket.Send();

                clsVariable.Func.Delay(100);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the load type of all 15 channels in one 15-byte payload under operate code 61460.
        /// There is one byte per row in row order, each the index of the cell's value within that
        /// cell's Items list.
        /// </summary>
        private void SaveLoadType()
        {
            try
            {
                clsVariable.UDP.addtional = new Byte[15];
                clsVariable.UDP.lengthOfAddtional = clsVariable.UDP.addtional.Length;
                clsVariable.UDP.operateCode = 61460;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                for (int i = 0; i < 15; i++)
                {
                    DataGridViewComboBoxCell cboLoadType = (DataGridViewComboBoxCell)dgvChannel.Rows[i].Cells["colLoadType"];
                    Byte value;

                    // IndexOf returns -1 when the cell value is not in Items, such as the empty
                    // string RefreshChannel puts there, and the cast turns -1 into 0xFF. That case
                    // is sent as 0, and the cell is set to the first item so the grid shows what
                    // was written.
                    value = (Byte)cboLoadType.Items.IndexOf(cboLoadType.Value);
                    if (value == 0xFF)
                    {
                        value = 0x00;
                        cboLoadType.Value = cboLoadType.Items[0].ToString();
                    }
                    clsVariable.UDP.addtional[i] = value;
                }

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
