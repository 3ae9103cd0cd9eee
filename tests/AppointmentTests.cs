using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Scheduler.Tests.TestProgram;

namespace Scheduler.Tests
{
	/// <summary>
	/// The day list's jobs, each driven through the main window's buttons, fields and menus.
	/// </summary>
	public class AppointmentTests
	{
		/// <summary>
		/// The same yyyy/MM/dd text that editCalendar and editDate show, so it can be compared with
		/// those fields and with the stored ApptDate.
		/// </summary>
		static readonly string Today = DateTime.Now.ToString("yyyy/MM/dd");

		/// <summary>
		/// The date a number of days from now in the calendar's format; for example, Day(-10) is
		/// ten days back.
		/// </summary>
		static string Day(int days)
		{
			return DateTime.Now.AddDays(days).ToString("yyyy/MM/dd");
		}

		static void Press(Form form, string name)
		{
			// DoEvents lets the messages that the click queued be handled before the test reads
			// the form.
			Get<Button>(form, name).PerformClick();
			Application.DoEvents();
		}

		static void Type(Form form, string field, string text)
		{
			// Only Text changes and no key is raised, so the form acts on the entry only when an
			// Enter or a focus move follows.
			Get<Control>(form, field).Text = text;
		}

		/// <summary>
		/// The Enter key let go in a field, as the user ends an entry.
		/// </summary>
		static void Enter(Form form, string field)
		{
			// OnKeyUp is protected, so it is called by reflection; the handlers see a key-up whose
			// KeyCode is Enter.
			typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Get<Control>(form, field), new object[] { new KeyEventArgs(Keys.Enter) });
			Application.DoEvents();
		}

		static void Select(Form form, string time)
		{
			ListBox list = Get<ListBox>(form, "lbSchedule");
			// FindIndex gives -1 when no line starts with the time, which leaves no line selected.
			list.SelectedIndex = Array.FindIndex(Lines(form), line => line.StartsWith(time));
			Application.DoEvents();
		}

		/// <summary>
		/// The user picks or types a name in a combo box and moves on to the next field.
		/// </summary>
		static void Pick(Form form, string combo, string text)
		{
			ComboBox box = Get<ComboBox>(form, combo);
			// Focus goes into the combo and then leaves it for editTime, so handlers that run when
			// a user tabs out of the field get their chance, for example filling in the phone
			// fields after "Bak".
			box.Focus();
			box.Text = text;
			Get<Control>(form, "editTime").Focus();
			Application.DoEvents();
		}

		/// <summary>
		/// Today's list with one stored appointment, at 10:00, selected.
		/// </summary>
		static Appointment StartOnAdamsAtTen()
		{
			Appointment form = Start();
			AddAppointment(Today, "10:00", "Adams Ruth 1950-04-02", "Checkup");
			// AddAppointment writes straight to the database, so the list shows the row only after
			// this refresh.
			Menu(form, "File", "Refresh").PerformClick();
			Select(form, "10:00");
			return form;
		}

		static DataTable Schedule()
		{
			// Ordered by ScheduleID, so Rows[0] is the row stored first.
			return Query("SELECT * FROM Schedule ORDER BY ScheduleID");
		}

		[Fact]
		public void NavigationMovesTheCalendarWeekdayAndList()
		{
			using (Appointment form = Start())
			{
				AddAppointment(Day(7), "11:00", "Chen Li 1978-06-15", "Checkup");
				Menu(form, "File", "Refresh").PerformClick();
				Press(form, "btnNavNextWeek");
				Assert.Equal(Day(7), Get<Control>(form, "editCalendar").Text);
				Assert.Equal(DateTime.Now.AddDays(7).DayOfWeek.ToString(), Get<Control>(form, "editWeekDay").Text);
				Assert.Contains(Lines(form), line => line.StartsWith("11:00  Chen Li"));

				// days holds the expected offset from today. The buttons add 1 + 28 + 91 - 1 - 7 -
				// 28 - 91 = -7, bringing 7 back to 0, and the menu steps add 1 + 7 + 28 + 91 - 1 -
				// 7 - 28 - 91 = 0; a month moves 28 days and a quarter 91.
				int days = 7;
				foreach (var step in new[] { Tuple.Create("btnNavNextDay", 1), Tuple.Create("btnNavNextMonth", 28), Tuple.Create("btnNavNext3Months", 91),
					Tuple.Create("btnNavPrevDay", -1), Tuple.Create("btnNavPrevWeek", -7), Tuple.Create("btnNavPrevMonth", -28), Tuple.Create("btnNavPrev3Months", -91) })
				{
					Press(form, step.Item1);
					Assert.Equal(Day(days += step.Item2), Get<Control>(form, "editCalendar").Text);
				}
				foreach (var step in new[] { Tuple.Create("Forward", "Day", 1), Tuple.Create("Forward", "Week", 7), Tuple.Create("Forward", "Month", 28),
					Tuple.Create("Forward", "Quarter", 91), Tuple.Create("Backward", "Day", -1), Tuple.Create("Backward", "Week", -7),
					Tuple.Create("Backward", "Month", -28), Tuple.Create("Backward", "Quarter", -91) })
				{
					Menu(form, step.Item1, step.Item2).PerformClick();
					Assert.Equal(Day(days += step.Item3), Get<Control>(form, "editCalendar").Text);
				}
				// Every step is undone by its opposite, so the calendar ends on today.
				Assert.Equal(Day(0), Get<Control>(form, "editCalendar").Text);
			}
		}

