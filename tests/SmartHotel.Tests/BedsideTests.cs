/*
 * Tests drive the bedside panel form and its modal settings dialog purely through their controls,
 * with the Ui helpers setting text, clicking buttons and grid cells, and raising protected event
 * methods. Each test runs inside a DeviceStandIn and a Dialogs scope, and the Dialogs scope
 * records every message box text so the tests can compare them at the end. Forms read their device
 * address from the shared clsVariable.UDP fields, so those fields must be set before a form is
 * created. Edits to the settings dialog run from a timer tick, because the dialog is shown modally
 * and blocks the call that opens it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    /// <summary>
    /// The bedside panel form and its command settings dialog, against the devices stand-in.
    /// Panels at 61/71 to 66/76; building 207.
    /// </summary>
    public class BedsideTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the key function table, ordered by fType
        /// then fID, is loaded into clsVariable again before each test opens a form.
        /// </summary>
        public BedsideTests()
        {
            clsVariable.dtKeyFunction = clsVariable.Database.ExecuteDataTable("SELECT fType, fID, fDescription FROM KeyFunction ORDER BY fType, fID");
        }

        /// <summary>
        /// The address goes into the shared clsVariable.UDP fields before the form is constructed
        /// and stays there after the form closes, so later code sees the last panel opened unless
        /// it sets the fields again.
        /// </summary>
        private static frmBedside Open(byte subnetID, byte deviceID)
        {
            clsVariable.UDP.subnetID = subnetID;
            clsVariable.UDP.deviceID = deviceID;
            frmBedside frm = new frmBedside("T", 1);
            frm.Show();
            return frm;
        }

        private static void Type(Form form, string box, string text)
        {
            // Setting Text directly skips keystroke events, but the form's text-changed handlers
            // still run, so the box may then hold an adjusted value.
            Ui.Find<TextBox>(form, box).Text = text;
        }

        private static string Text(Form form, string box)
        {
            return Ui.Find<TextBox>(form, box).Text;
        }

        /// <summary>
        /// The picker the dialog lays over the clicked cell: chooses its item.
        /// </summary>
        private static void Pick(DataGridView grid, string item)
        {
            // The grid's own editing control is also a ComboBox while a combo column is being
            // edited, so it is filtered out; Single fails the test when no visible picker, or more
            // than one, lies over the grid.
            ComboBox picker = grid.Controls.OfType<ComboBox>().Single(c => c.Visible && !(c is IDataGridViewEditingControl));
            // IndexOf gives -1 for an item that is not listed, which clears the selection rather
            // than throwing.
            picker.SelectedIndex = picker.Items.IndexOf(item);
        }

        private static void TypeCell(DataGridView grid, int row, string column, string text)
        {
            // The cell is clicked first so it becomes current, as it would for a user, before
            // Ui.Edit writes the text.
            Ui.ClickCell(grid, row, column);
            Ui.Edit(grid, row, column, text);
        }

        private static void PickType(DataGridView grid, int row, string type)
        {
            Ui.ClickCell(grid, row, "colType");
            // BeginEdit creates the type column's ComboBox editing control, and the cast throws if
            // the column edits with anything else; EndEdit commits the chosen item to the cell.
            grid.BeginEdit(true);
            ComboBox editor = (ComboBox)grid.EditingControl;
            editor.SelectedIndex = editor.Items.IndexOf(type);
            grid.EndEdit();
        }

        /// <summary>
        /// The settings dialog is modal: runs edit on it once open shows it, then closes it.
        /// Hands back what edit threw, or that the dialog never showed.
        /// </summary>
        private static Exception InSettingsDialog(Action open, Action<Form> edit)
        {
            // The failure starts out non-null, so a dialog that never becomes visible before open
            // returns is reported rather than passing.
            Exception failure = new Exception("The settings dialog did not open.");
            // The WinForms timer ticks on the UI thread, and the modal dialog's message loop keeps
            // it ticking while open is blocked inside the dialog.
            using (Timer driver = new Timer())
            {
                driver.Interval = 50;
                driver.Tick += (sender, e) =>
                {
                    Form settings = Application.OpenForms.OfType<frmBedsideSettings>().FirstOrDefault(f => f.Visible);
                    if (settings != null)
                    {
                        // The timer stops before edit runs so a later tick cannot start a second
                        // edit while the first one is still pumping messages.
                        driver.Stop();
                        try
                        {
                            edit(settings);
                            failure = null;
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        // Closing ends the modal loop so open can return, and it happens whether
                        // or not edit threw.
                        settings.Close();
                    }
                };
                driver.Start();
                open();
            }
            // Null means edit ran to its end.
            return failure;
        }

        private static string[] Texts(DataGridViewRow row, string suffix)
        {
            // The suffix picks the grid: an empty suffix for the dialog's columns and "_Light" for
            // the form's. ToString throws if any of the four cells is empty.
            return new[] { "Type", "Parameter1", "Parameter2", "Parameter3" }.Select(c => row.Cells["col" + c + suffix].Value.ToString()).ToArray();
        }

        /// <summary>
        /// The second opening at the same address has to show the remark and both link addresses,
        /// and each of the three saves must report success.
        /// </summary>
        [Fact]
        public void RemarkAndLinkAddressesAreWrittenAndReadBack()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            {
                using (frmBedside frm = Open(61, 71))
                {
                    Assert.Equal("53.48.00.00.00.00.3D.47", Text(frm, "txtMAC"));
                    Assert.Equal("Bedside Panel", Text(frm, "txtModel"));
                    Assert.Equal("LIGHTS", Ui.Find<TabControl>(frm, "tcBedside").TabPages["tpService"].Text);
                    Type(frm, "txtRemark", "Left bed");
                    Ui.Click(frm, "btnSave_Remark");
                    Type(frm, "txtSubnetID_Service", "3");
                    Type(frm, "txtDeviceID_Service", "40");
                    Ui.Click(frm, "btnSave_Service");
                    Type(frm, "txtSubnetID_Climate", "4");
                    Type(frm, "txtDeviceID_Climate", "50");
                    Ui.Click(frm, "btnSave_Climate");
                    // The wait lets pending replies arrive before the form is disposed.
                    Ui.Wait(200);
                }
                using (frmBedside frm = Open(61, 71))
                {
                    Assert.Equal(new[] { "Left bed", "3", "40", "4", "50" },
                        new[] { "txtRemark", "txtSubnetID_Service", "txtDeviceID_Service", "txtSubnetID_Climate", "txtDeviceID_Climate" }.Select(box => Text(frm, box)));
                }
                Assert.Equal(new[] { "Successfully!", "Successfully!", "Successfully!" }, dialogs.Texts);
            }
        }

        [Fact]
        public void CommandRowsWrittenInTheSettingsDialogReadBackWithTheSameTexts()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmBedside frm = Open(62, 72))
            {
                TabControl tabs = Ui.Find<TabControl>(frm, "tcBedside");
                tabs.SelectedTab = tabs.TabPages["tpLight"];
                // The count of 3 is used by Read mode, which fetches commands 1 to 3.
                Type(frm, "txtCommand_To_Light", "3");
                // Mode 2 ("Read") reads commands 1 to 3 at once.
                Ui.Find<RadioButton>(frm, "rdoRead").PerformClick();
                DataGridView grid = Ui.Find<DataGridView>(frm, "dgvCommand_Light");
                Assert.Equal(3, grid.Rows.Count);

                string[][] edited = null;
                // The grid's double-click handler is raised directly at point (10, 30) with a
                // click count of 2, which opens the settings dialog modally.
                Exception failure = InSettingsDialog(() => Ui.Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 30, 0)), settings =>
                {
                    DataGridView rows = Ui.Find<DataGridView>(settings, "dgvCommand");
                    PickType(rows, 0, "Switch ON/OFF");
                    // A subnet ID beyond a byte fails the save; the dialog stays usable to correct it.
                    string subnetID = rows.Rows[0].Cells["colSubnetID"].Value.ToString();
                    TypeCell(rows, 0, "colSubnetID", "300");
                    Ui.Click(settings, "btnSave");
                    // After the failed save the dialog must be unlocked again: settings group
                    // enabled, default cursor, progress bar hidden.
                    Assert.Equal(new object[] { true, Cursors.Default, false }, new object[] {
                        Ui.Find<GroupBox>(settings, "grpMoodSettings").Enabled, settings.Cursor, Ui.Find<ProgressBar>(settings, "prgCommand").Visible });
                    TypeCell(rows, 0, "colSubnetID", subnetID);
                    TypeCell(rows, 0, "colParameter1", "4");
                    Ui.ClickCell(rows, 0, "colParameter2");
                    Pick(rows, "On");

                    // An AC mode stays when its function picker opens again after another row's pick.
                    foreach (int row in new[] { 1, 2 })
                    {
                        PickType(rows, row, "Panel Control");
                        Ui.ClickCell(rows, row, "colParameter1");
                        Pick(rows, "AC Mode");
                        Ui.ClickCell(rows, row, "colParameter2");
                        Pick(rows, row == 1 ? "Heat" : "Fan");
                    }
                    Ui.ClickCell(rows, 1, "colParameter1");
                    // Cell text carries the parameter's meaning in brackets, so the AC mode picked
                    // as "Heat" reads back as "Heat(Mode)".
                    Assert.Equal("Heat(Mode)", rows.Rows[1].Cells["colParameter2"].Value);

                    // Backlight Step Time keeps its value when its function is picked again (S5).
                    Ui.ClickCell(rows, 1, "colParameter1");
                    Pick(rows, "Backlight Step Time");
                    Ui.ClickCell(rows, 1, "colParameter2");
                    // For this function parameter 2 is edited through a NumericUpDown laid over
                    // the grid instead of a picker.
                    rows.Controls.OfType<NumericUpDown>().Single(c => c.Visible).Value = 40;
                    Ui.ClickCell(rows, 1, "colParameter1");

                    // Treble's reduce/raise choice travels in parameter 3's low byte (S6).
                    PickType(rows, 2, "Zone-Audio 2");
                    // A list number typed into parameter 3 stays when the list picker opens again.
                    Ui.ClickCell(rows, 2, "colParameter1");
                    Pick(rows, "Playlist/Radio Channel");
                    Ui.ClickCell(rows, 2, "colParameter2");
                    Pick(rows, "List No.");
                    TypeCell(rows, 2, "colParameter3", "300");
                    Ui.ClickCell(rows, 2, "colParameter2");
                    // The 300 typed into parameter 3 is split across the hidden byte columns as
                    // high 1 and low 44, since 1 × 256 + 44 = 300.
                    Assert.Equal(new[] { "300", "1", "44" }, new[] { "", "ID_High", "ID_Low" }.Select(c => rows.Rows[2].Cells["colParameter3" + c].Value.ToString()));
                    Ui.ClickCell(rows, 2, "colParameter1");
                    Pick(rows, "Volume Control");
                    Ui.ClickCell(rows, 2, "colParameter2");
                    Pick(rows, "Treble");
                    Ui.ClickCell(rows, 2, "colParameter3");
                    Pick(rows, "Raise VOL");
                    // Opening the function picker again keeps them.
                    Ui.ClickCell(rows, 2, "colParameter1");
                    Ui.ClickCell(rows, 2, "colSubnetID");

                    // The row texts are taken before the save, so the read-back below is compared
                    // against exactly what the dialog showed.
                    edited = rows.Rows.Cast<DataGridViewRow>().Select(row => Texts(row, "")).ToArray();
                    Ui.Click(settings, "btnSave");
                });
                Assert.Null(failure);
                // The first message is the OverflowException text that byte.Parse gives for "300",
                // taken from the runtime so it matches the current culture. The second message is
                // the successful save.
                Assert.Equal(new[] { Assert.Throws<OverflowException>(() => byte.Parse("300")).Message, "Successfully!" }, dialogs.Texts);
                Assert.Equal(new[] { "Switch ON/OFF", "4(Switch no.)", "On(Switch Status)", "N/A" }, edited[0]);
                Assert.Equal(new[] { "Panel Control", "Backlight Step Time", "40(Intensity %)", "N/A" }, edited[1]);
                Assert.Equal(new[] { "Zone-Audio 2", "Volume Control", "Treble", "Raise VOL" }, edited[2]);
                // Light's Read stays its mode after a mode is picked on another tab.
                tabs.SelectedTab = tabs.TabPages["tpService"];
                Type(frm, "txtCommand_To_Service", "1");
                Ui.Find<RadioButton>(frm, "rdoDND").PerformClick();
                tabs.SelectedTab = tabs.TabPages["tpLight"];
                // Reading again after another tab picked a mode has to refill the light grid with
                // the rows just saved.
                Ui.Click(frm, "btnRead_Light");
                Assert.Equal(edited, grid.Rows.Cast<DataGridViewRow>().Select(row => Texts(row, "_Light")).ToArray());

                // Mode 1 was not written.
                Ui.Find<RadioButton>(frm, "rdoAllOnOff").PerformClick();
                // Switching to mode 1 shows its first row with a default type and no parameters.
                Assert.Equal(new[] { "Private Light", "N/A", "N/A", "N/A" }, Texts(grid.Rows[0], "_Light"));
            }
        }

        [Fact]
        public void MainWindowOpensBedsideTwoOfTheRoomAtTheAddressItAccepted()
        {
            // When the query yields an empty string, a building, floor and room numbered 207 are
            // inserted with fresh upper-case GUID keys so the main window has a room to open.
            if (clsVariable.Database.ExecuteString("SELECT fDescription FROM Room WHERE fBuildingNo = 207") == "")
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (@p0, 207, 'Bedside wing')", Guid.NewGuid().ToString().ToUpper());
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Floor VALUES (@p0, 207, 1, 'First')", Guid.NewGuid().ToString().ToUpper());
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (@p0, 207, 1, 1, '207-1')", Guid.NewGuid().ToString().ToUpper());
            }
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMain main = new frmMain())
            {
                main.Show();
                ComboBox building = Ui.Find<ComboBox>(main, "cboBuilding");
                // Setting SelectedValue does not raise the commit event, so it is raised by hand
                // to make the main window load building 207's rooms, including the button named
                // "207-1".
                building.SelectedValue = 207;
                Ui.Raise(building, "OnSelectionChangeCommitted", EventArgs.Empty);
                Ui.Raise(main.Controls.Find("207-1", true)[0], "OnClick", EventArgs.Empty);
                ToolStripItemCollection devices = ((ToolStripMenuItem)Ui.Find<MenuStrip>(main, "mnuMain").Items["mnuDevice"]).DropDownItems;

                // OnDialog runs the action once a frmBedside is shown from the menu click, which
                // blocks until the form is closed.
                using (new OnDialog<frmBedside>(frm =>
                {
                    Assert.Equal("Hotel Bedside - Bedside2", frm.Text);
                    Type(frm, "txtSubnetID", "65");
                    Type(frm, "txtDeviceID", "75");
                    Ui.Click(frm, "btnSave_Address");
                    Ui.Wait(200);
                    frm.Close();
                }))
                {
                    devices["mnuBedside2"].PerformClick();
                }
                // The shared address is set to 1/1 before reopening; the expected values pair it
                // with a MAC ending 01.01, while the address boxes must show the 65/75 saved
                // above.
                clsVariable.UDP.subnetID = 1;
                clsVariable.UDP.deviceID = 1;
                using (new OnDialog<frmBedside>(frm =>
                {
                    Assert.Equal(new[] { "65", "75", "53.48.00.00.00.00.01.01" }, new[] { "txtSubnetID", "txtDeviceID", "txtMAC" }.Select(box => Text(frm, box)));
                    frm.Close();
                }))
                {
                    devices["mnuBedside2"].PerformClick();
                }
                // Only the address save produces a message; opening and closing the forms produce
                // none.
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);
            }
        }

        /// <summary>
        /// Each empty link address is refused with the same message, and a read with an empty
        /// subnet fails with the FormatException text from byte.Parse while still leaving the form
        /// usable.
        /// </summary>
        [Fact]
        public void EmptyLinkAddressIsRefusedAndNumbersAreKeptInRange()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmBedside frm = Open(66, 76))
            {
                Type(frm, "txtDeviceID_Service", "");
                Ui.Click(frm, "btnSave_Service");
                Type(frm, "txtSubnetID_Climate", "");
                Ui.Click(frm, "btnSave_Climate");
                // A read that fails unlocks the form.
                TabControl tabs = Ui.Find<TabControl>(frm, "tcBedside");
                tabs.SelectedTab = tabs.TabPages["tpLight"];
                Type(frm, "txtSubnetID", "");
                Ui.Click(frm, "btnRead_Light");
                Assert.Equal(new object[] { true, Cursors.Default, false }, new object[] {
                    tabs.Enabled, frm.Cursor, Ui.Find<ProgressBar>(frm, "prgCommand_Light").Visible });
                Ui.Wait(200);
                Assert.Equal(new[] { "Subnet ID or Device ID can not be null!", "Subnet ID or Device ID can not be null!",
                    Assert.Throws<FormatException>(() => byte.Parse("")).Message }, dialogs.Texts);

                Type(frm, "txtSubnetID", "0");
                Type(frm, "txtDeviceID", "255");
                Type(frm, "txtSubnetID_Service", "300");
                Type(frm, "txtCommand_To_Light", "21");
                // Each box is pulled back into its range when its text changes: 0 becomes 1, 255
                // becomes 254, 300 becomes 255, and 21 commands becomes 20.
                Assert.Equal(new[] { "1", "254", "255", "20" }, new[] { "txtSubnetID", "txtDeviceID", "txtSubnetID_Service", "txtCommand_To_Light" }.Select(box => Text(frm, box)));
            }
        }
    }
}
