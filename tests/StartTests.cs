/*
 * Runs the program's real entry point on a fresh profile and checks today's schedule and the main
 * window's layout. An Idle handler waits until the main window is visible, records its lines and
 * sizes once, then closes the window. Closing it ends Main's message loop, so the reflective call
 * returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Scheduler.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainShowsTodaysSlotsWithTheStoredAppointment()
		{
			TestProgram.MakeProfile();
			TestProgram.AddAppointment(DateTime.Now.ToString("yyyy/MM/dd"), "10:30", "Adams Ruth 1950-04-02", "Checkup");
			string[] lines = null;
			int lineHeight = 0, fontLineHeight = 0, listRight = 0, activityRight = 0, clientWidth = 0;
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Appointment && f.Visible);
				// lines doubles as a done flag, because Idle fires repeatedly and the values must
				// be taken only on the first pass with a visible window.
				if (main == null || lines != null)
					return;
				lines = TestProgram.Lines(main);
				ListBox list = TestProgram.Get<ListBox>(main, "lbSchedule");
				lineHeight = list.ItemHeight;
				fontLineHeight = (int) list.Font.GetHeight() + 4;
				listRight = list.Right;
				activityRight = TestProgram.Get<Control>(main, "cbActivity").Right;
				clientWidth = main.ClientSize.Width;
				main.Close();
			};
			Application.Idle += idle;
			typeof(Appointment).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { TestProgram.Ini } });
			Application.Idle -= idle;

			Assert.Equal(29, lines.Length);
			Assert.Equal("09:00", lines[0]);
			Assert.Equal("10:30  Adams Ruth 1950-04-02,  Checkup,  H:217-555-0101", lines[6]);
			Assert.Equal("16:00", lines[28]);
			// The lines are spaced for the screen font, and the list and Activity end at the window's edge.
			Assert.Equal(fontLineHeight, lineHeight);
			Assert.Equal(clientWidth, listRight);
			Assert.Equal(clientWidth, activityRight);
		}
	}
}