		[Fact]
		public void EnteringADateOrGroupShowsThatList()
		{
			using (Appointment form = Start())
			{
				// Booked in group 2, so the group 1 list shown for that day must not list it until
				// the group field changes to 2.
				AddAppointment(Day(3), "09:30", "Baker Tom 1962-11-20", "Checkup", 2);
				Menu(form, "File", "Refresh").PerformClick();
				Type(form, "editCalendar", Day(3));
				Enter(form, "editCalendar");
				Assert.DoesNotContain(Lines(form), line => line.Contains("Baker"));
				Type(form, "editGrouping", "2");
				Enter(form, "editGrouping");
				Assert.Equal("09:30  Baker Tom 1962-11-20,  Checkup,  H:217-555-0101", Lines(form)[2]);
				Assert.Equal(DateTime.Now.AddDays(3).DayOfWeek.ToString(), Get<Control>(form, "editWeekDay").Text);
			}
		}

		[Fact]
		public void AnInvalidDateOrGroupIsRefusedAndPutBack()
		{
			using (Appointment form = Start())
			{
				Press(form, "btnNavNextDay");
				Type(form, "editCalendar", "2026/02/30");
				// Click is set up before Enter, because the refused date raises a message box that
				// would wait for an answer.
				Answered answered = Click("OK");
				Enter(form, "editCalendar");
				Assert.Equal("An invalid DATE was entered.\nTry again.", answered.Message);
				// February 30 fails the date check, and the field goes back to the date it showed
				// before, tomorrow.
				Assert.Equal(Day(1), Get<Control>(form, "editCalendar").Text);

				Type(form, "editGrouping", "0");
				answered = Click("OK");
				Enter(form, "editGrouping");
				Assert.StartsWith("Invalid Group Number.", answered.Message);
				// Group 0 is refused with a message, and so is the non-numeric "two" below; each
				// time the field is put back to "1".
				Assert.Equal("1", Get<Control>(form, "editGrouping").Text);

				Type(form, "editGrouping", "two");
				answered = Click("OK");
				Enter(form, "editGrouping");
				Assert.NotNull(answered.Message);
				Assert.Equal("1", Get<Control>(form, "editGrouping").Text);
			}
		}

		[Fact]
		public void SelectingALineShowsItsAppointmentOrANewBooking()
		{
			using (Appointment form = StartOnAdamsAtTen())
			{
				// Choosing a booked line loads its stored appointment into the fields and shows
				// Edit.
				Assert.Equal(Today, Get<Control>(form, "editDate").Text);
				Assert.Equal("10:00", Get<Control>(form, "editTime").Text);
				Assert.Equal("Adams Ruth 1950-04-02", Get<Control>(form, "cbFolderName").Text);
				Assert.Equal("Checkup", Get<Control>(form, "cbActivity").Text);
				Assert.Equal("217-555-0101", Get<Control>(form, "editHomePhone").Text);
				Assert.Equal("1", Get<Control>(form, "editGrouping").Text);
				Assert.Equal("Tester", Get<Control>(form, "editEditor").Text);
				Assert.True(Get<Button>(form, "btnEdit").Visible);

				// An empty slot shows a new booking instead: its time, "Office Visit" as activity,
				// "Front Desk" as editor, no phone, and no Edit button.
				Select(form, "10:15");
				Assert.Equal("10:15", Get<Control>(form, "editTime").Text);
				Assert.Equal("Office Visit", Get<Control>(form, "cbActivity").Text);
				Assert.Equal("Front Desk", Get<Control>(form, "editEditor").Text);
				Assert.Equal("", Get<Control>(form, "editHomePhone").Text);
				Assert.False(Get<Button>(form, "btnEdit").Visible);
			}
		}

