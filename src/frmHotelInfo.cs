/*
 * Edits hotel buildings, floor definitions, the floors of each building and the rooms of each
 * floor, each on a tab with an unbound grid loaded from and saved to its table through
 * clsVariable.Database, using SQL text built in place. Combo and tab events chain the lists: a
 * building chosen on the room tab rebinds its floor combo, which reloads the room grid. Each tab's
 * Save button doubles as its unsaved-changes flag. While it is on, leaving the tab or clicking a
 * room-tab combo asks to save and then reloads. Saves insert rows lacking a GUID, update the rest,
 * run the queued deletes and reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SmartHotel
{
    public partial class frmHotelInfo : frmBase
    {
        /// <summary>
        /// Scratch text for the most recent query. Nearly every loader and save overwrites it
        /// before use, so nothing may rely on its value across calls. InitDataGridView takes a
        /// parameter of the same name, which hides this field inside that method.
        /// </summary>
        private string sql = string.Empty;
        /// <summary>
        /// Removals confirmed in any of the four grids are appended here as DELETE statements. They
        /// run on the next save that reaches its delete step, which then empties this field. A grid
        /// reloaded after the save prompt, with no save, empties it too.
        /// </summary>
        private string sqlDelete = string.Empty;

        public frmHotelInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a cell or combo value into plain integer text for splicing into SQL. "007" becomes
        /// "7", text that is not a number throws FormatException (reported by the caller's catch),
        /// and a null value converts to 0.
        /// </summary>
        private static string FormatInt(object value)
        {
            return Convert.ToInt32(value).ToString();
        }

        /// <summary>
        /// Parses the value as a GUID and returns it in hyphenated, upper-case form, so only a
        /// well-formed GUID ends up between the quotes of a WHERE clause; anything else throws
        /// FormatException. A null value throws on ToString, so callers check the cell for null
        /// first.
        /// </summary>
        private static string FormatGuid(object value)
        {
            return new Guid(value.ToString()).ToString().ToUpper();
        }

        /// <summary>
        /// Any error during setup is shown in a message box and the form still opens.
        /// </summary>
        private void frmHotelInfo_Load(object sender, EventArgs e)
        {
            try
            {
                InitHotelInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitHotelInfo()
        {
            try
            {
                // Both boxes are cleared so the designer's text is never spliced into generated
                // room names; an empty box adds nothing in btnCreate_Room_Click.
                txtPerfix_Room.Text = "";
                txtSuffix_Room.Text = "";
                // Binding these combos may raise their SelectedIndexChanged handlers, which load
                // the floor grid and the floor combo. The ValueMember guards in those handlers
                // skip the event raised while DataSource is set but ValueMember is still empty.
                InitBuildingNo(cboBuildingNo_Floor);
                InitBuildingNo(cboBuildingNo_Room);
                // From and To offer room numbers 1 to 255 for the batch add.
                initComboBox(cboFrom_Room, 1, 255);
                initComboBox(cboTo_Room, 1, 255);
                // Grid combo items are strings, so a loaded cell value must be the same text:
                // building number 7 has to show as item "7". Floor numbers start at 0, while
                // building and room numbers start at 1.
                InitDataGridViewComboBoxColumn(colBuildingNo, 1, 255);
                InitDataGridViewComboBoxColumn(colFloorNo_Definition, 0, 255);
                InitDataGridViewComboBoxColumn(colRoomNo, 1, 255);
                sql = "SELECT * FROM Building ORDER BY fBuildingNo";
                InitDataGridView(sql, dgvBuilding);
                sql = "SELECT * FROM FloorDefinition ORDER BY fFloorNo";
                InitDataGridView(sql, dgvFloor_Definition);
                // These loads are skipped when the Building table was empty, since InitBuildingNo
                // then never binds the combos and SelectedValue stays null.
                if (cboBuildingNo_Room.SelectedValue != null)
                {
                    InitDataGridViewComboBoxColumnFloor(colFloorName);
                    sql = "SELECT fGUID, fFloorNo, fDescription FROM Floor WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo";
                    InitDataGridView(sql, dgvFloor);
                }
                // The room grid loads here only if cboFloorNo already has a selection; otherwise
                // InitFloorNo fills it once the floor combo is bound.
                if (cboBuildingNo_Floor.SelectedValue != null && cboFloorNo.SelectedValue != null)
                {
                    sql = "SELECT fGUID, fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                    InitDataGridView(sql, dgvRoom);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cbo with the whole numbers minVal to maxVal as text and selects the first, so 1 to
        /// 255 gives 255 items with "1" selected. If minVal exceeds maxVal the list stays empty,
        /// and setting SelectedIndex to 0 throws, which the catch reports.
        /// </summary>
        private void initComboBox(ComboBox cbo, Int32 minVal = 0, Int32 maxVal = 255)
        {
            try
            {
                cbo.Items.Clear();
                for (Int32 i = minVal; i <= maxVal; i++)
                {
                    cbo.Items.Add(i.ToString());
                }
                cbo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same number list for a grid combo column, without a selection since a column
        /// has no current item. Every cell in the column draws its choices from these strings.
        /// </summary>
        private void InitDataGridViewComboBoxColumn(DataGridViewComboBoxColumn cbo, Int32 minVal = 0, Int32 maxVal = 255)
        {
            try
            {
                cbo.Items.Clear();
                for (Int32 i = minVal; i <= maxVal; i++)
                {
                    cbo.Items.Add(i.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the floor-name column's choices with every FloorDefinition description in
        /// floor-number order. Only the description is kept, so FloorName_ValueChanged maps a
        /// chosen name back to its floor number with a second query.
        /// </summary>
        private void InitDataGridViewComboBoxColumnFloor(DataGridViewComboBoxColumn cbo)
        {
            try
            {
                cbo.Items.Clear();
                sql = "SELECT * FROM FloorDefinition ORDER BY fFloorNo";
                DataTable dt = clsVariable.Database.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        cbo.Items.Add(dr["fDescription"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads dgv from the query, copying DataTable column i into grid cell i and writing
        /// "Remove" into the next cell. Each query must therefore select exactly the grid's data
        /// columns in grid order, with the Operate link column right after them. For the Building
        /// grid, fGUID, fBuildingNo and fDescription fill cells 0 to 2, and cell 3 gets "Remove".
        /// The sql parameter is used here, not the field.
        /// </summary>
        private void InitDataGridView(string sql, DataGridView dgv)
        {
            try
            {
                Int32 RowCount = 0;
                DataTable dt = clsVariable.Database.ExecuteDataTable(sql);
                // Rows.Clear leaves the grid's new-row line, so a grid loaded from an empty result
                // still has Rows.Count of 1. That is the value the save methods treat as "every
                // row removed".
                dgv.Rows.Clear();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each row is inserted at RowCount, which stays just above the new-row
                        // line, so query order is kept.
                        dgv.Rows.Insert(RowCount, dr);
                        for (Int32 i = 0; i < dt.Columns.Count; i++)
                        {
                            // Column 0 is the GUID; upper-casing it matches the form FormatGuid
                            // produces.
                            if (i == 0)
                                dgv.Rows[RowCount].Cells[i].Value = dr[i].ToString().ToUpper();
                            else
                                dgv.Rows[RowCount].Cells[i].Value = dr[i].ToString();
                        }
                        dgv.Rows[RowCount].Cells[dt.Columns.Count].Value = "Remove";
                        RowCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds cbo to the buildings, showing fDescription and yielding fBuildingNo as
        /// SelectedValue. DataSource is set before ValueMember, and the SelectedIndexChanged
        /// handlers return while ValueMember is empty, so nothing reloads from a half-set binding.
        /// With no buildings the combo keeps whatever binding it had, or none.
        /// </summary>
        private void InitBuildingNo(ComboBox cbo)
        {
            try
            {
                DataTable dt = new DataTable();
                sql = "SELECT fBuildingNo, fDescription FROM Building ORDER BY fBuildingNo";
                dt = clsVariable.Database.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    cbo.DataSource = dt;
                    cbo.ValueMember = "fBuildingNo";
                    cbo.DisplayMember = "fDescription";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds cboFloorNo to the floors of the building selected on the room tab and loads the
        /// first floor's rooms. When that building has no floors, it empties the room grid and
        /// unbinds the combo.
        /// </summary>
        private void InitFloorNo()
        {
            try
            {
                DataTable dt = new DataTable();
                // Returns while the building combo is unbound, including the moment during binding
                // when DataSource is set but ValueMember is not.
                if (cboBuildingNo_Room.ValueMember == "")
                    return;

                // The WHERE on B keeps only Floor rows of this building whose floor number also
                // appears in FloorDefinition, so a floor whose definition was removed is left out
                // of the combo. Rows come back as Floor columns, giving fFloorNo for the value and
                // fDescription for the shown text.
                sql = "SELECT B.* FROM FloorDefinition A LEFT JOIN Floor B ON A.fFloorNo = b.fFloorNo WHERE B.fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " ORDER BY B.fBuildingNo, B.fFloorNo";
                dt = clsVariable.Database.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    cboFloorNo.DataSource = dt;
                    cboFloorNo.ValueMember = "fFloorNo";
                    cboFloorNo.DisplayMember = "fDescription";
                    // Under Mono nothing raises SelectedIndexChanged once ValueMember is set, so the
                    // first floor's rooms and prefix are loaded here.
                    cboFloorNo_SelectedIndexChanged(cboFloorNo, EventArgs.Empty);
                }
                else
                {
                    // With no floors, the cleared grid and the null DataSource make
                    // cboFloorNo_SelectedIndexChanged return early.
                    dgvRoom.Rows.Clear();
                    cboFloorNo.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opening any cell editor counts as a change: Save is enabled even if the edit is then
        /// cancelled, and combo editors get dgvValueChanged hooked.
        /// </summary>
        private void dgvBuilding_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                EditingControlShowing(sender, e);
                btnSave_Building.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_Definition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                EditingControlShowing(sender, e);
                btnSave_Floor.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                EditingControlShowing(sender, e);
                // For the floor-name column the editor also keeps the read-only Floor ID cell in
                // step with the chosen name. Unsubscribing before subscribing keeps one handler
                // attached, because the grid reuses its combo editor each time a cell is edited.
                if (dgvFloor.CurrentCell.OwningColumn.Name == "colFloorName")
                {
                    ((ComboBox)e.Control).SelectedIndexChanged -= FloorName_ValueChanged;
                    ((ComboBox)e.Control).SelectedIndexChanged += FloorName_ValueChanged;
                    ((ComboBox)e.Control).TextChanged -= FloorName_ValueChanged;
                    ((ComboBox)e.Control).TextChanged += FloorName_ValueChanged;
                }

                btnSave_Floors.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvRoom_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                EditingControlShowing(sender, e);
                btnSave_Room.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the floor number for the chosen description and writes it into the current
        /// row's Floor ID cell; SaveFloorInfo saves from that cell, not from the name. Picking a
        /// name whose definition has fFloorNo 2 sets the cell to "2". Empty text, as while the
        /// editor resets, is ignored. Quotes are doubled so the name stays one SQL string literal.
        /// </summary>
        private void FloorName_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).Text != "")
                {
                    sql = "SELECT fFloorNo FROM FloorDefinition WHERE fDescription = '" + (sender as ComboBox).Text.Replace("'", "''") + "'";
                    dgvFloor.CurrentRow.Cells["colFloorNo"].Value = clsVariable.Database.ExecuteString(sql);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hooks dgvValueChanged to both SelectedIndexChanged and TextChanged of a combo editor;
        /// text editors are left alone. Each -= before += keeps exactly one subscription on the
        /// reused editor.
        /// </summary>
        private void EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                ComboBox cb = e.Control as ComboBox;
                if (cb != null)
                {
                    cb.SelectedIndexChanged -= new EventHandler(dgvValueChanged);
                    cb.SelectedIndexChanged += new EventHandler(dgvValueChanged);
                    cb.TextChanged -= new EventHandler(dgvValueChanged);
                    cb.TextChanged += new EventHandler(dgvValueChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts "Remove" into the current row's Operate link cell whenever a combo value changes,
        /// so a row started from the new-row line gets its remove link. The cast expects sender to
        /// be the grid's combo editor, which is what EditingControlShowing hooks.
        /// </summary>
        private void dgvValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The editing control knows its grid (under Mono it is not inside an editing panel).
                DataGridView dgv = (sender as DataGridViewComboBoxEditingControl).EditingControlDataGridView;
                Int32 row = dgv.CurrentRow.Index;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // IndexOf > 0 matches names with "Operate" after a prefix, as in
                    // colOperate_Room; only the first such column is set.
                    if (col.Name.IndexOf("Operate") > 0)
                    {
                        dgv.Rows[row].Cells[col.Name].Value = "Remove";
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
        /// Each grid's CellClick handler passes its own grid to CellClick, which switches on the
        /// grid's Name.
        /// </summary>
        private void dgvBuilding_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvBuilding, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_Definition_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvFloor_Definition, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvFloor, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvRoom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvRoom, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles a click on a row's Operate link. After a Yes, the row leaves the grid and the
        /// tab's Save button is enabled. A row loaded from the database has a GUID, so a DELETE for
        /// it is appended to sqlDelete; a row never saved has no GUID and simply disappears.
        /// </summary>
        private void CellClick(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (row -1) and the new-row line are ignored, so the placeholder
                // cannot be removed and its empty GUID is never read.
                if (e.RowIndex == -1 || dgv.Rows[e.RowIndex].IsNewRow)
                    return;
                if (dgv.Columns[e.ColumnIndex].Name.IndexOf("Operate") > 0 && e.RowIndex >= 0)
                {
                    if (MessageBox.Show("Do you want to remove the row?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The case labels must equal the designer's Name values for the grids. A
                        // renamed grid would match no case, and its row would be removed with no
                        // DELETE queued.
                        switch (dgv.Name)
                        {
                            case "dgvBuilding":
                                btnSave_Building.Enabled = true;
                                if (dgv.Rows[e.RowIndex].Cells["colGUID_Building"].Value != null)
                                {
                                    // Each statement ends with a space, so two removals become two
                                    // DELETE statements in one string, sent as one batch on save.
                                    sqlDelete = sqlDelete + "DELETE FROM Building WHERE fGUID = '" + FormatGuid(dgv.Rows[e.RowIndex].Cells["colGUID_Building"].Value) + "' ";
                                }
                                break;
                            case "dgvFloor_Definition":
                                btnSave_Floor.Enabled = true;
                                if (dgv.Rows[e.RowIndex].Cells["colGUID_Floor_Definition"].Value != null)
                                {
                                    sqlDelete = sqlDelete + "DELETE FROM FloorDefinition WHERE fGUID = '" + FormatGuid(dgv.Rows[e.RowIndex].Cells["colGUID_Floor_Definition"].Value) + "' ";
                                }
                                break;
                            case "dgvFloor":
                                btnSave_Floors.Enabled = true;
                                if (dgv.Rows[e.RowIndex].Cells["colGUID_Floor"].Value != null)
                                {
                                    sqlDelete = sqlDelete + "DELETE FROM Floor WHERE fGUID = '" + FormatGuid(dgv.Rows[e.RowIndex].Cells["colGUID_Floor"].Value) + "' ";
                                }
                                break;
                            case "dgvRoom":
                                btnSave_Room.Enabled = true;
                                if (dgv.Rows[e.RowIndex].Cells["colGUID_Room"].Value != null)
                                {
                                    sqlDelete = sqlDelete + "DELETE FROM Room WHERE fGUID = '" + FormatGuid(dgv.Rows[e.RowIndex].Cells["colGUID_Room"].Value) + "' ";
                                }
                                break;
                        }
                        // The row is removed only after its GUID cell has been read for the queue.
                        dgv.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Building_Definition
        private void btnSave_Building_Click(object sender, EventArgs e)
        {
            try
            {
                SaveBuildingInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the building grid back. Rows with both a number and a name are inserted when they
        /// have no GUID (NEWID() makes one) or updated by GUID; then the queued deletes run, the
        /// queue is emptied and the grid is reloaded. The reload gives new rows their database
        /// GUIDs, so a second save updates them instead of inserting them again. Rows missing
        /// either value are skipped without a message.
        /// </summary>
        private void SaveBuildingInfo()
        {
            try
            {
                String fGUID = string.Empty;
                String fBuildingNo = string.Empty;
                String fDescription = string.Empty;
                // Only the new-row line left means every building was removed. The whole Building
                // table is then cleared and the method returns without running or emptying
                // sqlDelete and without reloading.
                if (dgvBuilding.Rows.Count == 1)
                {
                    sql = "DELETE FROM Building";
                    clsVariable.Database.ExecuteNonQuery(sql);
                    btnSave_Building.Enabled = false;
                    MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in dgvBuilding.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells["colGUID_Building"].Value == null)
                            fGUID = "";
                        else
                            fGUID = row.Cells["colGUID_Building"].Value.ToString();
                        if (row.Cells["colBuildingNo"].Value == null)
                            fBuildingNo = "";
                        else
                            fBuildingNo = row.Cells["colBuildingNo"].Value.ToString();
                        if (row.Cells["colDescription_Building"].Value == null)
                            fDescription = "";
                        else
                            fDescription = row.Cells["colDescription_Building"].Value.ToString();
                        if (fBuildingNo != "" && fDescription != "")
                        {
                            if (fGUID == "")
                            {
                                // A new row with number "3" and name King's Wing gives INSERT INTO
                                // Building VALUES (NEWID(), 3, 'King''s Wing'). With no column
                                // list, the values follow the table's column order of GUID, number
                                // and name.
                                sql = "INSERT INTO Building VALUES (NEWID(), " + FormatInt(fBuildingNo) + ", '" + fDescription.Replace("'", "''") + "') ";
                            }
                            else
                            {
                                sql = "UPDATE Building SET fBuildingNo = " + FormatInt(fBuildingNo) + ", fDescription = '" + fDescription.Replace("'", "''") + "' WHERE fGUID = '" + FormatGuid(fGUID) + "' ";
                            }
                            clsVariable.Database.ExecuteNonQuery(sql);
                        }
                    }
                }
                // Queued deletes run only after all inserts and updates.
                if (sqlDelete != "")
                {
                    clsVariable.Database.ExecuteNonQuery(sqlDelete);
                }
                sqlDelete = "";
                btnSave_Building.Enabled = false;
                sql = "SELECT * FROM Building ORDER BY fBuildingNo";
                InitDataGridView(sql, dgvBuilding);
                MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Floor_Definition
        private void btnSave_Floor_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFloorDefinitionInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as SaveBuildingInfo, for FloorDefinition, whose combo column also
        /// allows floor number 0.
        /// </summary>
        private void SaveFloorDefinitionInfo()
        {
            try
            {
                String fGUID = string.Empty;
                String fFloorNo = string.Empty;
                String fDescription = string.Empty;
                // Clearing FloorDefinition also makes SaveFloorInfo refuse, and it hides every
                // floor from the room tab's combo, since InitFloorNo joins against this table.
                if (dgvFloor_Definition.Rows.Count == 1)
                {
                    sql = "DELETE FROM FloorDefinition";
                    clsVariable.Database.ExecuteNonQuery(sql);
                    btnSave_Floor.Enabled = false;
                    MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in dgvFloor_Definition.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells["colGUID_Floor_Definition"].Value == null)
                            fGUID = "";
                        else
                            fGUID = row.Cells["colGUID_Floor_Definition"].Value.ToString();
                        if (row.Cells["colFloorNo_Definition"].Value == null)
                            fFloorNo = "";
                        else
                            fFloorNo = row.Cells["colFloorNo_Definition"].Value.ToString();
                        if (row.Cells["colDescription_Floor_Definition"].Value == null)
                            fDescription = "";
                        else
                            fDescription = row.Cells["colDescription_Floor_Definition"].Value.ToString();
                        if (fFloorNo != "" && fDescription != "")
                        {
                            if (fGUID == "")
                            {
                                sql = "INSERT INTO FloorDefinition VALUES (NEWID(), " + FormatInt(fFloorNo) + ", '" + fDescription.Replace("'", "''") + "') ";
                            }
                            else
                            {
                                sql = "UPDATE FloorDefinition SET fFloorNo = " + FormatInt(fFloorNo) + ", fDescription = '" + fDescription.Replace("'", "''") + "' WHERE fGUID = '" + FormatGuid(fGUID) + "' ";
                            }
                            clsVariable.Database.ExecuteNonQuery(sql);
                        }
                    }
                }
                if (sqlDelete != "")
                {
                    clsVariable.Database.ExecuteNonQuery(sqlDelete);
                }
                sqlDelete = "";
                btnSave_Floor.Enabled = false;
                sql = "SELECT * FROM FloorDefinition ORDER BY fFloorNo";
                InitDataGridView(sql, dgvFloor_Definition);
                MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Floor
        private void btnSave_Floors_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFloorInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the floor grid for the building selected in cboBuildingNo_Floor. The grid supplies
        /// only the GUID and floor number; the building comes from the combo, and the description
        /// is looked up in FloorDefinition. A saved floor therefore always carries its definition's
        /// current name, and an UPDATE also moves the row to the selected building.
        /// </summary>
        private void SaveFloorInfo()
        {
            try
            {
                String fGUID = string.Empty;
                String fFloorNo = string.Empty;
                String fDescription = string.Empty;
                // Both checks must pass: without buildings there is no fBuildingNo to save under,
                // and without definitions no description can be found.
                if (cboBuildingNo_Floor.Items.Count == 0)
                {
                    MessageBox.Show("Please setup the Building Definition first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                sql = "SELECT * FROM FloorDefinition ORDER BY fFloorNo";
                DataTable dt = clsVariable.Database.ExecuteDataTable(sql);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Please setup the Floor Definition first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // With only the new-row line left, just this building's floors are deleted.
                if (dgvFloor.Rows.Count == 1)
                {
                    sql = "DELETE FROM Floor WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue);
                    clsVariable.Database.ExecuteNonQuery(sql);
                    btnSave_Floors.Enabled = false;
                    MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in dgvFloor.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells["colGUID_Floor"].Value == null)
                            fGUID = "";
                        else
                            fGUID = row.Cells["colGUID_Floor"].Value.ToString();
                        if (row.Cells["colFloorNo"].Value == null)
                            fFloorNo = "";
                        else
                            fFloorNo = row.Cells["colFloorNo"].Value.ToString();
                        // The description always comes from FloorDefinition, never from the grid's
                        // name cell; if the lookup yields an empty string, the row is skipped
                        // below.
                        if (fFloorNo == "")
                            fDescription = "";
                        else
                        {
                            sql = "SELECT fDescription FROM FloorDefinition WHERE fFloorNo = " + FormatInt(fFloorNo);
                            fDescription = clsVariable.Database.ExecuteString(sql);
                        }
                        if (fFloorNo != "" && fDescription != "")
                        {
                            if (fGUID == "")
                            {
                                sql = "INSERT INTO Floor VALUES (NEWID(), " + FormatInt(cboBuildingNo_Floor.SelectedValue) + ", " + FormatInt(fFloorNo) + ", '" + fDescription.Replace("'", "''") + "') ";
                            }
                            else
                            {
                                sql = "UPDATE Floor SET fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue) + ", fFloorNo = " + FormatInt(fFloorNo) + ", fDescription = '" + fDescription.Replace("'", "''") + "' WHERE fGUID = '" + FormatGuid(fGUID) + "' ";
                            }
                            clsVariable.Database.ExecuteNonQuery(sql);
                        }
                    }
                }
                if (sqlDelete != "")
                {
                    clsVariable.Database.ExecuteNonQuery(sqlDelete);
                }
                sqlDelete = "";
                btnSave_Floors.Enabled = false;
                // The reload is skipped when no building is selected.
                if (cboBuildingNo_Floor.SelectedValue != null)
                {
                    sql = "SELECT fGUID, fFloorNo, fDescription FROM Floor WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo";
                    InitDataGridView(sql, dgvFloor);
                }
                MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Room
        private void btnSave_Room_Click(object sender, EventArgs e)
        {
            try
            {
                SaveRoomInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the room grid under the building and floor selected in the two room-tab combos,
        /// taking the room number and name from each row, with the same insert, update, delete and
        /// reload steps as the other saves. Building 1, floor 3 and a new row of 12 and "312" give
        /// INSERT INTO Room VALUES (NEWID(), 1, 3, 12, '312').
        /// </summary>
        private void SaveRoomInfo()
        {
            try
            {
                String fGUID = string.Empty;
                String fRoomNo = string.Empty;
                String fDescription = string.Empty;
                if (cboBuildingNo_Room.Items.Count == 0)
                {
                    MessageBox.Show("Please setup the building info first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cboFloorNo.Items.Count == 0)
                {
                    MessageBox.Show("Please setup the floor info first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty grid, as left by btnClear_Click, deletes every room of the selected
                // building and floor in one statement.
                if (dgvRoom.Rows.Count == 1)
                {
                    sql = "DELETE FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue);
                    clsVariable.Database.ExecuteNonQuery(sql);
                    btnSave_Room.Enabled = false;
                    MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in dgvRoom.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells["colGUID_Room"].Value == null)
                            fGUID = "";
                        else
                            fGUID = row.Cells["colGUID_Room"].Value.ToString();
                        if (row.Cells["colRoomNo"].Value == null)
                            fRoomNo = "";
                        else
                            fRoomNo = row.Cells["colRoomNo"].Value.ToString();
                        if (row.Cells["colDescription_Room"].Value == null)
                            fDescription = "";
                        else
                            fDescription = row.Cells["colDescription_Room"].Value.ToString();
                        if (fRoomNo != "" && fDescription != "")
                        {
                            if (fGUID == "")
                            {
                                sql = "INSERT INTO Room VALUES (NEWID(), " + FormatInt(cboBuildingNo_Room.SelectedValue) + ", " + FormatInt(cboFloorNo.SelectedValue) + ", " + FormatInt(fRoomNo) + ", '" + fDescription.Replace("'", "''") + "') ";
                            }
                            else
                            {
                                // An UPDATE also rewrites building and floor from the combos, so
                                // each saved row is stored under the current selection.
                                sql = "UPDATE Room SET fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + ", fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + ", fRoomNo = " + FormatInt(fRoomNo) + ", fDescription = '" + fDescription.Replace("'", "''") + "' WHERE fGUID = '" + FormatGuid(fGUID) + "' ";
                            }
                            clsVariable.Database.ExecuteNonQuery(sql);
                        }
                    }
                }
                if (sqlDelete != "")
                {
                    clsVariable.Database.ExecuteNonQuery(sqlDelete);
                }
                sqlDelete = "";
                btnSave_Room.Enabled = false;
                sql = "SELECT fGUID, fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + "  ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                InitDataGridView(sql, dgvRoom);
                MessageBox.Show("Successfully save!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Starting an edit enables Save and writes "Remove" into the last column, which in every
        /// grid is the Operate link. A row typed into the new-row line therefore shows its remove
        /// link at once.
        /// </summary>
        private void dgvBuilding_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                btnSave_Building.Enabled = true;
                dgvBuilding.Rows[e.RowIndex].Cells[dgvBuilding.Columns.Count - 1].Value = "Remove";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_Definition_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                btnSave_Floor.Enabled = true;
                dgvFloor_Definition.Rows[e.RowIndex].Cells[dgvFloor_Definition.Columns.Count - 1].Value = "Remove";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvFloor_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                btnSave_Floors.Enabled = true;
                dgvFloor.Rows[e.RowIndex].Cells[dgvFloor.Columns.Count - 1].Value = "Remove";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void dgvRoom_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                btnSave_Room.Enabled = true;
                dgvRoom.Rows[e.RowIndex].Cells[dgvRoom.Columns.Count - 1].Value = "Remove";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs while SelectedIndex still names the tab being left, so each case handles that tab's
        /// pending edits. The case numbers follow the order the pages are added to tbcHotel
        /// (building, floor definition, floor settings, rooms), not the pages' TabIndex values.
        /// e.Cancel is never set, so leaving always goes ahead after the prompt.
        /// </summary>
        private void tbcHotel_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                switch (tbcHotel.SelectedIndex)
                {
                    case 0:
                        if (btnSave_Building.Enabled)
                        {
                            if (MessageBox.Show("Data is changed, would you like to save?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveBuildingInfo();
                            }
                            // The grid is reloaded whether or not the user chose to save, so
                            // answering No discards the unsaved edits and queued removals.
                            sql = "SELECT * FROM Building ORDER BY fBuildingNo";
                            InitDataGridView(sql, dgvBuilding);
                            btnSave_Building.Enabled = false;
                            sqlDelete = "";
                        }
                        break;
                    case 1:
                        if (btnSave_Floor.Enabled)
                        {
                            if (MessageBox.Show("Data is changed, would you like to save?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveFloorDefinitionInfo();
                            }
                            sql = "SELECT * FROM FloorDefinition ORDER BY fFloorNo";
                            InitDataGridView(sql, dgvFloor_Definition);
                            btnSave_Floor.Enabled = false;
                            sqlDelete = "";
                        }
                        break;
                    case 2:
                        if (btnSave_Floors.Enabled)
                        {
                            if (MessageBox.Show("Data is changed, would you like to save?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveFloorInfo();
                            }
                            if (cboBuildingNo_Floor.SelectedValue != null)
                            {
                                sql = "SELECT fGUID, fFloorNo, fDescription FROM Floor WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo";
                                InitDataGridView(sql, dgvFloor);
                            }
                            btnSave_Floors.Enabled = false;
                            sqlDelete = "";
                        }
                        break;
                    case 3:
                        if (btnSave_Room.Enabled)
                        {
                            if (MessageBox.Show("Data is changed, would you like to save?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveRoomInfo();
                            }
                            // Without both a building and a floor there is nothing to reload the
                            // room grid from, so it is left as it is.
                            if (cboBuildingNo_Room.SelectedValue != null && cboFloorNo.SelectedValue != null)
                            {
                                sql = "SELECT fGUID, fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                                InitDataGridView(sql, dgvRoom);
                            }
                            btnSave_Room.Enabled = false;
                            sqlDelete = "";
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs after Deselecting has saved or discarded the previous tab's edits, so the lists
        /// rebuilt here read the current tables. Entering floor settings rebinds both building
        /// combos and the floor-name choices; entering rooms rebuilds the floor combo and its room
        /// grid.
        /// </summary>
        private void tbcHotel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tbcHotel.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        // A building grid holding only its new-row line means there are no
                        // buildings, so nothing is rebound; return leaves the whole handler.
                        if (dgvBuilding.Rows.Count == 1)
                        {
                            return;
                        }
                        InitBuildingNo(cboBuildingNo_Floor);
                        InitDataGridViewComboBoxColumnFloor(colFloorName);
                        InitBuildingNo(cboBuildingNo_Room);
                        break;
                    case 3:
                        // Likewise, the room tab is not refreshed when the floor grid holds only
                        // its new-row line.
                        if (dgvFloor.Rows.Count == 1)
                        {
                            return;
                        }
                        InitFloorNo();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the floor-name choices and the floor grid for the newly selected building. The
        /// guard skips the event raised while InitBuildingNo has set DataSource but not yet
        /// ValueMember.
        /// </summary>
        private void cboBuildingNo_Floor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboBuildingNo_Floor.ValueMember == "")
                    return;
                InitDataGridViewComboBoxColumnFloor(colFloorName);
                sql = "SELECT fGUID, fFloorNo, fDescription FROM Floor WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Floor.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo";
                InitDataGridView(sql, dgvFloor);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Choosing another building on the room tab rebuilds its floor combo and loads the first
        /// floor's rooms.
        /// </summary>
        private void cboBuildingNo_Room_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InitFloorNo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the rooms of the selected building and floor, and presets the batch prefix to the
        /// floor number, so floor 3 gives prefix "3". The guard covers a combo that is unbound or
        /// mid-binding.
        /// </summary>
        private void cboFloorNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboFloorNo.ValueMember == "" || cboFloorNo.DataSource == null)
                    return;
                txtPerfix_Room.Text = cboFloorNo.SelectedValue.ToString();
                sql = "SELECT fGUID, fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                InitDataGridView(sql, dgvRoom);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a row for each room number from From to To that the grid does not already hold,
        /// named prefix + number + suffix, with numbers below 10 padded to two digits. Prefix "3",
        /// an empty suffix and 8 to 11 give the names 308, 309, 310 and 311. The rows have no GUID,
        /// so the next save inserts them.
        /// </summary>
        private void btnCreate_Room_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 RowCount = 0;
                String sValue = string.Empty;
                // Both combos are drop-down lists of "1" to "255", so their text always converts.
                if (Convert.ToInt32(cboFrom_Room.Text) > Convert.ToInt32(cboTo_Room.Text))
                {
                    MessageBox.Show("Error number range!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboFrom_Room.Focus();
                    return;
                }
                btnSave_Room.Enabled = true;
                // Rows.Count - 1 is the index of the new-row line; inserting there keeps added
                // rows above it, in ascending order.
                RowCount = dgvRoom.Rows.Count - 1;
                for (Int32 i = Convert.ToInt32(cboFrom_Room.Text); i <= Convert.ToInt32(cboTo_Room.Text); i++)
                {
                    Boolean bExistValue = false;
                    sValue = i.ToString();
                    foreach (DataGridViewRow row in dgvRoom.Rows)
                    {
                        if (row.IsNewRow)
                            continue;
                        // A number already in the grid is skipped, whether it was saved or added
                        // earlier; existing names are not compared.
                        if (Convert.ToString(row.Cells["colRoomNo"].Value) == sValue)
                        {
                            bExistValue = true;
                            break;
                        }
                    }
                    if (bExistValue)
                        continue;
                    dgvRoom.Rows.Insert(RowCount, 1);
                    if (i < 10)
                        sValue = "0" + sValue;
                    // The Room ID cell gets the unpadded number so it matches a "1" to "255" combo
                    // item; only the name uses the padded text.
                    dgvRoom.Rows[RowCount].Cells["colRoomNo"].Value = i.ToString();
                    dgvRoom.Rows[RowCount].Cells["colDescription_Room"].Value = txtPerfix_Room.Text + sValue + txtSuffix_Room.Text;
                    dgvRoom.Rows[RowCount].Cells["colOperate_Room"].Value = "Remove";
                    RowCount++;
                    btnSave_Room.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears only the grid and enables Save; nothing is deleted until the save, when the empty
        /// grid takes SaveRoomInfo's delete-all branch for this building and floor.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to clear all rooms of current floor?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvRoom.Rows.Clear();
                    btnSave_Room.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Click fires when the combo is opened, before a new item is chosen, so pending room edits
        /// are offered for saving under the building and floor still selected.
        /// </summary>
        private void cboBuildingNo_Room_Click(object sender, EventArgs e)
        {
            try
            {
                SaveRoomsChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the same check for the floor combo before another floor can be picked.
        /// </summary>
        private void cboFloorNo_Click(object sender, EventArgs e)
        {
            try
            {
                SaveRoomsChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only while the room tab's Save button is enabled, the sign of unsaved room edits,
        /// and ends with the grid reloaded from the database and the button off.
        /// </summary>
        private void SaveRoomsChange()
        {
            try
            {
                if (btnSave_Room.Enabled)
                {
                    if (MessageBox.Show("Data is changed, would you like to save?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SaveRoomInfo();
                    }
                    // As on a tab change, the grid is reloaded either way, so answering No
                    // discards the edits and queued removals.
                    if (cboBuildingNo_Room.SelectedValue != null && cboFloorNo.SelectedValue != null)
                    {
                        sql = "SELECT fGUID, fRoomNo, fDescription FROM Room WHERE fBuildingNo = " + FormatInt(cboBuildingNo_Room.SelectedValue) + " AND fFloorNo = " + FormatInt(cboFloorNo.SelectedValue) + " ORDER BY fBuildingNo, fFloorNo, fRoomNo";
                        InitDataGridView(sql, dgvRoom);
                    }
                    btnSave_Room.Enabled = false;
                    sqlDelete = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
} 
