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
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Appointment && f.Visible);
				if (main == null || lines != null)
					return;
				lines = TestProgram.Lines(main);
				main.Close();
			};
			Application.Idle += idle;
			typeof(Appointment).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { TestProgram.Ini } });
			Application.Idle -= idle;

			Assert.Equal(29, lines.Length);
			Assert.Equal("09:00", lines[0]);
			Assert.Equal("10:30  Adams Ruth 1950-04-02,  Checkup,  H:217-555-0101", lines[6]);
			Assert.Equal("16:00", lines[28]);
		}
	}
}