		[Fact]
		public void AddStoresTheBookingWithTheClientsDetails()
		{
			using (Appointment form = Start())
			{
				Select(form, "10:00");
				Press(form, "btnAdd");
				// "Bak" is only the start of a name, yet the client's phone and email appear, so
				// the name is completed from the folder list.
				Pick(form, "cbFolderName", "Bak");
				Assert.Equal("217-555-0201", Get<Control>(form, "editHomePhone").Text);
				Assert.Equal("tom.baker@example.com", Get<Control>(form, "editEmail").Text);
				Pick(form, "cbActivity", "Vaccination");
				// A resize keeps the entries, and so does a save that the database refuses.
				form.Width += 40;
				// The trigger makes each insert into Schedule fail with that text, so the first
				// save must show the database's message and store nothing.
				Sql("CREATE TRIGGER Busy BEFORE INSERT ON Schedule BEGIN SELECT RAISE(ABORT, 'The database is busy.'); END");
				Answered refused = Click("OK");
				Press(form, "btnSave");
				Assert.Contains("The database is busy.", refused.Message);
				Assert.Equal(0, Schedule().Rows.Count);
				Sql("DROP TRIGGER Busy");
				// The trigger is gone, and the second save stores the entries that were kept
				// through the resize and the refused save.
				Press(form, "btnSave");

				DataRow row = Schedule().Rows.Cast<DataRow>().Single();
				// The row takes the client's ID (2) and mobile phone from the folder, with
				// Grouping stored as a short, 1, and the empty slot's editor.
				Assert.Equal(new object[] { Today, "10:00", "Baker Tom 1962-11-20", 2, "Vaccination", "217-555-0203", (short) 1, "Front Desk" },
					new[] { row["ApptDate"], row["ApptTime"], row["ClientName"], row["ClientID"], row["Activity"], row["MobilePhone"], row["Grouping"], row["Editor"] });
				Assert.Equal("10:00  Baker Tom 1962-11-20,  Vaccination,  H:217-555-0201,  M:217-555-0203", Lines(form)[4]);
				// Add shows again, so the window is back to viewing.
				Assert.True(Get<Button>(form, "btnAdd").Visible);
			}
		}

		[Fact]
		public void AddKeepsANameNotInTheListAsTyped()
		{
			using (Appointment form = Start())
			{
				Press(form, "btnAdd");
				// A name that matches no folder is stored as typed, with ClientID 0.
				Pick(form, "cbFolderName", "Walk-in Visitor");
				Press(form, "btnSave");
				DataRow row = Schedule().Rows.Cast<DataRow>().Single();
				Assert.Equal("Walk-in Visitor", row["ClientName"]);
				Assert.Equal(0, row["ClientID"]);
				// No line was selected, so the booking takes the list's first slot, 09:00.
				Assert.Equal("09:00", row["ApptTime"]);
			}
		}

		[Fact]
		public void AddRefusesAWrongTimeAndCompletesAnHour()
		{
			using (Appointment form = Start())
			{
				Press(form, "btnNavNextDay");
				Press(form, "btnAdd");
				Pick(form, "cbFolderName", "Chen");
				// 25:99 is no time at all; 19:00 and 07:30 are well formed but still refused, so
				// the check also covers the day's hours. Each one raises two message boxes, hence
				// the two Clicks.
				foreach (string time in new[] { "25:99", "19:00", "07:30" })
				{
					Type(form, "editTime", time);
					Answered first = Click("OK");
					Click("OK");
					Press(form, "btnSave");
					Assert.Equal("An invalid TIME was entered.\nTry again.", first.Message);
					Assert.Equal("Invalid Entry!", first.Title);
					Assert.Equal(Day(1), Get<Control>(form, "editCalendar").Text);
					// After a refused time, both the calendar and the date field stay on tomorrow.
					Assert.Equal(Day(1), Get<Control>(form, "editDate").Text);
				}
				// An hour alone, with or without a colon, is refused once and completed to 09:00;
				// that save stores nothing, as the row count below shows.
				foreach (string time in new[] { "09", "09:" })
				{
					Type(form, "editTime", time);
					Answered answered = Click("OK");
					Press(form, "btnSave");
					Assert.Equal("09:00", Get<Control>(form, "editTime").Text);
					Assert.Equal("An invalid TIME was entered.\nTry again.", answered.Message);
				}
				// February 30 in the date field raises two message boxes and is put back to
				// tomorrow, still with no row stored.
				Type(form, "editDate", "2026/02/30");
				Click("OK");
				Click("OK");
				Press(form, "btnSave");
				Assert.Equal(Day(1), Get<Control>(form, "editDate").Text);
				Assert.Equal(0, Schedule().Rows.Count);
				// With a valid time and date in place, this save stores the row.
				Press(form, "btnSave");
				Assert.Equal("09:00", Schedule().Rows[0]["ApptTime"]);
				Assert.Equal(Day(1), Schedule().Rows[0]["ApptDate"]);
			}
		}

