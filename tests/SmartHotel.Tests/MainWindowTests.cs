/*
 * Drives the main window and the UDP settings form with menu clicks and events raised through
 * reflection, against rows the tests insert into the shared database. AddRooms seeds buildings,
 * floors and rooms, Choose and SelectRoom act as a user would, and Menu hands a device dialog to a
 * callback while ShowDialog blocks. Device tests run a DeviceStandIn so the forms get replies, and
 * Dialogs collects each message box text for the assertions. The forms read and write shared
 * clsVariable state (current building, floor, UDP address, socket), so each test sets that state
 * just before the step that reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    /// <summary>
    /// The main window's room map and device menu, and the UDP settings. Buildings 301-304 and rooms
    /// named "M3..." belong to these tests.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Building and floor rows are inserted only when missing, but room rows are inserted on
        /// every call, numbered by their position in this call from 1: "M3011", "M3012", "M3013"
        /// get 1, 2, 3.
        /// </summary>
        private static void AddRooms(int building, int floor, params string[] rooms)
        {
            // An empty string from ExecuteString means no matching row. A new building gets the
            // name "B" plus its number, e.g. "B301".
            if (clsVariable.Database.ExecuteString("SELECT fBuildingNo FROM Building WHERE fBuildingNo = @p0", building) == "")
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (@p0, @p1, @p2)", Guid.NewGuid().ToString().ToUpper(), building, "B" + building);
            }
            if (clsVariable.Database.ExecuteString("SELECT fFloorNo FROM Floor WHERE fBuildingNo = @p0 AND fFloorNo = @p1", building, floor) == "")
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Floor VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid().ToString().ToUpper(), building, floor, "F" + floor);
            }
            for (int i = 0; i < rooms.Length; i++)
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (@p0, @p1, @p2, @p3, @p4)", Guid.NewGuid().ToString().ToUpper(), building, floor, i + 1, rooms[i]);
            }
        }

        /// <summary>
        /// Picks the building and floor as a user does (SelectionChangeCommitted).
        /// </summary>
        private static void Choose(frmMain main, int building, int floor)
        {
            // The building is committed first, so the floor index is looked up in cboFloor's items
            // as they stand after that commit.
            Choose(Ui.Find<ComboBox>(main, "cboBuilding"), "fBuildingNo", building);
            Choose(Ui.Find<ComboBox>(main, "cboFloor"), "fFloorNo", floor);
        }

        private static void Choose(ComboBox combo, string column, int value)
        {
            // Items are DataRowViews matched on the text of one column, so 301 matches a row whose
            // fBuildingNo reads "301". With no match FindIndex gives -1, which leaves the combo
            // with no selection.
            combo.SelectedIndex = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[column].ToString() == value.ToString());
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which is
            // the event the window reacts to, so it is raised by hand.
            Ui.Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        private static List<Control> Tiles(frmMain main)
        {
            // Every child of pnlMap, in order; the tests take each tile's first child as its
            // caption.
            return Ui.Find<Panel>(main, "pnlMap").Controls.Cast<Control>().ToList();
        }

        private static void SelectRoom(frmMain main, string room)
        {
            // First throws if no tile carries that caption.
            Ui.Raise(Tiles(main).First(t => t.Controls[0].Text == room), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Clicks a menu item; act gets the dialog of type T it opens, and closes it. Returns whether
        /// one opened.
        /// </summary>
        private static bool Menu<T>(frmMain main, string item, Action<T> act) where T : Form
        {
            // The item is looked up among the top-level menu items first, then in the mnuDevice
            // drop-down.
            ToolStripMenuItem device = (ToolStripMenuItem)main.MainMenuStrip.Items["mnuDevice"];
            // The watcher must exist before PerformClick, because a dialog opened with ShowDialog
            // blocks the click until it closes and the watcher's timer runs inside that modal
            // loop. If the click shows a message box instead, no dialog of type T appears and
            // Shown stays false.
            using (OnDialog<T> dialog = new OnDialog<T>(act))
            {
                (main.MainMenuStrip.Items[item] ?? device.DropDownItems[item]).PerformClick();
                // Shown is read before Dispose runs, and Dispose then rethrows any failure inside
                // act, so a failed check fails the test rather than returning.
                return dialog.Shown;
            }
        }

        /// <summary>
        /// The form's two address boxes, then the shared UDP address as "subnet/device", so one
        /// assertion compares what the form shows with what later sends would use.
        /// </summary>
        private static string[] Address(Form device)
        {
            return new[] { Ui.Find<TextBox>(device, "txtSubnetID").Text, Ui.Find<TextBox>(device, "txtDeviceID").Text,
                clsVariable.UDP.subnetID + "/" + clsVariable.UDP.deviceID };
        }

        [Fact]
        public void ChosenFloorShowsItsRoomsAsCaptionedTilesThatSelectTheRoom()
        {
            AddRooms(301, 1, "M3011", "M3012", "M3013");
            // One room more than CONST_MAX_ROOM_COUNT, named "M30201" onward, so the map's cap can
            // be seen.
            AddRooms(301, 2, Enumerable.Range(1, clsVariable.CONST_MAX_ROOM_COUNT + 1).Select(i => "M3020" + i).ToArray());
            using (frmMain main = new frmMain())
            {
                main.Show();
                Choose(main, 301, 1);
                // Committing a floor sets the shared current building and floor.
                Assert.Equal(new[] { 301, 1 }, new[] { clsVariable.CurrentBuilding, clsVariable.CurrentFloor });
                Assert.Equal(new[] { "M3011", "M3012", "M3013" }, Tiles(main).Select(t => t.Controls[0].Text));
                Assert.All(Tiles(main), t => Assert.True(t.Visible && t.Width > 0 && t.Controls[0].Visible));
                // A click on the tile itself and one on its caption both select the room.
                Ui.Raise(Tiles(main)[1], "OnClick", EventArgs.Empty);
                Assert.Equal("Room: M3012", Ui.Find<Label>(main, "lblRoom").Text);
                Ui.Raise(Tiles(main)[2].Controls[0], "OnClick", EventArgs.Empty);
                Assert.Equal("Room: M3013", Ui.Find<Label>(main, "lblRoom").Text);

                Choose(main, 301, 2);
                // Only CONST_MAX_ROOM_COUNT tiles are built; the extra room gets none.
                Assert.Equal(clsVariable.CONST_MAX_ROOM_COUNT, Tiles(main).Count);
                // Changing floor clears the selected room from the label.
                Assert.Equal("Room:", Ui.Find<Label>(main, "lblRoom").Text);

                // Rooms defined while Hotel Info is open show once it closes.
                AddRooms(304, 1, "M3041");
                // The 304 rows are added before Hotel Info opens, and only after it closes is the
                // floor list read again.
                Assert.True(Menu<frmHotelInfo>(main, "mnuHotelInfo", frm => frm.Close()));
                Choose(main, 304, 1);
                Assert.Equal(new[] { "M3041" }, Tiles(main).Select(t => t.Controls[0].Text));
            }
        }

        [Fact]
        public void AddressADeviceAcceptedIsStoredForTheRoomAndHandedToItsNextForm()
        {
            AddRooms(302, 1, "M3021");
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMain main = new frmMain())
            {
                main.Show();
                Choose(main, 302, 1);
                SelectRoom(main, "M3021");
                // A room with no stored address starts on 0/0 (shown as 1/1), not on the last one used.
                clsVariable.UDP.subnetID = 32;
                clsVariable.UDP.deviceID = 1;
                Assert.True(Menu<frmDoorBell>(main, "mnuDoorBell", bell =>
                {
                    Ui.Wait(200);
                    Assert.Equal(new[] { "1", "1", "1/1" }, Address(bell));
                    Assert.Equal("53.48.00.00.00.00.01.01", Ui.Find<TextBox>(bell, "txtMAC").Text);
                    Ui.Find<TextBox>(bell, "txtSubnetID").Text = "33";
                    Ui.Find<TextBox>(bell, "txtDeviceID").Text = "7";
                    // Saving 33/7 stores it for room M3021; the single "Successfully!" is checked
                    // after the dialog closes.
                    Ui.Click(bell, "btnSave_Address");
                    Ui.Wait(300);
                    bell.Close();
                }));
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);

                // Reset to 1/1, so 33/7 on reopening can only come from the stored room address.
                clsVariable.UDP.subnetID = 1;
                clsVariable.UDP.deviceID = 1;
                Assert.True(Menu<frmDoorBell>(main, "mnuDoorBell", bell =>
                {
                    // Checked before any wait: the stored address is in the boxes as soon as the
                    // dialog opens.
                    Assert.Equal(new[] { "33", "7", "33/7" }, Address(bell));
                    Ui.Wait(200);
                    Assert.Equal("53.48.00.00.00.00.01.01", Ui.Find<TextBox>(bell, "txtMAC").Text);
                    bell.Close();
                }));
            }
        }

        [Fact]
        public void DeviceMenuWantsARoomAndOpensEachDeviceOnTheRoomsAddressForIt()
        {
            AddRooms(303, 1, "M3031");
            // Each row is two values and a device ID; every row is stored for room M3031 on subnet
            // 34. The two rows sharing their first value differ in the second, and the menus below
            // expect IDs 1 to 5 in the order of the items.
            int[,] rows = { { 5000, 1, 1 }, { 5020, 1, 2 }, { 5030, 1, 3 }, { 5030, 2, 4 }, { 5040, 1, 5 } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Adscription VALUES (303, 1, 'M3031', @p0, @p1, 34, @p2)", rows[i, 0], rows[i, 1], rows[i, 2]);
            }
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMain main = new frmMain())
            {
                main.Show();
                Choose(main, 303, 1);
                // With no room selected the menu shows a message instead of a dialog, so Menu
                // returns false.
                Assert.False(Menu<frmBedside>(main, "mnuBedside1", frm => frm.Close()));
                Assert.Equal(new[] { "Please select a room first!" }, dialogs.Texts);

                SelectRoom(main, "M3031");
                string[] items = { "mnuDoorBell", "mnuMixController", "mnuBedside1", "mnuBedside2", "mnuAUXPower" };
                // Both bedside items open frmBedside, told apart only by the address they get.
                Type[] forms = { typeof(frmDoorBell), typeof(frmMixController), typeof(frmBedside), typeof(frmBedside), typeof(frmAUXPower) };
                for (int i = 0; i < items.Length; i++)
                {
                    Assert.True(Menu<Form>(main, items[i], device =>
                    {
                        Assert.IsType(forms[i], device);
                        // For i = 0 (door bell) the expected boxes are "34", "1" and the shared
                        // address "34/1".
                        Assert.Equal(new[] { "34", (i + 1).ToString(), "34/" + (i + 1) }, Address(device));
                        device.Close();
                    }));
                }
            }
        }

        [Fact]
        public void UdpSettingsSavesTheTypedAddressAndReopensTheSocketOnIt()
        {
            // The stored address is set to one not on the machine's list, to show that the combo
            // still shows the stored value.
            clsVariable.Database.ExecuteNonQuery("UPDATE t_UDP SET fIPAddress = '127.0.0.9'");
            // Kept to prove that saving replaces the socket object.
            clsSocket old = clsVariable.Socket;
            // Stands in for the devices on port 6000, receiving what the new socket sends.
            using (UdpClient devices = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.255"), 6000)))
            using (Dialogs dialogs = new Dialogs())
            using (frmUDPSettings frm = new frmUDPSettings())
            {
                frm.Show();
                Assert.Equal("127.0.0.9", Ui.Find<ComboBox>(frm, "cboIP").Text);
                Assert.Contains("127.0.0.1", Ui.Find<ComboBox>(frm, "cboIP").Items.Cast<string>());
                // Manual mode takes the address from the four octet boxes instead of the combo.
                Ui.Find<RadioButton>(frm, "rdoManual").Checked = true;
                string[] octets = { "127", "0", "0", "1" };
                for (int i = 0; i < 4; i++)
                {
                    Ui.Find<TextBox>(frm, "txtIP" + (i + 1)).Text = octets[i];
                }
                Ui.Click(frm, "btnSave");
                Assert.Equal(new[] { "Successfully" }, dialogs.Texts);
                Assert.Equal("127.0.0.1", clsVariable.Database.ExecuteString("SELECT fIPAddress FROM t_UDP"));
                Assert.NotSame(old, clsVariable.Socket);

                // A command with no additional bytes, sent through the socket that was just
                // reopened.
                clsVariable.UDP.operateCode = 0xF003;
                clsVariable.UDP.addtional = null;
                clsVariable.UDP.lengthOfAddtional = 0;
                clsVariable.Socket.Send();
                // Without a timeout Receive would block forever if nothing arrives; after 1000 ms
                // it throws instead.
                devices.Client.ReceiveTimeout = 1000;
                IPEndPoint sender = null;
                devices.Receive(ref sender);
                Assert.Equal(new IPEndPoint(IPAddress.Loopback, 6000), sender);
            }
        }

        [Fact]
        public void UdpSettingsRefusesNoListChoiceAndAnEmptyBoxAndStaysOpenToMendIt()
        {
            // Kept to show that refused saves leave the socket as it was.
            clsSocket old = clsVariable.Socket;
            bool openAfterRefusals = false;
            int step = 0;
            using (Dialogs dialogs = new Dialogs())
            using (frmUDPSettings frm = new frmUDPSettings())
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                // The form runs with ShowDialog, which blocks, so every action is done from timer
                // ticks inside its modal loop.
                timer.Tick += (sender, e) =>
                {
                    // Stopped first, because each refusal shows a message box whose own loop would
                    // otherwise let this handler run again mid-step.
                    timer.Stop();
                    // Step 0 makes both refused saves and rearms the timer; the next tick records
                    // whether the form is still visible and closes it.
                    if (step++ == 0)
                    {
                        // No list choice: the first refusal.
                        Ui.Find<ComboBox>(frm, "cboIP").SelectedIndex = -1;
                        Ui.Click(frm, "btnSave");
                        Ui.Find<RadioButton>(frm, "rdoManual").Checked = true;
                        Ui.Find<TextBox>(frm, "txtIP1").Text = "127";
                        Ui.Find<TextBox>(frm, "txtIP2").Text = "0";
                        // txtIP3 is left empty: the second refusal.
                        Ui.Find<TextBox>(frm, "txtIP4").Text = "1";
                        Ui.Click(frm, "btnSave");
                        timer.Start();
                    }
                    else
                    {
                        openAfterRefusals = frm.Visible;
                        frm.Close();
                    }
                };
                timer.Start();
                frm.ShowDialog();
                Assert.Equal(new[] { "Please select IP Address from the list!", "Please input the correct IP Address!" }, dialogs.Texts);
            }
            Assert.True(openAfterRefusals);
            // Neither refusal replaced the socket or changed the stored address.
            Assert.Same(old, clsVariable.Socket);
            Assert.Equal("127.0.0.1", clsVariable.Database.ExecuteString("SELECT fIPAddress FROM t_UDP"));
        }
    }
}
