/*
 * Configures one hotel bedside panel over the shared UDP link and shows its settings and command
 * tables. On load it subscribes DataArrival to clsVariable.Socket, copies the current target
 * address into the main boxes, and sends read requests for the MAC, remark, card holder address,
 * HVAC/Mix controller address and device type. Each request is built by setting fields on the
 * shared clsVariable.UDP packet and then calling clsVariable.Socket.Send. Replies come back
 * asynchronously through DataArrival, which runs on the UI thread and dispatches on the opcode
 * alone. Depending on the opcode it fills boxes, reports a save result, relabels tabs, or appends
 * a command row whose bytes GetAddtionalDescription turns into text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace SmartHotel
{
    public partial class frmBedside : frmBase
    {
        #region -- Variable --
        /// <summary>
        /// Holds the query text built in frmBedside_Load. In the code shown it is used nowhere
        /// else.
        /// </summary>
        string sql = string.Empty;

        /// <summary>
        /// Set from the constructor's roomNo argument.
        /// </summary>
        private string roomNo = string.Empty;
        /// <summary>
        /// Number of this bedside. It appears in the window title and is passed to ModifyDeviceInfo
        /// subscribers after a successful address change.
        /// </summary>
        private int bedsideNo =  1 ;

        /// <summary>
        /// Starts at 1, which matches the button the designer checks first on each tab. ReadCommand
        /// places it in the first payload byte of every command request.
        /// </summary>
        private byte modeNo = 1;

        /// <summary>
        /// The Save Address and Save Remark handlers reset this to false. Each result reply then
        /// sets it to whether the first reply byte equals 0xF8.
        /// </summary>
        private bool saveSucceeded = false;
        #endregion

        #region -- Public Event --
        // Declare a delegate of abnormal events.
        public delegate void ModifyDeviceInfoHandle(
            byte subnetID,
            byte deviceID,
            UInt16 deviceType,
            int bedsideNo = 1);

        // Declare an event based on the delegate.
        public event ModifyDeviceInfoHandle ModifyDeviceInfo;
        #endregion

        #region -- Constructor --
        /// <summary>
        /// InitializeComponent must run first so that the designer controls exist. No device
        /// traffic happens here; the first request goes out in frmBedside_Load.
        /// </summary>
        public frmBedside(string roomNo,int bedsideNo)
        {
            InitializeComponent();

            this.roomNo = roomNo;
            this.bedsideNo = bedsideNo;
        }
        #endregion

        #region -- From Load --
        /// <summary>
        /// Step order matters here. The reply handler is attached before any request is sent, so
        /// replies to the reads below can reach it. The main address boxes are also filled before
        /// the Read methods parse them into the shared packet.
        /// </summary>
        private void frmBedside_Load(object sender, EventArgs e)
        {
            // If any step throws, the error is shown and the remaining steps are skipped. In that
            // case the Save buttons may be left in whatever state the TextChanged handlers set.
            try
            {
                // 指定数据接受事件。
                clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(DataArrival);

                // With bedsideNo 2 the title reads "Hotel Bedside - Bedside2", with no space
                // before the number.
                this.Text = "Hotel Bedside" + " - Bedside" + bedsideNo;

                #region -- KeyPress --
                // The OnlyInputFigure handler is attached to the six address boxes only. The ten
                // command range boxes get no KeyPress filter here and rely on Value_TextChanged
                // alone.
                txtSubnetID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtDeviceID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);

                txtSubnetID_Service.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtDeviceID_Service.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);

                txtSubnetID_Climate.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                txtDeviceID_Climate.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                #endregion

                // Starts with whatever subnet and device the shared packet currently targets. Each
                // assignment raises Value_TextChanged, which runs the value through
                // ValidateNumberRange and writes the result back.
                txtSubnetID.Text = clsVariable.UDP.subnetID.ToString();
                txtDeviceID.Text = clsVariable.UDP.deviceID.ToString();

                // Five requests go out, all addressed with the main subnet and device boxes. Their
                // replies arrive later in DataArrival: MAC under 61444, remark under 15, card
                // holder under 0x0425, HVAC/Mix controller under 0x0435, and device type under
                // 0x00AF.
                ReadMACAddress();
                ReadRemark();
                ReadCardHolder();
                ReadHVACMixController();
                ReadDeviceType();

                // Pauses before looking up the model name in the database.
                clsVariable.Func.Delay(100);
                // The WHERE value is the numeric value of the HOTEL_BEDSIDE enum member cast to
                // ushort. The fModel text returned by ExecuteString is shown in the read-only
                // txtModel box.
                sql = "SELECT fModel FROM DeviceType WHERE fDeviceType = " + (ushort)clsVariable.DeviceType.HOTEL_BEDSIDE;
                txtModel.Text = clsVariable.Database.ExecuteString(sql);

                clsVariable.Func.Delay(100);

                // Filling the boxes above raises TextChanged handlers, and these switch the Save
                // buttons on whenever txtMAC has text. Both buttons are set off last so they start
                // disabled until the user edits a value.
                btnSave_Address.Enabled = false;
                btnSave_Remark.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any exception from the load steps ends up here as a message box; the form stays
                // open.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region == Func ==
        /// <summary>
        /// Read The Device Type.
        /// </summary>
        void ReadDeviceType()
        {
            try
            {
                // The device type request carries no payload. The shared packet's payload and
                // length are reset so nothing is left from the previous request.
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // The reply is handled in DataArrival under case 0x00AF. That case relabels the
                // tabs and mode buttons based on the reply's first byte.
                clsVariable.UDP.operateCode = 0x00ae;
                // Byte.Parse throws on empty text or on numbers above 255. The catch then shows
                // the error and nothing is sent.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                // 指定数据发送
                clsVariable.Socket.Send();
                // Unlike the other Read methods, this one pauses after sending. frmBedside_Load
                // then pauses again before its database query.
                clsVariable.Func.Delay(300);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Check Text Of Value.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Value_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // One handler serves sixteen boxes: three subnet boxes, three device boxes, and
                // the From and To boxes on each of the five command tabs.
                string str = (sender as TextBox).Text;
                // The limit depends on Tag. "SubnetID" (the three subnet boxes) allows 1 to 255,
                // "CommandRange" (the command range boxes) allows 1 to 20, and untagged boxes such
                // as the device IDs allow 1 to 254. The 20 matches the Maximum of the command
                // progress bars. The result is written back into the box, and a changed value
                // raises TextChanged once more.
                byte maxNumber = 254;
                #region -- TextBox --
                // This runs for every one of those sixteen boxes, including the command range
                // boxes. Once a MAC has been read, any edit there also enables the address Save
                // button.
                btnSave_Address.Enabled = txtMAC.Text.Trim() != "";

                // The null test must come first. Untagged boxes such as the device IDs have a null
                // Tag, and calling ToString on it would throw.
                if ((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "SubnetID")
                {
                    maxNumber = 255;
                }
                else if ((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "CommandRange")
                {
                    maxNumber = 20;
                }

                (sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(str, 1, maxNumber, "", "", "");
                #endregion
            }
            catch (Exception ex)
            {
                // This also catches a failed cast if the handler were attached to something other
                // than a TextBox.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Query Mac Address.
        /// </summary>
        void ReadMACAddress()
        {
            try
            {
                // The MAC query carries no payload.
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // DataArrival handles the answer under 61444, which is 0xF004, one above this
                // opcode.
                clsVariable.UDP.operateCode = 0xF003;
                // The query goes to the address in the main boxes, which frmBedside_Load has just
                // copied from the shared packet.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                // 指定数据发送
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Query Remark.
        /// </summary>
        void ReadRemark()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // The answer is handled under case 15 (0x000F). That case turns the payload into
                // the text of txtRemark.
                clsVariable.UDP.operateCode = 0x000E;
                // This throws on empty or out-of-range box text. The catch reports it, and no
                // request goes out.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                // 指定数据发送
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read Card Holder Service Keyboard Control Info
        /// </summary>
        void ReadCardHolder()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // The answer arrives under 0x0425. It writes payload bytes 0 and 1 into the card
                // holder subnet and device boxes.
                clsVariable.UDP.operateCode = 0x0424;
                // The request goes to the bedside itself. The card holder address comes back in
                // the reply payload.
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read HVAC/Mix Controller Info
        /// </summary>
        void ReadHVACMixController()
        {
            try
            {
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                // The answer arrives under 0x0435. It writes payload bytes 0 and 1 into the
                // HVAC/Mix controller boxes.
                clsVariable.UDP.operateCode = 0x0434;
                clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text.ToString());
                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region == Data Arrival ==
        /// <summary>
        /// Data Arrival.
        /// </summary>
        /// <param name="operateCode">ushort</param>
        /// <param name="subnetID">byte</param>
        /// <param name="deviceID">byte</param>
        /// <param name="deviceType">ushort</param>
        /// <param name="lenOfAddtional">int</param>
        /// <param name="addtional">byte[]</param>
        void DataArrival(ushort operateCode, byte subnetID, byte deviceID, ushort deviceType, int lenOfAddtional, byte[] addtional)
        {
            // Runs for every packet clsSocket raises, whatever thread raises it. Any exception is
            // swallowed by the empty catch, including index errors from a payload shorter than a
            // case reads and the one Invoke throws once the form is gone.
            try
            {
                // Invoke runs the body on the thread that created the form, which is where
                // WinForms controls must be touched. The caller waits until the body finishes.
                this.Invoke(new MethodInvoker(delegate()
                {
                    // Only the opcode chooses the branch. The sender's subnetID, deviceID and
                    // deviceType arguments are not consulted, and opcodes without a case are
                    // ignored.
                    switch (operateCode)
                    {
                        // 61444 is 0xF004, the answer to the 0xF003 query sent by ReadMACAddress.
                        case 61444:
                            {
                                #region -- Query MAC Address --
                                // The length only has to be positive. The loop below always reads
                                // eight bytes.
                                if (lenOfAddtional > 0)
                                {
                                    string mac_1 = string.Empty;
                                    string mac = string.Empty;

                                    for (int i = 0; i < 8; i++)
                                    {
                                        // Convert.ToString with base 16 gives lowercase hex with
                                        // no leading zero, so 0x0A becomes "a" and the next line
                                        // pads it to "0a".
                                        mac_1 = Convert.ToString(addtional[i], 16);

                                        if (mac_1.Length == 1) mac_1 = "0" + mac_1;

                                        // Each group is followed by a dot, so eight groups leave
                                        // one trailing dot that is removed next.
                                        mac = mac + mac_1 + ".";
                                    }

                                    // For bytes 0x0A, 0x1B, 0x2C, 0x3D, 0x4E, 0x5F, 0x60, 0x71 the
                                    // result is "0a.1b.2c.3d.4e.5f.60.71" before upper-casing.
                                    // This dotted form is what btnSave_Address_Click splits again.
                                    mac = mac.Remove(mac.LastIndexOf("."));
                                    txtMAC.Text = mac.ToUpper();
                                }
                                #endregion
                            }
                            break;

                        // 61445 (0xF005) is the opcode btnSave_Address_Click sends. A packet with
                        // this code is accepted here and ignored.
                        case 61445:
                            {
                                #region -- Set MAC Address --
                                #endregion
                            }
                            break;

                        // 61446 (0xF006) carries the result of the address change request.
                        case 61446:
                            {
                                #region -- Set MAC Address Result --
                                // Success is recognised only when the first byte is 0xF8. Any
                                // other value shows Fail and leaves the Save button and the shared
                                // target unchanged.
                                saveSucceeded = addtional[0] == 0xF8;

                                if (saveSucceeded)
                                {
                                    // Disabling the button means another change needs a fresh edit
                                    // of a value box, which re-enables it through
                                    // Value_TextChanged.
                                    btnSave_Address.Enabled = false;
                                    // Moves the shared target to the address now in the boxes, so
                                    // later requests such as ReadCommand reach the device at its
                                    // new address.
                                    clsVariable.UDP.subnetID = Byte.Parse(txtSubnetID.Text);
                                    clsVariable.UDP.deviceID = Byte.Parse(txtDeviceID.Text);

                                    // The event is null when nobody subscribed. Otherwise
                                    // subscribers receive the new address, the bedside device type
                                    // and bedsideNo.
                                    if (ModifyDeviceInfo != null)
                                    {
                                        ModifyDeviceInfo(
                                            clsVariable.UDP.subnetID,
                                            clsVariable.UDP.deviceID,
                                            (ushort)clsVariable.DeviceType.HOTEL_BEDSIDE,
                                            bedsideNo);
                                    }
                                    MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                #endregion
                            }
                            break;

                        // The answer to ReadRemark's 0x000E query.
                        case 15:
                            {
                                #region -- Query Remark --
                                if (lenOfAddtional > 0)
                                {
                                    string remark = string.Empty;

                                    // Walks the declared length rather than a fixed count. Bytes
                                    // equal to 0xFF are dropped, and every other byte is decoded
                                    // as one ASCII character. For example, the bytes 'A', 'B',
                                    // 0xFF, 0x20 give "AB ".
                                    for (int i = 0; i < lenOfAddtional; i++)
                                    {
                                        if (addtional[i] != 0xFF)
                                        {
                                            remark = remark + Encoding.ASCII.GetString(addtional, i, 1);
                                        }
                                    }
                                    // Trim removes the space padding that btnSave_Remark_Click
                                    // writes. Setting the text also raises txtRemark_TextChanged.
                                    txtRemark.Text = remark.Trim();
                                }
                                #endregion
                            }
                            break;

                        // 16 is the opcode btnSave_Remark_Click sends. A packet with this code is
                        // accepted and ignored.
                        case 16:
                            {
                                #region -- Set Remark --
                                #endregion
                            }
                            break;

                        // The result of a remark write. As with the address, success requires a
                        // first byte of 0xF8.
                        case 17:
                            {
                                #region -- Set Remark Result --
                                saveSucceeded = addtional[0] == 0xF8;

                                if (saveSucceeded)
                                {
                                    // After a successful save the button stays off until the
                                    // remark text changes again.
                                    btnSave_Remark.Enabled = false;
                                    MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                #endregion
                            }
                            break;

                        // The answer to the Light command requests (0x0428) sent by ReadCommand,
                        // one packet per command number. Payload bytes: 1 is the command number, 2
                        // the subnet, 3 the device, 4 the type, 5 and 6 parameters 1 and 2, and 7
                        // and 8 the high and low bytes of parameter 3. Byte 0 is not read here.
                        case 0x0429:
                            {
                                #region -- Query Light Info --
                                if (lenOfAddtional > 0)
                                {
                                    string type = string.Empty;
                                    string parameter1 = string.Empty;
                                    string parameter2 = string.Empty;
                                    string parameter3 = string.Empty;

                                    // The descriptions depend on the tab selected when the reply
                                    // is handled, not on this opcode. ReadCommand keeps the tab
                                    // fixed while it sends.
                                    GetAddtionalDescription(
                                        addtional[4],
                                        addtional[5],
                                        addtional[6],
                                        addtional[7],
                                        addtional[8],
                                         out type,
                                        out parameter1,
                                        out parameter2,
                                        out parameter3);

                                    // The grid does not allow user-added rows, so it has no
                                    // placeholder new row. Rows.Count - 1 on the following lines
                                    // is therefore the row just added.
                                    dgvCommand_Light.Rows.Add(1);
                                    // Rows are appended in arrival order. Command numbers are
                                    // shown as sent by the device and are not sorted.
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colCommandID_Light"].Value = addtional[1].ToString();
                                    // A byte of 255 is shown as 0. For example, a subnet byte of
                                    // 255 appears as "0", and any other value appears unchanged.
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colSubnetID_Light"].Value = ((addtional[2] != 255) ? addtional[2] : 0).ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colDeviceID_Light"].Value = ((addtional[3] != 255) ? addtional[3] : 0).ToString();
                                    // The hidden Type ID column maps 255 to 0. The visible Type
                                    // text maps both 0xFF and 0x00 to lookup entry 3.
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colTypeID_Light"].Value = ((addtional[4] != 255) ? addtional[4] : 0).ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colType_Light"].Value = type;
                                    // The hidden ID columns keep the raw bytes next to the visible
                                    // descriptions. MoodSettings later copies every column by
                                    // name.
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter1ID_Light"].Value = addtional[5].ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter1_Light"].Value = parameter1;
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter2ID_Light"].Value = addtional[6].ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter2_Light"].Value = parameter2;
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter3ID_High_Light"].Value = addtional[7].ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter3ID_Low_Light"].Value = addtional[8].ToString();
                                    dgvCommand_Light.Rows[dgvCommand_Light.Rows.Count - 1].Cells["colParameter3_Light"].Value = parameter3;
                                }
                                #endregion
                            }
                            break;

                        // The answer to the Mood requests (0x042C), with the same payload layout
                        // as the Light case, filling dgvCommand_Mood.
                        case 0x042D:
                            {
                                #region -- Query Mood Info --
                                // Each packet adds one row. A range of 1 to 5 therefore yields up
                                // to five rows, depending on how many replies arrive.
                                if (lenOfAddtional > 0)
                                {
                                    string type = string.Empty;
                                    string parameter1 = string.Empty;
                                    string parameter2 = string.Empty;
                                    string parameter3 = string.Empty;

                                    GetAddtionalDescription(
                                        addtional[4],
                                        addtional[5],
                                        addtional[6],
                                        addtional[7],
                                        addtional[8],
                                        out type,
                                        out parameter1,
                                        out parameter2,
                                        out parameter3);

                                    dgvCommand_Mood.Rows.Add(1);
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colCommandID_Mood"].Value = addtional[1].ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colSubnetID_Mood"].Value = ((addtional[2] != 255) ? addtional[2] : 0).ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colDeviceID_Mood"].Value = ((addtional[3] != 255) ? addtional[3] : 0).ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colTypeID_Mood"].Value = ((addtional[4] != 255) ? addtional[4] : 0).ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colType_Mood"].Value = type;
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter1ID_Mood"].Value = addtional[5].ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter1_Mood"].Value = parameter1;
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter2ID_Mood"].Value = addtional[6].ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter2_Mood"].Value = parameter2;
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter3ID_High_Mood"].Value = addtional[7].ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter3ID_Low_Mood"].Value = addtional[8].ToString();
                                    dgvCommand_Mood.Rows[dgvCommand_Mood.Rows.Count - 1].Cells["colParameter3_Mood"].Value = parameter3;
                                }
                                #endregion
                            }
                            break;

                        // The answer to the Curtain requests (0x0430), with the same payload
                        // layout, filling dgvCommand_Curtain.
                        case 0x0431:
                            {
                                #region -- Query Curtain Info --
                                if (lenOfAddtional > 0)
                                {
                                    string type = string.Empty;
                                    string parameter1 = string.Empty;
                                    string parameter2 = string.Empty;
                                    string parameter3 = string.Empty;

                                    GetAddtionalDescription(
                                        addtional[4],
                                        addtional[5],
                                        addtional[6],
                                        addtional[7],
                                        addtional[8],
                                        out type,
                                        out parameter1,
                                        out parameter2,
                                        out parameter3);

                                    dgvCommand_Curtain.Rows.Add(1);
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colCommandID_Curtain"].Value = addtional[1].ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colSubnetID_Curtain"].Value = ((addtional[2] != 255) ? addtional[2] : 0).ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colDeviceID_Curtain"].Value = ((addtional[3] != 255) ? addtional[3] : 0).ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colTypeID_Curtain"].Value = ((addtional[4] != 255) ? addtional[4] : 0).ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colType_Curtain"].Value = type;
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter1ID_Curtain"].Value = addtional[5].ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter1_Curtain"].Value = parameter1;
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter2ID_Curtain"].Value = addtional[6].ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter2_Curtain"].Value = parameter2;
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter3ID_High_Curtain"].Value = addtional[7].ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter3ID_Low_Curtain"].Value = addtional[8].ToString();
                                    dgvCommand_Curtain.Rows[dgvCommand_Curtain.Rows.Count - 1].Cells["colParameter3_Curtain"].Value = parameter3;
                                }
                                #endregion
                            }
                            break;

                        // The answer to the Service requests (0x0500), with the same payload
                        // layout, filling dgvCommand_Service.
                        case 0x0501:
                            {
                                #region -- Query Service Info --
                                if (lenOfAddtional > 0)
                                {
                                    string type = string.Empty;
                                    string parameter1 = string.Empty;
                                    string parameter2 = string.Empty;
                                    string parameter3 = string.Empty;

                                    GetAddtionalDescription(
                                        addtional[4],
                                        addtional[5],
                                        addtional[6],
                                        addtional[7],
                                        addtional[8],
                                         out type,
                                        out parameter1,
                                        out parameter2,
                                        out parameter3);

                                    dgvCommand_Service.Rows.Add(1);
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colCommandID_Service"].Value = addtional[1].ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colSubnetID_Service"].Value = ((addtional[2] != 255) ? addtional[2] : 0).ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colDeviceID_Service"].Value = ((addtional[3] != 255) ? addtional[3] : 0).ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colTypeID_Service"].Value = ((addtional[4] != 255) ? addtional[4] : 0).ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colType_Service"].Value = type;
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter1ID_Service"].Value = addtional[5].ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter1_Service"].Value = parameter1;
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter2ID_Service"].Value = addtional[6].ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter2_Service"].Value = parameter2;
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter3ID_High_Service"].Value = addtional[7].ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter3ID_Low_Service"].Value = addtional[8].ToString();
                                    dgvCommand_Service.Rows[dgvCommand_Service.Rows.Count - 1].Cells["colParameter3_Service"].Value = parameter3;
                                }
                                #endregion
                            }
                            break;

                        // The answer to ReadCardHolder. Byte 0 is the card holder subnet and byte
                        // 1 its device. Each assignment raises Value_TextChanged, which clamps the
                        // value to that box's range.
                        case 0x0425:
                            {
                                #region -- Read Card Holder Service Keyboard Control Info --
                                txtSubnetID_Service.Text = addtional[0].ToString();
                                txtDeviceID_Service.Text = addtional[1].ToString();
                                #endregion
                            }
                            break;

                        // The result of btnSave_Service_Click's 0x0426 request. Only a message is
                        // shown; no button state changes.
                        case 0x0427:
                            {
                                #region -- Set Card Holder Service Keyboard Control Info --
                                saveSucceeded = addtional[0] == 0xF8;

                                if (saveSucceeded)
                                {
                                    MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                #endregion
                            }
                            break;

                        // The answer to ReadHVACMixController. It fills the HVAC/Mix controller
                        // subnet and device boxes in the same way as the card holder reply.
                        case 0x0435:
                            {
                                #region -- Read HVAC/Mix Controller Info --
                                txtSubnetID_Climate.Text = addtional[0].ToString();
                                txtDeviceID_Climate.Text = addtional[1].ToString();
                                #endregion
                            }
                            break;

                        // The result of btnSave_Climate_Click's 0x0436 request. It is reported
                        // with a message only.
                        case 0x0437:
                            {
                                #region -- Set HVAC/Mix Controller Info --
                                saveSucceeded = addtional[0] == 0xF8;

                                if (saveSucceeded)
                                {
                                    MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Fail!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                #endregion
                            }
                            break;

                        // The answer to the Climate requests (0x0438), with the same payload
                        // layout, filling dgvCommand_Climate.
                        case 0x0439:
                            {
                                #region -- Query HVAC/Mix Controller Info --
                                if (lenOfAddtional > 0)
                                {
                                    string type = string.Empty;
                                    string parameter1 = string.Empty;
                                    string parameter2 = string.Empty;
                                    string parameter3 = string.Empty;

                                    GetAddtionalDescription(
                                        addtional[4],
                                        addtional[5],
                                        addtional[6],
                                        addtional[7],
                                        addtional[8],
                                        out type,
                                        out parameter1,
                                        out parameter2,
                                        out parameter3);

                                    dgvCommand_Climate.Rows.Add(1);
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colCommandID_Climate"].Value = addtional[1].ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colSubnetID_Climate"].Value = ((addtional[2] != 255) ? addtional[2] : 0).ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colDeviceID_Climate"].Value = ((addtional[3] != 255) ? addtional[3] : 0).ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colTypeID_Climate"].Value = ((addtional[4] != 255) ? addtional[4] : 0).ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colType_Climate"].Value = type;
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter1ID_Climate"].Value = addtional[5].ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter1_Climate"].Value = parameter1;
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter2ID_Climate"].Value = addtional[6].ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter2_Climate"].Value = parameter2;
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter3ID_High_Climate"].Value = addtional[7].ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter3ID_Low_Climate"].Value = addtional[8].ToString();
                                    dgvCommand_Climate.Rows[dgvCommand_Climate.Rows.Count - 1].Cells["colParameter3_Climate"].Value = parameter3;
                                }
                                #endregion
                            }
                            break;

                        // The answer to ReadDeviceType's 0x00ae request.
                        case 0x00AF:
                            {
                                #region -- Read Device Type --
                                // The first byte picks a label set. Values other than 1, 2 and 3
                                // leave every label as the designer set it.
                                switch (addtional[0])
                                {
                                    case 1:
                                        {
                                            // Setting Parent to null takes the Service tab out of
                                            // tcBedside. The page object and its controls still
                                            // exist, so the text assignment below still applies.
                                            // Every later tab moves down one SelectedIndex
                                            // position. Cases 2 and 3 do not put the page back.
                                            tpService.Parent = null;
                                            tpService.Text = "SERVICE";
                                            tpLight.Text = "LIGHTS";
                                            tpMood.Text = "MOOD";
                                            tpCurtain.Text = "CURTAIN";
                                            tpClimate.Text = "CLIMATE";

                                            // Only the shown Text changes. The Tag values that
                                            // rdo_Click switches on stay the same, so each button
                                            // keeps its mode number whatever it is labelled.
                                            rdoDND.Text = "DND";
                                            rdoClean.Text = "Clean";
                                            rdoLaundry.Text = "Laundry";
                                            rdoAllOnOff.Text = "All On/Off";
                                            rdoRead.Text = "Read";
                                            rdoWatchTV.Text = "Watch TV";
                                            rdoWakeNow.Text = "Wake Up";
                                            rdoDress.Text = "Dress Wash";
                                            rdoSleep.Text = "Bed Time";
                                            rdoOpen.Text = "Open";
                                            rdoClose.Text = "Close";
                                            rdoStop.Text = "Stop";

                                            rdo20Temp.Text = "20°C Off";
                                            rdo23Temp.Text = "23°C Off";
                                            rdo26Temp.Text = "26°C Off";

                                            rdoACOff.Text = "AC Off";
                                        }
                                        break;

                                    case 2:
                                        {
                                            #region -- Bedside(55 Type) --
                                            // The Service tab is shown as LIGHTS and the Light tab
                                            // as PRSNT. The tab Names that ReadCommand, rdo_Click
                                            // and GetAddtionalDescription switch on are unchanged.
                                            tpService.Text = "LIGHTS";
                                            tpLight.Text = "PRSNT.";
                                            tpMood.Text = "MEDIA";
                                            tpCurtain.Text = "CURTAIN";
                                            tpClimate.Text = "CLIMATE";

                                            // For example, rdoClean labelled "Meet" still carries
                                            // Tag "Clean" and still sets mode 2 when clicked.
                                            rdoDND.Text = "All On/Off";
                                            rdoClean.Text = "Meet";
                                            rdoLaundry.Text = "Speech";
                                            rdoAllOnOff.Text = "Start";
                                            rdoRead.Text = "Pause";
                                            rdoWatchTV.Text = "End";
                                            rdoWakeNow.Text = "Source";
                                            rdoDress.Text = "V+";
                                            rdoSleep.Text = "V-";
                                            rdoOpen.Text = "Open";
                                            rdoClose.Text = "Close";
                                            rdoStop.Text = "Stop";

                                            rdo20Temp.Text = "20°C Off";
                                            rdo23Temp.Text = "23°C Off";
                                            rdo26Temp.Text = "26°C Off";

                                            rdoACOff.Text = "AC Off"; 
                                            #endregion
                                        }
                                        break;

                                    case 3:
                                        {
                                            // Keeps the Service tab attached but labels it MUSIC
                                            // and its three buttons Play/Stop, V+ and V-. The
                                            // other tabs get the same labels as case 1.
                                            tpService.Text = "MUSIC";
                                            tpLight.Text = "LIGHTS";
                                            tpMood.Text = "MOOD";
                                            tpCurtain.Text = "CURTAIN";
                                            tpClimate.Text = "CLIMATE";

                                            rdoDND.Text = "Play/Stop";
                                            rdoClean.Text = "V+";
                                            rdoLaundry.Text = "V-";
                                            rdoAllOnOff.Text = "All On/Off";
                                            rdoRead.Text = "Read";
                                            rdoWatchTV.Text = "Watch TV";
                                            rdoWakeNow.Text = "Wake Up";
                                            rdoDress.Text = "Dress Wash";
                                            rdoSleep.Text = "Bed Time";
                                            rdoOpen.Text = "Open";
                                            rdoClose.Text = "Close";
                                            rdoStop.Text = "Stop";

                                            rdo20Temp.Text = "20°C Off";
                                            rdo23Temp.Text = "23°C Off";
                                            rdo26Temp.Text = "26°C Off";

                                            rdoACOff.Text = "AC Off";
                                        }
                                        break;
                                }
                                #endregion
                            }
                            break;
                    }
                }));
            }
            catch
            {

            }
        }
        #endregion

        #region == Get Addtion ==
        /// <summary>
        /// Get Addtional Description
        /// </summary>
        /// <param name="type_Byte">byte</param>
        /// <param name="parameter1_Byte">byte</param>
        /// <param name="parameter2_Byte">byte</param>
        /// <param name="parameter3_High_Byte">byte</param>
        /// <param name="parameter3_Low_Byte">byte</param>
        /// <param name="type">out string</param>
        /// <param name="parameter1">out string</param>
        /// <param name="parameter2">out string</param>
        /// <param name="parameter3">out string</param>
        void GetAddtionalDescription(
            byte type_Byte,
            byte parameter1_Byte,
            byte parameter2_Byte,
            byte parameter3_High_Byte,
            byte parameter3_Low_Byte,
            out string type,
            out string parameter1,
            out string parameter2,
            out string parameter3)
        {
            // Turns the five command bytes of a reply row into display text for Type and
            // Parameters 1 to 3. The type byte chooses how each parameter byte is read, and
            // several readings are lookups through clsVariable.Func.GetKeyFunctionDesc by table
            // name.
            try
            {
                string language = string.Empty;
                #region -- Set Language --
                // The description table follows the selected tab, not the reply. If the General
                // tab is shown, language stays empty when GetKeyFunctionDesc is called.
                switch (tcBedside.SelectedTab.Name)
                {
                    case "tpService": language = "Bedside - Service"; break;
                    case "tpLight": language = "Bedside - Light"; break;
                    case "tpMood": language = "Bedside - Mood"; break;
                    case "tpCurtain": language = "Bedside - Curtain"; break;
                    case "tpClimate": language = "Bedside - Climate"; break;
                }
                #endregion

                // A type byte of 0xFF or 0x00 is looked up as 3. Any other type byte is looked up
                // as itself.
                type = clsVariable.Func.GetKeyFunctionDesc(language, (type_Byte == 0xFF || type_Byte == 0x00) ? 3 : type_Byte);

                // Each case below overwrites only the parameters it uses. Type bytes without a
                // case leave all three as "N/A".
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";
                #region -- Get Parameter Description --
                switch (type_Byte)
                {
                    // Parameter 3 is a 16-bit count of seconds built from the high and low bytes,
                    // shown as minutes:seconds.
                    case 0x13:
                        {
                            #region == Light Control ==
                            parameter1 = parameter1_Byte.ToString();
                            parameter2 = "N/A";
                            // Seconds are not zero-padded. High 1 and low 44 make 300, giving
                            // "5:0"; high 0 and low 65 give "1:5".
                            parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60).ToString()
                            + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60).ToString() + "(Running time(mm:ss))";
                            #endregion
                        }
                        break;

                    // The raw parameter bytes are shown with unit labels; parameter 3 keeps "N/A".
                    case 0x55:
                        {
                            #region == Mood Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                            parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                            #endregion
                        }
                        break;

                    // The same layout as 0x55, except that the second byte is labelled as a
                    // sequence number.
                    case 0x56:
                        {
                            #region == Mood Sequence Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                            parameter2 = parameter2_Byte.ToString() + "(Sequence no.)";
                            #endregion
                        }
                        break;

                    // Parameter 1 is fixed text whatever its byte holds. Only the second byte is
                    // shown.
                    case 0x64:
                        {
                            #region == Turn Off all lights of area ==
                            parameter1 = "All areas";
                            parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                            #endregion
                        }
                        break;

                    // The second byte is looked up in the "Security Module" table.
                    case 0x66:
                        {
                            #region == Security System Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                            parameter2 = clsVariable.Func.GetKeyFunctionDesc("Security Module", parameter2_Byte);
                            #endregion
                        }
                        break;

                    // The second byte is looked up in the "On Off" table, and the label is
                    // appended after the lookup result.
                    case 0x58:
                        {
                            #region == Light Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                            parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                            #endregion
                        }
                        break;

                    // Like 0x13, the running time is high * 256 + low seconds. High 0 and low 90
                    // give "1:30".
                    case 0x59:
                        {
                            #region == Intensity Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Cannel No.)";
                            parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                            parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60).ToString()
                            + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60).ToString() + "(Running time(mm:ss))";
                            #endregion
                        }
                        break;

                    // The same time reading as 0x59, with parameter 1 fixed to "All Channels".
                    case 0x65:
                        {
                            #region == All Channels Intensity Control ==
                            parameter1 = "All Channels";
                            parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                            parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60).ToString()
                            + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60).ToString() + "(Running time(mm:ss))";
                            #endregion
                        }
                        break;

                    // Like 0x58, but the status comes from the "Stop On Off" table.
                    case 0x5C:
                        {
                            #region == Stop Light Control ==
                            parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                            parameter2 = clsVariable.Func.GetKeyFunctionDesc("Stop On Off", parameter2_Byte) + "(Switch Status)";
                            #endregion
                        }
                        break;

                    // Here the first byte is the looked-up value and the second is shown as a
                    // number.
                    case 0x5E:
                        {
                            #region == SMS Control ==
                            parameter1 = clsVariable.Func.GetKeyFunctionDesc("SMS Control", parameter1_Byte);
                            parameter2 = parameter2_Byte.ToString() + "(No.)";
                            #endregion
                        }
                        break;

                    // Parameter 1 is the looked-up panel function. The same first byte then
                    // chooses how the second byte is read. First byte values missing from the
                    // inner switch leave parameter 2 as "N/A".
                    case 0x5F:
                        {
                            #region == Panel Control ==
                            parameter1 = clsVariable.Func.GetKeyFunctionDesc("Panel Control", parameter1_Byte);
                            switch (parameter1_Byte)
                            {
                                case 0x00:
                                    {
                                        parameter2 = "N/A";
                                    }
                                    break;

                                // Three first byte values share the on/off reading of the second
                                // byte.
                                case 0x01:
                                case 0x02:
                                case 0x03:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                    }
                                    break;

                                case 0x04:
                                    {
                                        // Second byte values from 0 to 30 are shown as Celsius;
                                        // for example, 24 gives "24C(Temperature)". Larger values
                                        // take the F-labelled branch.
                                        if (parameter2_Byte < 0 || parameter2_Byte > 30)
                                        {
                                            parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                        }
                                        else
                                        {
                                            parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                        }
                                    }
                                    break;

                                case 0x05:
                                    {
                                        // The second byte is looked up in the "AC FAN Speed"
                                        // table.
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("AC FAN Speed", parameter2_Byte) + "(FAN speed)";
                                    }
                                    break;

                                case 0x06:
                                    {
                                        // The second byte is looked up in the "AC Mode" table.
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("AC Mode", parameter2_Byte) + "(Mode)";
                                    }
                                    break;

                                case 0x07:
                                    {
                                        // The same Celsius/F split at 30 as case 0x04.
                                        if (parameter2_Byte < 0 || parameter2_Byte > 30)
                                        {
                                            parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                        }
                                        else
                                        {
                                            parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                        }
                                    }
                                    break;

                                case 0x08:
                                    {
                                        // Again the same split at 30; the code for this subcase
                                        // matches 0x04 and 0x07.
                                        if (parameter2_Byte < 0 || parameter2_Byte > 30)
                                        {
                                            parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                        }
                                        else
                                        {
                                            parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                        }
                                    }
                                    break;

                                // These two subcases show the second byte unchanged.
                                case 0x09:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                    }
                                    break;

                                case 0x0A:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                    }
                                    break;

                                // Subcases 0x0B and 0x0C both read the second byte as an on/off
                                // status.
                                case 0x0B:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                    }
                                    break;

                                case 0x0C:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                    }
                                    break;

                                // Subcases 0x0D and 0x0E show the second byte as a percentage.
                                case 0x0D:
                                    {
                                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                    }
                                    break;

                                case 0x0E:
                                    {
                                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                    }
                                    break;

                                // In subcases 0x0F to 0x12, parameter 3 uses only the low byte,
                                // looked up in "Valid Invalid". The high byte is ignored.
                                case 0x0F:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                    }
                                    break;

                                case 0x10:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                    }
                                    break;

                                case 0x11:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                    }
                                    break;

                                case 0x12:
                                    {
                                        parameter2 = parameter2_Byte.ToString();
                                        parameter3 = clsVariable.Func.GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                    }
                                    break;

                                case 0x13:
                                    {
                                        // The same Celsius/F split at 30 as the earlier
                                        // temperature subcases.
                                        if (parameter2_Byte < 0 || parameter2_Byte > 30)
                                        {
                                            parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                        }
                                        else
                                        {
                                            parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                        }
                                    }
                                    break;

                                case 0x14:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                    }
                                    break;

                                // Floor heating mode comes from its own table, but the text still
                                // carries the "(Switch Status)" label.
                                case 0x15:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Floor Heating Mode", parameter2_Byte) + "(Switch Status)";
                                    }
                                    break;

                                // The second byte is shown as a page number.
                                case 0x16:
                                    {
                                        parameter2 = parameter2_Byte.ToString() + "(Page no.)";
                                    }
                                    break;
                            }
                            #endregion
                        }
                        break;

                    // Parameter 1 comes from the "Zone-Audio 2" table. The first byte then chooses
                    // which table reads the second byte, and for some values how parameter 3 is
                    // built.
                    case 0x67:
                        {
                            #region == Zone-Audio ==
                            #region == Button ==
                            parameter1 = clsVariable.Func.GetKeyFunctionDesc("Zone-Audio 2", parameter1_Byte);

                            switch (parameter1_Byte)
                            {
                                case 0x01:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Source Control", parameter2_Byte);
                                    }
                                    break;

                                case 0x02:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play Mode", parameter2_Byte);
                                    }
                                    break;

                                case 0x03:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play List/Radio Channel", parameter2_Byte);

                                        // Only second byte values 3 and 6 fill parameter 3, as the
                                        // 16-bit value high * 256 + low. For example, high 1 and
                                        // low 4 give "260". Values 1, 2, 4 and 5 leave it as
                                        // "N/A".
                                        switch (parameter2_Byte)
                                        {
                                            case 0x01: break;
                                            case 0x02: break;
                                            case 0x03: parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString(); break;
                                            case 0x04: break;
                                            case 0x05: break;
                                            case 0x06: parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString(); break;
                                        }
                                    }
                                    break;

                                case 0x04:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Play Control", parameter2_Byte);
                                    }
                                    break;

                                case 0x05:
                                    {
                                        parameter2 = clsVariable.Func.GetKeyFunctionDesc("Volume Control", parameter2_Byte);

                                        // When the second byte is 1, the high byte chooses the
                                        // reading of parameter 3. When it is 2 or 3, the low byte
                                        // is looked up directly.
                                        switch (parameter2_Byte)
                                        {
                                            case 0x01:
                                                {
                                                    switch (parameter3_High_Byte)
                                                    {
                                                        case 0x01: parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte); break;
                                                        case 0x02: parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte); break;
                                                        // The low byte maps to a percentage falling from 100
                                                        // at 0 to 0 at 79. 79.00 forces floating-point
                                                        // division. For example, low 40 gives 39 / 79 * 100
                                                        // = 49.37, which rounds to "VOL: 49%".
                                                        case 0x03: parameter3 = "VOL: " + Math.Round(((79 - parameter3_Low_Byte) / 79.00) * 100).ToString() + "%"; break;
                                                    }
                                                }
                                                break;

                                            case 0x02: parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_Low_Byte); break;
                                            case 0x03: parameter3 = clsVariable.Func.GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_Low_Byte); break;
                                        }
                                    }
                                    break;

                                case 0x06:
                                    {
                                        // Both values are shown as plain numbers, with parameter 3
                                        // combined from its two bytes.
                                        parameter2 = parameter2_Byte.ToString();
                                        parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                    }
                                    break;
                            }
                            #endregion
                            #endregion
                        }
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // All out parameters must be assigned before the method returns, so the catch sets
                // them. The row then shows "Invalid" with "N/A" parameters.
                type = "Invalid";
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";

                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region == Button Event ==
        #region == Save Address  ==
        /// <summary>
        /// Set Mac Address.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Address_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before sending. DataArrival sets it again from the 61446 result.
                saveSucceeded = false;
                // The ten-byte payload holds the eight MAC bytes in 0 to 7, then the new subnet in
                // 8 and the new device in 9.
                clsVariable.UDP.addtional = new byte[10];
                clsVariable.UDP.lengthOfAddtional = 10;
                // The result comes back under 61446. No target is set here, so the packet goes to
                // the address already held in the shared packet, which is the device's current
                // address.
                clsVariable.UDP.operateCode = 0xF005;

                // Splits the dotted hex text written by DataArrival. For example, "0A.1B" yields
                // 0x0A and 0x1B.
                string[] numbers = txtMAC.Text.Split('.');
                for (int i = 0; i < numbers.Length; i++)
                {
                    // Each group is parsed as base-16. A group that is not valid hex throws, and
                    // the catch reports it before anything is sent.
                    clsVariable.UDP.addtional[i] = (byte)Convert.ToInt32(numbers[i], 16);
                }
                // The new address comes from the main boxes. On success DataArrival copies the
                // same boxes into the shared target.
                clsVariable.UDP.addtional[8] = Byte.Parse(txtSubnetID.Text.ToString());
                clsVariable.UDP.addtional[9] = Byte.Parse(txtDeviceID.Text.ToString());

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region == Save Remark ==
        /// <summary>
        /// Set Remark.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Remark_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before sending. DataArrival sets it from the result reply under case 17.
                saveSucceeded = false;
                // The remark always goes out as exactly 20 bytes, regardless of the text's length.
                clsVariable.UDP.addtional = new byte[20];
                clsVariable.UDP.lengthOfAddtional = 20;
                // The result comes back under case 17. The target is whatever the shared packet
                // already addresses.
                clsVariable.UDP.operateCode = 16;

                // Fills the buffer with spaces first, so a shorter remark is padded with spaces.
                // DataArrival's Trim removes them when the remark is read back.
                for (int i = 0; i < 20; i++)
                {
                    clsVariable.UDP.addtional[i] = 0x20;
                }

                // Encoding.ASCII turns each character outside ASCII into '?', so every character
                // becomes exactly one byte.
                byte[] bytes = Encoding.ASCII.GetBytes(txtRemark.Text.Trim());

                // Copies only the remark's bytes over the padding. For example, "Room 12" fills 7
                // bytes followed by 13 spaces. txtRemark's MaxLength of 20 keeps the copy within
                // the buffer.
                Array.Copy(bytes, clsVariable.UDP.addtional, bytes.Length);

                clsVariable.Socket.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enable Button Here.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Enabling depends on a MAC having been read, not on the remark itself. Until the
                // MAC reply fills txtMAC, the remark Save button stays off.
                btnSave_Remark.Enabled = txtMAC.Text.Trim() != "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
    }
}