		[Fact]
		public void EditUpdatesTheRowInPlace()
		{
			using (Appointment form = StartOnAdamsAtTen())
			{
				// An activity picked in an add that was cancelled is not what the next edit stores.
				Press(form, "btnAdd");
				Pick(form, "cbActivity", "Lab Test");
				Press(form, "btnCancel");
				Select(form, "10:00");
				Press(form, "btnEdit");
				Type(form, "editTime", "11:15");
				Press(form, "btnSave");
				// The edit updated the one row, so Rows[0] is that row.
				Assert.Equal("Checkup", Schedule().Rows[0]["Activity"]);

				Select(form, "11:15");
				Press(form, "btnEdit");
				Pick(form, "cbActivity", "Follow-up");
				Press(form, "btnSave");
				DataRow row = Schedule().Rows.Cast<DataRow>().Single();
				Assert.Equal("11:15", row["ApptTime"]);
				Assert.Equal("Follow-up", row["Activity"]);
				Assert.Equal("Adams Ruth 1950-04-02", row["ClientName"]);
				Assert.StartsWith("11:15  Adams Ruth 1950-04-02,  Follow-up", Lines(form)[9]);
			}
		}

		[Fact]
		public void DeleteRemovesTheRowOnlyWhenConfirmed()
		{
			using (Appointment form = StartOnAdamsAtTen())
			{
				// Cancel answers the confirmation, so the row must stay.
				Answered answered = Click("Cancel");
				Press(form, "btnDelete");
				Assert.Equal("Delete the highlighted record?", answered.Message);
				Assert.Equal(1, Schedule().Rows.Count);

				Select(form, "10:00");
				Click("OK");
				Press(form, "btnDelete");
				Assert.Equal(0, Schedule().Rows.Count);
				Assert.Equal("10:00", Lines(form)[4]);
			}
		}

		[Fact]
		public void CancelLeavesTheDatabaseAndReturnsToViewing()
		{
			using (Appointment form = Start())
			{
				Press(form, "btnAdd");
				Pick(form, "cbFolderName", "Adams");
				// Ctrl+C in a field is the copy key; Cancel's key is Ctrl+Shift+C.
				Get<Control>(form, "editHomePhone").Focus();
				Key(form, Keys.Control | Keys.C);
				Assert.True(Get<Button>(form, "btnSave").Visible);
				Key(form, Keys.Control | Keys.Shift | Keys.C);
				Assert.Equal(0, Schedule().Rows.Count);
				Assert.True(Get<Button>(form, "btnAdd").Visible);
				Assert.False(Get<Button>(form, "btnSave").Visible);
				// A disabled client combo shows that viewing mode has returned.
				Assert.False(Get<ComboBox>(form, "cbFolderName").Enabled);
			}
		}

		[Fact]
		public void SearchListsTheClientsAppointmentsAndShowsTheChosenDay()
		{
			using (Appointment form = Start())
			{
				// Two bookings for Chen, in groups 2 and 3, and one for Adams, which the search
				// for "Chen" must not list.
				AddAppointment(Day(-10), "09:15", "Chen Li 1978-06-15", "Checkup", 2);
				AddAppointment(Day(5), "14:00", "Chen Li 1978-06-15", "Follow-up", 3);
				AddAppointment(Day(1), "14:00", "Adams Ruth 1950-04-02", "Checkup");
				Menu(form, "File", "Refresh").PerformClick();
				string[] found = null;
				// Find opens FoundForm, so the FoundForm answer is registered inside the Find
				// answer, before Find is pressed.
				Answer(find =>
				{
					((FindForm) find).textFind.Text = "Chen";
					Answer(foundForm =>
					{
						ListBox list = ((FoundForm) foundForm).FoundListBox;
						found = list.Items.Cast<string>().ToArray();
						// Index 1 is the older booking, ten days back in group 2; the later one is
						// listed first.
						list.SelectedIndex = 1;
						PushButton(foundForm, "Ok");
					});
					PushButton(find, "Find");
				});
				Press(form, "btnSearch");
				// Each found line is group, date, time, client and activity.
				Assert.Equal(new[] { "3  " + Day(5) + " 14:00  Chen Li 1978-06-15  Follow-up", "2  " + Day(-10) + " 09:15  Chen Li 1978-06-15  Checkup" }, found);
				Assert.Equal(Day(-10), Get<Control>(form, "editCalendar").Text);
				Assert.Equal("2", Get<Control>(form, "editGrouping").Text);
				Assert.Equal(DateTime.Now.AddDays(-10).DayOfWeek.ToString(), Get<Control>(form, "editWeekDay").Text);
				Assert.Equal("09:15  Chen Li 1978-06-15,  Checkup,  H:217-555-0101", Lines(form)[1]);
				// An empty slot of that list is booked in the found group.
				Select(form, "09:00");
				Assert.Equal("2", Get<Control>(form, "editGrouping").Text);
			}
		}

