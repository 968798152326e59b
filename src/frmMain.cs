using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// The main window: the chosen floor's rooms as tiles, the forms on its menu, and the room
    /// devices' addresses kept in Adscription.
    /// </summary>
    public class frmMain : frmBase
    {
        private const string ROOM_DEVICE = " FROM Adscription WHERE fBuildingNo = @p0 AND fFloorNo = @p1 AND fAdscription = @p2 AND fDeviceType = @p3 AND fBedsideNo = @p4";

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuHotelInfo;
        private ToolStripMenuItem mnuCheckin;
        private ToolStripMenuItem mnuDoorAccessLog;
        private ToolStripMenuItem mnuUDPSettings;
        private ToolStripMenuItem mnuDevice;
        private ToolStripMenuItem mnuDoorBell;
        private ToolStripMenuItem mnuMixController;
        private ToolStripMenuItem mnuBedside1;
        private ToolStripMenuItem mnuBedside2;
        private ToolStripMenuItem mnuAUXPower;
        private Panel pnlTop;
        private Label lblBuilding;
        private ComboBox cboBuilding;
        private Label lblFloor;
        private ComboBox cboFloor;
        private Label lblRoom;
        private Panel pnlMap;

        /// <summary>
        /// The selected room's row of the Room table, or null.
        /// </summary>
        private DataRow room;

        public frmMain()
        {
            this.InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                clsVariable.dtKeyFunction = clsVariable.Database.ExecuteDataTable("SELECT fType, fID, fDescription FROM KeyFunction ORDER BY fType, fID");
                LoadBuildings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadBuildings()
        {
            this.cboBuilding.DataSource = clsVariable.Database.ExecuteDataTable("SELECT fBuildingNo, fDescription FROM Building ORDER BY fBuildingNo");
            cboBuilding_SelectedIndexChanged(null, null);
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                clsVariable.CurrentBuilding = this.cboBuilding.SelectedValue == null ? -1 : Convert.ToInt32(this.cboBuilding.SelectedValue);
                this.cboFloor.DataSource = clsVariable.Database.ExecuteDataTable("SELECT fFloorNo, fDescription FROM Floor WHERE fBuildingNo = @p0 ORDER BY fFloorNo", clsVariable.CurrentBuilding);
                cboFloor_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                clsVariable.CurrentFloor = this.cboFloor.SelectedValue == null ? -1 : Convert.ToInt32(this.cboFloor.SelectedValue);
                DrawRooms();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One tile per room of the current floor; each tile is placed as a control of its own.
        /// </summary>
        private void DrawRooms()
        {
            while (this.pnlMap.Controls.Count > 0)
            {
                this.pnlMap.Controls[0].Dispose();
            }
            this.room = null;
            this.lblRoom.Text = "Room:";
            DataTable dt = clsVariable.Database.ExecuteDataTable("SELECT * FROM Room WHERE fBuildingNo = @p0 AND fFloorNo = @p1 ORDER BY fRoomNo",
                clsVariable.CurrentBuilding, clsVariable.CurrentFloor);
            int columns = Math.Max(1, (this.pnlMap.ClientSize.Width - 10) / (clsRectangle.Width + 10));
            for (int i = 0; i < dt.Rows.Count && i < clsVariable.CONST_MAX_ROOM_COUNT; i++)
            {
                clsRectangle.X = 0;
                clsRectangle.Y = 0;
                clsRectangle.Name = dt.Rows[i]["fDescription"].ToString();
                clsRectangle.FillColor = Color.SteelBlue;
                Control tile = clsRectangle.CreateRectangle();
                if (tile == null)
                {
                    return;
                }
                tile.SetBounds(10 + i % columns * (clsRectangle.Width + 10), 10 + i / columns * (clsRectangle.Height + 10), clsRectangle.Width, clsRectangle.Height);
                Control caption = tile.Controls[clsRectangle.Name];
                caption.Text = clsRectangle.Name;
                caption.Tag = tile.Tag = dt.Rows[i];
                caption.Click += new EventHandler(this.tile_Click);
                tile.Click += new EventHandler(this.tile_Click);
                this.pnlMap.Controls.Add(tile);
            }
        }

        private void tile_Click(object sender, EventArgs e)
        {
            this.room = (DataRow)((Control)sender).Tag;
            this.lblRoom.Text = "Room: " + this.room["fDescription"];
        }

        /// <summary>
        /// Points clsVariable.UDP at the address stored for the selected room's device, else at 0/0.
        /// </summary>
        private bool SelectDevice(ushort deviceType, int bedsideNo)
        {
            if (this.room == null)
            {
                MessageBox.Show("Please select a room first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow dr = clsVariable.Database.ExecuteDataRow("SELECT fSubnetID, fDeviceID" + ROOM_DEVICE,
                this.room["fBuildingNo"], this.room["fFloorNo"], this.room["fDescription"], deviceType, bedsideNo);
            clsVariable.UDP.subnetID = dr == null ? (byte)0 : Convert.ToByte(dr["fSubnetID"]);
            clsVariable.UDP.deviceID = dr == null ? (byte)0 : Convert.ToByte(dr["fDeviceID"]);
            return true;
        }

        /// <summary>
        /// Stores the address a device accepted for that room.
        /// </summary>
        private void SaveDevice(DataRow room, byte subnetID, byte deviceID, ushort deviceType, int bedsideNo)
        {
            try
            {
                object[] key = { room["fBuildingNo"], room["fFloorNo"], room["fDescription"], deviceType, bedsideNo };
                clsVariable.Database.ExecuteNonQuery("DELETE" + ROOM_DEVICE, key);
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Adscription VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    key[0], key[1], key[2], key[3], key[4], subnetID, deviceID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuDoorBell_Click(object sender, EventArgs e)
        {
            DataRow room = this.room;
            if (SelectDevice(5000, 1))
            {
                // One device form at a time, as a dialog (the forms share clsVariable.UDP and take
                // every reply); disposed, a closed one takes no more replies.
                frmDoorBell frm = new frmDoorBell(room["fDescription"].ToString());
                frm.ModifyDeviceInfo += (subnetID, deviceID, deviceType, bedsideNo) => SaveDevice(room, subnetID, deviceID, deviceType, bedsideNo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void mnuMixController_Click(object sender, EventArgs e)
        {
            DataRow room = this.room;
            if (SelectDevice(5020, 1))
            {
                frmMixController frm = new frmMixController(room["fDescription"].ToString());
                frm.ModifyDeviceInfo += (subnetID, deviceID, deviceType, bedsideNo) => SaveDevice(room, subnetID, deviceID, deviceType, bedsideNo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void mnuBedside_Click(object sender, EventArgs e)
        {
            DataRow room = this.room;
            int no = sender == this.mnuBedside1 ? 1 : 2;
            if (SelectDevice(5030, no))
            {
                frmBedside frm = new frmBedside(room["fDescription"].ToString(), no);
                frm.ModifyDeviceInfo += (subnetID, deviceID, deviceType, bedsideNo) => SaveDevice(room, subnetID, deviceID, deviceType, bedsideNo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void mnuAUXPower_Click(object sender, EventArgs e)
        {
            DataRow room = this.room;
            if (SelectDevice(5040, 1))
            {
                frmAUXPower frm = new frmAUXPower(room["fDescription"].ToString());
                frm.ModifyDeviceInfo += (subnetID, deviceID, deviceType, bedsideNo) => SaveDevice(room, subnetID, deviceID, deviceType, bedsideNo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void mnuHotelInfo_Click(object sender, EventArgs e)
        {
            new frmHotelInfo().ShowDialog();
            try
            {
                LoadBuildings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCheckin_Click(object sender, EventArgs e)
        {
            new frmCheckin().ShowDialog();
        }

        private void mnuDoorAccessLog_Click(object sender, EventArgs e)
        {
            new frmDoorAccessLog().ShowDialog();
        }

        private void mnuUDPSettings_Click(object sender, EventArgs e)
        {
            new frmUDPSettings().ShowDialog();
        }

        private void InitializeComponent()
        {
            this.mnuMain = new MenuStrip();
            this.mnuHotelInfo = new ToolStripMenuItem("Hotel Info", null, new EventHandler(this.mnuHotelInfo_Click), "mnuHotelInfo");
            this.mnuCheckin = new ToolStripMenuItem("Check In", null, new EventHandler(this.mnuCheckin_Click), "mnuCheckin");
            this.mnuDoorAccessLog = new ToolStripMenuItem("Door Access Log", null, new EventHandler(this.mnuDoorAccessLog_Click), "mnuDoorAccessLog");
            this.mnuUDPSettings = new ToolStripMenuItem("UDP Settings", null, new EventHandler(this.mnuUDPSettings_Click), "mnuUDPSettings");
            this.mnuDoorBell = new ToolStripMenuItem("Door Bell", null, new EventHandler(this.mnuDoorBell_Click), "mnuDoorBell");
            this.mnuMixController = new ToolStripMenuItem("Mix Controller", null, new EventHandler(this.mnuMixController_Click), "mnuMixController");
            this.mnuBedside1 = new ToolStripMenuItem("Bedside 1", null, new EventHandler(this.mnuBedside_Click), "mnuBedside1");
            this.mnuBedside2 = new ToolStripMenuItem("Bedside 2", null, new EventHandler(this.mnuBedside_Click), "mnuBedside2");
            this.mnuAUXPower = new ToolStripMenuItem("AUX Power", null, new EventHandler(this.mnuAUXPower_Click), "mnuAUXPower");
            this.mnuDevice = new ToolStripMenuItem("Device", null, new ToolStripItem[] { this.mnuDoorBell, this.mnuMixController, this.mnuBedside1, this.mnuBedside2, this.mnuAUXPower });
            this.mnuDevice.Name = "mnuDevice";
            this.pnlTop = new Panel();
            this.lblBuilding = new Label();
            this.cboBuilding = new ComboBox();
            this.lblFloor = new Label();
            this.cboFloor = new ComboBox();
            this.lblRoom = new Label();
            this.pnlMap = new Panel();
            this.mnuMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.mnuMain.Items.AddRange(new ToolStripItem[] { this.mnuHotelInfo, this.mnuCheckin, this.mnuDoorAccessLog, this.mnuUDPSettings, this.mnuDevice });
            this.mnuMain.Name = "mnuMain";
            this.pnlTop.Controls.AddRange(new Control[] { this.lblBuilding, this.cboBuilding, this.lblFloor, this.cboFloor, this.lblRoom });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 40;
            this.lblBuilding.Location = new Point(10, 12);
            this.lblBuilding.Size = new Size(55, 20);
            this.lblBuilding.Text = "Building:";
            this.cboBuilding.DisplayMember = "fDescription";
            this.cboBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuilding.Location = new Point(70, 9);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new Size(150, 21);
            this.cboBuilding.ValueMember = "fBuildingNo";
            this.cboBuilding.SelectionChangeCommitted += new EventHandler(this.cboBuilding_SelectedIndexChanged);
            this.lblFloor.Location = new Point(240, 12);
            this.lblFloor.Size = new Size(40, 20);
            this.lblFloor.Text = "Floor:";
            this.cboFloor.DisplayMember = "fDescription";
            this.cboFloor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFloor.Location = new Point(285, 9);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new Size(150, 21);
            this.cboFloor.ValueMember = "fFloorNo";
            this.cboFloor.SelectionChangeCommitted += new EventHandler(this.cboFloor_SelectedIndexChanged);
            this.lblRoom.Location = new Point(460, 12);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new Size(250, 20);
            this.lblRoom.Text = "Room:";
            this.pnlMap.AutoScroll = true;
            this.pnlMap.Dock = DockStyle.Fill;
            this.pnlMap.Name = "pnlMap";
            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.pnlMap);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Smart Hotel " + clsVariable.CONST_VERSION;
            this.Load += new EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
