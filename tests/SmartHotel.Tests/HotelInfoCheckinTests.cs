/*
 * Drives frmHotelInfo to add and keep buildings, floors and rooms, frmCheckin to issue cards for
 * building 61's rooms, and frmModifyCardPwd to rekey a card. Results are checked in the database
 * and in a card image file that SMARTHOTEL_CARD points at. The image is a 4-byte serial followed
 * by 16 sectors of 70 bytes, each a 6-byte key and four 16-byte blocks. PutBlankCard writes the
 * image, and Keys and Block read it back. ClickWhenShown presses a button on modal forms that the
 * code under test opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    /// <summary>
    /// Building/Floor/Room Management, Check In and the card encoder stand-in. Buildings 61-64, floor
    /// 62 and the cards C10C4E01-C10C4E04 are this class's own.
    /// </summary>
    public class HotelInfoCheckinTests
    {
        /// <summary>
        /// A new card has every sector key at 0xFF. After a rekey, every key must equal HotelKey.
        /// </summary>
        private static readonly byte[] BlankKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        private static readonly byte[] HotelKey = { 1, 2, 3, 4, 5, 6 };

        /// <summary>
        /// Clicks a button on each form of the given type as it opens (for ShowDialog) and counts them.
        /// </summary>
        private sealed class ClickWhenShown : IDisposable
        {
            /// <summary>
            /// Forms already clicked. The set gives each dialog exactly one click and supplies
            /// Count.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer, so Tick runs on the UI thread and keeps firing while a
            /// ShowDialog loop runs.
            /// </summary>
            private readonly Timer timer = new Timer();
            private readonly string type;
            private readonly string button;

            public ClickWhenShown(string type, string button)
            {
                this.type = type;
                this.button = button;
                // Polling starts in the constructor, so the helper must exist before the action
                // that opens the dialog.
                timer.Interval = 50;
                timer.Tick += Tick;
                timer.Start();
            }

            public int Count
            {
                get { return seen.Count; }
            }

            private void Tick(object sender, EventArgs e)
            {
                // OpenForms is copied first, because a click can close a form and change the
                // collection during the loop. The Visible check waits until the dialog is actually
                // shown.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == type && form.Visible && seen.Add(form))
                    {
                        Ui.Click(form, button);
                    }
                }
            }

            public void Dispose()
            {
                // Stops further ticks. The forms already seen stay counted.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Edits the grid's new row, then clicks Save.
        /// </summary>
        private static void AddRow(Form frm, string grid, string save, params string[] columnsAndValues)
        {
            // The last grid row is taken as the new row. The arguments must come as column and
            // value pairs, read two at a time.
            DataGridView dgv = Ui.Find<DataGridView>(frm, grid);
            int row = dgv.Rows.Count - 1;
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                Ui.Edit(dgv, row, columnsAndValues[i], columnsAndValues[i + 1]);
            }
            Ui.Click(frm, save);
        }

        /// <summary>
        /// Puts a new blank card (serial C1 0C 4E last, every key 0xFF, blocks zeroed, no CardInfo
        /// or Log rows) on the encoder.
        /// </summary>
        private static string PutBlankCard(byte last)
        {
            // The number is the serial bytes written as hex text, which matches only for last from
            // 0 to 9. For example, 1 gives C10C4E01 for bytes C1 0C 4E 01.
            string number = "C10C4E0" + last;
            // Rows left by an earlier run are deleted, so the card counts as new in both tables.
            clsVariable.Database.ExecuteNonQuery("DELETE FROM CardInfo WHERE fCardNumber = @p0", number);
            clsVariable.Database.ExecuteNonQuery("DELETE FROM Log WHERE fCardNumber = @p0", number);
            string path = Path.Combine(Path.GetTempPath(), "smarthotel-card-" + last + ".bin");
            // 4 serial bytes plus 16 sectors of 70 bytes give 1124 bytes. All of them stay zero
            // except the serial and the keys.
            byte[] card = new byte[4 + 16 * 70];
            new byte[] { 0xC1, 0x0C, 0x4E, last }.CopyTo(card, 0);
            for (int s = 0; s < 16; s++)
            {
                BlankKey.CopyTo(card, 4 + s * 70);
            }
            File.WriteAllBytes(path, card);
            // The card forms are expected to act on this file. The refusal test points the
            // variable at a missing file and gets the read-card message.
            Environment.SetEnvironmentVariable("SMARTHOTEL_CARD", path);
            return path;
        }

        private static IEnumerable<byte[]> Keys(byte[] card)
        {
            // Sector s's key starts at 4 + s * 70, so sector 1's key occupies bytes 74 to 79.
            return Enumerable.Range(0, 16).Select(s => card.Skip(4 + s * 70).Take(6).ToArray());
        }

        private static byte[] Block(byte[] card, int sector, int block)
        {
            // Blocks start after the 6-byte key. Sector 1, block 0 begins at 10 + 70 = 80, and
            // sector 0, block 2 at 10 + 32 = 42.
            return card.Skip(10 + sector * 70 + block * 16).Take(16).ToArray();
        }

        /// <summary>
        /// Building 61 with rooms 1 ("6101"), 2 ("6102") and 3 ("6103") on floor 1; the admin logged
        /// in as frmLogin does.
        /// </summary>
        private static void HotelWithThreeRooms()
        {
            // userShortID is the AD that check-in writes into the card header checked later.
            clsVariable.CurrentLogin.userID = "admin";
            clsVariable.CurrentLogin.userShortID = "AD";
            // Building 61, its floor and its three rooms are inserted only when the building is
            // missing, so the tests calling this share one copy.
            if (clsVariable.Database.ExecuteString("SELECT fDescription FROM Building WHERE fBuildingNo = 61") == "")
            {
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (NEWID(), 61, 'Tower 61')");
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Floor VALUES (NEWID(), 61, 1, 'F1')");
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (NEWID(), 61, 1, 1, '6101')");
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (NEWID(), 61, 1, 2, '6102')");
                clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (NEWID(), 61, 1, 3, '6103')");
            }
        }

        /// <summary>
        /// Fills the guest and adds rooms of building 61 ("Several Rooms") for two nights.
        /// </summary>
        private static void AddRooms(frmCheckin frm, string idNumber, params string[] rooms)
        {
            Ui.Find<TextBox>(frm, "txtIDNumber").Text = idNumber;
            Ui.Find<ComboBox>(frm, "cboPermission").SelectedIndex = 1;
            Ui.Find<ComboBox>(frm, "cboBuilding").SelectedValue = 61;
            // Two nights give the checkout two days ahead, from which the tests build the expected
            // card date bytes.
            Ui.Find<TextBox>(frm, "txtNights").Text = "2";
            foreach (string room in rooms)
            {
                // cboRoom is looked up again for each room, and FindStringExact picks the room by
                // its description.
                ComboBox cboRoom = Ui.Find<ComboBox>(frm, "cboRoom");
                cboRoom.SelectedIndex = cboRoom.FindStringExact(room);
                Ui.Click(frm, "btnAdd");
            }
        }

        [Fact]
        public void HotelInfoSavesABuildingItsFloorAndARoom()
        {
            // Inserted before the form opens, so it is among the buildings the grid loads.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (NEWID(), 64, 'Tower 64')");
            using (frmHotelInfo frm = new frmHotelInfo())
            {
                frm.Show();
                DataGridView buildings = Ui.Find<DataGridView>(frm, "dgvBuilding");
                // Tower 64 removed, then No to saving on leaving the tab: later saves keep it.
                using (new OnDialog<Form>(box => box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick()))
                {
                    // colBuildingNo holds the number as text, hence the string comparison. The
                    // handler answers Yes to the removal confirmation.
                    Ui.ClickCell(buildings, buildings.Rows.Cast<DataGridViewRow>().First(r => "64".Equals(r.Cells["colBuildingNo"].Value)).Index, "colOperate_Building");
                }
                using (Dialogs dialogs = new Dialogs())
                {
                    TabControl tabs = Ui.Find<TabControl>(frm, "tbcHotel");
                    // Leaving tab 0 raises the save question, the only message that is not a save
                    // success.
                    tabs.SelectedIndex = 1;
                    tabs.SelectedIndex = 0;
                    // Building 62, its floor definition, its floor and room 7 are each saved on
                    // their own tab, with one success message apiece.
                    AddRow(frm, "dgvBuilding", "btnSave_Building", "colBuildingNo", "62", "colDescription_Building", "Tower 62");
                    tabs.SelectedIndex = 1;
                    AddRow(frm, "dgvFloor_Definition", "btnSave_Floor", "colFloorNo_Definition", "62", "colDescription_Floor_Definition", "Level 62");
                    tabs.SelectedIndex = 2;
                    Ui.Find<ComboBox>(frm, "cboBuildingNo_Floor").SelectedValue = 62;
                    AddRow(frm, "dgvFloor", "btnSave_Floors", "colFloorName", "Level 62");
                    tabs.SelectedIndex = 3;
                    Ui.Find<ComboBox>(frm, "cboBuildingNo_Room").SelectedValue = 62;
                    // Prefix 62 with the room range 7 to 7 creates one room described as 6207,
                    // which the query below expects.
                    Ui.Find<TextBox>(frm, "txtPerfix_Room").Text = "62";
                    Ui.Find<ComboBox>(frm, "cboFrom_Room").Text = "7";
                    Ui.Find<ComboBox>(frm, "cboTo_Room").Text = "7";
                    Ui.Click(frm, "btnCreate_Room");
                    Ui.Click(frm, "btnSave_Room");
                    // Adding rooms marked only the Room tab changed: leaving the Building tab asks nothing.
                    tabs.SelectedIndex = 0;
                    tabs.SelectedIndex = 1;

                    Assert.Equal(new[] { "Data is changed, would you like to save?" }.Concat(Enumerable.Repeat("Successfully save!", 4)), dialogs.Texts);
                    // Tower 64 is still stored because its removal was never saved.
                    Assert.Equal("Tower 64", clsVariable.Database.ExecuteString("SELECT fDescription FROM Building WHERE fBuildingNo = 64"));
                    Assert.Equal("Tower 62", clsVariable.Database.ExecuteString("SELECT fDescription FROM Building WHERE fBuildingNo = 62"));
                    Assert.Equal("62|62|Level 62", string.Join("|", clsVariable.Database.ExecuteDataRow(
                        "SELECT fBuildingNo, fFloorNo, fDescription FROM Floor WHERE fBuildingNo = 62").ItemArray));
                    Assert.Equal("62|62|7|6207", string.Join("|", clsVariable.Database.ExecuteDataRow(
                        "SELECT fBuildingNo, fFloorNo, fRoomNo, fDescription FROM Room WHERE fBuildingNo = 62").ItemArray));
                }
            }
        }

        [Fact]
        public void RoomSettingsOpensOnTheFirstFloorsSavedRoomsAndAddsNoDuplicate()
        {
            // Building 11 is listed first; its first floor, 11, holds rooms 1101 and 1102.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (NEWID(), 11, 'Tower 11')");
            clsVariable.Database.ExecuteNonQuery("INSERT INTO FloorDefinition VALUES (NEWID(), 11, 'Level 11')");
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Floor VALUES (NEWID(), 11, 11, 'Level 11')");
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (NEWID(), 11, 11, 1, '1101')");
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (NEWID(), 11, 11, 2, '1102')");
            using (Dialogs dialogs = new Dialogs())
            using (frmHotelInfo frm = new frmHotelInfo())
            {
                frm.Show();
                // Tab 3 is the room tab. It opens on the first building's first floor, showing its
                // saved rooms and the prefix 11.
                Ui.Find<TabControl>(frm, "tbcHotel").SelectedIndex = 3;
                Assert.Equal(new[] { "1101", "1102" }, Ui.Find<DataGridView>(frm, "dgvRoom").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => r.Cells["colDescription_Room"].Value.ToString()));
                Assert.Equal("11", Ui.Find<TextBox>(frm, "txtPerfix_Room").Text);
                // Only the upper bound is set. Creating through room 3 adds 1103 and must not add
                // a second 1101 or 1102.
                Ui.Find<ComboBox>(frm, "cboTo_Room").Text = "3";
                Ui.Click(frm, "btnCreate_Room");
                Ui.Click(frm, "btnSave_Room");

                Assert.Equal(new[] { "Successfully save!" }, dialogs.Texts);
                Assert.Equal(new[] { "1101", "1102", "1103" }, clsVariable.Database.ExecuteDataTable(
                    "SELECT fDescription FROM Room WHERE fBuildingNo = 11 ORDER BY fRoomNo").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            }
        }

        [Fact]
        public void CheckinRekeysABlankCardOnceAndWritesHeaderAndRooms()
        {
            HotelWithThreeRooms();
            string path = PutBlankCard(1);
            // The checkout is two nights from today. Its card form is the year minus 2000, the
            // month and the day, followed by 12 and 0.
            DateTime checkout = DateTime.Today.AddDays(2);
            byte[] date = { (byte)(checkout.Year - 2000), (byte)checkout.Month, (byte)checkout.Day, 12, 0 };

            using (Dialogs dialogs = new Dialogs())
            using (ClickWhenShown modify = new ClickWhenShown("frmModifyCardPwd", "btnModify"))
            using (frmCheckin frm = new frmCheckin())
            {
                frm.Show();
                AddRooms(frm, "P61", "6101", "6102");
                Ui.Click(frm, "btnRelease");
                byte[] card = File.ReadAllBytes(path);

                // frmModifyCardPwd opens once, on the first release while the card still has blank
                // keys. After that, every key equals HotelKey.
                Assert.Equal(1, modify.Count);
                Assert.All(Keys(card), key => Assert.Equal(HotelKey, key));
                // Sector 0, block 2 starts with 1, 1, the short ID AD, then 1 and 2, and is padded
                // with 0xFF to 16 bytes.
                Assert.Equal(new byte[] { 1, 1, (byte)'A', (byte)'D', 1, 2 }.Concat(Enumerable.Repeat((byte)0xFF, 10)), Block(card, 0, 2));
                // Sector 1, block 0 holds an 8-byte entry per room: building 61, floor 1, the room
                // number and the five date bytes. Two rooms fill the block.
                Assert.Equal(new byte[] { 61, 1, 1 }.Concat(date).Concat(new byte[] { 61, 1, 2 }).Concat(date), Block(card, 1, 0));
                Assert.Equal(new[] { "6101", "6102" }, clsVariable.Database.ExecuteDataTable(
                    "SELECT fRoom FROM Log WHERE fCardNumber = 'C10C4E01' ORDER BY fRoom").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));

                AddRooms(frm, "P61", "6102");
                Ui.Click(frm, "btnRelease");
                card = File.ReadAllBytes(path);

                // The second release opens no further dialog and puts 6102 in the first entry.
                Assert.Equal(1, modify.Count);
                Assert.Equal(new byte[] { 61, 1, 2 }.Concat(date), Block(card, 1, 0).Take(8));
                // Each release adds Log rows instead of replacing them. Two rows from the first
                // release plus one from the second give 3.
                Assert.Equal(3, clsVariable.Database.ExecuteInt("SELECT COUNT(*) FROM Log WHERE fCardNumber = 'C10C4E01'"));

                // Three rooms, then the first row removed twice: the card holds the room the grid
                // and the log show.
                AddRooms(frm, "P61", "6101", "6102", "6103");
                // Removing the first grid row twice leaves only 6103 of the three rooms added.
                Ui.ClickCell(Ui.Find<DataGridView>(frm, "dgvBuilding"), 0, "colOperate");
                Ui.ClickCell(Ui.Find<DataGridView>(frm, "dgvBuilding"), 0, "colOperate");
                Ui.Click(frm, "btnRelease");

                Assert.Equal(new byte[] { 61, 1, 3 }.Concat(date), Block(File.ReadAllBytes(path), 1, 0).Take(8));
                Assert.Equal(1, clsVariable.Database.ExecuteInt("SELECT COUNT(*) FROM Log WHERE fCardNumber = 'C10C4E01' AND fRoom = '6103'"));
                // Only one message box appears across the three releases.
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);
            }
        }

        [Fact]
        public void ModifyCardPwdRekeysANewCardAndStoresTheHotelKey()
        {
            clsVariable.CurrentLogin.userID = "admin";
            string path = PutBlankCard(3);
            // The stored key matches the card's 0xFF keys written in decimal, which lets the rekey
            // go ahead.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO CardInfo VALUES ('C10C4E03', '255,255,255,255,255,255', 'admin', GETDATE(), 'admin', GETDATE())");

            using (Dialogs dialogs = new Dialogs())
            using (frmModifyCardPwd frm = new frmModifyCardPwd())
            {
                frm.Show();
                Ui.Click(frm, "btnModify");

                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);
                // Every sector key becomes HotelKey, and CardInfo stores it in the same
                // comma-separated decimal form.
                Assert.All(Keys(File.ReadAllBytes(path)), key => Assert.Equal(HotelKey, key));
                Assert.Equal("1,2,3,4,5,6", clsVariable.Database.ExecuteString("SELECT fCardPwd FROM CardInfo WHERE fCardNumber = 'C10C4E03'"));
                // CONVERT style 121 keeps milliseconds, so the card's modify date must equal
                // HotelPwd's exactly.
                Assert.Equal(clsVariable.Database.ExecuteString("SELECT CONVERT(NVARCHAR(23), fModifyDate, 121) FROM HotelPwd"),
                    clsVariable.Database.ExecuteString("SELECT CONVERT(NVARCHAR(23), fModifyDate, 121) FROM CardInfo WHERE fCardNumber = 'C10C4E03'"));
            }
        }

        [Fact]
        public void HotelInfoCheckinAndRekeyRefuseWhatTheyCannotDo()
        {
            HotelWithThreeRooms();
            // Building 63 has no floor, so creating rooms for it is refused with the floor
            // message.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (NEWID(), 63, 'Tower 63')");
            using (Dialogs dialogs = new Dialogs())
            {
                // Rooms for a building that has no floor yet.
                using (frmHotelInfo frm = new frmHotelInfo())
                {
                    frm.Show();
                    Ui.Find<TabControl>(frm, "tbcHotel").SelectedIndex = 3;
                    Ui.Find<ComboBox>(frm, "cboBuildingNo_Room").SelectedValue = 63;
                    Ui.Click(frm, "btnCreate_Room");
                    Ui.Click(frm, "btnSave_Room");
                }

                using (frmCheckin frm = new frmCheckin())
                {
                    frm.Show();
                    // Add with no ID number gives the ID message, and adding 6101 twice gives the
                    // already-exists message.
                    Ui.Click(frm, "btnAdd");
                    AddRooms(frm, "P62", "6101", "6101");
                    // With the card path pointing at a file that does not exist, Release asks for
                    // the card number and stores no Log row for P62.
                    Environment.SetEnvironmentVariable("SMARTHOTEL_CARD", Path.Combine(Path.GetTempPath(), "smarthotel-no-card.bin"));
                    Ui.Click(frm, "btnRelease");
                }

                // A card whose key is not the one stored for it: told, and nothing stored.
                string path = PutBlankCard(4);
                // The stored key does not match the card's 0xFF keys, so the sector 0 rekey fails.
                clsVariable.Database.ExecuteNonQuery("INSERT INTO CardInfo VALUES ('C10C4E04', '9,9,9,9,9,9', 'admin', GETDATE(), 'admin', GETDATE())");
                using (frmModifyCardPwd frm = new frmModifyCardPwd())
                {
                    frm.Show();
                    Ui.Click(frm, "btnModify");
                }

                Assert.Equal(new[]
                {
                    "Please setup the floor info first!",
                    "Please input the ID Number/Passport!",
                    "The information has been exist!",
                    "Please read the card number first and try again!",
                    "Fail to modify the key of sector 0!"
                }, dialogs.Texts);
                // Each refusal stores nothing: no rooms for 63, no log for P62, and both the
                // stored key and the card's keys unchanged.
                Assert.Equal(0, clsVariable.Database.ExecuteInt("SELECT COUNT(*) FROM Room WHERE fBuildingNo = 63"));
                Assert.Equal(0, clsVariable.Database.ExecuteInt("SELECT COUNT(*) FROM Log WHERE fIDNumber = 'P62'"));
                Assert.Equal("9,9,9,9,9,9", clsVariable.Database.ExecuteString("SELECT fCardPwd FROM CardInfo WHERE fCardNumber = 'C10C4E04'"));
                Assert.All(Keys(File.ReadAllBytes(path)), key => Assert.Equal(BlankKey, key));
            }
        }
    }
}
