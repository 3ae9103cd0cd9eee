/*
 * Checks printing, preview, page setup, help, about and the Window menu of the appointment window.
 * The print tests start it with a profile of 5-minute slots from 08:00 to 18:00, and then read the
 * printed PDF's text with pdftotext or look for ink in the first preview page. Dialogs are
 * answered through Answer callbacks that are registered before the menu item that opens them.
 * Waits on printing, the help viewer and the window manager poll with a time limit, because these
 * finish apart from the click.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Profile;
using UtilityLibrary;
using Xunit;
using static Scheduler.Tests.TestProgram;

namespace Scheduler.Tests
{
	/// <summary>
	/// Print, preview and page setup on the printer stand-in; help, about and the Window menu.
	/// </summary>
	public class PrintTests
	{
		/// <summary>
		/// Today in the yyyy/MM/dd form that the printed title line uses.
		/// </summary>
		static readonly string Today = DateTime.Now.ToString("yyyy/MM/dd");

		/// <summary>
		/// A long day: 5-minute slots from 08:00 to 18:00 fill more than one page.
		/// </summary>
		static Appointment LongDay()
		{
			// From 08:00 to 18:00 in 5-minute steps is 10 × 12 + 1 = 121 slots, which is the count
			// that the print test checks.
			Appointment form = Start("Duration=5", "StartTime=08:00", "EndTime=18:00");
			AddAppointment(Today, "08:05", "Adams Ruth 1950-04-02", "Checkup");
			// The activity is too long for its column and is printed cut short with "..".
			AddAppointment(Today, "17:30", "Chen Li 1978-06-15", "A very long activity description that cannot fit in its column");
			Menu(form, "File", "Refresh").PerformClick();
			return form;
		}

		static string Run(string program, string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				// Standard output is read to its end before WaitForExit, so a child whose output
				// fills the pipe does not wait on the test while the test waits on it.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// The pages that the preview window shows, once it has drawn them.
		/// </summary>
		static PreviewPageInfo[] PreviewPages(Form preview)
		{
			PrintPreviewControl control = ((PrintPreviewDialog) preview).PrintPreviewControl;
			// page_infos is a private field of Mono's PrintPreviewControl; it stays null until the
			// pages are drawn.
			FieldInfo pages = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
			// Polls for up to ten seconds, and can give null if the pages are still not drawn by
			// then.
			for (DateTime until = DateTime.Now.AddSeconds(10); pages.GetValue(control) == null && DateTime.Now < until; )
				Application.DoEvents();
			return (PreviewPageInfo[]) pages.GetValue(control);
		}

		[Fact]
		public void PrintWritesTheDaysPagesToThePrinter()
		{
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			// One second back, so a PDF written within the same second as the start still counts
			// as new.
			DateTime started = DateTime.Now.AddSeconds(-1);
			using (Appointment form = LongDay())
			{
				Click("OK");
				Menu(form, "File", "Print").PerformClick();
			}
			string pdf = null;
			// The PDF is written apart from the click, so the folder is polled every 200 ms for up
			// to 30 seconds.
			for (DateTime until = DateTime.Now.AddSeconds(30); pdf == null && DateTime.Now < until; System.Threading.Thread.Sleep(200))
				pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(file => File.GetLastWriteTime(file) > started) : null;
			Assert.NotNull(pdf);
			// The extra second lets the file be fully written before pdftotext reads it.
			System.Threading.Thread.Sleep(1000);
			// Runs of spaces become one, so columns compare as single-spaced text; pdftotext ends
			// each page with a form feed, so three pages split into four pieces, the last one
			// empty.
			string[] pages = Regex.Replace(Run("pdftotext", "-layout \"" + pdf + "\" -"), " +", " ").Split('\f');
			Assert.Equal(4, pages.Length);
			foreach (string page in pages.Take(3))
				Assert.StartsWith("Date: " + Today + " Group: 1\nTime ClientName Activity HomePhone WorkPhone MobilePhone\n", page);
			Assert.Contains("\n08:00\n08:05 Adams Ruth 1950-04-02 Checkup 217-555-0101\n08:10\n", pages[0]);
			// The long activity is cut to "A very lo..", and 18:00 ends the third page.
			Assert.Contains("\n17:30 Chen Li 1978-06-15 A very lo.. 217-555-0101\n", pages[2]);
			Assert.EndsWith("\n18:00\n", pages[2]);
			Assert.Equal(121, pages.Sum(page => Regex.Matches(page, @"^\d\d:\d\d", RegexOptions.Multiline).Count));
		}

		/// <summary>
		/// Whether anything is drawn in the area, on a page image where a pixel is a hundredth of an inch.
		/// </summary>
		static bool Inked(Bitmap page, Rectangle area)
		{
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (page.GetPixel(x, y).GetBrightness() < 0.5f)
						return true;
			return false;
		}

		[Fact]
		public void PreviewShowsTheSamePages()
		{
			int count = 0;
			Bitmap first = null;
			using (Appointment form = LongDay())
			{
				Answer(preview =>
				{
					PreviewPageInfo[] pages = PreviewPages(preview);
					count = pages.Length;
					// The page image is copied so that it can still be read after the preview is
					// closed.
					first = new Bitmap(pages[0].Image);
					preview.Close();
				});
				Menu(form, "File", "Preview").PerformClick();
			}
			Assert.Equal(3, count);
			// The title line at the top margin, the 08:00 slot's time, and 08:05's client beside its time.
			Assert.True(Inked(first, new Rectangle(50, 50, 300, 20)));
			Assert.True(Inked(first, new Rectangle(50, 110, 40, 20)));
			Assert.True(Inked(first, new Rectangle(100, 130, 200, 20)));
			Assert.False(Inked(first, new Rectangle(100, 110, 200, 20)));
		}

		[Fact]
		public void PageSetupStartsFromTheProfileAndTheNextPrintUsesItsChoice()
		{
			bool shownLandscape = false;
			string shownLeft = null;
			Size page = Size.Empty;
			using (Appointment form = Start("PageOrientation=Landscape", "HorizontalMarginLeft=100"))
			{
				Answer(setup =>
				{
					shownLandscape = ((RadioButton) setup.Controls.Find("radio_landscape", true)[0]).Checked;
					shownLeft = setup.Controls.Find("textbox_left", true)[0].Text;
					((RadioButton) setup.Controls.Find("radio_portrait", true)[0]).Checked = true;
					setup.Controls.Find("textbox_left", true)[0].Text = "50";
					((Button) setup.Controls.Find("button_ok", true)[0]).PerformClick();
				});
				Menu(form, "File", "Page Setup").PerformClick();
				Answer(preview =>
				{
					page = PreviewPages(preview)[0].PhysicalSize;
					preview.Close();
				});
				Menu(form, "File", "Preview").PerformClick();
			}
			Assert.True(shownLandscape);
			// The profile's left margin of 100 hundredths of an inch is one inch, or 25.4 mm,
			// which the dialog shows as 25.
			Assert.Equal("25", shownLeft);
			Assert.True(page.Width < page.Height);
			PageSettings settings = new PageSettings();
			Settings.GetPageSettings(settings);
			Assert.False(settings.Landscape);
			// The 50 mm entered is 50 / 25.4 = 1.9685 inches, or about 196.85 hundredths, which is
			// why the range is 196 to 197.
			Assert.InRange(settings.Margins.Left, 196, 197);
		}

		[Fact]
		public void HelpContentsHandsTheHelpFileToTheViewer()
		{
			// The path is relative to the test's working folder; the test then looks for an
			// xmessage process showing Scheduler.hlp.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.GetFullPath("../../../../stubs/helpviewer.sh"));
			using (Appointment form = Start())
			{
				Menu(form, "Help", "Contents").PerformClick();
				string viewer = "";
				for (DateTime until = DateTime.Now.AddSeconds(10); viewer == "" && DateTime.Now < until; System.Threading.Thread.Sleep(200))
					viewer = Run("pgrep", "-f \"xmessage .*-file Scheduler.hlp\"").Trim();
				Assert.NotEqual("", viewer);
				// The viewer stays open, so the test ends it itself.
				Run("kill", viewer);
			}
		}

		[Fact]
		public void AboutShowsTheProductVersionAndNotice()
		{
			using (Appointment form = Start())
			{
				Answered about = Click("OK");
				Menu(form, "Help", "About").PerformClick();
				Assert.Equal("About", about.Title);
				Assert.StartsWith("Scheduler Version " + Settings.strProductVersion + "\r\n\r\nScheduler is an appointment scheduling program", about.Message);
			}
		}

		static void Window(Form form, string item, Func<bool> changed)
		{
			Menu(form, "Window", item).PerformClick();
			// The window manager may act after the click, so the check is polled for up to three
			// seconds, and the item's name is reported on failure.
			for (DateTime until = DateTime.Now.AddSeconds(3); !changed() && DateTime.Now < until; )
				Application.DoEvents();
			Assert.True(changed(), item);
		}

		[Fact]
		public void TheWindowMenuSizesTheWindowAndShowsOrHidesTheStatusBar()
		{
			using (Appointment form = Start())
			{
				// Mono reports a maximized window as Normal: its size tells instead.
				Window(form, "Maximize", () => form.Width >= Screen.PrimaryScreen.Bounds.Width);
				Window(form, "Minimize", () => form.WindowState == FormWindowState.Minimized);
				Window(form, "Restore", () => form.WindowState == FormWindowState.Normal);

				int height = Get<ListBox>(form, "lbSchedule").Height;
				// Hiding the status bar must give the list the freed height, and showing it again
				// must give back exactly the old height.
				Menu(form, "Window", "Status Bar").PerformClick();
				Assert.False(StatusBarUtilities.StatusBarUtility.Visible);
				Assert.False(Menu(form, "Window", "Status Bar").Checked);
				Assert.True(Get<ListBox>(form, "lbSchedule").Height > height);
				Menu(form, "Window", "Status Bar").PerformClick();
				Assert.True(StatusBarUtilities.StatusBarUtility.Visible);
				Assert.Equal(height, Get<ListBox>(form, "lbSchedule").Height);
			}
		}

		[Fact]
		public void TheStatusBarShowsTheHintOfTheControlOrMenuItem()
		{
			using (Appointment form = Start())
			{
				// OnMouseEnter is protected, so it is raised by reflection, as when the pointer
				// moves onto Search.
				typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(form, "btnSearch"), new object[] { EventArgs.Empty });
				Assert.Equal("Search for client appointments.", StatusBarUtilities.StatusBarUtility.Text);
				Get<Control>(form, "editCalendar").Focus();
				Application.DoEvents();
				Assert.Equal("Date of the appointment list, in the format: yyyy/mm/dd.", StatusBarUtilities.StatusBarUtility.Text);
				// PerformSelect raises the menu item's Select event, as when the item is
				// highlighted.
				Menu(form, "File", "Refresh").PerformSelect();
				Assert.StartsWith("Update the Client and Activities list", StatusBarUtilities.StatusBarUtility.Text);
			}
		}
	}
}