		[Fact]
		public void DemographicsShowsTheSelectedClient()
		{
			using (Appointment form = Start())
			{
				Press(form, "btnAdd");
				Pick(form, "cbFolderName", "Chen");
				Menu(form, "File", "Demographics").PerformClick();
				// The client record opens as a form of type Scheduler, filled from the folder that
				// "Chen" completes to.
				Form client = Application.OpenForms.Cast<Form>().Single(f => f is Scheduler);
				Assert.Equal("Chen", client.Controls.Find("editLastName", true)[0].Text);
				Assert.Equal("3 Pine Road", client.Controls.Find("editStreet", true)[0].Text);
				Assert.Equal("B-1003", client.Controls.Find("editBillingID", true)[0].Text);
				// Ctrl+C copies from a field; Close's key is Ctrl+F4.
				Key(client, Keys.Control | Keys.C);
				Assert.False(client.IsDisposed);
				Key(client, Keys.Control | Keys.F4);
				Assert.True(client.IsDisposed);

				// A name typed for a client who has no folder opens no record.
				Pick(form, "cbFolderName", "Doe Jane");
				Menu(form, "File", "Demographics").PerformClick();
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Scheduler);
			}
		}

		[Fact]
		public void CopyPutsTheClientNameOnTheClipboard()
		{
			using (Appointment form = StartOnAdamsAtTen())
			{
				Menu(form, "File", "Copy").PerformClick();
				// Copy puts the selected appointment's client name on the clipboard.
				Assert.Equal("Adams Ruth 1950-04-02", Clipboard.GetText());
			}
		}

		[Fact]
		public void RefreshAndTheTimerReadWhatAnotherProgramWrote()
		{
			using (Appointment form = Start())
			{
				AddAppointment(Today, "10:00", "Adams Ruth 1950-04-02", "Checkup");
				// The Activities and Folders rows written here appear in the combo boxes only
				// after a refresh.
				Sql("INSERT INTO Activities (Activity) VALUES ('Lab Work')");
				Sql("INSERT INTO Folders VALUES (4, 'Diaz Ana 1990-01-01', 1)");
				Press(form, "btnNavNextDay");
				Press(form, "btnNavPrevDay");
				// Leaving the day and coming back rebuilds the list without re-reading the
				// database, so 10:00 is still empty.
				Assert.Equal("10:00", Lines(form)[4]);
				// Refresh's shortcut, Ctrl+F, as the window gets the key.
				Key(form, Keys.Control | Keys.F);
				Assert.StartsWith("10:00  Adams Ruth", Lines(form)[4]);
				// The refresh also reloads both combo lists from the database.
				Assert.Contains(Get<ComboBox>(form, "cbActivity").Items.Cast<DataRowView>(), item => (string) item["Activity"] == "Lab Work");
				Assert.Contains(Get<ComboBox>(form, "cbFolderName").Items.Cast<DataRowView>(), item => (string) item["FolderName"] == "Diaz Ana 1990-01-01");

				// The 20-second timer, shortened: after it, the next list rebuild re-reads Schedule.
				AddAppointment(Today, "11:00", "Chen Li 1978-06-15", "Checkup");
				// FileUpdateTimer is private, so it is reached by reflection and shortened to 50
				// ms.
				Timer timer = (Timer) typeof(Appointment).GetField("FileUpdateTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				timer.Interval = 50;
				DateTime until = DateTime.Now.AddSeconds(2);
				// The loop waits until the timer reports Enabled false or two seconds pass.
				while (timer.Enabled && DateTime.Now < until)
					Application.DoEvents();
				Press(form, "btnNavNextDay");
				Press(form, "btnNavPrevDay");
				Assert.StartsWith("11:00  Chen Li", Lines(form)[8]);
			}
		}

		[Fact]
		public void ExitClosesTheProgram()
		{
			using (Appointment form = Start())
			{
				Menu(form, "File", "Exit").PerformClick();
				// Exit closes and disposes the main window.
				Assert.True(form.IsDisposed);
			}
		}
	}
}
