/*
 * Seeds building 501 with two rooms, of which only DAL201 has a door bell, and with a guest
 * check-in, then drives frmDoorAccessLog while a DeviceStandIn serves records from a temporary
 * file. Open selects the building, room and date range. Search writes the lock's records, opens
 * the form on DAL201 over two days and runs btnSearch before handing the open form to the test.
 * The tests check the listed rows, saving to DoorAccessLog twice, reading 256 records, a delete
 * whose save fails, and the refusals for a backwards range and for rooms without a door bell.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    /// <summary>
    /// The door access log against the door-bell stand-in. Building 501, rooms "DAL..." and the door
    /// bell at 51/201 belong to these tests.
    /// </summary>
    public class DoorAccessLogTests
    {
        /// <summary>
        /// Building number shared by the seed, Open and the tests' queries.
        /// </summary>
        private const int BUILDING = 501;

        /// <summary>
        /// xUnit builds a new instance for every test, so this seed runs before each one. Once
        /// building 501 is found, the constructor returns at once, so later runs do not insert
        /// duplicate buildings, rooms or log rows.
        /// </summary>
        public DoorAccessLogTests()
        {
            if (clsVariable.Database.ExecuteString("SELECT fBuildingNo FROM Building WHERE fBuildingNo = @p0", BUILDING) != "")
            {
                return;
            }
            // The description is also the fBuilding value that the save test queries in
            // DoorAccessLog.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Building VALUES (@p0, @p1, @p2)", Guid.NewGuid().ToString().ToUpper(), BUILDING, "DAL Building");
            // Room DAL201 (floor 2) has a door bell; DAL101 (floor 1) has none.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (@p0, @p1, @p2, @p3, @p4)", Guid.NewGuid().ToString().ToUpper(), BUILDING, 1, 101, "DAL101");
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Room VALUES (@p0, @p1, @p2, @p3, @p4)", Guid.NewGuid().ToString().ToUpper(), BUILDING, 2, 201, "DAL201");
            // Only DAL201 gets an Adscription row. The refusal test relies on DAL101 having none,
            // because searching DAL101 reports that no door bell device exists.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Adscription VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", BUILDING, 2, "DAL201", 5000, 1, 51, 201);
            // Checks card 51525354 in to DAL201 as a Guest Card. The tests expect that card listed
            // with this type and holder. E10203E4 has no Log row, so it shows as a Staff Card with
            // holder Unknow.
            clsVariable.Database.ExecuteNonQuery("INSERT INTO Log (fCardNumber, fIDNumber, fHolderName, fCardType, fPermission, fBuilding, fRoom, fCheckInUser, fCheckInDate, fCheckOutDate) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                "51525354", "ID501", "Dora Guest", "Guest Card", "Single Room", "DAL Building", "DAL201", "admin", "2024-03-04 14:00", "2024-03-07 12:00");
        }

        /// <summary>
        /// Opens the form on the room and the date range.
        /// </summary>
        private static frmDoorAccessLog Open(string room, DateTime from, DateTime to)
        {
            // The form is shown first. The room list is then checked against the first selected
            // building's rooms, sorted by floor and room, before anything is chosen.
            frmDoorAccessLog frm = new frmDoorAccessLog();
            frm.Show();
            ComboBox buildings = Ui.Find<ComboBox>(frm, "cboBuildingNo");
            ComboBox rooms = Ui.Find<ComboBox>(frm, "cboRoomNo");
            // The first building's rooms are listed from the start.
            Assert.Equal(clsVariable.Database.ExecuteDataTable("SELECT fDescription FROM Room WHERE fBuildingNo = @p0 ORDER BY fFloorNo, fRoomNo", buildings.SelectedValue).Rows
                .Cast<DataRow>().Select(r => r[0].ToString()), rooms.Items.Cast<DataRowView>().Select(r => r["fDescription"].ToString()));
            // The building is chosen before the room because the room list follows the selected
            // building. FindStringExact gives -1 for a room that is not listed, which leaves no
            // room selected.
            buildings.SelectedValue = BUILDING;
            rooms.SelectedIndex = rooms.FindStringExact(room);
            // Only the dates are set here, and the caller decides when to search, so a start after
            // the end can be tried.
            Ui.Find<DateTimePicker>(frm, "dtpFrom").Value = from;
            Ui.Find<DateTimePicker>(frm, "dtpTo").Value = to;
            return frm;
        }

        /// <summary>
        /// Searches Mar 5-6, 2024 in DAL201 with a lock holding the given records, by default the
        /// guest's two swipes, an unknown card's swipe and a swipe on Mar 7.
        /// </summary>
        private static void Search(Action<frmDoorAccessLog> then, params string[] lines)
        {
            // A fresh temporary file per call keeps the tests from sharing lock records.
            string records = Path.GetTempFileName();
            // With no lines given, the four defaults are written. The last one falls on the day
            // after the searched range, so the three expected rows also prove the range filter.
            File.WriteAllLines(records, lines.Length > 0 ? lines : new[] { "1,51525354,2024-03-05 09:07", "2,E10203E4,2024-03-06 07:15", "1,51525354,2024-03-06 18:42", "1,51525354,2024-03-07 08:00" });
            // The finally deletes the file even when a check inside then fails. The using blocks
            // close the form and DeviceStandIn before that happens.
            try
            {
                using (new DeviceStandIn(records))
                using (frmDoorAccessLog frm = Open("DAL201", new DateTime(2024, 3, 5), new DateTime(2024, 3, 6)))
                {
                    // then runs after the search, with the form and DeviceStandIn still open, so
                    // it can read the grid or press more buttons.
                    Ui.Click(frm, "btnSearch");
                    then(frm);
                }
            }
            finally
            {
                File.Delete(records);
            }
        }

        [Fact]
        public void SearchListsTheLocksRecordsInRangeWithCardTypeAndHolder()
        {
            clsVariable.CurrentBuilding = -1;
            clsVariable.CurrentFloor = -1;
            using (Dialogs dialogs = new Dialogs())
            {
                Search(frm =>
                {
                    // Each row is joined as card, card type, holder and time. The rows keep the
                    // lock's order and leave out the record after the range.
                    string[] rows = Ui.Find<DataGridView>(frm, "dgvDoorAccess").Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    Assert.Equal(new[]
                    {
                        "51525354 | Guest Card | Dora Guest | Mar 05, 2024 09:07",
                        "E10203E4 | Staff Card | Unknow | Mar 06, 2024 07:15",
                        "51525354 | Guest Card | Dora Guest | Mar 06, 2024 18:42"
                    }, rows);
                });
                // A successful search raises no message box.
                Assert.Empty(dialogs.Texts);
            }
        }

        [Fact]
        public void SavingTwiceStoresEachRecordOnce()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                Search(frm =>
                {
                    // The second save runs on the same search result. The query below shows it
                    // adds no rows, yet both saves report success.
                    Ui.Click(frm, "btnSaveToDB");
                    Ui.Click(frm, "btnSaveToDB");
                });
                // Style 120 cut to 16 characters keeps the date, hours and minutes, so the rows
                // compare as plain text in open-time order.
                DataTable dt = clsVariable.Database.ExecuteDataTable("SELECT fCardNumber, fHolderName, CONVERT(VARCHAR(16), fOpenDoorDate, 120) FROM DoorAccessLog " +
                    "WHERE fBuilding = @p0 AND fRoom = @p1 ORDER BY fOpenDoorDate", "DAL Building", "DAL201");
                Assert.Equal(new[] { "51525354 Dora Guest 2024-03-05 09:07", "E10203E4 Unknow 2024-03-06 07:15", "51525354 Dora Guest 2024-03-06 18:42" },
                    dt.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                Assert.Equal(new[] { "Successfully!", "Successfully!" }, dialogs.Texts);
            }
        }

        [Fact]
        public void SearchReadsMoreThan255Records()
        {
            // 256 records one minute apart all fall on the first searched day, from midnight to
            // 04:15. 256 is one past 255, the largest value a byte holds.
            DateTime day = new DateTime(2024, 3, 5);
            string[] times = Enumerable.Range(0, 256).Select(i => day.AddMinutes(i).ToString("yyyy-MM-dd HH:mm")).ToArray();
            using (Dialogs dialogs = new Dialogs())
            {
                // Each time must come back in colDate in the same order. The format uses the
                // invariant culture, so month names do not depend on the machine.
                Search(frm => Assert.Equal(times.Select(t => DateTime.Parse(t).ToString("MMM dd, yyyy HH:mm", CultureInfo.InvariantCulture)),
                    Ui.Find<DataGridView>(frm, "dgvDoorAccess").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colDate"].Value)),
                    times.Select(t => "2,E1E2E3E4," + t).ToArray());
                Assert.Empty(dialogs.Texts);
            }
        }

        [Fact]
        public void DeleteErasesNothingOnTheLockWhenSavingFails()
        {
            // With the table renamed, saving to DoorAccessLog fails. The finally renames it back
            // even if an assertion fails, so later tests still find it.
            clsVariable.Database.ExecuteNonQuery("ALTER TABLE DoorAccessLog RENAME TO DoorAccessLogOff");
            try
            {
                // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
                // box runs its own loop. Setting DialogResult closes that box.
                using (Timer yes = new Timer { Interval = 50, Enabled = true })
                {
                    // Answers Yes to the delete question and closes the other boxes.
                    yes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                    Search(frm =>
                    {
                        // The delete is confirmed but its save fails, so the search after it must
                        // still find the three in-range records on the lock.
                        Ui.Click(frm, "btnDelete");
                        Ui.Click(frm, "btnSearch");
                        Assert.Equal(3, Ui.Find<DataGridView>(frm, "dgvDoorAccess").Rows.Count);
                    });
                }
            }
            finally
            {
                clsVariable.Database.ExecuteNonQuery("ALTER TABLE DoorAccessLogOff RENAME TO DoorAccessLog");
            }
        }

        [Fact]
        public void StartAfterEndAndRoomWithoutDoorBellOrNoRoomAreRefused()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                // The range runs backwards by one day and produces the first expected message.
                using (frmDoorAccessLog frm = Open("DAL201", new DateTime(2024, 3, 7), new DateTime(2024, 3, 6)))
                {
                    Ui.Click(frm, "btnSearch");
                }
                // DAL101 has no Adscription row, so its search and the search with no room
                // selected both give the door bell message.
                using (frmDoorAccessLog frm = Open("DAL101", new DateTime(2024, 3, 5), new DateTime(2024, 3, 6)))
                {
                    Ui.Click(frm, "btnSearch");
                    // No room of the list chosen.
                    Ui.Find<ComboBox>(frm, "cboRoomNo").SelectedIndex = -1;
                    Ui.Click(frm, "btnSearch");
                }
                // The messages are compared in order, one per refused search, so an extra or a
                // missing box fails the test.
                Assert.Equal(new[] { "Start date can not greater than the end date!", "Can not find the Door Bell device in the room!",
                    "Can not find the Door Bell device in the room!" }, dialogs.Texts);
            }
        }
    }
}
