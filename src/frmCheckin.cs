/*
 * Lets a clerk build a list of room, floor or building entries for one guest and write them, with
 * a card header, to a card through clsVariable.CardReader, then log each entry to the Log table.
 * Load fills the pickers from the Const, Building, Floor and Room tables. Add fills
 * clsVariable.Rooms[roomCount] and a matching dgvBuilding row, and Remove shifts later entries
 * down so each array index keeps matching its grid row. Check In Now reads the card serial, checks
 * or creates its CardInfo row, and loads the six-byte key from HotelPwd. It writes the header to
 * sector 0 block 2 and the entries two per block from sector 1 on, sharing roomCount, sql and
 * clsVariable.CurrentCard with the other handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Check-in form. Rooms picked with Add are kept in clsVariable.Rooms at indexes 0 to
    /// roomCount-1, and each one also shows as a row in dgvBuilding. Check In Now writes a card
    /// header and then those entries to the card through clsVariable.CardReader. It then logs
    /// one Log row per grid row.
    /// </summary>
    public class frmCheckin : frmBase
    {
        private GroupBox grpCardInfo;
        private GroupBox groupBox3;
        private DateTimePicker dtpDate;
        private Label label5;
        private ComboBox cboRoom;
        private Label lblRoom;
        private ComboBox cboBuilding;
        private Label label4;
        private ComboBox cboPermission;
        private Label label2;
        private ComboBox cboCardType;
        private Label label1;
        private DateTimePicker dtpTime;
        private Button btnAdd;
        private Button btnRelease;
        /// <summary>
        /// When checked, a successful Check In Now ends by calling btnClear_Click, which empties
        /// the grid and sets roomCount back to 0.
        /// </summary>
        private CheckBox chkAutoClear;
        /// <summary>
        /// Columns by position: 0 SN, 1 building text, 2 room or floor text, 3 checkout text, 4
        /// Remove link; btnAdd_Click reads cells 1 and 2 by index and btnRelease_Click reads cells
        /// by column name.
        /// </summary>
        private DataGridView dgvBuilding;
        private DataGridViewTextBoxColumn colSN;
        private DataGridViewTextBoxColumn colBuilding;
        private DataGridViewTextBoxColumn colRoom;
        private DataGridViewTextBoxColumn colCheckOut;
        private Button btnClear;
        private StatusStrip stsRelease;
        private ToolStripStatusLabel tlsOperateStatus;
        private ToolStripStatusLabel tlsInformation;
        private ToolStripProgressBar tlsProgress;
        private DataGridViewLinkColumn colOperate;
        private Label label3;
        /// <summary>
        /// Night count. Its TextChanged handler moves dtpDate, and dtpDate's ValueChanged handler
        /// writes the day count back here.
        /// </summary>
        private TextBox txtNights;

        private GroupBox grpGuest;
        private Label label7;
        private Label label6;
        private TextBox txtHolderName;
        private TextBox txtIDNumber;

        /// <summary>
        /// Scratch SQL text shared by every query method; each method assigns it just before
        /// running it, so no method depends on what another left in it.
        /// </summary>
        private string sql = string.Empty;//自定义SQL语句
        /// <summary>
        /// Starts as the hotel checkout time read on load, or 12:00 PM when the query gives an
        /// empty string. btnAdd_Click overwrites it with the date and time text of the latest
        /// entry, and btnClear_Click feeds it back into dtpTime.
        /// </summary>
        private string checkout = string.Empty;//checkout:checkout时间
        /// <summary>
        /// Number of valid entries at the start of clsVariable.Rooms; while a list is being built
        /// it equals the grid's row count, and btnAdd_Click writes the next entry at this index
        /// before incrementing it.
        /// </summary>
        private int roomCount = 0;//房间数
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;//组件


        public frmCheckin()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so text can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null yields an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }


        /// <summary>
        /// 加载窗体信息
        /// </summary>
        private void frmCheckin_Load(object sender, EventArgs e)
        {
            try
            {

                // Setting the date raises dtpDate_ValueChanged, which fills txtNights with the day
                // difference, 0 for today.
                dtpDate.Value = DateTime.Now;
                // Filters keystrokes in txtNights through clsVariable.Func.OnlyInputFigure; pasted
                // text still passes through txtNights_TextChanged.
                txtNights.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);

                //获取酒店最后退房时间：如果为空默认为：12：00PM
                sql = "SELECT fCheckout FROM CheckoutDate";
                checkout = clsVariable.Database.ExecuteString(sql);

                if (checkout == "")
                {
                    checkout = "12:00 PM";
                }

                // Convert.ToDateTime on a time-only string gives today's date at that time; only
                // the hour and minute of dtpTime are used later, in btnAdd_Click.
                dtpTime.Value = Convert.ToDateTime(checkout);

                //初始化combobox
                InitComboBox("Card Type", cboCardType);
                // Binding each list's DataSource can raise its SelectedIndexChanged handler;
                // InitRoom and InitFloor return early while cboBuilding has no ValueMember, so
                // those calls do nothing until InitBuilding below has run.
                InitComboBox("Permission", cboPermission);

                //初始化房间信息
                InitBuilding();
                // Fills cboRoom for the building InitBuilding selected; with the permission list
                // at index 0 it shows rooms rather than floors.
                InitRoom();

                // Must run after the combo boxes are bound: it stores the selected card type and
                // permission values in clsVariable.CurrentCard and sets the publisher bytes and
                // cardValid, which btnRelease_Click reads and which nothing else in this form
                // sets.
                InitCardInfo(cboCardType, "Card Type");
                InitCardInfo(cboPermission, "Permission");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 初始话卡片信息项
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="type"></param>
        private void InitCardInfo(ComboBox cbo, string type)
        {
            try
            {
                // Runs only once InitComboBox has bound the list; an unbound list has an empty
                // ValueMember and leaves CurrentCard untouched.
                if (cbo.ValueMember != null && cbo.ValueMember != "")//判断combobox中value值不为空
                {
                    // Every call replaces the publisher array and rewrites cardValid, so the two
                    // calls from the load handler leave the same values.
                    clsVariable.CurrentCard.publisher = new byte[2];//cardinfo公共语句定义为数组长度为2
                    clsVariable.CurrentCard.cardValid = 1;//卡片是否可用：1代表可用，0代表不可用

                    //发布者
                    clsVariable.CurrentCard.publisher[0] = Convert.ToByte(clsVariable.CurrentLogin.userShortID[0]);
                    // The first two elements of the login's userShortID become header bytes 2 and
                    // 3 in btnRelease_Click.
                    clsVariable.CurrentCard.publisher[1] = Convert.ToByte(clsVariable.CurrentLogin.userShortID[1]);

                    // type picks which CurrentCard byte receives the list's selected
                    // fTypeFactValue; any other string sets neither.
                    switch (type)
                    {
                        case "Card Type"://卡片类型
                            clsVariable.CurrentCard.cardType = Convert.ToByte(cbo.SelectedValue);
                            break;
                        case "Permission"://处理内容
                            clsVariable.CurrentCard.permission = Convert.ToByte(cbo.SelectedValue);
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
        /// 初始化Const表的combobox
        /// </summary>
        /// <param name="cardType">类型</param>
        /// <param name="cbo"></param>
        private void InitComboBox(string cardType, ComboBox cbo)
        {
            try
            {
                DataTable dt = new DataTable();

                // All selected rows share one fType, so the ORDER BY in effect sorts by
                // fTypeOrder.
                sql = "SELECT * FROM Const WHERE fType = '" + SqlText(cardType) + "' ORDER BY fType, fTypeOrder";
                dt = clsVariable.Database.ExecuteDataTable(sql);

                cbo.Items.Clear();

                // With no rows nothing is bound and ValueMember stays empty, and the guards in
                // InitCardInfo and the two SelectedIndexChanged handlers then skip converting
                // SelectedValue.
                if (dt.Rows.Count > 0)
                {
                    cbo.DataSource = dt;

                    // fTypeFactValue is the byte later stored on the card; fTypeDesc is the text
                    // shown, and btnRelease_Click writes that text to the Log table.
                    cbo.ValueMember = "fTypeFactValue";
                    cbo.DisplayMember = "fTypeDesc";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 初始化Building
        /// </summary>
        private void InitBuilding()
        {
            try
            {
                DataTable dt = new DataTable();

                sql = "SELECT * FROM Building ORDER BY fBuildingNo";
                dt = clsVariable.Database.ExecuteDataTable(sql);

                // If the Building table is empty, cboBuilding stays unbound and InitRoom and
                // InitFloor stop at their guard.
                if (dt.Rows.Count > 0)
                {
                    cboBuilding.DataSource = dt;
                    // fBuildingNo becomes the building byte of each entry in btnAdd_Click and is
                    // spliced unquoted into the Floor and Room queries.
                    cboBuilding.ValueMember = "fBuildingNo";
                    cboBuilding.DisplayMember = "fDescription";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 初始化楼层项
        /// </summary>
        private void InitFloor()
        {
            try
            {
                DataTable dt = new DataTable();

                // Stops the query while the building list is not yet bound, as when the combo
                // boxes are first bound on load.
                if (cboBuilding.ValueMember == "" || cboBuilding.DataSource == null)
                {
                    return;
                }

                // The building number is placed unquoted, as a numeric literal.
                sql = "SELECT * FROM Floor WHERE fBuildingNo = " + cboBuilding.SelectedValue.ToString() + " ORDER BY fBuildingNo, fFloorNo";
                dt = clsVariable.Database.ExecuteDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    // In floor mode cboRoom lists floors, so its SelectedValue is a floor number
                    // that btnAdd_Click case 2 stores as floorNo.
                    cboRoom.DataSource = dt;
                    cboRoom.ValueMember = "fFloorNo";
                    cboRoom.DisplayMember = "fDescription";
                }
                else
                {
                    // As in InitRoom: a building with no floors leaves the list empty.
                    cboRoom.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills cboRoom with the rooms of the selected building, ordered by floor then room; it
        /// shows fDescription and keeps fRoomNo as the value stored in each entry's roomNo.
        /// </summary>
        private void InitRoom()
        {
            try
            {
                DataTable dt = new DataTable();

                if (cboBuilding.ValueMember == "" || cboBuilding.DataSource == null)
                {
                    return;
                }

                sql = "SELECT fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + cboBuilding.SelectedValue.ToString() + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                dt = clsVariable.Database.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    cboRoom.DataSource = dt;
                    cboRoom.ValueMember = "fRoomNo";
                    cboRoom.DisplayMember = "fDescription";
                }
                else
                {
                    // Unbinding leaves cboRoom with no items, and btnAdd_Click rejects an empty
                    // room text with a message.
                    cboRoom.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 楼栋系列状态提示
        /// <summary>
        /// 楼栋选择修改状态：重置提示信息
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the status text and hides the progress bar, as StatusChanged does, so an
                // earlier result is not shown for a new selection.
                tlsInformation.Text = "";
                tlsProgress.Visible = false;
                tlsProgress.Value = 0;
                //楼栋选择修改
                if (cboPermission.SelectedIndex != 2)//2：选择某楼栋下的某楼层
                {
                    InitRoom();
                }
                else
                {
                    // Index 2 is the one permission mode whose second list holds floors, matching
                    // cboPermission_SelectedIndexChanged.
                    InitFloor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 房间选择修改状态：重置提示信息
        /// </summary>
        private void cboRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            tlsInformation.Text = "";
            tlsProgress.Visible = false;
            tlsProgress.Value = 0;
        }
        #endregion

        /// <summary>
        /// 点击移除链接：删除所选房间行
        /// </summary>
        private void dgvBuilding_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvBuilding.Rows.Count == 0)
                {
                    return;
                }

                // Column names are matched by substring: colOperate gives IndexOf 3, so only the
                // link column passes, while a name starting with Operate would give 0 and fail the
                // test.
                if (dgvBuilding.Columns[e.ColumnIndex].Name.IndexOf("Operate") > 0)
                {
                    // RowIndex is -1 for a click on the column header, which is ignored.
                    if (e.RowIndex >= 0)
                    {
                        //roomCount：在btnAdd_Click中++（空时为0）
                        if (roomCount == 0)
                        {
                            grpCardInfo.Enabled = true;
                            grpGuest.Enabled = true;
                        }

                        //数表更新
                        RemoveRoomEntry(e.RowIndex);
                        //删除选择的行
                        dgvBuilding.Rows.RemoveAt(e.RowIndex);

                        //重置数表编号
                        if (dgvBuilding.Rows.Count != 0)
                        {
                            // SN values are renumbered from 1 so they stay consecutive; removing
                            // row 2 of rows 1, 2, 3 leaves 1, 2.
                            for (int i = 0; i < dgvBuilding.Rows.Count; i++)
                            {
                                dgvBuilding.Rows[i].Cells[0].Value = (i + 1).ToString();
                            }
                        }

                        //所有的记录行全部删除
                        if (roomCount == 0)
                        {
                            // Once the last entry is gone the card, guest and Add controls are
                            // re-enabled, since Add locks the first two and may lock itself.
                            grpCardInfo.Enabled = true;
                            grpGuest.Enabled = true;
                            btnAdd.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 更改房间信息
        /// </summary>
        /// <param name="rowIndex">行数</param>
        private void RemoveRoomEntry(int rowIndex)
        {
            try
            {
                #region 删除选定行
                // The grid closes the gap when a row is removed, so every later entry moves down
                // one place to stay at the index of its row.
                for (int i = rowIndex; i + 1 < roomCount; i++)
                {
                    // Example: with roomCount 3 and row 0 removed, entries 1 and 2 move to slots 0
                    // and 1, and the stale copy left in slot 2 lies beyond the new roomCount.
                    clsVariable.Rooms[i].buildingNo = clsVariable.Rooms[i + 1].buildingNo;
                    clsVariable.Rooms[i].floorNo = clsVariable.Rooms[i + 1].floorNo;
                    clsVariable.Rooms[i].roomNo = clsVariable.Rooms[i + 1].roomNo;
                    clsVariable.Rooms[i].year = clsVariable.Rooms[i + 1].year;
                    clsVariable.Rooms[i].month = clsVariable.Rooms[i + 1].month;
                    clsVariable.Rooms[i].day = clsVariable.Rooms[i + 1].day;
                    clsVariable.Rooms[i].hour = clsVariable.Rooms[i + 1].hour;
                    clsVariable.Rooms[i].minute = clsVariable.Rooms[i + 1].minute;
                }
                #endregion

                #region 权限选择为全部楼栋时房间计数为0，其余情况减1
                // In all-buildings mode Add makes a single entry and then disables itself, so
                // removing that row empties the list.
                if (cboPermission.SelectedIndex == 3)//3：全部楼栋（所有权限选择）
                {
                    roomCount = 0;
                }
                else
                {
                    roomCount--;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 添加权限项
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string sn = string.Empty;
                string building = string.Empty;
                string room = string.Empty;
                byte floorNo = 0;
                int i = 0;
                DataGridViewRow dgvr = new DataGridViewRow();

                // Stops Add once roomCount reaches CONST_MAX_ROOM_COUNT, before any slot is
                // written.
                if (roomCount >= clsVariable.CONST_MAX_ROOM_COUNT)
                {
                    MessageBox.Show("The max rooms info is ninety!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //身份证/护照网无信息时弹出
                if (txtIDNumber.Text.Trim() == "")
                {
                    MessageBox.Show("Please input the ID Number/Passport!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIDNumber.Focus();
                    return;
                }

                // Card type, permission and guest fields are locked from the first Add, so all
                // entries share one card header and one guest in the Log rows; they unlock when
                // the list empties or is cleared.
                grpCardInfo.Enabled = false;
                grpGuest.Enabled = false;

                // The next serial number follows the grid's row count, e.g. 3 when two rows exist.
                sn = (dgvBuilding.Rows.Count + 1).ToString();

                #region dgv改变状态：权限选择
                // The permission index decides the entry's bytes: 0 and 1 store building, floor
                // and room; 2 stores building and floor with roomNo 255; 3 stores 255 in all
                // three.
                switch (cboPermission.SelectedIndex)
                {
                    case 0://楼栋下所有楼层
                    case 1://楼栋下某楼层
                        building = cboBuilding.Text;
                        if (cboRoom.Text == "")
                        {
                            MessageBox.Show("Please choose a room and try again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // The floor is looked up from the Room table by building number and room
                        // description, and the integer result is cast to a byte.
                        sql = "SELECT fFloorNo FROM Room WHERE fBuildingNo = " + cboBuilding.SelectedValue.ToString() + " AND fDescription = '" + SqlText(cboRoom.Text) + "'";
                        floorNo = (byte)clsVariable.Database.ExecuteInt(sql);
                        room = cboRoom.Text;

                        // Convert.ToByte throws for building or room numbers above 255, and the
                        // catch below shows the message.
                        clsVariable.Rooms[roomCount].buildingNo = Convert.ToByte(cboBuilding.SelectedValue);
                        clsVariable.Rooms[roomCount].floorNo = floorNo;
                        clsVariable.Rooms[roomCount].roomNo = Convert.ToByte(cboRoom.SelectedValue);
                        break;
                    case 2://某楼栋下的某楼层
                        building = cboBuilding.Text;
                        if (cboRoom.Text == "")
                        {
                            MessageBox.Show("Please choose a floor and try again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        floorNo = Convert.ToByte(cboRoom.SelectedValue);
                        room = cboRoom.Text;

                        clsVariable.Rooms[roomCount].buildingNo = Convert.ToByte(cboBuilding.SelectedValue);
                        clsVariable.Rooms[roomCount].floorNo = floorNo;
                        //roomNo=255
                        clsVariable.Rooms[roomCount].roomNo = 255;
                        break;
                    case 3://所有楼栋
                        building = "All buildings";
                        room = "All rooms";

                        clsVariable.Rooms[roomCount].buildingNo = 255;
                        clsVariable.Rooms[roomCount].floorNo = 255;
                        clsVariable.Rooms[roomCount].roomNo = 255;
                        break;
                }
                #endregion

                #region:有效期设置
                // The year is stored as Year - 2000 in one byte, e.g. 2025 becomes 25;
                // dtpDate.MaxDate in 2255 keeps it at most 255.
                clsVariable.Rooms[roomCount].year = (byte)(dtpDate.Value.Year - 2000);
                clsVariable.Rooms[roomCount].month = (byte)dtpDate.Value.Month;
                clsVariable.Rooms[roomCount].day = (byte)dtpDate.Value.Day;
                // Hour and minute come from dtpTime and the date from dtpDate, as they stand when
                // Add is clicked, so entries may carry different checkout times.
                clsVariable.Rooms[roomCount].hour = (byte)dtpTime.Value.Hour;
                clsVariable.Rooms[roomCount].minute = (byte)dtpTime.Value.Minute;
                                                    
                // The same text goes into the Checkout cell and is parsed again in
                // btnRelease_Click for the Log row.
                checkout = dtpDate.Text + " " + dtpTime.Text;
                #endregion
                #region 检索数据表格
                //foreach DataGridViewRow 属于C#支持的foreach语法
                foreach (DataGridViewRow dr in dgvBuilding.Rows)
                {
                    //，转化为string类型
                    if (Convert.ToString(dr.Cells[1].Value) == building && Convert.ToString(dr.Cells[2].Value) == room)
                    {
                        // A row with the same building and room text counts as a duplicate,
                        // whatever its checkout time.
                        i = dr.Index;
                        dgvr = dr;
                        break;
                    }
                }

                //数据不存在于数据表中
                if (dgvBuilding.Rows.IndexOf(dgvr) == -1)
                {
                    // dgvr is a new row not in the grid unless the loop matched, so IndexOf gives
                    // -1 for a new entry. The new row is then addressed as index roomCount, which
                    // relies on the grid's row count equalling roomCount.
                    dgvBuilding.Rows.Add();
                    dgvBuilding.Rows[roomCount].Cells[0].Value = sn;
                    dgvBuilding.Rows[roomCount].Cells[1].Value = building;
                    dgvBuilding.Rows[roomCount].Cells[2].Value = room;
                    dgvBuilding.Rows[roomCount].Cells[3].Value = checkout;
                    dgvBuilding.Rows[roomCount].Cells[4].Value = "Remove";

                    // Permission 0 and 3 allow only one entry, so Add turns itself off; 1 and 2
                    // let more be added.
                    btnAdd.Enabled = (cboPermission.SelectedIndex == 0 || cboPermission.SelectedIndex == 3) ? false : true;

                    // Incrementing commits the Rooms slot filled above; on the duplicate path the
                    // slot stays uncommitted and the next Add overwrites it.
                    roomCount++;
                }
                //数据已存在于数据表中
                else
                {
                    // Highlights the existing row instead of adding a second one.
                    dgvBuilding.ClearSelection();
                    dgvBuilding.Rows[i].Selected = true;

                    MessageBox.Show("The information has been exist!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 清空录入信息
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Where an index actually changes, its SelectedIndexChanged handler runs; the
                // explicit cboPermission call below refreshes the room list and permission byte
                // even when it does not.
                cboCardType.SelectedIndex = 0;
                cboPermission.SelectedIndex = 0;
                cboBuilding.SelectedIndex = 0;
                cboRoom.SelectedIndex = 0;

                dtpDate.Value = DateTime.Now;
                // checkout holds the load-time checkout time, or after an Add the last entry's
                // date and time text.
                dtpTime.Value = Convert.ToDateTime(checkout);

                grpCardInfo.Enabled = true;
                grpGuest.Enabled = true;
                dgvBuilding.Rows.Clear();

                tlsProgress.Visible = false;
                tlsProgress.Value = 0;

                txtIDNumber.Text = "";
                txtHolderName.Text = "";

                // Resets roomCount without touching clsVariable.Rooms; old entries stay in the
                // array but lie past roomCount and are overwritten by later Adds.
                roomCount = 0;
                btnAdd.Enabled = true;

                cboPermission_SelectedIndexChanged(null, null);
                txtIDNumber.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 卡片设置，权限设置选择修改
        /// </summary>
        private void cboPermission_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The header goes back to Room first; only case 2 changes it to Floor.
                dgvBuilding.Columns[2].HeaderText = "Room";
                StatusChanged();

                switch (cboPermission.SelectedIndex)
                {
                    case 0://楼栋楼层下的所有楼层
                    case 1://楼栋楼层下的某楼层
                        cboBuilding.Enabled = true;
                        cboRoom.Enabled = true;
                        lblRoom.Text = "Room:";

                        InitRoom();
                        break;
                    case 2://某栋楼下的各个楼层
                        cboBuilding.Enabled = true;
                        cboRoom.Enabled = true;
                        lblRoom.Text = "Floor:";
                        dgvBuilding.Columns[2].HeaderText = "Floor";

                        InitFloor();
                        break;
                    case 3://全部楼栋
                        // All-buildings mode takes no building or room choice, so both pickers are
                        // disabled.
                        cboBuilding.Enabled = false;
                        cboRoom.Enabled = false;
                        break;
                }

                // Keeps CurrentCard.permission in step with the list once it is bound.
                if (cboPermission.ValueMember != null && cboPermission.ValueMember != "")
                {
                    clsVariable.CurrentCard.permission = Convert.ToByte(cboPermission.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 卡片设置，卡片类型选择修改
        /// </summary>
        private void cboCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //状态信息改变
                StatusChanged();
                if (cboCardType.ValueMember != null && cboCardType.ValueMember != "")
                {
                    clsVariable.CurrentCard.cardType = Convert.ToByte(cboCardType.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 写卡过程
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                string serialNo_S = string.Empty;

                //发卡记录中的发卡时间fReleaseDate
                string releaseDate = DateTime.Now.ToString();

                string[] pwd = new string[6];
                byte[] serialNo_B = new byte[4];//卡唯一标识数组：长度为4，八位符代表4个Byte型数字
                byte[] key = new byte[6];//长度6

                // Room entries start in sector 1 at block 0; the header goes to sector 0 block 2
                // below.
                int sector = 1;//扇区块数
                int block = 0;//块号
                // roomPage counts full 16-byte blocks of two entries; roomRemainder is 1 when one
                // entry is left over.
                int roomPage = 0;//房间信息
                int roomRemainder = 0;
                byte[] cardInfo;//卡信息

                // Nothing is written or logged without at least one entry.
                if (roomCount == 0)
                {
                    return;
                }

                //读取卡唯一随机数（通用方法）：返回16进制序列号
                serialNo_S = clsVariable.CardReader.ReadSerialNo_string();

                //序列号为空
                if (serialNo_S == "")
                {
                    //卡片标识码为空时：先读卡，不能转换为Byte类型
                    MessageBox.Show("Please read the card number first and try again!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataRow dr;

                //卡不存在
                if (!clsVariable.Func.ExistCard(serialNo_S, out dr))
                {
                    // A card new to CardInfo gets a row holding a fixed key list, then
                    // frmModifyCardPwd opens as a modal dialog before writing goes on.
                    sql = "INSERT INTO CardInfo VALUES('" + SqlText(serialNo_S) + "', '255,255,255,255,255,255', '" +
                            SqlText(clsVariable.CurrentLogin.userID) + "', GETDATE(), '" + SqlText(clsVariable.CurrentLogin.userID) + "', GETDATE())";
                    clsVariable.Database.ExecuteNonQuery(sql);

                    frmModifyCardPwd frm = new frmModifyCardPwd();
                    frm.ShowDialog();
                }
                else
                {
                    string pwdModifyDate = string.Empty;
                    string cardPwdModifyDate = string.Empty;

                    // Both timestamps are formatted with style 121, yyyy-mm-dd hh:mi:ss.mmm, so
                    // equal dates compare equal as text.
                    sql = "SELECT CONVERT(NVARCHAR(23), fModifyDate, 121) FROM HotelPwd";
                    pwdModifyDate = clsVariable.Database.ExecuteString(sql);

                    sql = "SELECT CONVERT(NVARCHAR(23), fModifyDate, 121) FROM CardInfo WHERE fCardNumber = '" + SqlText(serialNo_S) + "'";
                    cardPwdModifyDate = clsVariable.Database.ExecuteString(sql);


                    // When the card's CardInfo date differs from the hotel password's date, the
                    // modify dialog opens; equal dates skip it.
                    if (!pwdModifyDate.Equals(cardPwdModifyDate))
                    {
                        frmModifyCardPwd frm = new frmModifyCardPwd();
                        frm.ShowDialog();
                    }
                }

                //读卡唯一随机数（不同方法）：返回byte型数字
                serialNo_B = clsVariable.CardReader.ReadSerialNo_byte();

                #region 卡片基本信息CardInfo
                // Header byte 5 is the entry count: in all-buildings mode the number of listed
                // buildings, which matches the per-building entries built below, otherwise the
                // grid's row count.
                if (cboPermission.SelectedIndex == 3)//全部楼栋
                {
                    clsVariable.CurrentCard.count = (byte)cboBuilding.Items.Count;
                }
                else
                {
                    clsVariable.CurrentCard.count = (byte)dgvBuilding.Rows.Count;
                }


                sql = "SELECT fNewPwd FROM HotelPwd";
                // fNewPwd is a comma-separated list whose first six items become the six key
                // bytes; Convert.ToByte throws if an item is not a number from 0 to 255.
                pwd = clsVariable.Database.ExecuteString(sql).Split(',');
                for (int i = 0; i < 6; i++)
                {
                    key[i] = Convert.ToByte(pwd[i]);
                }

                cardInfo = new byte[6];

                // Header layout: card type, valid flag, two publisher bytes, permission, entry
                // count.
                cardInfo[0] = clsVariable.CurrentCard.cardType;
                cardInfo[1] = clsVariable.CurrentCard.cardValid;
                cardInfo[2] = clsVariable.CurrentCard.publisher[0];
                cardInfo[3] = clsVariable.CurrentCard.publisher[1];
                cardInfo[4] = clsVariable.CurrentCard.permission;
                //卡权限数量
                cardInfo[5] = clsVariable.CurrentCard.count;


                // A non-zero result from Write stops the check-in before any room block or Log row
                // is written.
                if (clsVariable.CardReader.Write(serialNo_B, 0, 2, key, cardInfo, 255) != 0)
                {
                    tlsInformation.Text = "Fail to write the card info!";
                    return;
                }
                #endregion
                #region 读卡写入
                if (cboPermission.SelectedIndex == 3)
                {
                    DataTable dt = new DataTable();
                    sql = "SELECT * FROM Building";
                    dt = clsVariable.Database.ExecuteDataTable(sql);

                    // In all-buildings mode the single grid entry is expanded into one entry per
                    // Building row: roomCount becomes that row count, each slot gets its building
                    // number, and floor, room and dates are copied from slot 0.
                    roomCount = dt.Rows.Count;

                    for (int i = 0; i < roomCount; i++)
                    {
                        clsVariable.Rooms[i].buildingNo = Convert.ToByte(dt.Rows[i]["fBuildingNo"]);

                        if (i > 0)
                        {
                            clsVariable.Rooms[i].floorNo = clsVariable.Rooms[0].floorNo;
                            clsVariable.Rooms[i].roomNo = clsVariable.Rooms[0].roomNo;
                            clsVariable.Rooms[i].year = clsVariable.Rooms[0].year;
                            clsVariable.Rooms[i].month = clsVariable.Rooms[0].month;
                            clsVariable.Rooms[i].day = clsVariable.Rooms[0].day;
                            clsVariable.Rooms[i].hour = clsVariable.Rooms[0].hour;
                            clsVariable.Rooms[i].minute = clsVariable.Rooms[0].minute;
                        }
                    }
                }

                //每次写入两个房间的权限
                roomPage = roomCount / 2;
                // Example: 5 entries give roomPage 2 and roomRemainder 1, so two 16-byte blocks
                // and one 8-byte block are written.
                roomRemainder = roomCount % 2;

                tlsProgress.Visible = true;
                tlsProgress.Value = 0;

                if (roomPage > 0)
                {
                    for (int i = 1; i <= roomPage; i++)
                    {
                        // Progress moves in integer steps, e.g. roomPage 3 shows 33, 66, then 100
                        // on the last page.
                        tlsProgress.Value = (i == roomPage) ? 100 : i * (100 / roomPage);

                        cardInfo = new byte[16];

                        // Page i holds entries 2i-2 and 2i-1, eight bytes each: building, floor,
                        // room, year, month, day, hour, minute.
                        cardInfo[0] = clsVariable.Rooms[i * 2 - 2].buildingNo;
                        cardInfo[1] = clsVariable.Rooms[i * 2 - 2].floorNo;
                        cardInfo[2] = clsVariable.Rooms[i * 2 - 2].roomNo;
                        cardInfo[3] = clsVariable.Rooms[i * 2 - 2].year;
                        cardInfo[4] = clsVariable.Rooms[i * 2 - 2].month;
                        cardInfo[5] = clsVariable.Rooms[i * 2 - 2].day;
                        cardInfo[6] = clsVariable.Rooms[i * 2 - 2].hour;
                        cardInfo[7] = clsVariable.Rooms[i * 2 - 2].minute;

                        cardInfo[8] = clsVariable.Rooms[i * 2 - 1].buildingNo;
                        cardInfo[9] = clsVariable.Rooms[i * 2 - 1].floorNo;
                        cardInfo[10] = clsVariable.Rooms[i * 2 - 1].roomNo;
                        cardInfo[11] = clsVariable.Rooms[i * 2 - 1].year;
                        cardInfo[12] = clsVariable.Rooms[i * 2 - 1].month;
                        cardInfo[13] = clsVariable.Rooms[i * 2 - 1].day;
                        cardInfo[14] = clsVariable.Rooms[i * 2 - 1].hour;
                        cardInfo[15] = clsVariable.Rooms[i * 2 - 1].minute;

                        //写入相应的快数据信息
                        if (clsVariable.CardReader.Write(serialNo_B, sector, block, key, cardInfo, 255) != 0)
                        {
                            tlsInformation.Text = "Fail to release card!";
                            return;
                        }

                        // block cycles 0, 1, 2, and sector moves on after every third page.
                        // Pages go to (1,0), (1,1), (1,2), (2,0) and so on. The 90-room limit
                        // gives 45 pages, ending at sector 15.
                        if (i < 3)
                        {
                            block++;
                        }
                        else
                        {
                            if (i % 3 == 0)
                            {
                                sector++;
                                block = 0;
                            }
                            else
                            {
                                block++;
                            }
                        }
                    }
                }
                else
                {
                    // With fewer than two entries no page is written, so progress jumps to 100.
                    tlsProgress.Value = 100;
                }

                if (roomRemainder > 0)
                {
                    cardInfo = new byte[8];
                    // The odd last entry, index roomPage*2, goes to the slot after the last page:
                    // with 5 entries the pages use (1,0) and (1,1), so it lands at (1,2); with 1
                    // entry it lands at (1,0).
                    cardInfo[0] = clsVariable.Rooms[roomPage * 2].buildingNo;
                    cardInfo[1] = clsVariable.Rooms[roomPage * 2].floorNo;
                    cardInfo[2] = clsVariable.Rooms[roomPage * 2].roomNo;
                    cardInfo[3] = clsVariable.Rooms[roomPage * 2].year;
                    cardInfo[4] = clsVariable.Rooms[roomPage * 2].month;
                    cardInfo[5] = clsVariable.Rooms[roomPage * 2].day;
                    cardInfo[6] = clsVariable.Rooms[roomPage * 2].hour;
                    cardInfo[7] = clsVariable.Rooms[roomPage * 2].minute;

                    //一个房间需要写入的区块
                    if (clsVariable.CardReader.Write(serialNo_B, sector, block, key, cardInfo, 255) != 0)
                    {
                        tlsInformation.Text = "Fail to release card!";
                        return;
                    }
                }
                #endregion

                #region 发卡记录
                // One Log row per grid row; in all-buildings mode that is the single All buildings
                // row, not one per building.
                for (int i = 0; i < dgvBuilding.Rows.Count; i++)
                {
                    string checkOut = string.Empty;

                    // The grid text is parsed and formatted again with DateTime before being
                    // spliced into the INSERT.
                    checkOut = dgvBuilding.Rows[i].Cells["colCheckOut"].Value.ToString();
                    //得到数据库中最终存在的时间模式
                    checkOut = DateTime.Parse(checkOut).ToString();

                    // releaseDate is one timestamp shared by every Log row of this check-in.
                    sql = "INSERT INTO Log (fCardNumber, fIDNumber, fHolderName, fCardType, fPermission, fBuilding, fRoom, fCheckInUser, fCheckInDate, fCheckOutDate) "
                        + "VALUES ('" + SqlText(serialNo_S) + "', '" + SqlText(txtIDNumber.Text.Trim()) + "', '" + SqlText(txtHolderName.Text.Trim()) + "', '" + SqlText(cboCardType.Text) + "', '" + SqlText(cboPermission.Text) + "', '" + SqlText(dgvBuilding.Rows[i].Cells["colBuilding"].Value.ToString())
                            + "', '" + SqlText(dgvBuilding.Rows[i].Cells["colRoom"].Value.ToString()) + "', '" + SqlText(clsVariable.CurrentLogin.userID) + "', '" + releaseDate + "', '" + checkOut + "')";
                    clsVariable.Database.ExecuteNonQuery(sql);

                }

                //发卡蜂鸣提示
                clsVariable.CardReader.Beep(1);

                // Auto clear sets roomCount to 0, which also drops the per-building count set in
                // all-buildings mode.
                if (chkAutoClear.CheckState == CheckState.Checked)
                {
                    btnClear_Click(null, null);
                }

                tlsInformation.Text = "Successfully release card!";
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //状态信息改变
                StatusChanged();

                // Whole days between the picked date and today, e.g. the 10th against today the
                // 7th gives 3; a past date gives a negative number.
                txtNights.Text = (dtpDate.Value.Date - DateTime.Now.Date).Days.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dtpTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //状态信息改变
                StatusChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 更改状态信息隐藏
        /// </summary>
        private void StatusChanged()
        {
            tlsInformation.Text = "";
            tlsProgress.Visible = false;
            tlsProgress.Value = 0;
        }


        /// <summary>
        /// 入住天数变动，过期日期变动
        /// </summary>
        private void txtNights_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string nights = (sender as TextBox).Text;
                DateTime date = DateTime.Now;

                (sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(nights, 0, 99999, "", "", "");
                int day = int.Parse((sender as TextBox).Text);

                // Adds the nights to now; 3 nights from the 7th gives the 10th at the current time
                // of day.
                date = date.AddDays(day);

                // Dates past 2255 would pass dtpDate.MaxDate and the year byte's range, so the
                // picker is set to MaxDate instead.
                if (date.Year <= 2255)
                {
                    // Setting dtpDate raises dtpDate_ValueChanged, which writes the day count back
                    // into txtNights.
                    dtpDate.Value = DateTime.Now.AddDays(day);
                }
                else
                {
                    dtpDate.Value = dtpDate.MaxDate;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 释放窗体资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Builds the controls and wires their handlers; dtpDate.MaxDate set here bounds the year
        /// byte, and chkAutoClear starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckin));
            this.grpGuest = new GroupBox();
            this.txtHolderName = new TextBox();
            this.txtIDNumber = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.btnRelease = new Button();
            this.dgvBuilding = new DataGridView();
            this.colSN = new DataGridViewTextBoxColumn();
            this.colBuilding = new DataGridViewTextBoxColumn();
            this.colRoom = new DataGridViewTextBoxColumn();
            this.colCheckOut = new DataGridViewTextBoxColumn();
            this.colOperate = new DataGridViewLinkColumn();
            this.btnClear = new Button();
            this.stsRelease = new StatusStrip();
            this.tlsOperateStatus = new ToolStripStatusLabel();
            this.tlsInformation = new ToolStripStatusLabel();
            this.tlsProgress = new ToolStripProgressBar();
            this.grpCardInfo = new GroupBox();
            this.cboPermission = new ComboBox();
            this.label2 = new Label();
            this.cboCardType = new ComboBox();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.chkAutoClear = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.txtNights = new TextBox();
            this.label3 = new Label();
            this.btnAdd = new Button();
            this.dtpTime = new DateTimePicker();
            this.dtpDate = new DateTimePicker();
            this.label5 = new Label();
            this.cboRoom = new ComboBox();
            this.lblRoom = new Label();
            this.cboBuilding = new ComboBox();
            this.label4 = new Label();
            this.grpGuest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuilding)).BeginInit();
            this.stsRelease.SuspendLayout();
            this.grpCardInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGuest
            // 
            this.grpGuest.Controls.Add(this.txtHolderName);
            this.grpGuest.Controls.Add(this.txtIDNumber);
            this.grpGuest.Controls.Add(this.label7);
            this.grpGuest.Controls.Add(this.label6);
            this.grpGuest.Location = new Point(12, 12);
            this.grpGuest.Name = "grpGuest";
            this.grpGuest.Size = new Size(475, 69);
            this.grpGuest.TabIndex = 0;
            this.grpGuest.TabStop = false;
            this.grpGuest.Text = "Guest Info";
            // 
            // txtHolderName
            // 
            this.txtHolderName.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHolderName.ForeColor = Color.Navy;
            this.txtHolderName.Location = new Point(141, 41);
            this.txtHolderName.Name = "txtHolderName";
            this.txtHolderName.Size = new Size(155, 22);
            this.txtHolderName.TabIndex = 1;
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIDNumber.ForeColor = Color.Navy;
            this.txtIDNumber.Location = new Point(141, 13);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.Size = new Size(155, 22);
            this.txtIDNumber.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(6, 44);
            this.label7.Name = "label7";
            this.label7.Size = new Size(46, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(6, 16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(129, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "ID Number/Passport:";
            // 
            // btnRelease
            // 
            this.btnRelease.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRelease.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRelease.Location = new Point(171, 490);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new Size(156, 42);
            this.btnRelease.TabIndex = 10;
            this.btnRelease.TabStop = false;
            this.btnRelease.Text = "Check In Now";
            this.btnRelease.UseVisualStyleBackColor = true;
            this.btnRelease.Click += new EventHandler(this.btnRelease_Click);
            // 
            // dgvBuilding
            // 
            this.dgvBuilding.AllowUserToAddRows = false;
            this.dgvBuilding.AllowUserToDeleteRows = false;
            this.dgvBuilding.AllowUserToResizeRows = false;
            this.dgvBuilding.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuilding.BorderStyle = BorderStyle.Fixed3D;
            this.dgvBuilding.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuilding.Columns.AddRange(new DataGridViewColumn[] {
            this.colSN,
            this.colBuilding,
            this.colRoom,
            this.colCheckOut,
            this.colOperate});
            this.dgvBuilding.Location = new Point(12, 285);
            this.dgvBuilding.MultiSelect = false;
            this.dgvBuilding.Name = "dgvBuilding";
            this.dgvBuilding.ReadOnly = true;
            this.dgvBuilding.RowHeadersVisible = false;
            this.dgvBuilding.RowTemplate.Height = 23;
            this.dgvBuilding.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuilding.Size = new Size(475, 199);
            this.dgvBuilding.TabIndex = 11;
            this.dgvBuilding.TabStop = false;
            this.dgvBuilding.CellClick += new DataGridViewCellEventHandler(this.dgvBuilding_CellClick);
            // 
            // colSN
            // 
            this.colSN.FillWeight = 40F;
            this.colSN.HeaderText = "SN";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.Resizable = DataGridViewTriState.True;
            this.colSN.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colBuilding
            // 
            this.colBuilding.HeaderText = "Building";
            this.colBuilding.Name = "colBuilding";
            this.colBuilding.ReadOnly = true;
            // 
            // colRoom
            // 
            this.colRoom.HeaderText = "Room NO";
            this.colRoom.Name = "colRoom";
            this.colRoom.ReadOnly = true;
            // 
            // colCheckOut
            // 
            this.colCheckOut.FillWeight = 200F;
            this.colCheckOut.HeaderText = "Checkout";
            this.colCheckOut.Name = "colCheckOut";
            this.colCheckOut.ReadOnly = true;
            // 
            // colOperate
            // 
            this.colOperate.FillWeight = 70F;
            this.colOperate.HeaderText = "";
            this.colOperate.Name = "colOperate";
            this.colOperate.ReadOnly = true;
            // 
            // btnClear
            // 
            this.btnClear.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new Point(410, 254);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(77, 25);
            this.btnClear.TabIndex = 10;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear Now";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // stsRelease
            // 
            this.stsRelease.Items.AddRange(new ToolStripItem[] {
            this.tlsOperateStatus,
            this.tlsInformation,
            this.tlsProgress});
            this.stsRelease.Location = new Point(0, 535);
            this.stsRelease.Name = "stsRelease";
            this.stsRelease.Size = new Size(499, 22);
            this.stsRelease.TabIndex = 3;
            this.stsRelease.Text = "statusStrip1";
            // 
            // tlsOperateStatus
            // 
            this.tlsOperateStatus.AutoSize = false;
            this.tlsOperateStatus.Name = "tlsOperateStatus";
            this.tlsOperateStatus.Size = new Size(42, 17);
            this.tlsOperateStatus.Text = "Status:";
            // 
            // tlsInformation
            // 
            this.tlsInformation.AutoSize = false;
            this.tlsInformation.Name = "tlsInformation";
            this.tlsInformation.Size = new Size(220, 17);
            this.tlsInformation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tlsProgress
            // 
            this.tlsProgress.AutoSize = false;
            this.tlsProgress.Name = "tlsProgress";
            this.tlsProgress.Size = new Size(215, 16);
            this.tlsProgress.Visible = false;
            // 
            // grpCardInfo
            // 
            this.grpCardInfo.Controls.Add(this.cboPermission);
            this.grpCardInfo.Controls.Add(this.label2);
            this.grpCardInfo.Controls.Add(this.cboCardType);
            this.grpCardInfo.Controls.Add(this.label1);
            this.grpCardInfo.Location = new Point(12, 87);
            this.grpCardInfo.Name = "grpCardInfo";
            this.grpCardInfo.Size = new Size(475, 69);
            this.grpCardInfo.TabIndex = 1;
            this.grpCardInfo.TabStop = false;
            this.grpCardInfo.Text = "Card ";
            // 
            // cboPermission
            // 
            this.cboPermission.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPermission.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPermission.ForeColor = Color.Navy;
            this.cboPermission.FormattingEnabled = true;
            this.cboPermission.Location = new Point(141, 41);
            this.cboPermission.Name = "cboPermission";
            this.cboPermission.Size = new Size(155, 23);
            this.cboPermission.TabIndex = 3;
            this.cboPermission.SelectedIndexChanged += new EventHandler(this.cboPermission_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Permission:";
            // 
            // cboCardType
            // 
            this.cboCardType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCardType.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCardType.ForeColor = Color.Navy;
            this.cboCardType.FormattingEnabled = true;
            this.cboCardType.Location = new Point(141, 13);
            this.cboCardType.Name = "cboCardType";
            this.cboCardType.Size = new Size(155, 23);
            this.cboCardType.TabIndex = 2;
            this.cboCardType.SelectedIndexChanged += new EventHandler(this.cboCardType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Card Type:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(314, 97);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(58, 54);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // chkAutoClear
            // 
            this.chkAutoClear.AutoSize = true;
            this.chkAutoClear.Checked = true;
            this.chkAutoClear.CheckState = CheckState.Checked;
            this.chkAutoClear.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoClear.ForeColor = Color.Red;
            this.chkAutoClear.Location = new Point(12, 258);
            this.chkAutoClear.Name = "chkAutoClear";
            this.chkAutoClear.Size = new Size(165, 19);
            this.chkAutoClear.TabIndex = 6;
            this.chkAutoClear.TabStop = false;
            this.chkAutoClear.Text = "Auto clear after check in";
            this.chkAutoClear.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtNights);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnAdd);
            this.groupBox3.Controls.Add(this.dtpTime);
            this.groupBox3.Controls.Add(this.dtpDate);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cboRoom);
            this.groupBox3.Controls.Add(this.lblRoom);
            this.groupBox3.Controls.Add(this.cboBuilding);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new Point(12, 162);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(475, 86);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Room ";
            // 
            // txtNights
            // 
            this.txtNights.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNights.ForeColor = Color.Red;
            this.txtNights.Location = new Point(302, 54);
            this.txtNights.MaxLength = 5;
            this.txtNights.Name = "txtNights";
            this.txtNights.Size = new Size(47, 21);
            this.txtNights.TabIndex = 8;
            this.txtNights.TextAlign = HorizontalAlignment.Center;
            this.txtNights.TextChanged += new EventHandler(this.txtNights_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(355, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Nigths";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new Point(404, 52);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(62, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Location = new Point(219, 54);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new Size(77, 21);
            this.dtpTime.TabIndex = 7;
            this.dtpTime.Value = new DateTime(2012, 1, 9, 12, 0, 0, 0);
            this.dtpTime.ValueChanged += new EventHandler(this.dtpTime_ValueChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "ddd MM/dd/yyyy";
            this.dtpDate.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Location = new Point(83, 54);
            this.dtpDate.MaxDate = new DateTime(2255, 12, 31, 12, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(130, 21);
            this.dtpDate.TabIndex = 6;
            this.dtpDate.Value = new DateTime(2012, 1, 4, 0, 0, 0, 0);
            this.dtpDate.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 56);
            this.label5.Name = "label5";
            this.label5.Size = new Size(71, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Check out:";
            // 
            // cboRoom
            // 
            this.cboRoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRoom.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboRoom.ForeColor = Color.Navy;
            this.cboRoom.FormattingEnabled = true;
            this.cboRoom.Location = new Point(302, 19);
            this.cboRoom.Name = "cboRoom";
            this.cboRoom.Size = new Size(164, 23);
            this.cboRoom.TabIndex = 5;
            this.cboRoom.SelectedIndexChanged += new EventHandler(this.cboRoom_SelectedIndexChanged);
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRoom.Location = new Point(219, 22);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new Size(66, 16);
            this.lblRoom.TabIndex = 4;
            this.lblRoom.Text = "Room No:";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.ForeColor = Color.Navy;
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new Point(83, 19);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new Size(130, 23);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectedIndexChanged += new EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(58, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Building:";
            // 
            // frmCheckin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(499, 557);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpGuest);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.dgvBuilding);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.stsRelease);
            this.Controls.Add(this.grpCardInfo);
            this.Controls.Add(this.chkAutoClear);
            this.Controls.Add(this.groupBox3);
            this.Name = "frmCheckin";
            this.Text = "Check In";
            this.Load += new EventHandler(this.frmCheckin_Load);
            this.grpGuest.ResumeLayout(false);
            this.grpGuest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuilding)).EndInit();
            this.stsRelease.ResumeLayout(false);
            this.stsRelease.PerformLayout();
            this.grpCardInfo.ResumeLayout(false);
            this.grpCardInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
