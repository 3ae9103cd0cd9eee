/*
 * Drives the Settings dialog from the main window's File menu and checks what it shows and what
 * Save, Cancel and its buttons change. Each test arms an answer for the modal dialog before it
 * clicks the menu item, because that click blocks until the dialog closes. The answer fills in
 * fields and presses Save or Cancel. The effects are then checked on a restarted main window built
 * from the rewritten profile file, in the database, or in the profile's bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Profile;
using Xunit;
using static Scheduler.Tests.TestProgram;

namespace Scheduler.Tests
{
	/// <summary>
	/// The Settings dialog as File > Settings opens it on the main window.
	/// </summary>
	public class SettingsTests
	{
		/// <summary>
		/// Opens the dialog, lets the test work in it, then presses its Save or Cancel button.
		/// </summary>
		static void InSettings(Appointment form, Action<Form> work, string button)
		{
			// The answer must be armed first, because the menu click below opens the dialog
			// modally. That click does not return until the work and the button press inside the
			// answer have closed the dialog.
			Answer(dialog =>
			{
				work(dialog);
				Get<Button>(dialog, button).PerformClick();
			});
			Menu(form, "File", "Settings").PerformClick();
		}

		/// <summary>
		/// Uses the same order as InSettings, for the font dialog behind a font button. It picks
		/// the first list in that dialog that holds the family, selects that entry and presses OK.
		/// First throws if no list offers the family, so the font must be installed.
		/// </summary>
		static void ChooseFont(Form dialog, string button, string family)
		{
			Answer(fontDialog =>
			{
				ListBox families = fontDialog.Controls.OfType<ListBox>().First(list => list.Items.Cast<object>().Any(item => item.ToString() == family));
				families.SelectedItem = families.Items.Cast<object>().First(item => item.ToString() == family);
				PushButton(fontDialog, "OK");
			});
			Get<Button>(dialog, button).PerformClick();
		}

		[Fact]
		public void TheDialogShowsTheProfileAndSaveWritesItForTheNextStart()
		{
			string[] shown = null;
			// The two added profile lines are why the horizontal scroll box and the Landscape
			// button read True.
			using (Appointment form = Start("HorizontalScrollBar=On", "PageOrientation=Landscape"))
			{
				InSettings(form, dialog =>
				{
					// Every shown value is read before any field is changed, in the order the
					// assertion after the dialog lists them.
					shown = new[] { "editDatabaseGroup", "editEditor", "editGrouping", "editDuration", "editStartTime", "editEndTime", "editInvalidStartTime",
						"editInvalidEndTime", "cbActivities", "editVerticalMarginTop", "editHorizontalMarginLeft" }.Select(name => Get<Control>(dialog, name).Text)
						.Concat(new[] { "ckbStatusBar", "ckbHorizontalScroll" }.Select(name => Get<CheckBox>(dialog, name).Checked.ToString()))
						.Concat(new[] { Get<RadioButton>(dialog.Controls["groupBoxOrientation"], "radioButtonLandscape").Checked.ToString() }).ToArray();
					Get<Control>(dialog, "editEditor").Text = "Dr. Lee";
					Get<Control>(dialog, "editGrouping").Text = "2";
					Get<Control>(dialog, "editDuration").Text = "20";
					Get<Control>(dialog, "editStartTime").Text = "08:30";
					Get<CheckBox>(dialog, "ckbStatusBar").Checked = false;
					Get<Control>(dialog, "editVerticalMarginTop").Text = "75";
					Get<RadioButton>(dialog.Controls["groupBoxOrientation"], "radioButtonPortrait").Checked = true;
					// A click on the dialog's empty area keeps what was typed.
					typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dialog, new object[] { EventArgs.Empty });
				}, "btnSave");
				// Save also closes and disposes the main window, so its effects are checked on a
				// restart.
				Assert.True(form.IsDisposed);
			}
			Assert.Equal(new[] { Database, "Front Desk", "1", "15", "09:00", "16:00", "18:00", "08:00", "Office Visit", "50", "50", "True", "True", "True" }, shown);

			using (Appointment form = Restart())
			{
				// A start of 08:30 with 20-minute slots gives 08:30, 08:50 and 09:10, since each
				// line is the previous one plus the saved duration.
				Assert.Equal(new[] { "08:30", "08:50", "09:10" }, Lines(form).Take(3));
				Assert.Equal("2", Get<Control>(form, "editGrouping").Text);
				Assert.Equal("Dr. Lee", Settings.EditorName);
				Assert.False(UtilityLibrary.StatusBarUtilities.StatusBarUtility.Visible);
				// The margins go into a new PageSettings through the profile. 75 is the typed top
				// margin, and choosing Portrait clears Landscape.
				System.Drawing.Printing.PageSettings page = new System.Drawing.Printing.PageSettings();
				Settings.GetPageSettings(page);
				Assert.Equal(75, page.Margins.Top);
				Assert.False(page.Landscape);
			}
		}

		[Fact]
		public void CancelLeavesTheProfileFileAsItWas()
		{
			// A profile without margins: the dialog offers half an inch, which Page Setup then reads.
			MakeProfile();
			// Drops every line naming a margin before the start, so the dialog's margin comes from
			// its own default.
			File.WriteAllLines(Ini, File.ReadAllLines(Ini).Where(line => !line.Contains("Margin")));
			using (Appointment form = Restart())
			{
				// Comparing raw bytes catches any rewrite, even one that writes the same values.
				byte[] before = File.ReadAllBytes(Ini);
				string margin = null;
				InSettings(form, dialog =>
				{
					Get<Control>(dialog, "editEditor").Text = "Dr. Lee";
					margin = Get<Control>(dialog, "editVerticalMarginTop").Text;
				}, "btnCancel");
				Assert.Equal(before, File.ReadAllBytes(Ini));
				// Unlike Save, Cancel leaves the main window open.
				Assert.False(form.IsDisposed);
				Assert.Equal("50", margin);
				Answered setup = Answer(dialog => dialog.Close());
				Menu(form, "File", "Page Setup").PerformClick();
				// A null message means the dialog is not a message box, so Page Setup opened its
				// own dialog even though the profile has no margins.
				Assert.Null(setup.Message);
				Assert.Equal("Page Setup", setup.Title);
			}
		}

		[Fact]
		public void ActivitiesAreAddedAndDeletedAndOfferedAfterRefresh()
		{
			using (Appointment form = Start())
			{
				string[] listed = null;
				InSettings(form, dialog =>
				{
					ComboBox activities = Get<ComboBox>(dialog, "cbActivities");
					// The user clears the box and types the new name.
					activities.SelectedIndex = -1;
					activities.Text = "Lab Work";
					Get<Button>(dialog, "btnActivityAdd").PerformClick();
					// Captured after the add and before the delete, so the new name already sits
					// in the list beside the existing one.
					listed = activities.Items.Cast<System.Data.DataRowView>().Select(row => (string) row["Activity"]).ToArray();
					activities.SelectedIndex = Array.IndexOf(listed, "Office Visit");
					Get<Button>(dialog, "btnActivityDelete").PerformClick();
				}, "btnCancel");
				Assert.Equal(new[] { "Lab Work", "Office Visit" }, listed);
				// Add and delete write to the database at once, and Cancel does not undo them.
				Assert.Equal(new object[] { "Lab Work" }, Query("SELECT Activity FROM Activities").Rows.Cast<System.Data.DataRow>().Select(row => row[0]));

				// The main window's Activity list shows the change only after Refresh reloads it.
				Menu(form, "File", "Refresh").PerformClick();
				Assert.Equal(new[] { "Lab Work" }, Get<ComboBox>(form, "cbActivity").Items.Cast<System.Data.DataRowView>().Select(row => (string) row["Activity"]));
			}
		}

		[Fact]
		public void ChosenFontsAreSavedAndUsedAfterTheNextStart()
		{
			using (Appointment form = Start())
			{
				InSettings(form, dialog =>
				{
					// Each call opens and answers one font dialog in turn, since the blocking
					// button click finishes before the next call starts.
					ChooseFont(dialog, "btnScreenFont", "DejaVu Serif");
					ChooseFont(dialog, "btnPrinterFont", "DejaVu Sans Mono");
				}, "btnSave");
			}
			using (Appointment form = Restart())
			{
				// The screen font reaches the form and its calendar field, while the printer font
				// is read back from the settings.
				Assert.Equal("DejaVu Serif", form.Font.Name);
				Assert.Equal("DejaVu Serif", Get<Control>(form, "editCalendar").Font.Name);
				Assert.Equal("DejaVu Sans Mono", Settings.GetPrinterFont.Name);
			}
		}

		[Fact]
		public void TheChosenDatabaseIsOpenedAtTheNextStart()
		{
			string first = Database;
			MakeProfile();
			// MakeProfile switches Database to a new file, which receives the appointment. Start
			// below makes yet another database for the running program.
			string other = Database;
			AddAppointment(DateTime.Now.ToString("yyyy/MM/dd"), "09:45", "Chen Li 1978-06-15", "Checkup");
			Database = first;
			string chosen = null;
			using (Appointment form = Start())
			{
				InSettings(form, dialog =>
				{
					Answer(files =>
					{
						// The file dialog's name box is found as the combo box nearest in height
						// to the "File name:" label, and the other database's full path is typed
						// into it.
						Label name = files.Controls.OfType<Label>().First(label => label.Text == "File name:");
						files.Controls.OfType<ComboBox>().OrderBy(box => Math.Abs(box.Top - name.Top)).First().Text = other;
						PushButton(files, "Open");
					});
					Get<Button>(dialog, "btnDatabaseGroup").PerformClick();
					chosen = Get<Control>(dialog, "editDatabaseGroup").Text;
				}, "btnSave");
			}
			Assert.Equal(other, chosen);
			using (Appointment form = Restart())
				Assert.StartsWith("09:45  Chen Li", Lines(form)[3]);
		}

		[Fact]
		public void SaveKeepsTheWindowPositionForTheNextStart()
		{
			using (Appointment form = Start())
			{
				form.Bounds = new Rectangle(100, 120, 800, 600);
				// Saving with no change still writes the current bounds into the profile as a
				// mainframelocation line.
				InSettings(form, dialog => { }, "btnSave");
			}
			Assert.Contains("mainframelocation=100,120,800,600", File.ReadAllLines(Ini));
			using (Appointment form = Restart())
				Assert.Equal(new Rectangle(100, 120, 800, 600), form.Bounds);
		}

		[Fact]
		public void ASavedInvalidPeriodIsTheOneTheTimeCheckUses()
		{
			using (Appointment form = Start())
			{
				InSettings(form, dialog =>
				{
					// The end comes before the start, and the rest of the test shows which times
					// this saved pair lets through.
					Get<Control>(dialog, "editInvalidStartTime").Text = "12:00";
					Get<Control>(dialog, "editInvalidEndTime").Text = "10:00";
				}, "btnSave");
			}
			using (Appointment form = Restart())
			{
				Get<Button>(form, "btnAdd").PerformClick();
				Get<Control>(form, "editTime").Text = "09:30";
				// Both answers are armed before Save, because the refusal's dialog blocks the
				// click until it is answered. The second answer waits for whatever modal dialog
				// appears next.
				Answered refused = Click("OK");
				Click("OK");
				Get<Button>(form, "btnSave").PerformClick();
				Assert.Equal("Invalid Entry!", refused.Title);
				// 11:30 passes the check where 09:30 was refused, and the saved row holds it.
				Get<Control>(form, "editTime").Text = "11:30";
				Get<Button>(form, "btnSave").PerformClick();
				Assert.Equal("11:30", Query("SELECT ApptTime FROM Schedule").Rows[0][0]);
			}
		}
	}
}
