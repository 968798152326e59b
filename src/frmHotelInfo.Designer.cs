namespace SmartHotel
{
    partial class frmHotelInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbcHotel = new System.Windows.Forms.TabControl();
            this.tbpBuilding_Definition = new System.Windows.Forms.TabPage();
            this.btnSave_Building = new System.Windows.Forms.Button();
            this.dgvBuilding = new System.Windows.Forms.DataGridView();
            this.colGUID_Building = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuildingNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDescription_Building = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperate_Building = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tbpFloor_Definition = new System.Windows.Forms.TabPage();
            this.btnSave_Floor = new System.Windows.Forms.Button();
            this.dgvFloor_Definition = new System.Windows.Forms.DataGridView();
            this.colGUID_Floor_Definition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloorNo_Definition = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDescription_Floor_Definition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperate_Floor_Definition = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tbpFloor = new System.Windows.Forms.TabPage();
            this.btnSave_Floors = new System.Windows.Forms.Button();
            this.dgvFloor = new System.Windows.Forms.DataGridView();
            this.cboBuildingNo_Floor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbpRoom = new System.Windows.Forms.TabPage();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave_Room = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCreate_Room = new System.Windows.Forms.Button();
            this.cboTo_Room = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSuffix_Room = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFrom_Room = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPerfix_Room = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboFloorNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboBuildingNo_Room = new System.Windows.Forms.ComboBox();
            this.dgvRoom = new System.Windows.Forms.DataGridView();
            this.colGUID_Room = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDescription_Room = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperate_Room = new System.Windows.Forms.DataGridViewLinkColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.colGUID_Floor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloorNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFloorName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOperate_Floor = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tbcHotel.SuspendLayout();
            this.tbpBuilding_Definition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuilding)).BeginInit();
            this.tbpFloor_Definition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloor_Definition)).BeginInit();
            this.tbpFloor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloor)).BeginInit();
            this.tbpRoom.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoom)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcHotel
            // 
            this.tbcHotel.Controls.Add(this.tbpBuilding_Definition);
            this.tbcHotel.Controls.Add(this.tbpFloor_Definition);
            this.tbcHotel.Controls.Add(this.tbpFloor);
            this.tbcHotel.Controls.Add(this.tbpRoom);
            this.tbcHotel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcHotel.Location = new System.Drawing.Point(0, 0);
            this.tbcHotel.Name = "tbcHotel";
            this.tbcHotel.SelectedIndex = 0;
            this.tbcHotel.Size = new System.Drawing.Size(612, 469);
            this.tbcHotel.TabIndex = 0;
            this.tbcHotel.SelectedIndexChanged += new System.EventHandler(this.tbcHotel_SelectedIndexChanged);
            this.tbcHotel.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbcHotel_Deselecting);
            // 
            // tbpBuilding_Definition
            // 
            this.tbpBuilding_Definition.Controls.Add(this.btnSave_Building);
            this.tbpBuilding_Definition.Controls.Add(this.dgvBuilding);
            this.tbpBuilding_Definition.Location = new System.Drawing.Point(4, 22);
            this.tbpBuilding_Definition.Name = "tbpBuilding_Definition";
            this.tbpBuilding_Definition.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBuilding_Definition.Size = new System.Drawing.Size(604, 443);
            this.tbpBuilding_Definition.TabIndex = 0;
            this.tbpBuilding_Definition.Text = "Building Definition";
            this.tbpBuilding_Definition.UseVisualStyleBackColor = true;
            // 
            // btnSave_Building
            // 
            this.btnSave_Building.Enabled = false;
            this.btnSave_Building.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Building.Location = new System.Drawing.Point(521, 412);
            this.btnSave_Building.Name = "btnSave_Building";
            this.btnSave_Building.Size = new System.Drawing.Size(75, 25);
            this.btnSave_Building.TabIndex = 6;
            this.btnSave_Building.TabStop = false;
            this.btnSave_Building.Text = "Save";
            this.btnSave_Building.UseVisualStyleBackColor = true;
            this.btnSave_Building.Click += new System.EventHandler(this.btnSave_Building_Click);
            // 
            // dgvBuilding
            // 
            this.dgvBuilding.AllowUserToResizeRows = false;
            this.dgvBuilding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuilding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBuilding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuilding.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGUID_Building,
            this.colBuildingNo,
            this.colDescription_Building,
            this.colOperate_Building});
            this.dgvBuilding.Location = new System.Drawing.Point(6, 6);
            this.dgvBuilding.Name = "dgvBuilding";
            this.dgvBuilding.RowTemplate.Height = 23;
            this.dgvBuilding.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuilding.Size = new System.Drawing.Size(590, 400);
            this.dgvBuilding.TabIndex = 5;
            this.dgvBuilding.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBuilding_CellBeginEdit);
            this.dgvBuilding.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuilding_CellClick);
            this.dgvBuilding.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBuilding_EditingControlShowing);
            // 
            // colGUID_Building
            // 
            this.colGUID_Building.HeaderText = "GUID";
            this.colGUID_Building.Name = "colGUID_Building";
            this.colGUID_Building.ReadOnly = true;
            this.colGUID_Building.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGUID_Building.Visible = false;
            // 
            // colBuildingNo
            // 
            this.colBuildingNo.HeaderText = "Building ID";
            this.colBuildingNo.Name = "colBuildingNo";
            // 
            // colDescription_Building
            // 
            this.colDescription_Building.HeaderText = "Building Name";
            this.colDescription_Building.Name = "colDescription_Building";
            this.colDescription_Building.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOperate_Building
            // 
            this.colOperate_Building.HeaderText = "";
            this.colOperate_Building.Name = "colOperate_Building";
            // 
            // tbpFloor_Definition
            // 
            this.tbpFloor_Definition.Controls.Add(this.btnSave_Floor);
            this.tbpFloor_Definition.Controls.Add(this.dgvFloor_Definition);
            this.tbpFloor_Definition.Location = new System.Drawing.Point(4, 22);
            this.tbpFloor_Definition.Name = "tbpFloor_Definition";
            this.tbpFloor_Definition.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFloor_Definition.Size = new System.Drawing.Size(604, 443);
            this.tbpFloor_Definition.TabIndex = 3;
            this.tbpFloor_Definition.Text = "Floor Definition";
            this.tbpFloor_Definition.UseVisualStyleBackColor = true;
            // 
            // btnSave_Floor
            // 
            this.btnSave_Floor.Enabled = false;
            this.btnSave_Floor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Floor.Location = new System.Drawing.Point(521, 412);
            this.btnSave_Floor.Name = "btnSave_Floor";
            this.btnSave_Floor.Size = new System.Drawing.Size(75, 25);
            this.btnSave_Floor.TabIndex = 7;
            this.btnSave_Floor.TabStop = false;
            this.btnSave_Floor.Text = "Save";
            this.btnSave_Floor.UseVisualStyleBackColor = true;
            this.btnSave_Floor.Click += new System.EventHandler(this.btnSave_Floor_Click);
            // 
            // dgvFloor_Definition
            // 
            this.dgvFloor_Definition.AllowUserToResizeRows = false;
            this.dgvFloor_Definition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloor_Definition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFloor_Definition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloor_Definition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGUID_Floor_Definition,
            this.colFloorNo_Definition,
            this.colDescription_Floor_Definition,
            this.colOperate_Floor_Definition});
            this.dgvFloor_Definition.Location = new System.Drawing.Point(6, 6);
            this.dgvFloor_Definition.Name = "dgvFloor_Definition";
            this.dgvFloor_Definition.RowTemplate.Height = 23;
            this.dgvFloor_Definition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFloor_Definition.Size = new System.Drawing.Size(590, 400);
            this.dgvFloor_Definition.TabIndex = 6;
            this.dgvFloor_Definition.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvFloor_Definition_CellBeginEdit);
            this.dgvFloor_Definition.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFloor_Definition_CellClick);
            this.dgvFloor_Definition.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFloor_Definition_EditingControlShowing);
            // 
            // colGUID_Floor_Definition
            // 
            this.colGUID_Floor_Definition.HeaderText = "GUID";
            this.colGUID_Floor_Definition.Name = "colGUID_Floor_Definition";
            this.colGUID_Floor_Definition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGUID_Floor_Definition.Visible = false;
            // 
            // colFloorNo_Definition
            // 
            this.colFloorNo_Definition.HeaderText = "Floor ID";
            this.colFloorNo_Definition.Name = "colFloorNo_Definition";
            // 
            // colDescription_Floor_Definition
            // 
            this.colDescription_Floor_Definition.HeaderText = "Floor Name";
            this.colDescription_Floor_Definition.Name = "colDescription_Floor_Definition";
            this.colDescription_Floor_Definition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOperate_Floor_Definition
            // 
            this.colOperate_Floor_Definition.HeaderText = "";
            this.colOperate_Floor_Definition.Name = "colOperate_Floor_Definition";
            // 
            // tbpFloor
            // 
            this.tbpFloor.Controls.Add(this.btnSave_Floors);
            this.tbpFloor.Controls.Add(this.dgvFloor);
            this.tbpFloor.Controls.Add(this.cboBuildingNo_Floor);
            this.tbpFloor.Controls.Add(this.label1);
            this.tbpFloor.Location = new System.Drawing.Point(4, 22);
            this.tbpFloor.Name = "tbpFloor";
            this.tbpFloor.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFloor.Size = new System.Drawing.Size(604, 443);
            this.tbpFloor.TabIndex = 1;
            this.tbpFloor.Text = "Floor Settings";
            this.tbpFloor.UseVisualStyleBackColor = true;
            // 
            // btnSave_Floors
            // 
            this.btnSave_Floors.Enabled = false;
            this.btnSave_Floors.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Floors.Location = new System.Drawing.Point(521, 412);
            this.btnSave_Floors.Name = "btnSave_Floors";
            this.btnSave_Floors.Size = new System.Drawing.Size(75, 25);
            this.btnSave_Floors.TabIndex = 20;
            this.btnSave_Floors.TabStop = false;
            this.btnSave_Floors.Text = "Save";
            this.btnSave_Floors.UseVisualStyleBackColor = true;
            this.btnSave_Floors.Click += new System.EventHandler(this.btnSave_Floors_Click);
            // 
            // dgvFloor
            // 
            this.dgvFloor.AllowUserToResizeRows = false;
            this.dgvFloor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFloor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGUID_Floor,
            this.colFloorNo,
            this.colFloorName,
            this.colOperate_Floor});
            this.dgvFloor.Location = new System.Drawing.Point(6, 34);
            this.dgvFloor.Name = "dgvFloor";
            this.dgvFloor.RowTemplate.Height = 23;
            this.dgvFloor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFloor.Size = new System.Drawing.Size(590, 372);
            this.dgvFloor.TabIndex = 12;
            this.dgvFloor.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvFloor_CellBeginEdit);
            this.dgvFloor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFloor_CellClick);
            this.dgvFloor.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFloor_EditingControlShowing);
            // 
            // cboBuildingNo_Floor
            // 
            this.cboBuildingNo_Floor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingNo_Floor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingNo_Floor.ForeColor = System.Drawing.Color.Navy;
            this.cboBuildingNo_Floor.FormattingEnabled = true;
            this.cboBuildingNo_Floor.Location = new System.Drawing.Point(61, 6);
            this.cboBuildingNo_Floor.Name = "cboBuildingNo_Floor";
            this.cboBuildingNo_Floor.Size = new System.Drawing.Size(130, 22);
            this.cboBuildingNo_Floor.TabIndex = 11;
            this.cboBuildingNo_Floor.SelectedIndexChanged += new System.EventHandler(this.cboBuildingNo_Floor_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "Building:";
            // 
            // tbpRoom
            // 
            this.tbpRoom.Controls.Add(this.btnClear);
            this.tbpRoom.Controls.Add(this.btnSave_Room);
            this.tbpRoom.Controls.Add(this.groupBox4);
            this.tbpRoom.Controls.Add(this.cboFloorNo);
            this.tbpRoom.Controls.Add(this.label3);
            this.tbpRoom.Controls.Add(this.cboBuildingNo_Room);
            this.tbpRoom.Controls.Add(this.dgvRoom);
            this.tbpRoom.Controls.Add(this.label2);
            this.tbpRoom.Location = new System.Drawing.Point(4, 22);
            this.tbpRoom.Name = "tbpRoom";
            this.tbpRoom.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRoom.Size = new System.Drawing.Size(604, 443);
            this.tbpRoom.TabIndex = 2;
            this.tbpRoom.Text = "Room Settings";
            this.tbpRoom.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(373, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(193, 25);
            this.btnClear.TabIndex = 17;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear all rooms of current floor";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave_Room
            // 
            this.btnSave_Room.Enabled = false;
            this.btnSave_Room.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_Room.Location = new System.Drawing.Point(521, 412);
            this.btnSave_Room.Name = "btnSave_Room";
            this.btnSave_Room.Size = new System.Drawing.Size(75, 25);
            this.btnSave_Room.TabIndex = 18;
            this.btnSave_Room.TabStop = false;
            this.btnSave_Room.Text = "Save";
            this.btnSave_Room.UseVisualStyleBackColor = true;
            this.btnSave_Room.Click += new System.EventHandler(this.btnSave_Room_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnCreate_Room);
            this.groupBox4.Controls.Add(this.cboTo_Room);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtSuffix_Room);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cboFrom_Room);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtPerfix_Room);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(6, 333);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(509, 104);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Add rooms in batch";
            // 
            // btnCreate_Room
            // 
            this.btnCreate_Room.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate_Room.Location = new System.Drawing.Point(185, 74);
            this.btnCreate_Room.Name = "btnCreate_Room";
            this.btnCreate_Room.Size = new System.Drawing.Size(68, 25);
            this.btnCreate_Room.TabIndex = 16;
            this.btnCreate_Room.TabStop = false;
            this.btnCreate_Room.Text = "Add";
            this.btnCreate_Room.UseVisualStyleBackColor = true;
            this.btnCreate_Room.Click += new System.EventHandler(this.btnCreate_Room_Click);
            // 
            // cboTo_Room
            // 
            this.cboTo_Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTo_Room.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTo_Room.ForeColor = System.Drawing.Color.Navy;
            this.cboTo_Room.FormattingEnabled = true;
            this.cboTo_Room.Location = new System.Drawing.Point(185, 47);
            this.cboTo_Room.Name = "cboTo_Room";
            this.cboTo_Room.Size = new System.Drawing.Size(68, 22);
            this.cboTo_Room.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(160, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "to:";
            // 
            // txtSuffix_Room
            // 
            this.txtSuffix_Room.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuffix_Room.ForeColor = System.Drawing.Color.Navy;
            this.txtSuffix_Room.Location = new System.Drawing.Point(86, 75);
            this.txtSuffix_Room.Name = "txtSuffix_Room";
            this.txtSuffix_Room.Size = new System.Drawing.Size(68, 22);
            this.txtSuffix_Room.TabIndex = 4;
            this.txtSuffix_Room.Text = "Suffix";
            this.txtSuffix_Room.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "Suffix:";
            // 
            // cboFrom_Room
            // 
            this.cboFrom_Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrom_Room.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFrom_Room.ForeColor = System.Drawing.Color.Navy;
            this.cboFrom_Room.FormattingEnabled = true;
            this.cboFrom_Room.Location = new System.Drawing.Point(86, 47);
            this.cboFrom_Room.Name = "cboFrom_Room";
            this.cboFrom_Room.Size = new System.Drawing.Size(68, 22);
            this.cboFrom_Room.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "Room ID from:";
            // 
            // txtPerfix_Room
            // 
            this.txtPerfix_Room.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerfix_Room.ForeColor = System.Drawing.Color.Navy;
            this.txtPerfix_Room.Location = new System.Drawing.Point(86, 19);
            this.txtPerfix_Room.Name = "txtPerfix_Room";
            this.txtPerfix_Room.Size = new System.Drawing.Size(68, 22);
            this.txtPerfix_Room.TabIndex = 3;
            this.txtPerfix_Room.Text = "Perfix";
            this.txtPerfix_Room.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 14);
            this.label11.TabIndex = 7;
            this.label11.Text = "Perfix:";
            // 
            // cboFloorNo
            // 
            this.cboFloorNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorNo.ForeColor = System.Drawing.Color.Navy;
            this.cboFloorNo.FormattingEnabled = true;
            this.cboFloorNo.Location = new System.Drawing.Point(237, 6);
            this.cboFloorNo.Name = "cboFloorNo";
            this.cboFloorNo.Size = new System.Drawing.Size(130, 22);
            this.cboFloorNo.TabIndex = 13;
            this.cboFloorNo.SelectedIndexChanged += new System.EventHandler(this.cboFloorNo_SelectedIndexChanged);
            this.cboFloorNo.Click += new System.EventHandler(this.cboFloorNo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(197, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "Floor:";
            // 
            // cboBuildingNo_Room
            // 
            this.cboBuildingNo_Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingNo_Room.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingNo_Room.ForeColor = System.Drawing.Color.Navy;
            this.cboBuildingNo_Room.FormattingEnabled = true;
            this.cboBuildingNo_Room.Location = new System.Drawing.Point(61, 6);
            this.cboBuildingNo_Room.Name = "cboBuildingNo_Room";
            this.cboBuildingNo_Room.Size = new System.Drawing.Size(130, 22);
            this.cboBuildingNo_Room.TabIndex = 12;
            this.cboBuildingNo_Room.SelectedIndexChanged += new System.EventHandler(this.cboBuildingNo_Room_SelectedIndexChanged);
            this.cboBuildingNo_Room.Click += new System.EventHandler(this.cboBuildingNo_Room_Click);
            // 
            // dgvRoom
            // 
            this.dgvRoom.AllowUserToResizeRows = false;
            this.dgvRoom.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGUID_Room,
            this.colRoomNo,
            this.colDescription_Room,
            this.colOperate_Room});
            this.dgvRoom.Location = new System.Drawing.Point(6, 34);
            this.dgvRoom.Name = "dgvRoom";
            this.dgvRoom.RowTemplate.Height = 23;
            this.dgvRoom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoom.Size = new System.Drawing.Size(590, 293);
            this.dgvRoom.TabIndex = 14;
            this.dgvRoom.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvRoom_CellBeginEdit);
            this.dgvRoom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoom_CellClick);
            this.dgvRoom.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRoom_EditingControlShowing);
            // 
            // colGUID_Room
            // 
            this.colGUID_Room.HeaderText = "GUID";
            this.colGUID_Room.Name = "colGUID_Room";
            this.colGUID_Room.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGUID_Room.Visible = false;
            // 
            // colRoomNo
            // 
            this.colRoomNo.FillWeight = 80F;
            this.colRoomNo.HeaderText = "Room ID";
            this.colRoomNo.Name = "colRoomNo";
            // 
            // colDescription_Room
            // 
            this.colDescription_Room.FillWeight = 80F;
            this.colDescription_Room.HeaderText = "Room NO";
            this.colDescription_Room.Name = "colDescription_Room";
            this.colDescription_Room.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOperate_Room
            // 
            this.colOperate_Room.FillWeight = 80F;
            this.colOperate_Room.HeaderText = "";
            this.colOperate_Room.Name = "colOperate_Room";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Building:";
            // 
            // colGUID_Floor
            // 
            this.colGUID_Floor.HeaderText = "GUID";
            this.colGUID_Floor.Name = "colGUID_Floor";
            this.colGUID_Floor.ReadOnly = true;
            this.colGUID_Floor.Visible = false;
            // 
            // colFloorNo
            // 
            this.colFloorNo.HeaderText = "Floor ID";
            this.colFloorNo.Name = "colFloorNo";
            this.colFloorNo.ReadOnly = true;
            this.colFloorNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFloorNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFloorName
            // 
            this.colFloorName.HeaderText = "Floor Name";
            this.colFloorName.Name = "colFloorName";
            this.colFloorName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOperate_Floor
            // 
            this.colOperate_Floor.HeaderText = "";
            this.colOperate_Floor.Name = "colOperate_Floor";
            // 
            // frmHotelInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(612, 469);
            this.Controls.Add(this.tbcHotel);
            this.Name = "frmHotelInfo";
            this.Text = "Building/Floor/Room Management";
            this.Load += new System.EventHandler(this.frmHotelInfo_Load);
            this.tbcHotel.ResumeLayout(false);
            this.tbpBuilding_Definition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuilding)).EndInit();
            this.tbpFloor_Definition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloor_Definition)).EndInit();
            this.tbpFloor.ResumeLayout(false);
            this.tbpFloor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloor)).EndInit();
            this.tbpRoom.ResumeLayout(false);
            this.tbpRoom.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbcHotel;
        private System.Windows.Forms.TabPage tbpBuilding_Definition;
        private System.Windows.Forms.TabPage tbpFloor;
        private System.Windows.Forms.TabPage tbpRoom;
        private System.Windows.Forms.TabPage tbpFloor_Definition;
        private System.Windows.Forms.Button btnSave_Building;
        private System.Windows.Forms.DataGridView dgvBuilding;
        private System.Windows.Forms.Button btnSave_Floor;
        private System.Windows.Forms.DataGridView dgvFloor_Definition;
        private System.Windows.Forms.DataGridView dgvFloor;
        private System.Windows.Forms.ComboBox cboBuildingNo_Floor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave_Room;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnCreate_Room;
        private System.Windows.Forms.ComboBox cboTo_Room;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSuffix_Room;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFrom_Room;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPerfix_Room;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboFloorNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboBuildingNo_Room;
        private System.Windows.Forms.DataGridView dgvRoom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave_Floors;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGUID_Room;
        private System.Windows.Forms.DataGridViewComboBoxColumn colRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription_Room;
        private System.Windows.Forms.DataGridViewLinkColumn colOperate_Room;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGUID_Building;
        private System.Windows.Forms.DataGridViewComboBoxColumn colBuildingNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription_Building;
        private System.Windows.Forms.DataGridViewLinkColumn colOperate_Building;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGUID_Floor_Definition;
        private System.Windows.Forms.DataGridViewComboBoxColumn colFloorNo_Definition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription_Floor_Definition;
        private System.Windows.Forms.DataGridViewLinkColumn colOperate_Floor_Definition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGUID_Floor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFloorNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn colFloorName;
        private System.Windows.Forms.DataGridViewLinkColumn colOperate_Floor;
    }
}
