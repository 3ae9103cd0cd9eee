using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Profile;
using UtilityLibrary;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Scheduler.Tests
{
	/// <summary>
	/// Each test gets a new database from the shipped schema and the stand-in clients, and a copy of
	/// the shipped profile that names it, with the test's own lines added.
	/// </summary>
	static class TestProgram
	{
		public static string Folder, Database, Ini;
		static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

		public static void MakeProfile(params string[] lines)
		{
			Folder = Path.Combine(Path.GetTempPath(), "scheduler-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			Database = Path.Combine(Folder, "Scheduler.mdb");
			Sql(File.ReadAllText(Path.Combine(Bin, "Scheduler.sql")) + File.ReadAllText(Path.Combine(Bin, "Clients.sql")));
			Ini = Path.Combine(Folder, "Scheduler.ini");
			File.WriteAllLines(Ini, File.ReadAllLines(Path.Combine(Bin, "Scheduler.ini"))
				.Select(line => line.StartsWith("DocumentDatabaseGroup=") ? "DocumentDatabaseGroup=" + Database : line).Concat(lines));
		}

		public static Appointment Start(params string[] lines)
		{
			MakeProfile(lines);
			return Restart();
		}

		/// <summary>
		/// Main's steps on the test's profile up to the shown main window, without its message loop.
		/// </summary>
		public static Appointment Restart()
		{
			// The profile is the program's one static store: each start reads it from the file.
			((StringDictionary) typeof(Settings).GetField("htProfile", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
			Settings.fpsMainForm = new FrameProfile();
			Settings.ProfileFilePath = Ini;
			Settings.LoadProfile();
			Settings.Setup();
			StatusBarUtilities.CreateStatusBar(Settings.GetScreenFont);
			StatusBarUtilities.bStatusBarChecked = Settings.bStatusBar;
			Appointment form = new Appointment();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static object Sql(string text, params object[] values)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
			using (SqliteCommand command = new SqliteCommand(text, connection))
			{
				connection.Open();
				foreach (object value in values)
					command.Parameters.Add(new SqliteParameter { Value = value });
				return command.ExecuteScalar();
			}
		}

		public static DataTable Query(string text)
		{
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(text, "Data Source=" + Database))
			{
				DataTable table = new DataTable();
				adapter.Fill(table);
				return table;
			}
		}

		public static void AddAppointment(string date, string time, string client, string activity, int group = 1)
		{
			Sql("INSERT INTO Schedule (Activity, ApptDate, ApptTime, Grouping, ClientName, ClientID, HomePhone, EntryDate, Editor) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
				activity, date, time, group, client, 1, "217-555-0101", DateTime.Now, "Tester");
		}

		public static T Get<T>(Control parent, string name) where T : Control
		{
			return (T) parent.Controls[name];
		}

		/// <summary>
		/// A key pressed in the window, as the window gets it before the field that has the focus.
		/// </summary>
		public static void Key(Form form, Keys keys)
		{
			typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new Message(), keys });
			Application.DoEvents();
		}

		public static string[] Lines(Form form)
		{
			return Get<ListBox>(form, "lbSchedule").Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		/// <summary>
		/// The menu item reached through its menu's and its own text, as the user sees them.
		/// </summary>
		public static MenuItem Menu(Form form, string menu, string item)
		{
			MenuItem top = form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text.Replace("&", "") == menu);
			return top.MenuItems.Cast<MenuItem>().First(m => m.Text.Replace("&", "").StartsWith(item));
		}

		/// <summary>
		/// Answers the next modal dialog from a timer, while the call that opened it waits. The
		/// answer gets the dialog; its result is what the answer returns.
		/// </summary>
		static readonly System.Collections.Generic.List<Form> Answers = new System.Collections.Generic.List<Form>();

		public static Answered Answer(Action<Form> answer)
		{
			Answered answered = new Answered();
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !Answers.Contains(f));
				if (dialog == null)
					return;
				timer.Dispose();
				Answers.Add(dialog);
				answered.Title = dialog.Text;
				FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				answered.Message = message == null ? null : (string) message.GetValue(dialog);
				answer(dialog);
			};
			timer.Start();
			return answered;
		}

		/// <summary>
		/// Clicks the dialog's button that has the given text.
		/// </summary>
		public static Answered Click(string button)
		{
			return Answer(dialog => PushButton(dialog, button));
		}

		/// <summary>
		/// Presses the dialog's button that shows the given text.
		/// </summary>
		public static void PushButton(Control dialog, string text)
		{
			Buttons(dialog).First(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is Button)
					yield return (Button) control;
				foreach (Button button in Buttons(control))
					yield return button;
			}
		}

		public class Answered
		{
			public string Title, Message;
		}
	}
}
