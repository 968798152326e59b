/*
 * Reads the door access log of one room from its door bell device and shows it in a grid. The user
 * picks a building, room and date range; btnSearch_Click finds the device's subnet and device IDs
 * in the Adscription table, sends a range request over the shared UDP socket, waits, then asks for
 * each record by index. DataArrival handles every reply on the UI thread: it keeps the record
 * count, turns record replies into grid rows (with card type and holder name read from the
 * database), or reports the result of an erase. The grid can be cleared, saved to DoorAccessLog
 * with duplicates skipped, or the range erased on the device after a silent save. total_H/total_L
 * and the search* fields are the state that the button handlers and the reply handler share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    public class frmDoorAccessLog : frmBase
    {
        private IContainer components = null;
        /// <summary>
        /// Scratch text for every query; DataArrival and the button handlers both overwrite it, so
        /// its value only matters between its assignment and the call right after.
        /// </summary>
        private string sql = string.Empty;
        /// <summary>
        /// High and low bytes of the record count from the last count reply. btnSearch_Click sets
        /// both to zero before each request, so a missing reply reads as zero records.
        /// </summary>
        private byte total_H = 0;
        private byte total_L = 0;
        // The building, room and range of the last search, which the grid's records belong to.
        private string searchBuilding = string.Empty;
        private string searchRoom = string.Empty;
        /// <summary>
        /// Set only once btnSearch_Click has found a device, so SaveToDB stores the range of the
        /// last search rather than whatever the pickers show now.
        /// </summary>
        private DateTime searchFrom;
        private DateTime searchTo;

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox cboRoomNo;
        private Label label1;
        private ComboBox cboBuildingNo;
        private Label label2;
        private Label label3;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Label label4;
        private Button btnSearch;
        private DataGridView dgvDoorAccess;
        private Button btnClear;
        private DataGridViewTextBoxColumn colCardNo;
        private DataGridViewTextBoxColumn colCardType;
        private DataGridViewTextBoxColumn colHolder;
        private DataGridViewTextBoxColumn colDate;
        private ProgressBar prgDoorAccess;
        private Button btnDelete;
        private Button btnSaveToDB;

        public frmDoorAccessLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void frmDoorAccessLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Every packet from the shared socket reaches DataArrival while the form is open;
                // FormClosed detaches it again.
                clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(DataArrival);

                InitBuildingNo();
                // Under Mono nothing raises SelectedIndexChanged once ValueMember is set, so the
                // first building's rooms are loaded here.
                InitRoomNo();
                dtpFrom.Value = DateTime.Now;
                dtpTo.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the building list. With no buildings the combo stays unbound and ValueMember stays
        /// empty, so InitRoomNo returns early and the search guards see no items.
        /// </summary>
        private void InitBuildingNo()
        {
            try
            {
                DataTable dtBuilding = new DataTable();

                sql = "SELECT * FROM Building ORDER BY fBuildingNo";
                dtBuilding = clsVariable.Database.ExecuteDataTable(sql);
                if (dtBuilding.Rows.Count > 0)
                {
                    cboBuildingNo.DataSource = dtBuilding;
                    cboBuildingNo.ValueMember = "fBuildingNo";
                    cboBuildingNo.DisplayMember = "fDescription";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitRoomNo()
        {
            try
            {
                // ValueMember is empty until InitBuildingNo binds a non-empty table, so this skips
                // room loading when there are no buildings or when the event fires while the
                // binding is still being set.
                if (cboBuildingNo.ValueMember == "")
                    return;

                DataTable dtRoom = new DataTable();

                // The building number goes in unquoted, so this is the numeric fBuildingNo of the
                // selected building.
                sql = "SELECT * FROM Room WHERE fBuildingNo = " + cboBuildingNo.SelectedValue.ToString() + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                dtRoom = clsVariable.Database.ExecuteDataTable(sql);
                if (dtRoom.Rows.Count > 0)
                {
                    cboRoomNo.DataSource = dtRoom;
                    cboRoomNo.ValueMember = "fRoomNo";
                    cboRoomNo.DisplayMember = "fDescription";
                }
                else
                {
                    // A building with no rooms lists none.
                    cboRoomNo.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs for packets from any device. The body is marshalled with Invoke because it writes
        /// the grid and the count fields, which the UI thread reads. Any exception, such as an
        /// index past the end of a short payload, is dropped here, so such a packet adds no row and
        /// shows no message.
        /// </summary>
        private void DataArrival(ushort operateCode, byte subnetID, byte deviceID, ushort deviceType, int lenOfAddtional, byte[] addtional)
        {
            try
            {
                this.Invoke((MethodInvoker)delegate
                {
                    switch (operateCode)
                    {
                        // Count reply, used only when byte 0 is 248: bytes 1 and 2 are the high
                        // and low bytes, so 0x01 then 0x2C gives 300 records in btnSearch_Click.
                        case 1025:
                            if (addtional[0] == 248)
                            {
                                total_H = addtional[1];
                                total_L = addtional[2];
                            }
                            break;
                        case 1027:
                            if (addtional[0] == 248)
                            {
                                // Records are 16 bytes each after a 3-byte header: a length of 19
                                // gives one record, 35 gives two, and a remainder under 16 bytes
                                // is dropped by the integer division. Each record starting at 3 +
                                // 16i holds the card type at offset 0, the serial length at 1, the
                                // serial from 2, and year, month, day, hour and minute at 9 to 13.
                                int cnt = (lenOfAddtional - 3) / 16;

                                for (int i = 0; i < cnt; i++)
                                {
                                    // The card type byte is matched unquoted against the
                                    // fTypeFactValue of Const rows of type 'Card Type'.
                                    sql = "SELECT fTypeDesc FROM Const WHERE fType = 'Card Type' AND fTypeFactValue = " + addtional[3 + i * 16].ToString();
                                    string card_type = clsVariable.Database.ExecuteString(sql);

                                    string card_number = string.Empty;
                                    int length = addtional[4 + i * 16];
                                    for (int j = 0; j < length; j++)
                                    {
                                        // Two hex digits a byte, as the card reader writes the
                                        // serial at check-in, so 0x0A then 0xB3 gives "0AB3".
                                        card_number += addtional[5 + i * 16 + j].ToString("X2");
                                    }

                                    byte t_Year = addtional[12 + i * 16];
                                    byte t_Month = addtional[13 + i * 16];
                                    byte t_Day = addtional[14 + i * 16];
                                    byte t_Hour = addtional[15 + i * 16];
                                    byte t_Minute = addtional[16 + i * 16];

                                    // SaveToDB cuts this text by position (month name at 0–2, day
                                    // at 4–5, four-digit year at 8–11, hh:mm at 13–17), so its
                                    // shape must stay as built here or saving breaks.
                                    string time = clsVariable.Func.FormatString(t_Month, true) + " " +
                                                  clsVariable.Func.FormatString(t_Day, false) + ", " +
                                                  "20" + clsVariable.Func.FormatString(t_Year, false) +
                                                  " " +
                                                  clsVariable.Func.FormatString(t_Hour, false) + ":" +
                                                  clsVariable.Func.FormatString(t_Minute, false);

                                    string name = string.Empty;
                                    string checkTime = string.Empty;
                                    // Built as yyyy-MM-dd HH:mm, the same 16 characters that
                                    // CONVERT(VARCHAR(16), ..., 120) gives, so the text comparison
                                    // in BETWEEN follows time order.
                                    checkTime = "20" + clsVariable.Func.FormatString(t_Year, false) + "-" +
                                                       clsVariable.Func.FormatString(t_Month, false) + "-" +
                                                       clsVariable.Func.FormatString(t_Day, false) + " " +
                                                       clsVariable.Func.FormatString(t_Hour, false) + ":" +
                                                       clsVariable.Func.FormatString(t_Minute, false);
                                    // The holder is whoever's stay on this card covers the opening
                                    // time, from check-in to the actual check-out if one is set,
                                    // or the planned check-out otherwise.
                                    sql = "SELECT DISTINCT fHolderName FROM Log WHERE fCardNumber = '" + card_number + "' AND '" + checkTime +
                                          "' BETWEEN CONVERT(VARCHAR(16), fCheckInDate, 120) AND CONVERT(VARCHAR(16), (CASE WHEN fFactCheckOutDate IS NOT NULL THEN fFactCheckOutDate ELSE fCheckOutDate END), 120)";

                                    name = clsVariable.Database.ExecuteString(sql);
                                    // With no stay found, the literal "Unknow" is shown, and
                                    // SaveToDB later stores it unchanged.
                                    if (name == "")
                                        name = "Unknow";


                                    // Adds one empty row and fills it through the last index.
                                    // Because users can't add rows, the last row is always the new
                                    // one and never a new-row placeholder.
                                    this.dgvDoorAccess.Rows.Add(1);
                                    this.dgvDoorAccess.Rows[this.dgvDoorAccess.Rows.Count - 1].Cells["colCardNo"].Value = card_number;
                                    this.dgvDoorAccess.Rows[this.dgvDoorAccess.Rows.Count - 1].Cells["colCardType"].Value = card_type;
                                    this.dgvDoorAccess.Rows[this.dgvDoorAccess.Rows.Count - 1].Cells["colHolder"].Value = name;
                                    this.dgvDoorAccess.Rows[this.dgvDoorAccess.Rows.Count - 1].Cells["colDate"].Value = time;
                                }
                            }
                            break;
                        // Reply to the erase request from btnDelete_Click. Only a first byte of
                        // 248 counts as success and empties the grid.
                        case 1029:
                            if (addtional[0] == 248)
                            {
                                this.dgvDoorAccess.Rows.Clear();
                                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Fail!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                    }
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the room list for the newly chosen building.
        /// </summary>
        private void cboBuildingNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InitRoomNo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Compares full DateTime values, time of day included; both pickers start at the
                // current moment on load.
                if (dtpFrom.Value > dtpTo.Value)
                {
                    MessageBox.Show("Start date can not greater than the end date!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cboBuildingNo.Items.Count == 0 || cboRoomNo.Items.Count == 0)
                {
                    MessageBox.Show("Please setting the Building/Floor/Room Management first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte subNetId = 0;
                byte deviceID = 0;

                // With no room of the list chosen there is no floor (-1), so no row is found.
                sql = "SELECT fSubnetID, fDeviceID FROM Adscription WHERE fBuildingNo = " + cboBuildingNo.SelectedValue.ToString() +
                      " AND fFloorNo = " + ((cboRoomNo.SelectedItem as DataRowView)?["fFloorNo"] ?? -1) + " AND fAdscription = '" + EscapeSql(cboRoomNo.Text) + "' AND fDeviceType = " + (ushort)clsVariable.DeviceType.HOTEL_DOOR_BELL;
                // When no row matches, dr is null and both IDs stay zero. byte.Parse throws for a
                // stored value above 255, which lands in the catch below.
                DataRow dr = clsVariable.Database.ExecuteDataRow(sql);
                if (dr != null)
                {
                    subNetId = byte.Parse(dr["fSubnetID"].ToString());
                    deviceID = byte.Parse(dr["fDeviceID"].ToString());
                }

                // A zero subnet or device ID also counts as not found.
                if (subNetId == 0 || deviceID == 0)
                {
                    MessageBox.Show("Can not find the Door Bell device in the room!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                searchBuilding = cboBuildingNo.Text;
                searchRoom = cboRoomNo.Text;
                searchFrom = dtpFrom.Value;
                searchTo = dtpTo.Value;
                dgvDoorAccess.Rows.Clear();
                prgDoorAccess.Value = 0;
                prgDoorAccess.Visible = true;
                // The progress bar sits below the group box, past the client height of 537, so the
                // form grows 20 pixels to show it while the search runs.
                this.Height += 20;

                total_H = 0;
                total_L = 0;

                // Range request: each end is sent as year minus 2000, month and day, one byte
                // each, so only years 2000 to 2255 fit.
                clsVariable.UDP.addtional = new byte[6];
                clsVariable.UDP.lengthOfAddtional = 6;
                clsVariable.UDP.operateCode = 1024;
                clsVariable.UDP.subnetID = subNetId;
                clsVariable.UDP.deviceID = deviceID;
                clsVariable.UDP.addtional[0] = (byte)(dtpFrom.Value.Year - 2000);
                clsVariable.UDP.addtional[1] = (byte)dtpFrom.Value.Month;
                clsVariable.UDP.addtional[2] = (byte)dtpFrom.Value.Day;
                clsVariable.UDP.addtional[3] = (byte)(dtpTo.Value.Year - 2000);
                clsVariable.UDP.addtional[4] = (byte)dtpTo.Value.Month;
                clsVariable.UDP.addtional[5] = (byte)dtpTo.Value.Day;
                clsVariable.Socket.Send();
                // The 300 ms wait is the only chance for the count reply to set total_H/total_L;
                // if none arrives, total stays 0 and no records are requested.
                clsVariable.Func.Delay(300);


                // Rebuilds the count from its two bytes: 1 and 44 give 1 * 256 + 44 = 300.
                int total = total_H * 256 + total_L;

                if (total > 0)
                {
                    // This loop only sends one request per record index, index high byte first.
                    // Grid rows are added in DataArrival as replies come in.
                    for (int i = 1; i <= total; i++)
                    {
                        // With the maximum of 9999 and three records, the step is 9999 / 4 = 2499,
                        // so the bar shows 4998, 7497 and 9996 and never passes the maximum.
                        prgDoorAccess.Value = (prgDoorAccess.Maximum / (total + 1)) * (i + 1);

                        clsVariable.UDP.addtional = new byte[2];
                        clsVariable.UDP.lengthOfAddtional = 2;
                        clsVariable.UDP.operateCode = 1026;
                        clsVariable.UDP.subnetID = subNetId;
                        clsVariable.UDP.deviceID = deviceID;
                        clsVariable.UDP.addtional[0] = (byte)(i >> 8);
                        clsVariable.UDP.addtional[1] = (byte)i;
                        clsVariable.Socket.Send();
                        // Each record costs a 300 ms wait, so 300 records take about 90 seconds,
                        // during which this handler does not return.
                        clsVariable.Func.Delay(300);
                    }
                }
                // Hides the bar and undoes the 20-pixel growth, as the catch below does on
                // failure.
                prgDoorAccess.Visible = false;
                this.Height -= 20;
            }
            catch (Exception ex)
            {
                // A failure after the form grew undoes it as the end of the loop does.
                if (prgDoorAccess.Visible)
                {
                    prgDoorAccess.Visible = false;
                    this.Height -= 20;
                }
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties only the grid; the device and the database are untouched.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dgvDoorAccess.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the range and the lists as btnSearch_Click does, asks for confirmation, saves the
        /// grid, then asks the room's device to erase the range.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtpFrom.Value > dtpTo.Value)
                {
                    MessageBox.Show("Start date can not greater than the end date!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cboBuildingNo.Items.Count == 0 || cboRoomNo.Items.Count == 0)
                {
                    MessageBox.Show("Please setting the Building/Floor/Room Management first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Nothing is saved or sent unless the user answers Yes.
                if (MessageBox.Show("Do you want to delete the time range of records?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The current grid rows are saved silently before the range is erased on the
                    // lock, so what was read stays in the database. A failed save throws to the
                    // catch below, and nothing is erased.
                    SaveToDB(false);

                    byte subNetId = 0;
                    byte deviceID = 0;

                    // With no room of the list chosen there is no floor (-1), so no row is found.
                    sql = "SELECT fSubnetID, fDeviceID FROM Adscription WHERE fBuildingNo = " + cboBuildingNo.SelectedValue.ToString() +
                          " AND fFloorNo = " + ((cboRoomNo.SelectedItem as DataRowView)?["fFloorNo"] ?? -1) + " AND fAdscription = '" + EscapeSql(cboRoomNo.Text) + "' AND fDeviceType = " + (ushort)clsVariable.DeviceType.HOTEL_DOOR_BELL;
                    DataRow dr = clsVariable.Database.ExecuteDataRow(sql);
                    if (dr != null)
                    {
                        subNetId = byte.Parse(dr["fSubnetID"].ToString());
                        deviceID = byte.Parse(dr["fDeviceID"].ToString());
                    }

                    if (subNetId == 0 || deviceID == 0)
                    {
                        MessageBox.Show("Can not find the Door Bell device in the room!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Erase request with the same range layout as the search request. The outcome
                    // arrives later as a 1029 reply in DataArrival, which shows the message and
                    // clears the grid.
                    clsVariable.UDP.addtional = new byte[6];
                    clsVariable.UDP.lengthOfAddtional = 6;
                    clsVariable.UDP.operateCode = 1028;
                    clsVariable.UDP.subnetID = subNetId;
                    clsVariable.UDP.deviceID = deviceID;
                    clsVariable.UDP.addtional[0] = (byte)(dtpFrom.Value.Year - 2000);
                    clsVariable.UDP.addtional[1] = (byte)dtpFrom.Value.Month;
                    clsVariable.UDP.addtional[2] = (byte)dtpFrom.Value.Day;
                    clsVariable.UDP.addtional[3] = (byte)(dtpTo.Value.Year - 2000);
                    clsVariable.UDP.addtional[4] = (byte)dtpTo.Value.Month;
                    clsVariable.UDP.addtional[5] = (byte)dtpTo.Value.Day;
                    clsVariable.Socket.Send();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            try
            {
                SaveToDB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores every grid row in DoorAccessLog under the building, room and range of the last
        /// search. With showMsg false it shows no messages and rethrows failures, so
        /// btnDelete_Click can stop before erasing.
        /// </summary>
        private void SaveToDB(bool showMsg = true)
        {
            try
            {
                // An empty grid is not an error: the method returns without touching the database,
                // and a caller that erases next goes on.
                if (dgvDoorAccess.Rows.Count == 0)
                {
                    if (showMsg)
                        MessageBox.Show("There is no data to save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string building = EscapeSql(searchBuilding);
                string room = EscapeSql(searchRoom);
                // ToShortDateString follows the current culture, so these values are stored in
                // that culture's short date form.
                string checkInDate = searchFrom.ToShortDateString();
                string checkOutDate = searchTo.ToShortDateString();
                // The logged-in user ID is stored with each row as the staff who saved it.
                string staff = EscapeSql(clsVariable.CurrentLogin.userID);

                string cardNo, cardType, cardHolder, openDoorDate;

                foreach (DataGridViewRow dr in dgvDoorAccess.Rows)
                {
                    // A cell with a null Value throws here and stops the save at that row; rows
                    // before it stay inserted.
                    cardNo = EscapeSql(dr.Cells["colCardNo"].Value.ToString());
                    cardType = EscapeSql(dr.Cells["colCardType"].Value.ToString());
                    cardHolder = EscapeSql(dr.Cells["colHolder"].Value.ToString());
                    openDoorDate = dr.Cells["colDate"].Value.ToString();
                    // Rebuilds the grid's display time as year-month-day hh:mm from fixed
                    // positions, using ConvertToDateNumber to turn the month name into its number,
                    // for comparison with the 16-character style-120 form of fOpenDoorDate.
                    openDoorDate = openDoorDate.Substring(8, 4) + "-" + clsVariable.Func.ConvertToDateNumber(openDoorDate.Substring(0, 3)) + "-" + openDoorDate.Substring(4, 2) + " " + openDoorDate.Substring(13, 5);

                    // A row already stored for the same building, room, card and minute is
                    // skipped, so saving the same grid twice, or Save followed by Delete, adds no
                    // duplicates.
                    sql = "IF NOT EXISTS(SELECT * FROM DoorAccessLog WHERE fBuilding = '" + building + "' AND fRoom = '" + room + "' AND fCardNumber = '" + cardNo +
                          "' AND CONVERT(NVARCHAR(16), fOpenDoorDate, 120) = '" + openDoorDate + "') ";
                    sql += "BEGIN ";
                    // VALUES is positional, so this order must match the DoorAccessLog column
                    // order; GETDATE() stamps the save time.
                    sql += "INSERT INTO DoorAccessLog VALUES ('" + building + "', '" + room + "', '" + checkInDate + "', '" + checkOutDate + "', '" + cardNo +
                        "', '" + cardType + "', '" + cardHolder + "', '" + openDoorDate + "', '" + staff + "', GETDATE()) ";
                    sql += "END";
                    clsVariable.Database.ExecuteNonQuery(sql);
                }
                if (showMsg)
                    MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Silent callers get the exception back so they can react to it; interactive saves
                // report it here instead.
                if (!showMsg)
                    throw;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new delegate for the same method on the same form compares equal to the one added on
        /// load, so this removes that subscription.
        /// </summary>
        private void frmDoorAccessLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed log takes no more replies from the shared socket.
            clsVariable.Socket.DataArrival -= new clsSocket.DataArrivalEventHandler(DataArrival);
        }

        /// <summary>
        /// Frees the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column names colCardNo, colCardType, colHolder and colDate are the
        /// keys DataArrival and SaveToDB use to reach cells, and the progress bar's maximum of 9999
        /// sets the step in btnSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.prgDoorAccess = new ProgressBar();
            this.groupBox1 = new GroupBox();
            this.dgvDoorAccess = new DataGridView();
            this.colCardNo = new DataGridViewTextBoxColumn();
            this.colCardType = new DataGridViewTextBoxColumn();
            this.colHolder = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.btnSaveToDB = new Button();
            this.btnDelete = new Button();
            this.btnClear = new Button();
            this.btnSearch = new Button();
            this.dtpTo = new DateTimePicker();
            this.dtpFrom = new DateTimePicker();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cboRoomNo = new ComboBox();
            this.label1 = new Label();
            this.cboBuildingNo = new ComboBox();
            this.label2 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvDoorAccess)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prgDoorAccess
            // 
            this.prgDoorAccess.Location = new Point(12, 531);
            this.prgDoorAccess.Maximum = 9999;
            this.prgDoorAccess.Name = "prgDoorAccess";
            this.prgDoorAccess.Size = new Size(710, 16);
            this.prgDoorAccess.TabIndex = 14;
            this.prgDoorAccess.Value = 20;
            this.prgDoorAccess.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDoorAccess);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(710, 513);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvDoorAccess
            // 
            this.dgvDoorAccess.AllowUserToAddRows = false;
            this.dgvDoorAccess.AllowUserToDeleteRows = false;
            this.dgvDoorAccess.AllowUserToResizeRows = false;
            this.dgvDoorAccess.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDoorAccess.BorderStyle = BorderStyle.Fixed3D;
            this.dgvDoorAccess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoorAccess.Columns.AddRange(new DataGridViewColumn[] {
            this.colCardNo,
            this.colCardType,
            this.colHolder,
            this.colDate});
            this.dgvDoorAccess.Location = new Point(6, 102);
            this.dgvDoorAccess.MultiSelect = false;
            this.dgvDoorAccess.Name = "dgvDoorAccess";
            this.dgvDoorAccess.ReadOnly = true;
            this.dgvDoorAccess.RowTemplate.Height = 23;
            this.dgvDoorAccess.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoorAccess.Size = new Size(698, 405);
            this.dgvDoorAccess.TabIndex = 13;
            this.dgvDoorAccess.TabStop = false;
            // 
            // colCardNo
            // 
            this.colCardNo.FillWeight = 60F;
            this.colCardNo.HeaderText = "Card No";
            this.colCardNo.Name = "colCardNo";
            this.colCardNo.ReadOnly = true;
            // 
            // colCardType
            // 
            this.colCardType.FillWeight = 80F;
            this.colCardType.HeaderText = "Card Type";
            this.colCardType.Name = "colCardType";
            this.colCardType.ReadOnly = true;
            // 
            // colHolder
            // 
            this.colHolder.FillWeight = 80F;
            this.colHolder.HeaderText = "Ower of card";
            this.colHolder.Name = "colHolder";
            this.colHolder.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Time of opening door";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSaveToDB);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.dtpTo);
            this.groupBox2.Controls.Add(this.dtpFrom);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cboRoomNo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cboBuildingNo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(698, 77);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filter";
            // 
            // btnSaveToDB
            // 
            this.btnSaveToDB.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveToDB.Location = new Point(563, 18);
            this.btnSaveToDB.Name = "btnSaveToDB";
            this.btnSaveToDB.Size = new Size(129, 25);
            this.btnSaveToDB.TabIndex = 25;
            this.btnSaveToDB.TabStop = false;
            this.btnSaveToDB.Text = "Save To Database";
            this.btnSaveToDB.UseVisualStyleBackColor = true;
            this.btnSaveToDB.Click += new EventHandler(this.btnSaveToDB_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = Color.Red;
            this.btnDelete.Location = new Point(401, 46);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(291, 25);
            this.btnDelete.TabIndex = 24;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete in time range of records\n";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new Point(482, 18);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 25);
            this.btnClear.TabIndex = 23;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new Point(401, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 25);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MMM dd, yyyy";
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(265, 48);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(130, 21);
            this.dtpTo.TabIndex = 3;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MMM dd, yyyy";
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(72, 48);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(130, 21);
            this.dtpFrom.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(208, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(21, 15);
            this.label4.TabIndex = 20;
            this.label4.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 15);
            this.label3.TabIndex = 20;
            this.label3.Text = "Start from";
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRoomNo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomNo.ForeColor = SystemColors.WindowText;
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new Point(265, 20);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new Size(130, 22);
            this.cboRoomNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(208, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "Room#:";
            // 
            // cboBuildingNo
            // 
            this.cboBuildingNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuildingNo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingNo.ForeColor = SystemColors.WindowText;
            this.cboBuildingNo.FormattingEnabled = true;
            this.cboBuildingNo.Location = new Point(72, 20);
            this.cboBuildingNo.Name = "cboBuildingNo";
            this.cboBuildingNo.Size = new Size(130, 22);
            this.cboBuildingNo.TabIndex = 0;
            this.cboBuildingNo.SelectedIndexChanged += new EventHandler(this.cboBuildingNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "Building:";
            // 
            // frmDoorAccessLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(734, 537);
            this.Controls.Add(this.prgDoorAccess);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmDoorAccessLog";
            this.Text = "Door Access Log";
            this.Load += new EventHandler(this.frmDoorAccessLog_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmDoorAccessLog_FormClosed);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDoorAccess)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
