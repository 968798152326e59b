/*
 * Configures one AUX power device over a UDP socket that the whole program shares. Every read or
 * save fills the global clsVariable.UDP packet fields (op code, target subnet and device, payload)
 * and then calls Send. Every reply comes back through DataArrival, which matches it by the request
 * op code plus one and writes the result into the controls. Load subscribes DataArrival and sends
 * the MAC, remark, delay-time and logic reads; the Logic Action tab stays hidden until a logic
 * reply arrives. The mood tab sends one request per mood or command number, pausing between them,
 * and each reply appends a grid row. Because the packet fields are shared, a sender must set all
 * of them right before Send, and the save buttons reuse the target address left there by the last
 * read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SmartHotel
{
    /// <summary>
    /// The form keeps no separate copy of the device settings. The text boxes, grids and radio
    /// buttons are the only record of what was read, and every save rebuilds its packet from them.
    /// </summary>
    public class frmAUXPower : frmBase
    {
        #region Defines@ModifyDeviceInfo

        /// <summary>
        /// Signature of the callback raised after a successful address save. bedsideNo defaults to
        /// 1, and this form never passes a value for it.
        /// </summary>
        public delegate void ModifyDeviceInfoHandle(byte subnetID, byte deviceID, ushort deviceType, int bedsideNo = 1);
        /// <summary>
        /// Raised only from the SET_MAC_ADDR reply branch, with the new subnet and device IDs and
        /// the AUX power device type; it may have no subscribers.
        /// </summary>
        public event ModifyDeviceInfoHandle ModifyDeviceInfo;

        #endregion

        #region Defines@Variables
        string sql = string.Empty;
        string roomNo = string.Empty;
        /// <summary>
        /// Outcome of the most recent set reply. It is set from the reply's first byte being 0xF8
        /// and is read only inside the same reply branch.
        /// </summary>
        bool saveSucceeded = false;
        #endregion

        #region Initialization

        /// <summary>
        /// The two picker limit handlers are attached after InitializeComponent, so the initial
        /// picker values set there do not run the limit checks.
        /// </summary>
        public frmAUXPower(string roomNo)
        {
            InitializeComponent();
            this.roomNo = roomNo;
            dtpShutDown.ValueChanged += new EventHandler(dtpShutDown_ValueChanged);
            dtpCheckPIR.ValueChanged += new EventHandler(dtpCheckPIR_ValueChanged);
        }

        /// <summary>
        /// Keeps the shut-down delay within what two payload bytes can carry. For example, 18:12:15
        /// gives 18*3600 + 12*60 + 15 = 65535, the largest 16-bit value, and any later time is
        /// snapped back to it. Resetting Value raises this event again, but the new value is
        /// exactly at the limit, so no second message appears.
        /// </summary>
        void dtpShutDown_ValueChanged(object sender, EventArgs e)
        {
            int value = (dtpShutDown.Value.Hour * 3600) + (dtpShutDown.Value.Minute * 60) + dtpShutDown.Value.Second;
            if (value > 65535)
            {
                MessageBox.Show("Maximal value is 18:12:15(hh:mm:ss)!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpShutDown.Value = DateTime.Parse("18:12:15");
            }
        }

        /// <summary>
        /// The hour part is ignored because the picker shows only mm:ss. The result must fit the
        /// single byte sent at position 5. For example, 4:15 gives 4*60 + 15 = 255 and passes,
        /// while 5:00 gives 300 and is reset to 4:15.
        /// </summary>
        void dtpCheckPIR_ValueChanged(object sender, EventArgs e)
        {
            int value = (dtpCheckPIR.Value.Minute * 60) + dtpCheckPIR.Value.Second;
            if (value > 255)
            {
                MessageBox.Show("Maximal value is 4:15(mm:ss)!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpCheckPIR.Value = DateTime.Parse("00:04:15");
            }
        }

        /// <summary>
        /// Order matters here. The reply handler is attached first, the ID boxes are filled, and
        /// only then are the reads sent, because each read takes its target address from those
        /// boxes.
        /// </summary>
        private void frmAUXPower_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler must be subscribed before any read is sent, or the replies would
                // arrive with nobody listening. Dispose removes it again.
                clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(DataArrival);
                // Restricts typing in the numeric boxes. Pasted text still reaches
                // Value_TextChanged for the range check.
                txtSubnetID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtDeviceID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtDelayTime.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);

                txtMood_From.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtMood_To.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtCommand_From.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtCommand_To.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);

                // Takes the target address from the shared packet fields, i.e. whatever device was
                // last addressed before this form opened. Assigning Text raises Value_TextChanged
                // for both boxes.
                txtSubnetID.Text = clsVariable.UDP.subnetID.ToString();
                txtDeviceID.Text = clsVariable.UDP.deviceID.ToString();

                //for get AUX power address
                ReadMACAddress();
                //for get AUX power remark
                ReadRemark();
                //for get AUX power delay time
                ReadDelayTime();
                //remove logic action tabpage
                tcAUXPower.TabPages.Remove(tabPage3);
                // Sent after the Logic Action tab has been removed. The RD_LOGIC reply branch adds
                // the tab back, so the tab appears only if the device answers.
                ReadLogic();

                clsVariable.Func.Delay(100);
                // Looks up the model name in the DeviceType table by the numeric AUX power device
                // type. ExecuteString's result goes straight into the read-only model box.
                sql = "SELECT fModel FROM DeviceType WHERE fDeviceType = " + Convert.ToInt32(clsType.DeviceType.AUXPower);
                txtModel.Text = clsVariable.Database.ExecuteString(sql);
                clsVariable.Func.Delay(100);

                // Disables the three Save buttons last. This undoes any enabling done by
                // TextChanged handlers that have run by now (the ID boxes above, or remark and
                // delay boxes filled by early replies), so the buttons light up only after a later
                // change.
                btnSave_Address.Enabled = false;
                btnSave_Remark.Enabled = false;
                btnSave_DelayTime.Enabled = false;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region TextChanged

        /// <summary>
        /// Shared TextChanged handler for the subnet ID, device ID, mood range and command range
        /// boxes. The Tag picks the upper bound, and the text is then replaced by
        /// ValidateNumberRange's result.
        /// </summary>
        private void Value_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string result = (sender as TextBox).Text;
                // The upper bound is 254 by default, which covers the device ID box since it has
                // no tag. The tag "SubnetID" on the subnet ID box raises it to 255. The tag
                // "CommandRange" on the mood and command range boxes lowers it to 10. The lower
                // bound is always 1.
                Byte maxNumber = 254;

                // Runs for every box wired to this handler, including the mood and command range
                // boxes. Once a MAC is shown, any edit in them re-enables the address Save button.
                btnSave_Address.Enabled = txtMAC.Text.Trim() != "";

                if ((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "SubnetID")
                {
                    maxNumber = 255;
                }
                else if ((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "CommandRange")
                {
                    maxNumber = 10;
                }

                (sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(result, 1, maxNumber, string.Empty, string.Empty, string.Empty);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region ReadDataV3

        /// <summary>
        /// The four read methods share one pattern: clear the payload, set the op code, set the
        /// target from the ID boxes, then send. Byte.Parse throws on empty or out-of-range text;
        /// the catch then shows the message and nothing is sent. The reply fills txtMAC.
        /// </summary>
        private void ReadMACAddress()
        {
            try
            {
                // Clearing the payload matters because the shared fields may still hold a payload
                // from an earlier save.
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;

                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_MAC_ADDR);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Reply is handled in the RD_CMT + 1 branch, which rebuilds txtRemark from the payload
        /// bytes.
        /// </summary>
        private void ReadRemark()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;

                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_CMT);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Reply is handled in the RD_AUXPOWER_TDELAY + 1 branch, which shows payload byte 0 in
        /// txtDelayTime.
        /// </summary>
        private void ReadDelayTime()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;

                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_AUXPOWER_TDELAY);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Also called on Load, on selecting the Logic Action tab and by Refresh. Its reply refills
        /// every control on that tab.
        /// </summary>
        private void ReadLogic()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;

                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_LOGIC);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Receives every reply from the shared socket. It switches only on operateCode and does
        /// not check subnetID, deviceID or deviceType against the boxes. Each reply code is the
        /// request code plus one.
        /// </summary>
        private void DataArrival(ushort operateCode, byte subnetID, byte deviceID, ushort deviceType, int lenOfAddtional, byte[] addtional)
        {
            try
            {
                // The socket callback is marshalled onto the form's thread with Invoke, so the
                // controls are touched only there. Control.Invoke rethrows anything the delegate
                // throws, and the empty catch below drops it. A short payload therefore updates
                // nothing and shows no message, as does a form that is being disposed.
                this.Invoke(new MethodInvoker(() =>
                {
                    int totalSec = 0;
                    int hour = 0;
                    int min = 0;
                    int sec = 0;
                    string remark = string.Empty;
                    string mac = string.Empty;

                    switch (operateCode)
                    {
                        case (ushort)(clsType.ProtocolType.RD_CMT + 1):
                            // An empty payload leaves the remark box as it was.
                            if (lenOfAddtional > 0)
                            {
                                for (int i = 0; i < lenOfAddtional; i++)
                                {
                                    // Bytes equal to 255 are skipped, and every other byte becomes
                                    // one ASCII character. Trim then drops the space padding that
                                    // btnSave_Remark_Click adds.
                                    if (addtional[i] != 255)
                                    {
                                        remark += Encoding.ASCII.GetString(addtional, i, 1);
                                    }
                                }
                                // Assigning Text raises txtRemark_TextChanged, which enables the
                                // remark Save button if a MAC is shown.
                                txtRemark.Text = remark.Trim();
                            }
                            break;
                        case (ushort)(clsType.ProtocolType.SET_CMT + 1):
                            // A first payload byte of 0xF8 counts as success. Only on success is
                            // the Save button disabled again, so after a failure the user can
                            // retry without editing.
                            this.saveSucceeded = (addtional[0] == 0xF8);
                            if (this.saveSucceeded)
                            {
                                btnSave_Remark.Enabled = false;

                                System.Windows.Forms.MessageBox.Show("Successfully!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            { System.Windows.Forms.MessageBox.Show("Fail!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation); }
                            break;
                        // Logic save reply. No button is disabled here because Save All is never
                        // disabled.
                        case (ushort)(clsType.ProtocolType.SET_LOGIC + 1):
                            saveSucceeded = (addtional[0] == 0xF8);
                            if (saveSucceeded)
                            {
                                System.Windows.Forms.MessageBox.Show("Successfully!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            { System.Windows.Forms.MessageBox.Show("Fail!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation); }
                            break;
                        case (ushort)(clsType.ProtocolType.RD_AUXPOWER_TDELAY + 1):
                            // Byte 0 is the delay in seconds. Setting Text raises
                            // txtDelayTime_TextChanged, which may enable the delay Save button.
                            txtDelayTime.Text = addtional[0].ToString();
                            break;
                        case (ushort)(clsType.ProtocolType.SET_AUXPOWER_TDELAY + 1):
                            saveSucceeded = (addtional[0] == 0xF8);
                            if (saveSucceeded)
                            {
                                // Disabled only on success, matching the remark branch above.
                                btnSave_DelayTime.Enabled = false;

                                System.Windows.Forms.MessageBox.Show("Successfully!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            { System.Windows.Forms.MessageBox.Show("Fail!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation); }
                            break;
                        case (ushort)(clsType.ProtocolType.RD_MOOD + 1):
                            // Payload layout: [1] command number, [2] subnet, [3] device, [4]
                            // type, [5] and [6] parameters 1 and 2, [7] and [8] the high and low
                            // bytes of parameter 3, [9] delay. Byte [0] is not read. Each reply
                            // appends one row to dgvCommand.
                            if (lenOfAddtional > 0)
                            {
                                string type = string.Empty;
                                string parameter1 = string.Empty;
                                string parameter2 = string.Empty;
                                string parameter3 = string.Empty;
                                // The raw bytes are turned into readable text for the visible
                                // columns, while the hidden ID columns keep the raw numbers. Those
                                // ID columns are the ones frmMoodSettings receives through the
                                // grid.
                                GetAddtionalDescription(addtional[4], addtional[5], addtional[6], addtional[7], addtional[8], out type, out parameter1, out parameter2, out parameter3);

                                dgvCommand.Rows.Add(1);
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colCommandID"].Value = addtional[1].ToString();
                                // A value of 255 in the subnet, device or type byte is shown as 0.
                                // The other bytes are shown unchanged.
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colSubnetID"].Value = (addtional[2] == 255 ? 0 : addtional[2]).ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colDeviceID"].Value = (addtional[3] == 255 ? 0 : addtional[3]).ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colTypeID"].Value = (addtional[4] == 255 ? 0 : addtional[4]).ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colType"].Value = type;
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter1ID"].Value = addtional[5].ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter1"].Value = parameter1;
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter2ID"].Value = addtional[6].ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter2"].Value = parameter2;
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter3ID_High"].Value = addtional[7].ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter3ID_Low"].Value = addtional[8].ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colParameter3"].Value = parameter3;
                                // Delays above 240 are rewritten to 0 in the payload itself, so
                                // both delay columns agree. For example, 250 shows as "0" and
                                // "0(s)", and 240 shows as "240(s)".
                                if (addtional[9] > 240)
                                {
                                    addtional[9] = 0;
                                }
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colDelayTimeID"].Value = addtional[9].ToString();
                                dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells["colDelayTime"].Value = addtional[9].ToString() + "(s)";
                            }
                            break;
                        case (ushort)(clsType.ProtocolType.RD_MOOD_LIST + 1):
                            // Adds a row even when the payload holds only the ID byte; that row
                            // gets an empty name.
                            dgvMood.Rows.Add(1);
                            dgvMood.Rows[dgvMood.Rows.Count - 1].Cells["colID"].Value = addtional[0].ToString();
                            // Starts at 1 because byte 0 is the mood ID. Bytes equal to 255 are
                            // skipped, and the name is not trimmed.
                            for (int i = 1; i < lenOfAddtional; i++)
                            {
                                if (addtional[i] != 255)
                                {
                                    remark += Encoding.ASCII.GetString(addtional, i, 1);
                                }
                            }
                            dgvMood.Rows[dgvMood.Rows.Count - 1].Cells["colMood"].Value = remark;
                            break;
                        case (ushort)(clsType.ProtocolType.RD_MODE_NO + 1):
                            // Byte 0 is the active mood number. It is compared as text with each
                            // row's ID, and the matching row is shaded gray and ticked while all
                            // others are cleared. If that reply arrives before the mood rows
                            // exist, nothing is marked.
                            foreach (DataGridViewRow item in dgvMood.Rows)
                            {
                                if (item.Cells["colID"].Value.ToString() == addtional[0].ToString())
                                {
                                    item.DefaultCellStyle.BackColor = Color.LightGray;
                                    item.Cells["colDefault"].Value = true;
                                }
                                else
                                {
                                    item.DefaultCellStyle.BackColor = Color.White;
                                    item.Cells["colDefault"].Value = false;
                                }
                            }
                            break;
                        case (ushort)(clsType.ProtocolType.RD_MAC_ADDR + 1):
                            // The loop reads a fixed 8 bytes, so a reply is expected to carry at
                            // least that many.
                            if (lenOfAddtional > 0)
                            {
                                string value = string.Empty;
                                for (int i = 0; i < 8; i++)
                                {
                                    // Each byte becomes lowercase hex, with a leading zero added
                                    // for single digits. For example, 10 becomes "a", then "0a",
                                    // and after joining and ToUpper the text looks like
                                    // "0A.01.FF...".
                                    value = Convert.ToString(addtional[i], 16);

                                    if (value.Length == 1)
                                    { value = "0" + value; }

                                    mac += value + ".";
                                }

                                // Drops the trailing dot left after the eighth byte.
                                mac = mac.Remove(mac.LastIndexOf("."));
                                txtMAC.Text = mac.ToUpper();
                            }
                            break;
                        case (ushort)(clsType.ProtocolType.SET_MAC_ADDR + 1):
                            saveSucceeded = (addtional[0] == 0xF8);
                            if (saveSucceeded)
                            {
                                btnSave_Address.Enabled = false;
                                // On success, the shared target address switches to the new IDs,
                                // so later reads and saves go to the renumbered device.
                                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text);
                                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text);
                                // Listeners are told about the new address; bedsideNo is left at
                                // its default of 1.
                                if (ModifyDeviceInfo != null)
                                { ModifyDeviceInfo(clsVariable.UDP.subnetID, clsVariable.UDP.deviceID, Convert.ToUInt16(clsType.DeviceType.AUXPower)); }
                                System.Windows.Forms.MessageBox.Show("Successfully!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            { System.Windows.Forms.MessageBox.Show("Fail!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation); }
                            break;
                        case (ushort)(clsType.ProtocolType.RD_LOGIC + 1):
                            // Adds the Logic Action tab back after Load removed it. The Contains
                            // check stops a repeat reply from adding it twice.
                            if (!tcAUXPower.TabPages.Contains(tabPage3))
                            { tcAUXPower.TabPages.Add(tabPage3); }

                            // Bytes 0 to 2 each drive one radio pair: zero selects the Disconnect
                            // (NO) button and any other value the Connect (NC) button. Save All
                            // writes them back as 0 or 1.
                            if (addtional[0] == 0)
                            { rdoDoorBell_Disconnect.Checked = true; }
                            else
                            { rdoDoorBell_Connect.Checked = true; }

                            if (addtional[1] == 0)
                            { rdoDoorAccess_Disconnect.Checked = true; }
                            else
                            { rdoDoorAccess_Connect.Checked = true; }

                            if (addtional[2] == 0)
                            { rdoExistsPIR_Disconnect.Checked = true; }
                            else
                            { rdoExistsPIR_Connect.Checked = true; }

                            // The shut-down delay is little-endian, with the low byte at [3]. For
                            // example, [3]=16 and [4]=14 give 14*256 + 16 = 3600 seconds, which
                            // becomes 1, 0, 0 and parses as 1:0:0. The largest possible 65535
                            // parses as 18:12:15, within the picker limit.
                            totalSec = (addtional[4] * 256) + addtional[3];

                            hour = totalSec / 3600;
                            min = (totalSec % 3600) / 60;
                            sec = (totalSec % 3600) % 60;

                            dtpShutDown.Value = DateTime.Parse(hour.ToString() + ":" + min.ToString() + ":" + sec.ToString());
                            // Byte 5 is seconds, shown as mm:ss. For example, 90 becomes
                            // "00:1:30". Setting Value raises the limit handlers, but reply values
                            // never exceed their limits.
                            dtpCheckPIR.Value = DateTime.Parse("00:" + (addtional[5] / 60).ToString() + ":" + (addtional[5] % 60).ToString());

                            if (addtional[6] == 0)
                            { rdoDisable.Checked = true; }
                            else
                            { rdoEnable.Checked = true; }

                            // Byte 7 selects the power-on status: 0 is last status, 1 is open, and
                            // any other value is close. Save All writes close as 2.
                            if (addtional[7] == 0)
                            { rdoLastStatus.Checked = true; }
                            else if (addtional[7] == 1)
                            { rdoOpen.Checked = true; }
                            else
                            { rdoClose.Checked = true; }
                            break;
                    }
                }));
            }
            catch
            { }
        }

        /// <summary>
        /// Turns one command's raw bytes into display text for the type and up to three parameters.
        /// The type text comes from GetKeyFunctionDesc, and the parameters start as "N/A" and are
        /// overwritten only by the cases that use them. Type codes not listed, and listed cases
        /// that only break, keep all three as "N/A".
        /// </summary>
        internal void GetAddtionalDescription(byte type_Byte, byte parameter1_Byte, byte parameter2_Byte, byte parameter3_High_Byte, byte parameter3_Low_Byte, out string type, out string parameter1, out string parameter2, out string parameter3)
        {
            try
            {
                // A type byte of 255 is looked up as 0, the same mapping the grid uses for the
                // type ID column. The switch below still uses the raw byte, so 255 reaches no
                // case.
                type = clsVariable.Func.GetKeyFunctionDesc("AUX Power", type_Byte == 255 ? 0 : type_Byte);
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";

                switch (type_Byte)
                {
                    case 0:
                        break;
                    case 85://Recall a scene
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                        break;
                    case 86://Recall a scene sequence
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        parameter2 = parameter2_Byte.ToString() + "(Sequence no.)";
                        break;
                    case 87:
                        break;
                    case 88://Switch on or off
                        parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                        break;
                    case 89://Intensity control for a dimmer
                        parameter1 = parameter1_Byte.ToString() + "(Cannel no.)";
                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                        // Parameter 3 is a 16-bit count of seconds, shown as minutes:seconds
                        // without zero padding. For example, high 1 and low 44 give 300 seconds,
                        // displayed as "5:0(Running time(mm:ss))".
                        parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60).ToString() + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60).ToString() + "(Running time(mm:ss))";
                        break;
                    case 90:
                        break;
                    case 91:
                        break;
                    case 92://Stop the action of on or off
                        parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Stop On Off", parameter2_Byte) + "(Switch Status)";
                        break;
                    case 93:
                        break;
                    case 94://Send command to SMS phone
                        parameter1 = clsVariable.Func.GetKeyFunctionDesc("SMS Control", parameter1_Byte);
                        parameter2 = parameter2_Byte.ToString() + "(No.)";
                        break;
                    case 95://Panel control
                        parameter1 = clsVariable.Func.GetKeyFunctionDesc("Panel Control", parameter1_Byte);
                        // Parameter 1 selects the panel function, and only parameter 2's text
                        // depends on it. Function 0 and values above 22 keep "N/A".
                        switch (parameter1_Byte)
                        {
                            case 0:
                                break;
                            case 1:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 2:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 3:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 4:
                                // Values 0 to 30 are shown as Celsius. Larger values are shown in
                                // Fahrenheit as the byte plus one; for example, 31 shows "32F" and
                                // 85 shows "86F". Functions 4, 7, 8 and 19 share this rule.
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 5:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("AC FAN Speed", parameter2_Byte) + "(FAN speed)";
                                break;
                            case 6:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("AC Mode", parameter2_Byte) + "(Mode)";
                                break;
                            case 7:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 8:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 9:
                                parameter2 = parameter2_Byte.ToString();
                                break;
                            case 10:
                                parameter2 = parameter2_Byte.ToString();
                                break;
                            case 11:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 12:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 13:
                                parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                break;
                            case 14:
                                parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                break;
                            case 15:
                                parameter2 = parameter2_Byte.ToString();
                                // Functions 15 to 18 describe parameter 3 from the low byte only;
                                // the high byte is ignored.
                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 16:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 17:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 18:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 19:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 20:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 21:
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Floor Heating Mode", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 22:
                                parameter2 = parameter2_Byte.ToString() + "(Page no.)";
                                break;
                        }
                        break;
                    case 96:
                        break;
                    case 97:
                        break;
                    case 98:
                        break;
                    case 99:
                        break;
                    case 100://Recall a scene for all channels
                        // Parameter 1's byte is ignored here, and the text names all areas.
                        parameter1 = "All areas";
                        parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                        break;
                    case 101://Intensity control for all dimmers
                        parameter1 = "All channels";
                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                        // Same mm:ss rendering of the 16-bit running time as type 89.
                        parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60).ToString() + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60).ToString() + "(Running time(mm:ss))";
                        break;
                    case 102:
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Security Module", parameter2_Byte);
                        break;
                    case 103://Zone-Audio 2
                        parameter1 = clsVariable.Func.GetKeyFunctionDesc("Zone-Audio 2", parameter1_Byte);
                        // Parameter 1 selects the audio function. Only functions 3, 5 and 6 fill
                        // parameter 3.
                        switch (parameter1_Byte)
                        {
                            case 1://Source
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Source Control", parameter2_Byte);
                                break;
                            case 2://Play Mode
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play Mode", parameter2_Byte);
                                break;
                            case 3://PlayList/RadioChannel
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play List/Radio Channel", parameter2_Byte);
                                switch (parameter2_Byte)
                                {
                                    case 1:
                                        break;
                                    case 2:
                                        break;
                                    case 3:
                                        // Play-list options 3 and 6 read parameter 3 as one 16-bit
                                        // number: high*256 + low.
                                        parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                        break;
                                    case 4:
                                        break;
                                    case 5:
                                        break;
                                    case 6:
                                        parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                        break;
                                }
                                break;
                            case 4://PlayControl
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play Control", parameter2_Byte);
                                break;
                            case 5://Volume
                                parameter2 = clsVariable.Func.GetKeyFunctionDesc("Volume Control", parameter2_Byte);
                                switch (parameter2_Byte)
                                {
                                    case 1:
                                        // For volume option 1, the high byte picks the action.
                                        // Values 1 and 2 are looked up by that same high byte, and
                                        // 3 turns the low byte into a percentage.
                                        switch (parameter3_High_Byte)
                                        {
                                            case 1:
                                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                                break;
                                            case 2:
                                                parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                                break;
                                            case 3:
                                                // The low byte counts down from 79. For example, 0
                                                // gives 100%, 40 gives (79-40)/79*100 = 49.4, which
                                                // rounds to 49%, and 79 gives 0%.
                                                parameter3 = "VOL: " + Math.Round((79.0 - parameter3_Low_Byte) / 79 * 100).ToString() + "%";
                                                break;
                                        }
                                        break;
                                    case 2:
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_Low_Byte);
                                        break;
                                    case 3:
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_Low_Byte);
                                        break;
                                }
                                break;
                            case 6:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The out parameters are reassigned here because the exception may come before the
                // first assignment in the try block, and C# requires every out value to be set on
                // this path too.
                type = "Invalid switch";
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        #region General

        /// <summary>
        /// Sends the new subnet and device IDs together with the current MAC. The packet goes to
        /// the address left in the shared fields by the last read, not to the values now in the
        /// boxes.
        /// </summary>
        private void btnSave_Address_Click(object sender, EventArgs e)
        {
            try
            {
                // Each set request clears saveSucceeded first, and the matching reply sets it from
                // its first byte.
                this.saveSucceeded = false;

                // Payload layout: [0..7] MAC bytes, [8] new subnet ID, [9] new device ID. This
                // mirrors the eight bytes that the MAC reply shows.
                clsVariable.UDP.addtional = new byte[10];
                clsVariable.UDP.lengthOfAddtional = 10;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_MAC_ADDR);
                // Reverses the MAC display. For example, "0A.01" splits into "0A" and "01", which
                // parse from hex into 10 and 1 at positions 0 and 1.
                string[] arr = txtMAC.Text.Split('.');
                for (int i = 0; i < arr.Length; i++)
                {
                    clsVariable.UDP.addtional[i] = (byte)Convert.ToInt32(arr[i], 16);
                }
                // Byte.Parse throws on an empty or out-of-range box, and the catch then shows the
                // error before anything is sent.
                clsVariable.UDP.addtional[8] = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.addtional[9] = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The remark always goes out as exactly 20 bytes. Like the address save, it is sent to the
        /// address already in the shared fields.
        /// </summary>
        private void btnSave_Remark_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                clsVariable.UDP.addtional = new byte[20];
                clsVariable.UDP.lengthOfAddtional = 20;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_CMT);

                // Pre-filled with ASCII spaces (32), so a shorter remark is padded on the right.
                // The remark reply trims that padding away again.
                for (int i = 0; i < 20; i++)
                {
                    clsVariable.UDP.addtional[i] = 32;
                }
                // txtRemark.MaxLength is 20, and ASCII encodes one byte per character, so the copy
                // fits the 20-byte buffer.
                byte[] arr = Encoding.ASCII.GetBytes(txtRemark.Text.Trim());
                Array.Copy(arr, clsVariable.UDP.addtional, arr.Length);
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Sends a one-byte delay in seconds. As with the other saves, the target is whatever
        /// address is in the shared fields.
        /// </summary>
        private void btnSave_DelayTime_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveSucceeded = false;
                // An empty box is refused before parsing. Text that is not a number from 5 to 254
                // is reset to 5.
                if (txtDelayTime.Text == "")
                {
                    MessageBox.Show("Please input a valid number and the range of 5 to 254!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDelayTime.Focus();
                }
                else
                {
                    byte delayTime = 0;
                    // TryParse fails on non-numeric text and on values above 255, so together with
                    // the range test only 5 to 254 is sent. For example, "300" and "3" are both
                    // reset to "5".
                    if (Byte.TryParse(txtDelayTime.Text, out delayTime) && delayTime >= 5 && delayTime <= 254)
                    {
                        clsVariable.UDP.addtional = new byte[1];
                        clsVariable.UDP.lengthOfAddtional = 1;
                        clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_AUXPOWER_TDELAY);
                        clsVariable.UDP.addtional[0] = delayTime;
                        clsVariable.Socket.Send();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Error range! The range must of 5 to 254!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        txtDelayTime.Text = "5";
                        txtDelayTime.Focus();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The remark Save button is enabled only once a MAC has been read. This is the only check
        /// that the device answered.
        /// </summary>
        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btnSave_Remark.Enabled = txtMAC.Text.Trim() != "";
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Same rule as the remark box: any edit enables Save only when a MAC is shown.
        /// </summary>
        private void txtDelayTime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btnSave_DelayTime.Enabled = txtMAC.Text.Trim() != "";
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Mood & Command

        /// <summary>
        /// Reads mood names for a range of mood numbers, then the active mood, then the commands of
        /// the first mood row. Replies fill the grids asynchronously through DataArrival.
        /// </summary>
        private void btnRead_Mood_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty MAC box is taken as proof the device answered the MAC read.
                if (txtMAC.Text == "")
                {
                    MessageBox.Show("Please check the device is online!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtMood_From.Text == "")
                {
                    MessageBox.Show("The value of \"Mood from\" can not be null!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMood_From.Focus();
                    return;
                }
                if (txtMood_To.Text == "")
                {
                    MessageBox.Show("The value of \"Mood to\" can not be null!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMood_To.Focus();
                    return;
                }
                // An inverted range ends the read without a message. Convert.ToByte throws on text
                // above 255, and the catch reports it.
                if (Convert.ToByte(txtMood_From.Text) > Convert.ToByte(txtMood_To.Text))
                {
                    return;
                }

                // Both grids are emptied because mood list replies only ever append rows.
                dgvMood.Rows.Clear();
                dgvCommand.Rows.Clear();
                //Get Mood
                clsVariable.UDP.addtional = new byte[1];
                // One payload byte carries the mood number; the same buffer is reused on each pass
                // of the loop.
                clsVariable.UDP.lengthOfAddtional = 1;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_MOOD_LIST);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                // The counter is a byte compared against an int. The "CommandRange" tag caps the
                // To box at 10, so the loop ends long before the byte could pass 255.
                for (Byte i = Byte.Parse(txtMood_From.Text); i <= Int32.Parse(txtMood_To.Text); i++)
                {
                    // For example, with From 1 and To 10 this sends ten requests, 500 ms apart.
                    clsVariable.UDP.addtional[0] = i;
                    clsVariable.Socket.Send();
                    clsVariable.Func.Delay(500);
                }
                //Get Active Mood Index
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // The active-mood reply marks a row only if the matching mood row already exists,
                // so this read is sent after the list reads.
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_MODE_NO);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
                clsVariable.Func.Delay(500);

                // Only rows whose replies arrived during the delays are counted, so with no
                // replies no command read is sent.
                if (dgvMood.Rows.Count > 0)
                {
                    ReadCommand(Byte.Parse(dgvMood.Rows[0].Cells["colID"].Value.ToString()));
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Opens a modal editor on the mood grid. ModifyMoodRemark is called back to copy its rows
        /// back in.
        /// </summary>
        private void btnModifyMood_Click(object sender, EventArgs e)
        {
            try
            {
                frmMood objFrmMood = new frmMood(dgvMood);
                objFrmMood.ModifyMoodRemark += new frmMood.ModifyMoodRemarkHandle(ModifyMoodRemark);
                objFrmMood.ShowDialog();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Reloads commands for the highlighted mood. Without a current row, nothing happens.
        /// </summary>
        private void btnRead_Command_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMood.CurrentRow != null)
                {
                    dgvCommand.Rows.Clear();
                    ReadCommand(Byte.Parse(dgvMood.CurrentRow.Cells["colID"].Value.ToString()));
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Reads one mood's commands one number at a time while showing progress. Payload byte 0 is
        /// the mood number and byte 1 the command number. Each reply appends a row to dgvCommand,
        /// so callers clear that grid first.
        /// </summary>
        private void ReadCommand(byte moodNo)
        {
            try
            {
                // Empty boxes fall back to the default range 1 to 10, and an inverted range is
                // reset to it as well.
                if (txtCommand_From.Text == "")
                {
                    txtCommand_From.Text = "1";
                }
                if (txtCommand_To.Text == "")
                {
                    txtCommand_To.Text = "10";
                }
                if (Convert.ToByte(txtCommand_From.Text) > Convert.ToByte(txtCommand_To.Text))
                {
                    txtCommand_From.Text = "1";
                    txtCommand_To.Text = "10";
                }

                // The tabs are locked and the grid shrinks by 31 pixels so the progress bar below
                // it shows through. The catch relies on the disabled tab control as the sign that
                // this was done.
                tcAUXPower.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // From the layout, the grid spans y 44 to 308 and the bar y 285 to 308. Shrinking
                // by 31 ends the grid at 277, above the bar.
                dgvCommand.Height -= 31;
                prgCommand.Value = 0;
                prgCommand.Visible = true;

                clsVariable.UDP.addtional = new byte[2];
                clsVariable.UDP.lengthOfAddtional = 2;
                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.RD_MOOD);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.UDP.addtional[0] = moodNo;
                for (byte i = Byte.Parse(txtCommand_From.Text); i <= Int32.Parse(txtCommand_To.Text); i++)
                {
                    // Progress is (Maximum / count) * step, using integer division with Maximum
                    // 10. For range 1 to 10 it runs 1, 2, ... 10, and for 1 to 3 it runs 3, 6, 9.
                    // The result never exceeds 10 because step ≤ count.
                    prgCommand.Value = ((prgCommand.Maximum / (Int32.Parse(txtCommand_To.Text) - Int32.Parse(txtCommand_From.Text) + 1)) * ((i - Byte.Parse(txtCommand_From.Text)) + 1));
                    clsVariable.UDP.addtional[1] = i;
                    clsVariable.Socket.Send();
                    // The 500 ms pause between requests gives each reply time to arrive.
                    clsVariable.Func.Delay(500);
                }

                // Restores exactly what was changed before the loop, in reverse.
                dgvCommand.Height += 31;
                prgCommand.Visible = false;
                tcAUXPower.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // A failure once the tabs are locked undoes what the end of the reads undoes.
                if (!tcAUXPower.Enabled)
                {
                    dgvCommand.Height += 31;
                    prgCommand.Visible = false;
                    tcAUXPower.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting the Logic Action tab re-reads the logic settings, so the tab always shows the
        /// device's current values.
        /// </summary>
        private void tcAUXPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tcAUXPower.SelectedTab.Name)
                {
                    case "tabPage3":
                        ReadLogic();
                        break;
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// A left click on a mood row clears the command grid and reads that mood's commands.
        /// </summary>
        private void dgvMood_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (dgvMood.CurrentRow != null)
                    {
                        dgvCommand.Rows.Clear();
                        ReadCommand(Byte.Parse(dgvMood.CurrentRow.Cells["colID"].Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// KeyUp fires after the selection has moved, so CurrentRow is already the newly selected
        /// mood.
        /// </summary>
        private void dgvMood_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    if (dgvMood.CurrentRow != null)
                    {
                        dgvCommand.Rows.Clear();
                        ReadCommand(Byte.Parse(dgvMood.CurrentRow.Cells["colID"].Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Opens the command editor with the command grid, the current mood number and the IDs from
        /// the boxes. MoodSettings is called back to copy the edited rows back.
        /// </summary>
        private void dgvCommand_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvCommand.Rows.Count > 0)
                {
                    frmMoodSettings objFrmMoodSettings = new frmMoodSettings(dgvCommand, byte.Parse(dgvMood.CurrentRow.Cells["colID"].Value.ToString()), Convert.ToByte(txtSubnetID.Text), Convert.ToByte(txtDeviceID.Text));
                    objFrmMoodSettings.MoodSettings += new frmMoodSettings.MoodSettingsHandle(MoodSettings);
                    objFrmMoodSettings.ShowDialog();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Replaces the mood grid with the editor's rows by copying each column by name. Null cells
        /// become empty strings, and rows whose default cell reads "True" are shaded gray, as the
        /// active-mood reply does.
        /// </summary>
        private void ModifyMoodRemark(DataGridView dgv)
        {
            try
            {
                dgvMood.Rows.Clear();
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    dgvMood.Rows.Add(1);

                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        dgvMood.Rows[dgvMood.Rows.Count - 1].Cells[col.Name].Value = item.Cells[col.Name].Value == null ? "" : item.Cells[col.Name].Value.ToString();
                    }

                    if (item.Cells["colDefault"].Value.ToString() == "True")
                    {
                        dgvMood.Rows[dgvMood.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Replaces the command grid with the editor's rows, copying every column by name.
        /// </summary>
        private void MoodSettings(DataGridView dgv)
        {
            try
            {
                dgvCommand.Rows.Clear();
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    dgvCommand.Rows.Add(1);

                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[col.Name].Value = item.Cells[col.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Logic Action

        /// <summary>
        /// Re-reads the logic settings; the reply overwrites every control on the Logic Action tab.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReadLogic();
        }

        /// <summary>
        /// Packs the Logic Action tab into eight bytes in the same layout the RD_LOGIC reply is
        /// read from, then sends SET_LOGIC to the address in the ID boxes.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                clsVariable.UDP.addtional = new byte[8];
                clsVariable.UDP.lengthOfAddtional = 8;

                clsVariable.UDP.operateCode = Convert.ToUInt16(clsType.ProtocolType.SET_LOGIC);
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());

                // Bytes 0 to 2 are 1 when the Connect (NC) button is checked and 0 otherwise.
                if (rdoDoorBell_Connect.Checked)
                {
                    clsVariable.UDP.addtional[0] = 1;
                }
                else
                {
                    clsVariable.UDP.addtional[0] = 0;
                }

                if (rdoDoorAccess_Connect.Checked)
                {
                    clsVariable.UDP.addtional[1] = 1;
                }
                else
                {
                    clsVariable.UDP.addtional[1] = 0;
                }

                if (rdoExistsPIR_Connect.Checked)
                {
                    clsVariable.UDP.addtional[2] = 1;
                }
                else
                {
                    clsVariable.UDP.addtional[2] = 0;
                }

                // The ValueChanged limit keeps this at most 65535, so the two bytes below hold it.
                int value = (dtpShutDown.Value.Hour * 60 * 60) + (dtpShutDown.Value.Minute * 60) + dtpShutDown.Value.Second;

                // Little-endian split. For example, 01:00:00 is 3600 seconds, so [3] = 3600 % 256
                // = 16 and [4] = 3600 / 256 = 14.
                clsVariable.UDP.addtional[3] = (byte)(value % 256);
                clsVariable.UDP.addtional[4] = (byte)(value / 256);
                // The check-PIR limit keeps minutes*60 + seconds at most 255, so the cast fits one
                // byte.
                clsVariable.UDP.addtional[5] = (byte)((dtpCheckPIR.Value.Minute * 60) + dtpCheckPIR.Value.Second);

                if (rdoEnable.Checked)
                {
                    clsVariable.UDP.addtional[6] = 1;
                }
                else
                {
                    clsVariable.UDP.addtional[6] = 0;
                }

                // Power-on status: last status is 0, open is 1, and close is 2. The reply branch
                // reads anything other than 0 or 1 as close.
                if (rdoLastStatus.Checked)
                {
                    clsVariable.UDP.addtional[7] = 0;
                }
                else if (rdoOpen.Checked)
                {
                    clsVariable.UDP.addtional[7] = 1;
                }
                else
                {
                    clsVariable.UDP.addtional[7] = 2;
                }

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds components that Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpAUXPower;
        /// <summary>
        /// Its SelectedIndexChanged handler re-reads logic whenever the Logic Action tab is chosen.
        /// Load removes tabPage3 from it, and the logic reply adds it back.
        /// </summary>
        private TabControl tcAUXPower;
        private TabPage tabPage1;
        private GroupBox groupBox4;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private TextBox txtModel;
        private Button btnSave_Remark;
        private Button btnSave_Address;
        /// <summary>
        /// Read-only box filled only by the MAC reply. Whether it is empty decides if the Save
        /// buttons can be enabled and if moods can be read.
        /// </summary>
        private TextBox txtMAC;
        /// <summary>
        /// MaxLength 20 matches the 20-byte remark payload.
        /// </summary>
        private TextBox txtRemark;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox txtDeviceID;
        private Label label2;
        /// <summary>
        /// Tag "SubnetID" raises its accepted maximum in Value_TextChanged to 255.
        /// </summary>
        private TextBox txtSubnetID;
        private Label label1;
        private GroupBox groupBox3;
        private TextBox txtDelayTime;
        private Label label6;
        private Button btnSave_DelayTime;
        private Label label7;
        private Label label8;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private Button btnRead_Mood;
        /// <summary>
        /// The mood and command range boxes carry Tag "CommandRange", which caps them at 10.
        /// </summary>
        private TextBox txtMood_To;
        private Label label10;
        private TextBox txtMood_From;
        private Label label9;
        /// <summary>
        /// Rows are added only by mood list replies or by ModifyMoodRemark, and the code looks up
        /// cells by the column names colID, colMood and colDefault.
        /// </summary>
        private DataGridView dgvMood;
        /// <summary>
        /// The visible columns hold descriptions and the hidden ID columns hold the raw reply
        /// bytes. Cells are looked up by column name throughout.
        /// </summary>
        private DataGridView dgvCommand;
        private Button btnRead_Command;
        private TextBox txtCommand_To;
        private Label label11;
        private TextBox txtCommand_From;
        private Label label12;
        private Button btnModifyMood;
        /// <summary>
        /// Maximum is 10; ReadCommand scales its steps to that and shows the bar only while
        /// reading.
        /// </summary>
        private ProgressBar prgCommand;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colMood;
        private DataGridViewCheckBoxColumn colDefault;
        private DataGridViewTextBoxColumn colCommandID;
        private DataGridViewTextBoxColumn colSubnetID;
        private DataGridViewTextBoxColumn colDeviceID;
        private DataGridViewTextBoxColumn colTypeID;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colParameter1ID;
        private DataGridViewTextBoxColumn colParameter1;
        private DataGridViewTextBoxColumn colParameter2ID;
        private DataGridViewTextBoxColumn colParameter2;
        private DataGridViewTextBoxColumn colParameter3ID_High;
        private DataGridViewTextBoxColumn colParameter3ID_Low;
        private DataGridViewTextBoxColumn colParameter3;
        private DataGridViewTextBoxColumn colDelayTimeID;
        private DataGridViewTextBoxColumn colDelayTime;
        /// <summary>
        /// The Logic Action page. It is removed on Load and re-added by the logic reply.
        /// </summary>
        private TabPage tabPage3;
        private GroupBox groupBox1;
        private RadioButton rdoDoorBell_Disconnect;
        private RadioButton rdoDoorAccess_Disconnect;
        private RadioButton rdoDoorAccess_Connect;
        private Label label16;
        private RadioButton rdoExistsPIR_Disconnect;
        private RadioButton rdoExistsPIR_Connect;
        private Label label17;
        private RadioButton rdoDisable;
        private RadioButton rdoEnable;
        private RadioButton rdoClose;
        private RadioButton rdoOpen;
        private RadioButton rdoLastStatus;
        /// <summary>
        /// Shows HH:mm:ss, limited to 18:12:15 by dtpShutDown_ValueChanged.
        /// </summary>
        private DateTimePicker dtpShutDown;
        private RadioButton rdoDoorBell_Connect;
        private GroupBox groupBox8;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private Button btnRefresh;
        private Button btnSaveAll;
        /// <summary>
        /// Shows mm:ss, limited to 4:15 by dtpCheckPIR_ValueChanged.
        /// </summary>
        private DateTimePicker dtpCheckPIR;

        /// <summary>
        /// Releases the form's components, then detaches the socket handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The socket outlives this form; a disposed one takes no more replies.
            clsVariable.Socket.DataArrival -= new clsSocket.DataArrivalEventHandler(DataArrival);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs and their controls. Initial values include delay time "5", mood
        /// and command ranges 1 to 10, disabled Save buttons, Connect, Enable and Last status
        /// checked, and both pickers at midnight. The picker values are set before the constructor
        /// attaches the limit handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAUXPower));
            this.grpAUXPower = new GroupBox();
            this.tcAUXPower = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.btnSave_DelayTime = new Button();
            this.txtDelayTime = new TextBox();
            this.label6 = new Label();
            this.groupBox4 = new GroupBox();
            this.pictureBox1 = new PictureBox();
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
            this.dgvCommand = new DataGridView();
            this.colCommandID = new DataGridViewTextBoxColumn();
            this.colSubnetID = new DataGridViewTextBoxColumn();
            this.colDeviceID = new DataGridViewTextBoxColumn();
            this.colTypeID = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colParameter1ID = new DataGridViewTextBoxColumn();
            this.colParameter1 = new DataGridViewTextBoxColumn();
            this.colParameter2ID = new DataGridViewTextBoxColumn();
            this.colParameter2 = new DataGridViewTextBoxColumn();
            this.colParameter3ID_High = new DataGridViewTextBoxColumn();
            this.colParameter3ID_Low = new DataGridViewTextBoxColumn();
            this.colParameter3 = new DataGridViewTextBoxColumn();
            this.colDelayTimeID = new DataGridViewTextBoxColumn();
            this.colDelayTime = new DataGridViewTextBoxColumn();
            this.prgCommand = new ProgressBar();
            this.btnRead_Command = new Button();
            this.txtCommand_To = new TextBox();
            this.label11 = new Label();
            this.txtCommand_From = new TextBox();
            this.label12 = new Label();
            this.groupBox6 = new GroupBox();
            this.btnModifyMood = new Button();
            this.dgvMood = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colMood = new DataGridViewTextBoxColumn();
            this.colDefault = new DataGridViewCheckBoxColumn();
            this.btnRead_Mood = new Button();
            this.txtMood_To = new TextBox();
            this.label10 = new Label();
            this.txtMood_From = new TextBox();
            this.label9 = new Label();
            this.tabPage3 = new TabPage();
            this.groupBox1 = new GroupBox();
            this.dtpCheckPIR = new DateTimePicker();
            this.btnSaveAll = new Button();
            this.btnRefresh = new Button();
            this.groupBox12 = new GroupBox();
            this.rdoLastStatus = new RadioButton();
            this.rdoOpen = new RadioButton();
            this.rdoClose = new RadioButton();
            this.groupBox11 = new GroupBox();
            this.rdoEnable = new RadioButton();
            this.rdoDisable = new RadioButton();
            this.groupBox10 = new GroupBox();
            this.rdoExistsPIR_Connect = new RadioButton();
            this.rdoExistsPIR_Disconnect = new RadioButton();
            this.groupBox9 = new GroupBox();
            this.rdoDoorAccess_Connect = new RadioButton();
            this.rdoDoorAccess_Disconnect = new RadioButton();
            this.groupBox8 = new GroupBox();
            this.rdoDoorBell_Connect = new RadioButton();
            this.rdoDoorBell_Disconnect = new RadioButton();
            this.dtpShutDown = new DateTimePicker();
            this.label17 = new Label();
            this.label16 = new Label();
            this.grpAUXPower.SuspendLayout();
            this.tcAUXPower.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvCommand).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvMood).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAUXPower
            // 
            this.grpAUXPower.Controls.Add(this.tcAUXPower);
            this.grpAUXPower.Location = new System.Drawing.Point(12, 11);
            this.grpAUXPower.Name = "grpAUXPower";
            this.grpAUXPower.Size = new System.Drawing.Size(1151, 398);
            this.grpAUXPower.TabIndex = 3;
            this.grpAUXPower.TabStop = false;
            // 
            // tcAUXPower
            // 
            this.tcAUXPower.Controls.Add(this.tabPage1);
            this.tcAUXPower.Controls.Add(this.tabPage2);
            this.tcAUXPower.Controls.Add(this.tabPage3);
            this.tcAUXPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcAUXPower.Location = new System.Drawing.Point(6, 18);
            this.tcAUXPower.Name = "tcAUXPower";
            this.tcAUXPower.SelectedIndex = 0;
            this.tcAUXPower.Size = new System.Drawing.Size(1012, 375);
            this.tcAUXPower.TabIndex = 0;
            this.tcAUXPower.TabStop = false;
            this.tcAUXPower.SelectedIndexChanged += new System.EventHandler(this.tcAUXPower_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1004, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.btnSave_DelayTime);
            this.groupBox3.Controls.Add(this.txtDelayTime);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(6, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(375, 102);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Delay Time of Power Off";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(230, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "(5s - 254s)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(162, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 16);
            this.label7.TabIndex = 17;
            this.label7.Text = "Seconds";
            // 
            // btnSave_DelayTime
            // 
            this.btnSave_DelayTime.Enabled = false;
            this.btnSave_DelayTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_DelayTime.Location = new System.Drawing.Point(306, 18);
            this.btnSave_DelayTime.Name = "btnSave_DelayTime";
            this.btnSave_DelayTime.Size = new System.Drawing.Size(63, 23);
            this.btnSave_DelayTime.TabIndex = 16;
            this.btnSave_DelayTime.TabStop = false;
            this.btnSave_DelayTime.Text = "Save";
            this.btnSave_DelayTime.UseVisualStyleBackColor = true;
            this.btnSave_DelayTime.Click += new System.EventHandler(this.btnSave_DelayTime_Click);
            // 
            // txtDelayTime
            // 
            this.txtDelayTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDelayTime.ForeColor = System.Drawing.Color.Navy;
            this.txtDelayTime.Location = new System.Drawing.Point(89, 18);
            this.txtDelayTime.Name = "txtDelayTime";
            this.txtDelayTime.Size = new System.Drawing.Size(66, 22);
            this.txtDelayTime.TabIndex = 5;
            this.txtDelayTime.Text = "5";
            this.txtDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDelayTime.TextChanged += new System.EventHandler(this.txtDelayTime_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Delay Time:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Location = new System.Drawing.Point(387, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 230);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Product Picture";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(223, 206);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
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
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 122);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Address && Remark";
            // 
            // txtModel
            // 
            this.txtModel.BackColor = System.Drawing.SystemColors.Info;
            this.txtModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.ForeColor = System.Drawing.Color.Red;
            this.txtModel.Location = new System.Drawing.Point(81, 70);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(219, 22);
            this.txtModel.TabIndex = 3;
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSave_Remark
            // 
            this.btnSave_Remark.Enabled = false;
            this.btnSave_Remark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Remark.Location = new System.Drawing.Point(306, 95);
            this.btnSave_Remark.Name = "btnSave_Remark";
            this.btnSave_Remark.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Remark.TabIndex = 15;
            this.btnSave_Remark.TabStop = false;
            this.btnSave_Remark.Text = "Save";
            this.btnSave_Remark.UseVisualStyleBackColor = true;
            this.btnSave_Remark.Click += new System.EventHandler(this.btnSave_Remark_Click);
            // 
            // btnSave_Address
            // 
            this.btnSave_Address.Enabled = false;
            this.btnSave_Address.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Address.Location = new System.Drawing.Point(306, 18);
            this.btnSave_Address.Name = "btnSave_Address";
            this.btnSave_Address.Size = new System.Drawing.Size(63, 23);
            this.btnSave_Address.TabIndex = 14;
            this.btnSave_Address.TabStop = false;
            this.btnSave_Address.Text = "Save";
            this.btnSave_Address.UseVisualStyleBackColor = true;
            this.btnSave_Address.Click += new System.EventHandler(this.btnSave_Address_Click);
            // 
            // txtMAC
            // 
            this.txtMAC.BackColor = System.Drawing.SystemColors.Info;
            this.txtMAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMAC.ForeColor = System.Drawing.Color.Red;
            this.txtMAC.Location = new System.Drawing.Point(81, 44);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.ReadOnly = true;
            this.txtMAC.Size = new System.Drawing.Size(219, 22);
            this.txtMAC.TabIndex = 2;
            this.txtMAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.Color.Navy;
            this.txtRemark.Location = new System.Drawing.Point(81, 96);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(219, 22);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextChanged += new System.EventHandler(this.txtRemark_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Remark:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Model:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "MAC:";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceID.ForeColor = System.Drawing.Color.Navy;
            this.txtDeviceID.Location = new System.Drawing.Point(230, 18);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(70, 22);
            this.txtDeviceID.TabIndex = 1;
            this.txtDeviceID.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Device ID:";
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubnetID.ForeColor = System.Drawing.Color.Navy;
            this.txtSubnetID.Location = new System.Drawing.Point(81, 18);
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(70, 22);
            this.txtSubnetID.TabIndex = 0;
            this.txtSubnetID.Tag = "SubnetID";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Subnet ID:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1004, 347);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Mood for Power On";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1119, 338);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dgvCommand);
            this.groupBox7.Controls.Add(this.prgCommand);
            this.groupBox7.Controls.Add(this.btnRead_Command);
            this.groupBox7.Controls.Add(this.txtCommand_To);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.txtCommand_From);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Location = new System.Drawing.Point(338, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(654, 314);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Command information";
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
            this.dgvCommand.Location = new System.Drawing.Point(6, 44);
            this.dgvCommand.MultiSelect = false;
            this.dgvCommand.Name = "dgvCommand";
            this.dgvCommand.ReadOnly = true;
            this.dgvCommand.RowHeadersVisible = false;
            this.dgvCommand.RowTemplate.Height = 23;
            this.dgvCommand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand.Size = new System.Drawing.Size(642, 264);
            this.dgvCommand.TabIndex = 22;
            this.dgvCommand.TabStop = false;
            this.dgvCommand.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCommand_MouseDoubleClick);
            // 
            // colCommandID
            // 
            this.colCommandID.FillWeight = 10F;
            this.colCommandID.HeaderText = "ID";
            this.colCommandID.MinimumWidth = 20;
            this.colCommandID.Name = "colCommandID";
            this.colCommandID.ReadOnly = true;
            this.colCommandID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID
            // 
            this.colSubnetID.FillWeight = 20F;
            this.colSubnetID.HeaderText = "Subnet ID";
            this.colSubnetID.MinimumWidth = 50;
            this.colSubnetID.Name = "colSubnetID";
            this.colSubnetID.ReadOnly = true;
            this.colSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID
            // 
            this.colDeviceID.FillWeight = 20F;
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.MinimumWidth = 50;
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.ReadOnly = true;
            this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "Type ID";
            this.colTypeID.MinimumWidth = 50;
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.ReadOnly = true;
            this.colTypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID.Visible = false;
            // 
            // colType
            // 
            this.colType.FillWeight = 50F;
            this.colType.HeaderText = "Type";
            this.colType.MinimumWidth = 50;
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID
            // 
            this.colParameter1ID.HeaderText = "Parameter1 ID";
            this.colParameter1ID.Name = "colParameter1ID";
            this.colParameter1ID.ReadOnly = true;
            this.colParameter1ID.Visible = false;
            // 
            // colParameter1
            // 
            this.colParameter1.FillWeight = 50F;
            this.colParameter1.HeaderText = "Parameter1";
            this.colParameter1.MinimumWidth = 50;
            this.colParameter1.Name = "colParameter1";
            this.colParameter1.ReadOnly = true;
            this.colParameter1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID
            // 
            this.colParameter2ID.HeaderText = "Parameter2 ID";
            this.colParameter2ID.Name = "colParameter2ID";
            this.colParameter2ID.ReadOnly = true;
            this.colParameter2ID.Visible = false;
            // 
            // colParameter2
            // 
            this.colParameter2.FillWeight = 50F;
            this.colParameter2.HeaderText = "Parameter2";
            this.colParameter2.MinimumWidth = 50;
            this.colParameter2.Name = "colParameter2";
            this.colParameter2.ReadOnly = true;
            this.colParameter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High
            // 
            this.colParameter3ID_High.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High.Name = "colParameter3ID_High";
            this.colParameter3ID_High.ReadOnly = true;
            this.colParameter3ID_High.Visible = false;
            // 
            // colParameter3ID_Low
            // 
            this.colParameter3ID_Low.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low.Name = "colParameter3ID_Low";
            this.colParameter3ID_Low.ReadOnly = true;
            this.colParameter3ID_Low.Visible = false;
            // 
            // colParameter3
            // 
            this.colParameter3.FillWeight = 50F;
            this.colParameter3.HeaderText = "Parameter3";
            this.colParameter3.MinimumWidth = 50;
            this.colParameter3.Name = "colParameter3";
            this.colParameter3.ReadOnly = true;
            this.colParameter3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDelayTimeID
            // 
            this.colDelayTimeID.HeaderText = "Delay Time ID";
            this.colDelayTimeID.Name = "colDelayTimeID";
            this.colDelayTimeID.ReadOnly = true;
            this.colDelayTimeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayTimeID.Visible = false;
            // 
            // colDelayTime
            // 
            this.colDelayTime.FillWeight = 50F;
            this.colDelayTime.HeaderText = "Delay Time";
            this.colDelayTime.MinimumWidth = 50;
            this.colDelayTime.Name = "colDelayTime";
            this.colDelayTime.ReadOnly = true;
            this.colDelayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // prgCommand
            // 
            this.prgCommand.Location = new System.Drawing.Point(6, 285);
            this.prgCommand.Maximum = 10;
            this.prgCommand.Name = "prgCommand";
            this.prgCommand.Size = new System.Drawing.Size(763, 23);
            this.prgCommand.TabIndex = 23;
            this.prgCommand.Value = 1;
            this.prgCommand.Visible = false;
            // 
            // btnRead_Command
            // 
            this.btnRead_Command.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Command.Location = new System.Drawing.Point(280, 17);
            this.btnRead_Command.Name = "btnRead_Command";
            this.btnRead_Command.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Command.TabIndex = 21;
            this.btnRead_Command.TabStop = false;
            this.btnRead_Command.Text = "Read";
            this.btnRead_Command.UseVisualStyleBackColor = true;
            this.btnRead_Command.Click += new System.EventHandler(this.btnRead_Command_Click);
            // 
            // txtCommand_To
            // 
            this.txtCommand_To.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_To.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_To.Location = new System.Drawing.Point(208, 18);
            this.txtCommand_To.Name = "txtCommand_To";
            this.txtCommand_To.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_To.TabIndex = 3;
            this.txtCommand_To.Tag = "CommandRange";
            this.txtCommand_To.Text = "10";
            this.txtCommand_To.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(183, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "to";
            // 
            // txtCommand_From
            // 
            this.txtCommand_From.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand_From.ForeColor = System.Drawing.Color.Navy;
            this.txtCommand_From.Location = new System.Drawing.Point(111, 18);
            this.txtCommand_From.Name = "txtCommand_From";
            this.txtCommand_From.Size = new System.Drawing.Size(66, 22);
            this.txtCommand_From.TabIndex = 2;
            this.txtCommand_From.Tag = "CommandRange";
            this.txtCommand_From.Text = "1";
            this.txtCommand_From.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 18;
            this.label12.Text = "Command from:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnModifyMood);
            this.groupBox6.Controls.Add(this.dgvMood);
            this.groupBox6.Controls.Add(this.btnRead_Mood);
            this.groupBox6.Controls.Add(this.txtMood_To);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.txtMood_From);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Location = new System.Drawing.Point(6, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(326, 314);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Mood Information";
            // 
            // btnModifyMood
            // 
            this.btnModifyMood.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyMood.Location = new System.Drawing.Point(6, 285);
            this.btnModifyMood.Name = "btnModifyMood";
            this.btnModifyMood.Size = new System.Drawing.Size(314, 23);
            this.btnModifyMood.TabIndex = 17;
            this.btnModifyMood.TabStop = false;
            this.btnModifyMood.Text = "Modify Mood Description";
            this.btnModifyMood.UseVisualStyleBackColor = true;
            this.btnModifyMood.Click += new System.EventHandler(this.btnModifyMood_Click);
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
            this.dgvMood.Location = new System.Drawing.Point(6, 44);
            this.dgvMood.MultiSelect = false;
            this.dgvMood.Name = "dgvMood";
            this.dgvMood.ReadOnly = true;
            this.dgvMood.RowHeadersVisible = false;
            this.dgvMood.RowTemplate.Height = 23;
            this.dgvMood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMood.Size = new System.Drawing.Size(314, 235);
            this.dgvMood.TabIndex = 16;
            this.dgvMood.TabStop = false;
            this.dgvMood.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvMood_KeyUp);
            this.dgvMood.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvMood_MouseClick);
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
            this.colMood.Name = "colMood";
            this.colMood.ReadOnly = true;
            this.colMood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDefault
            // 
            this.colDefault.FillWeight = 25F;
            this.colDefault.HeaderText = "Run when Card In";
            this.colDefault.Name = "colDefault";
            this.colDefault.ReadOnly = true;
            // 
            // btnRead_Mood
            // 
            this.btnRead_Mood.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead_Mood.Location = new System.Drawing.Point(257, 18);
            this.btnRead_Mood.Name = "btnRead_Mood";
            this.btnRead_Mood.Size = new System.Drawing.Size(63, 23);
            this.btnRead_Mood.TabIndex = 15;
            this.btnRead_Mood.TabStop = false;
            this.btnRead_Mood.Text = "Read";
            this.btnRead_Mood.UseVisualStyleBackColor = true;
            this.btnRead_Mood.Click += new System.EventHandler(this.btnRead_Mood_Click);
            // 
            // txtMood_To
            // 
            this.txtMood_To.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMood_To.ForeColor = System.Drawing.Color.Navy;
            this.txtMood_To.Location = new System.Drawing.Point(185, 18);
            this.txtMood_To.Name = "txtMood_To";
            this.txtMood_To.Size = new System.Drawing.Size(66, 22);
            this.txtMood_To.TabIndex = 1;
            this.txtMood_To.Tag = "CommandRange";
            this.txtMood_To.Text = "10";
            this.txtMood_To.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(160, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "to";
            // 
            // txtMood_From
            // 
            this.txtMood_From.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMood_From.ForeColor = System.Drawing.Color.Navy;
            this.txtMood_From.Location = new System.Drawing.Point(88, 18);
            this.txtMood_From.Name = "txtMood_From";
            this.txtMood_From.Size = new System.Drawing.Size(66, 22);
            this.txtMood_From.TabIndex = 0;
            this.txtMood_From.Tag = "CommandRange";
            this.txtMood_From.Text = "1";
            this.txtMood_From.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "Mood from:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1004, 347);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Logic Action";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpCheckPIR);
            this.groupBox1.Controls.Add(this.btnSaveAll);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.groupBox12);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.dtpShutDown);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Action Settings";
            // 
            // dtpCheckPIR
            // 
            this.dtpCheckPIR.CustomFormat = "mm:ss";
            this.dtpCheckPIR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckPIR.Location = new System.Drawing.Point(271, 200);
            this.dtpCheckPIR.Name = "dtpCheckPIR";
            this.dtpCheckPIR.ShowUpDown = true;
            this.dtpCheckPIR.Size = new System.Drawing.Size(77, 21);
            this.dtpCheckPIR.TabIndex = 26;
            this.dtpCheckPIR.Value = new System.DateTime(2013, 10, 18, 0, 0, 0, 0);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Location = new System.Drawing.Point(435, 300);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAll.TabIndex = 25;
            this.btnSaveAll.Text = "Save All";
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(354, 300);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 24;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rdoLastStatus);
            this.groupBox12.Controls.Add(this.rdoOpen);
            this.groupBox12.Controls.Add(this.rdoClose);
            this.groupBox12.Location = new System.Drawing.Point(6, 278);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(342, 45);
            this.groupBox12.TabIndex = 23;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Resume the status when power on";
            // 
            // rdoLastStatus
            // 
            this.rdoLastStatus.AutoSize = true;
            this.rdoLastStatus.Checked = true;
            this.rdoLastStatus.Location = new System.Drawing.Point(6, 20);
            this.rdoLastStatus.Name = "rdoLastStatus";
            this.rdoLastStatus.Size = new System.Drawing.Size(86, 19);
            this.rdoLastStatus.TabIndex = 16;
            this.rdoLastStatus.TabStop = true;
            this.rdoLastStatus.Text = "Last status";
            this.rdoLastStatus.UseVisualStyleBackColor = true;
            // 
            // rdoOpen
            // 
            this.rdoOpen.AutoSize = true;
            this.rdoOpen.Location = new System.Drawing.Point(98, 20);
            this.rdoOpen.Name = "rdoOpen";
            this.rdoOpen.Size = new System.Drawing.Size(55, 19);
            this.rdoOpen.TabIndex = 17;
            this.rdoOpen.Text = "Open";
            this.rdoOpen.UseVisualStyleBackColor = true;
            // 
            // rdoClose
            // 
            this.rdoClose.AutoSize = true;
            this.rdoClose.Location = new System.Drawing.Point(159, 20);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(58, 19);
            this.rdoClose.TabIndex = 18;
            this.rdoClose.Text = "Close";
            this.rdoClose.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoEnable);
            this.groupBox11.Controls.Add(this.rdoDisable);
            this.groupBox11.Location = new System.Drawing.Point(6, 227);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(342, 45);
            this.groupBox11.TabIndex = 22;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Enable or disable this function";
            // 
            // rdoEnable
            // 
            this.rdoEnable.AutoSize = true;
            this.rdoEnable.Checked = true;
            this.rdoEnable.Location = new System.Drawing.Point(6, 20);
            this.rdoEnable.Name = "rdoEnable";
            this.rdoEnable.Size = new System.Drawing.Size(64, 19);
            this.rdoEnable.TabIndex = 13;
            this.rdoEnable.TabStop = true;
            this.rdoEnable.Text = "Enable";
            this.rdoEnable.UseVisualStyleBackColor = true;
            // 
            // rdoDisable
            // 
            this.rdoDisable.AutoSize = true;
            this.rdoDisable.Location = new System.Drawing.Point(98, 20);
            this.rdoDisable.Name = "rdoDisable";
            this.rdoDisable.Size = new System.Drawing.Size(68, 19);
            this.rdoDisable.TabIndex = 14;
            this.rdoDisable.Text = "Disable";
            this.rdoDisable.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rdoExistsPIR_Connect);
            this.groupBox10.Controls.Add(this.rdoExistsPIR_Disconnect);
            this.groupBox10.Location = new System.Drawing.Point(6, 122);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(342, 45);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "PIR check mode";
            // 
            // rdoExistsPIR_Connect
            // 
            this.rdoExistsPIR_Connect.AutoSize = true;
            this.rdoExistsPIR_Connect.Checked = true;
            this.rdoExistsPIR_Connect.Location = new System.Drawing.Point(6, 20);
            this.rdoExistsPIR_Connect.Name = "rdoExistsPIR_Connect";
            this.rdoExistsPIR_Connect.Size = new System.Drawing.Size(43, 19);
            this.rdoExistsPIR_Connect.TabIndex = 7;
            this.rdoExistsPIR_Connect.TabStop = true;
            this.rdoExistsPIR_Connect.Text = "NC";
            this.rdoExistsPIR_Connect.UseVisualStyleBackColor = true;
            // 
            // rdoExistsPIR_Disconnect
            // 
            this.rdoExistsPIR_Disconnect.AutoSize = true;
            this.rdoExistsPIR_Disconnect.Location = new System.Drawing.Point(98, 20);
            this.rdoExistsPIR_Disconnect.Name = "rdoExistsPIR_Disconnect";
            this.rdoExistsPIR_Disconnect.Size = new System.Drawing.Size(43, 19);
            this.rdoExistsPIR_Disconnect.TabIndex = 8;
            this.rdoExistsPIR_Disconnect.Text = "NO";
            this.rdoExistsPIR_Disconnect.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoDoorAccess_Connect);
            this.groupBox9.Controls.Add(this.rdoDoorAccess_Disconnect);
            this.groupBox9.Location = new System.Drawing.Point(6, 71);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(342, 45);
            this.groupBox9.TabIndex = 20;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Open mode of door access";
            // 
            // rdoDoorAccess_Connect
            // 
            this.rdoDoorAccess_Connect.AutoSize = true;
            this.rdoDoorAccess_Connect.Checked = true;
            this.rdoDoorAccess_Connect.Location = new System.Drawing.Point(6, 20);
            this.rdoDoorAccess_Connect.Name = "rdoDoorAccess_Connect";
            this.rdoDoorAccess_Connect.Size = new System.Drawing.Size(43, 19);
            this.rdoDoorAccess_Connect.TabIndex = 4;
            this.rdoDoorAccess_Connect.TabStop = true;
            this.rdoDoorAccess_Connect.Text = "NC";
            this.rdoDoorAccess_Connect.UseVisualStyleBackColor = true;
            // 
            // rdoDoorAccess_Disconnect
            // 
            this.rdoDoorAccess_Disconnect.AutoSize = true;
            this.rdoDoorAccess_Disconnect.Location = new System.Drawing.Point(98, 20);
            this.rdoDoorAccess_Disconnect.Name = "rdoDoorAccess_Disconnect";
            this.rdoDoorAccess_Disconnect.Size = new System.Drawing.Size(43, 19);
            this.rdoDoorAccess_Disconnect.TabIndex = 5;
            this.rdoDoorAccess_Disconnect.Text = "NO";
            this.rdoDoorAccess_Disconnect.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoDoorBell_Connect);
            this.groupBox8.Controls.Add(this.rdoDoorBell_Disconnect);
            this.groupBox8.Location = new System.Drawing.Point(6, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(342, 45);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Ring mode of door bell";
            // 
            // rdoDoorBell_Connect
            // 
            this.rdoDoorBell_Connect.AutoSize = true;
            this.rdoDoorBell_Connect.Checked = true;
            this.rdoDoorBell_Connect.Location = new System.Drawing.Point(6, 20);
            this.rdoDoorBell_Connect.Name = "rdoDoorBell_Connect";
            this.rdoDoorBell_Connect.Size = new System.Drawing.Size(43, 19);
            this.rdoDoorBell_Connect.TabIndex = 1;
            this.rdoDoorBell_Connect.TabStop = true;
            this.rdoDoorBell_Connect.Text = "NC";
            this.rdoDoorBell_Connect.UseVisualStyleBackColor = true;
            // 
            // rdoDoorBell_Disconnect
            // 
            this.rdoDoorBell_Disconnect.AutoSize = true;
            this.rdoDoorBell_Disconnect.Location = new System.Drawing.Point(98, 20);
            this.rdoDoorBell_Disconnect.Name = "rdoDoorBell_Disconnect";
            this.rdoDoorBell_Disconnect.Size = new System.Drawing.Size(43, 19);
            this.rdoDoorBell_Disconnect.TabIndex = 2;
            this.rdoDoorBell_Disconnect.Text = "NO";
            this.rdoDoorBell_Disconnect.UseVisualStyleBackColor = true;
            // 
            // dtpShutDown
            // 
            this.dtpShutDown.CustomFormat = "HH:mm:ss";
            this.dtpShutDown.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShutDown.Location = new System.Drawing.Point(271, 173);
            this.dtpShutDown.Name = "dtpShutDown";
            this.dtpShutDown.ShowUpDown = true;
            this.dtpShutDown.Size = new System.Drawing.Size(77, 21);
            this.dtpShutDown.TabIndex = 19;
            this.dtpShutDown.Value = new System.DateTime(2013, 10, 18, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 202);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(206, 15);
            this.label17.TabIndex = 10;
            this.label17.Text = "Delay time of check the PIR(mm:ss):";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 178);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(262, 15);
            this.label16.TabIndex = 9;
            this.label16.Text = "Delay time of the power shut down(hh:mm:ss):";
            // 
            // frmAUXPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1042, 420);
            this.Controls.Add(this.grpAUXPower);
            this.Name = "frmAUXPower";
            this.Text = "Hotel AUX Power";
            this.Load += new System.EventHandler(this.frmAUXPower_Load);
            this.grpAUXPower.ResumeLayout(false);
            this.tcAUXPower.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvCommand).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvMood).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }	
        #endregion
    }
}
