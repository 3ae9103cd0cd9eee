/*
 * Runs a single-window appointment book over an OleDb database. The constructor loads activities,
 * client folders and the whole Schedule table into memory, and ListLoad turns one calendar day and
 * group into a list of fixed time slots merged with that day's appointments. ListSchedule runs
 * parallel to the list box, and iKey, ApptDataRow, dtCalendar and eLastAct carry the selection,
 * current row, listed day and mode between handlers. SetEntry switches between viewing and adding
 * or editing; Save validates the fields, writes through the Schedule adapter and rebuilds the
 * list. A timer only marks the in-memory appointments as stale, and the next ListLoad refills
 * them. Printing sets out its columns in BeginPrint and draws list lines page by page, keeping its
 * place in iApptNum.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using UtilityLibrary;
using Profile;

namespace Scheduler
{
	public partial class Appointment : Form
	{
		/// <summary>
		/// Matches the Graphics.MeasureString overload that takes only text and font, so
		/// ApptPD_BeginPrint can bind it once to its measuring surface and call it by a short name.
		/// </summary>
		delegate SizeF MeasureStringFunction(string sInp, Font fnt);
		/// <summary>
		/// Matches the Graphics.DrawString overload that draws text into a layout rectangle.
		/// </summary>
		delegate void DrawStringFunction(string s, Font font, Brush brush, RectangleF layoutRectangle);
   
    /// <summary>
    /// Caption of the message boxes that refuse a time in editTime_Validating.
    /// </summary>
    private const string cptEntryStatement = "Invalid Entry!";
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		/// <summary>
		/// Reads and writes the Schedule table. Its select, insert, update and delete commands are
		/// built in InitializeComponent and get the global connection in the constructor.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapterAppt;
		private System.Data.DataSet objAppointmentDataset;
		/// <summary>
		/// The Schedule table inside objAppointmentDataset, holding every appointment of every day
		/// and group. ScheduleID is made its primary key so that Rows.Find can look up a line by
		/// its key.
		/// </summary>
		private System.Data.DataTable AppointmentDataTable;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommandFolder;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapterFolder;
		/// <summary>
		/// Holds the Folders rows bound to cbFolderName, so an index in that combo is also a row
		/// index here, which both client lookups rely on.
		/// </summary>
		private System.Data.DataSet objFolderDataset;
		private System.Windows.Forms.Label lblActivity;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblHomePhone;
		private System.Windows.Forms.Label lblClientName;
		private System.Windows.Forms.Label lblWorkPhone;
		private System.Windows.Forms.Label lblMobilePhone;
		private System.Windows.Forms.Label lblGrouping;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblWeekDay;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Label lblCalendar;
		private System.Windows.Forms.Label lblEntryDate;
		private System.Windows.Forms.Label lblEditor;
		private System.Windows.Forms.TextBox editEmail;
		private System.Windows.Forms.TextBox editGrouping;
		private System.Windows.Forms.TextBox editHomePhone;
		private System.Windows.Forms.TextBox editClientName;
		private System.Windows.Forms.TextBox editWorkPhone;
		private System.Windows.Forms.TextBox editMobilePhone;
		private System.Windows.Forms.TextBox editWeekDay;
		private System.Windows.Forms.TextBox editTime;
		private System.Windows.Forms.TextBox editDate;
		private System.Windows.Forms.TextBox editCalendar;
		private System.Windows.Forms.TextBox editEntryDate;
		private System.Windows.Forms.TextBox editEditor;
		private System.Windows.Forms.ListBox lbSchedule;
		private System.Windows.Forms.ComboBox cbActivity;
		private System.Windows.Forms.ComboBox cbFolderName;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnNavPrevWeek;
		private System.Windows.Forms.Button btnNavPrevDay;
		private System.Windows.Forms.Button btnNavNextDay;
		private System.Windows.Forms.Button btnNavNextWeek;
		private System.Windows.Forms.Button btnNavPrevMonth;
		private System.Windows.Forms.Button btnNavNextMonth;
		private System.Windows.Forms.Button btnNavNext3Months;
		private System.Windows.Forms.Button btnNavPrev3Months;
		private System.Windows.Forms.MenuItem menuFileAdd;
		private System.Windows.Forms.MenuItem menuFileEdit;
		private System.Windows.Forms.MenuItem menuFileSave;
		private System.Windows.Forms.MenuItem menuFileSearch;
		private System.Windows.Forms.MainMenu mainMenuAppt;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuFileDelete;
		private System.Windows.Forms.MenuItem menuFileClose;
		private System.Windows.Forms.MenuItem menuFileCancel;
		private System.Windows.Forms.MenuItem menuSeparator4;
		private System.Windows.Forms.MenuItem menuSeparator1;
		private System.Windows.Forms.MenuItem menuFilePrint;
		private System.Windows.Forms.MenuItem menuForward;
		private System.Windows.Forms.MenuItem menuForwardDay;
		private System.Windows.Forms.MenuItem menuBackward;
		private System.Windows.Forms.MenuItem menuForwardWeek;
		private System.Windows.Forms.MenuItem menuForwardMonth;
		private System.Windows.Forms.MenuItem menuBackwardDay;
		private System.Windows.Forms.MenuItem menuBackwardWeek;
		private System.Windows.Forms.MenuItem menuBackwardMonth;
		private System.Windows.Forms.MenuItem menuForward3Months;
		private System.Windows.Forms.MenuItem menuBackward3Months;
		private System.Windows.Forms.MenuItem menuSeparator2;
		private System.Windows.Forms.MenuItem menuFilePageSetup;
		private System.Windows.Forms.MenuItem menuFilePreview;
    private System.Windows.Forms.MenuItem menuWindowStatusBar;
		private System.Windows.Forms.MenuItem menuWindow;
    private System.Windows.Forms.MenuItem menuSeparator3;
    private System.Windows.Forms.MenuItem menuWindowMaximize;
    private System.Windows.Forms.MenuItem menuWindowRestore;
    private System.Windows.Forms.MenuItem menuWindowSeparator1;
    private System.Windows.Forms.MenuItem menuWindowMinimize;
		private System.Windows.Forms.MenuItem menuFileDemographics;
		private System.Windows.Forms.MenuItem menuFileSettings;
		private System.Windows.Forms.MenuItem menuFileRefresh;
		private System.Windows.Forms.MenuItem menuHelp;
    private System.Windows.Forms.MenuItem menuHelpContents;
    private System.Windows.Forms.MenuItem menuHelpAbout;
		/// <summary>
		/// The row most recently found, loaded or created. Selection, edit, save, ListLoad and
		/// printing all overwrite it, so it only means something right after it has been set.
		/// </summary>
		private DataRow ApptDataRow;
		/// <summary>
		/// Created only inside the print and preview handlers, and disposed when they finish.
		/// </summary>
		private PrintDocument ApptPD;
		private PageSettings ApptPgS;
		/// <summary>
		/// The current page's event data, kept so that TrimField and DrawField can reach its
		/// Graphics without it being passed to them.
		/// </summary>
		private PrintPageEventArgs ApptPPArgs;
		private StringFormat prtStringFormat;
		/// <summary>
		/// Height of one printed line and the vertical position of the line being drawn, both in
		/// hundredths of an inch.
		/// </summary>
		private float fLineSpacing, fLinePosition;
    /// <summary>
    /// Each column's layout: X is the column's left edge and Y, not a coordinate, is the column's
    /// width.
    /// </summary>
    private PointF ptTitle, ptTime, ptClient, ptActivity, ptHomePhone, ptWorkPhone, ptMobilePhone;
		/// <summary>
		/// Runs parallel to lbSchedule's items: entry i is the ScheduleID shown on line i, or -1
		/// for an empty time slot. Both are cleared and rebuilt together in ListLoad.
		/// </summary>
		private ArrayList ListSchedule;
		/// <summary>
		/// The day being listed. ListLoad parses it again from the calendar field, so that text,
		/// not this field, decides which day is shown.
		/// </summary>
		private DateTime dtCalendar;
		/// <summary>
		/// iKey is the ScheduleID of the selected line, or -1 when nothing or an empty slot is
		/// selected. iClientID is the Clients key found for the chosen folder, or 0 when the name
		/// matched no folder.
		/// </summary>
		private int iKey, iClientID;
		/// <summary>
		/// The group number as text, used in the list filter and for new entries.
		/// </summary>
		private string sGrouping;
		/// <summary>
		/// Minutes between consecutive time slots in the day list.
		/// </summary>
		private int iDuration;
    /// <summary>
    /// Times in hh:mm form that are compared as text, which follows clock order while each keeps
    /// two-digit hours and minutes. sListTime is the slot being generated, and sApptTime is the
    /// appointment time or entered time being handled.
    /// </summary>
    private string sStartingTime, sEndingTime, sListTime, sApptTime;
		/// <summary>
		/// Field values as they stood before the latest list selection, used by Add to prefill a
		/// new appointment.
		/// </summary>
		private string sLastName, sLastActivity, sLastEmail, sLastHomePhone, sLastWorkPhone, sLastMobilePhone;
		/// <summary>
		/// The mode last set by SetEntry. Save inserts when it is Add and updates otherwise, and
		/// Resize reloads the day only in View.
		/// </summary>
		private Settings.eAction eLastAct;
		/// <summary>
		/// The next list line to print and the number of lines to print. iApptNum carries the
		/// position from one printed page to the next.
		/// </summary>
		private int iApptNum, iApptCount;
		private System.Windows.Forms.Timer FileUpdateTimer;
		/// <summary>
		/// Set by the timer tick. The next ListLoad refills the appointments from the database,
		/// clears this flag and restarts the timer.
		/// </summary>
		private bool bUpdateFile;
    private System.Windows.Forms.MenuItem menuFileCopy;
		/// <summary>
		/// The last client name selected or searched for. It prefills the search box and is the
		/// text that Copy puts on the clipboard.
		/// </summary>
		private string strSearchSource;
		/// <summary>
		/// Client name and activity as read by the combo Leave handlers and written by
		/// UpdateFields. Null means not yet read, and Save then runs the Leave handler itself.
		/// </summary>
		private string strName;
		private string strActivity;
    private System.ComponentModel.Container components = null;

		public Appointment()
    {
      try
      {
      // These start empty, not null, so that Add can call Trim on the remembered values before any
      // line has been selected.
      sLastName = sLastActivity = sLastHomePhone = sLastWorkPhone = sLastMobilePhone = sLastEmail = strSearchSource = string.Empty;
			ListSchedule = new ArrayList();
      ApptPD = null;
			// The profile values are copied only once, so later profile changes reach the form
			// only through a restart.
			sGrouping=Settings.Grouping;
			iDuration = Convert.ToInt16(Settings.Duration);
			sStartingTime = Settings.StartTime;
			sEndingTime = Settings.EndTime;
			// The datasets must exist before RefillDatasets fills them, and the combos it binds
			// exist only after InitializeComponent, so this order is required.
			objAppointmentDataset = new DataSet();
			objFolderDataset = new DataSet();
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			// All four Schedule commands run on the one global connection.
			this.oleDbSelectCommand1.Connection = Settings.oleDbConnectionGlobal;
			this.oleDbInsertCommand1.Connection = Settings.oleDbConnectionGlobal;
			this.oleDbDeleteCommand1.Connection = Settings.oleDbConnectionGlobal;
			this.oleDbUpdateCommand1.Connection = Settings.oleDbConnectionGlobal;
			// Only folders flagged as clients are loaded, sorted by name, and this order is also
			// the combo's index order.
			oleDbSelectCommandFolder.CommandText = "SELECT * FROM Folders WHERE ClientFlag=TRUE ORDER BY FolderName";
			oleDbSelectCommandFolder.Connection = Settings.oleDbConnectionGlobal;
			oleDbDataAdapterFolder.SelectCommand = oleDbSelectCommandFolder;
      // Filling creates the Schedule table, so it must come before the table is taken and keyed.
      RefillDatasets();
 			AppointmentDataTable = objAppointmentDataset.Tables["Schedule"];
			{
				// Keying the table on ScheduleID is what lets Rows.Find(iKey) work in the
				// selection, edit, delete, save and print code.
				DataColumn[] PrimaryKeyColumns = new DataColumn[1];
				PrimaryKeyColumns[0] = AppointmentDataTable.Columns["ScheduleID"];
				AppointmentDataTable.PrimaryKey = PrimaryKeyColumns;

				bUpdateFile=false;
				// After Settings.ciInterval milliseconds the tick stops the timer and only sets
				// bUpdateFile. No database read happens until ListLoad sees the flag.
				FileUpdateTimer = new System.Windows.Forms.Timer();
				FileUpdateTimer.Tick += new System.EventHandler(this.TimerEventProcessor);
				FileUpdateTimer.Interval = Settings.ciInterval;
				FileUpdateTimer.Start();

        // The shared status bar becomes one of this form's controls; Main creates it before the
        // form is built.
        Controls.Add(StatusBarUtilities.StatusBarUtility);
        this.menuWindowStatusBar.Checked = Settings.bStatusBar;
        lbSchedule.HorizontalScrollbar = Settings.bHorizontalScroll;
        
				// Initialize Controls
        this.dtCalendar = DateTime.Now;
        editTime.Text = sApptTime;
				// Only the calendar, weekday and group fields are filled here; the list itself is
				// built by ListLoad.
				SetCalendarDay();
			}
      }
      catch (Exception eAnyException)
      {
        // A failure during setup is shown as a message and does not stop the form from being
        // created.
        Utilities.DisplayErrorMessage (eAnyException.Message);
      }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void ReFormatDate()
		{
			// Puts the listed day back into both the calendar and date fields as yyyy/MM/dd,
			// undoing an entry that was refused.
			editCalendar.Text = editDate.Text = dtCalendar.ToString("yyyy/MM/dd");
		}

		private void editCalendar_Validating(object sender, CancelEventArgs e)
		{
			// A date that does not parse leaves dtCalendar on the listed day, which the field is
			// put back to.
			DateTime dtEntered;
			if (Utilities.IsDate(editCalendar.Text,out dtEntered))
			{
				dtCalendar = dtEntered;
				e.Cancel = false;
			}
			else
			{
				e.Cancel=true;
				MessageBox.Show("An invalid DATE was entered.\nTry again.");
			}
		}

		private void editGrouping_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Non-numeric or empty text throws FormatException, and a value too large for an
				// int throws OverflowException. Both are caught below and refuse the entry.
				int iGrouping = Convert.ToInt32 (editGrouping.Text);

				// Range Test
				if (iGrouping > 0)
				{
					e.Cancel=false;
					// The number is stored back in normal form, so an entry of 007 becomes 7.
					sGrouping = iGrouping.ToString();
				}
				else
				{
					MessageBox.Show("Invalid Group Number. "
						+ "Enter an integer above zero. ");
					e.Cancel=true;
				}  
			}
			catch (Exception pFormatException)
			{
				Utilities.DisplayErrorMessage (pFormatException.Message);
				e.Cancel=true;
			}
		}

		private void editDate_Validating(object sender, CancelEventArgs e)
		{
			// The date is only checked here; UpdateFields takes editDate's text as it stands.
			DateTime dtEntered;
			if (Utilities.IsDate(editDate.Text,out dtEntered))
				e.Cancel = false;
			else
			{
				e.Cancel=true;
				MessageBox.Show("An invalid DATE was entered.\nTry again.");
			}
		}

		private void editTime_Validating(object sender, CancelEventArgs e)
		{
			// The raw text is kept in sApptTime, which the list and selection code also use,
			// before its length picks the case.
			sApptTime = editTime.Text;
			switch (sApptTime.Length)
			{
				case Settings.ciTimeLength:
					// A five-character time is accepted only if it parses, sorts at or before
					// Settings.InvalidStartTime, and sorts at or after Settings.InvalidEndTime: the
					// profile's invalid period, or the defaults where it has none.
					DateTime dtEntered;
					if (Utilities.IsDate(sApptTime,out dtEntered) &&
						string.Compare(sApptTime, Settings.InvalidStartTime) <= 0 &&
            string.Compare(sApptTime, Settings.InvalidEndTime) >=0)
						e.Cancel = false;
					else
					{
						MessageBox.Show(this, "An invalid TIME was entered.\nTry again.", cptEntryStatement);
						e.Cancel=true;
						editTime.SelectAll();
						editTime.Focus();
					}
					break;
				// Two characters are read as an hour, so 09 becomes 09:00. Cancel stays set, so
				// the Save that called this stops with the invalid TIME message and resets the
				// date field to the listed day. The completed time then passes on the next Save.
				case 2:
					sApptTime+= ":00";
					editTime.Text = sApptTime;
					e.Cancel = true;
					ReFormatDate();
					editDate.Focus();
					break;
				// Three characters count only as an hour followed by a colon, so 09: becomes 09:00
				// and is handled like the two-character case. Any other third character is
				// refused.
				case 3:
					if (sApptTime[2] == ':')
					{
						sApptTime+= "00";
						editTime.Text = sApptTime;
						e.Cancel = true;
						ReFormatDate();
						editDate.Focus();
					}
					else
					{
						MessageBox.Show(this, "An invalid TIME was entered.\nTry again.", cptEntryStatement);
						e.Cancel = true;
						editTime.SelectAll();
						editTime.Focus();
					}
					break;
				// Every other length, including empty, is refused.
				default:
					MessageBox.Show(this, "An invalid TIME was entered.\nTry again.", cptEntryStatement);
					e.Cancel = true;
					editTime.SelectAll();
					editTime.Focus();
					break;
			}
		}

		private void cbFolderName_Enter(object sender, EventArgs e)
		{
		  StatusBarUtilities.DisplayStatusBar(this,null);

		  cbFolderName.DroppedDown=true;
			// Clearing strName marks the name as unread until Leave runs, which Save checks.
			strName = null;
		}

		private void cbFolderName_Leave(object sender, EventArgs e)
		{
			try
			{
				// The combo is disabled in View mode, so the lookup and the entry stamp happen
				// only while adding or editing.
				if (cbFolderName.Enabled)
				{
					strName = cbFolderName.Text;
					cbFolderName.DroppedDown=false;
					if (strName.Length > 0)
					{
						// FindString matches the first folder whose name starts with the typed
						// text, ignoring case. Typing smi selects the first such folder, and
						// strName then takes that folder's full name.
						int	iCurrentSelect = cbFolderName.FindString(strName);
						// The assignment selects the match, or clears the selection for -1, before
						// the test is made.
						if ((cbFolderName.SelectedIndex = iCurrentSelect) >= 0)
						{
							strName = cbFolderName.Text;
							using (OleDbCommand commandClient = new OleDbCommand
								(
								"SELECT * FROM Clients WHERE ClientID=?",
								Settings.oleDbConnectionGlobal
								)
							)
							{
								// The folder's FolderID is used as the Clients key. OleDb binds
								// the ? by position, so the parameter's name is not matched
								// against anything.
								commandClient.Parameters.AddWithValue("ClientID",
									objFolderDataset.Tables["Folders"].Rows[iCurrentSelect]["FolderID"]);
								using (OleDbDataAdapter dataAdapterClient = new OleDbDataAdapter(commandClient))
								{
									using (DataSet objClientDataset = new DataSet())
									{
										// When no client matches, the phone, email and iClientID
										// values from before are left as they were.
										if (dataAdapterClient.Fill(objClientDataset,"Clients") > 0)
										{
											DataRow dataRowClient=objClientDataset.Tables["Clients"].Rows[0];
											iClientID = (int) dataRowClient["ClientID"];
											editHomePhone.Text = dataRowClient["HomePhone"].ToString();
											editWorkPhone.Text = dataRowClient["WorkPhone"].ToString();
											editMobilePhone.Text = dataRowClient["MobilePhone"].ToString();
											editEmail.Text = dataRowClient["Email"].ToString();
										}
									}
								}
							}
						}
						else
						{
							// Selecting -1 cleared the box, so the typed name is put back and kept
							// as a free-text client with key 0.
							iClientID = 0;
							cbFolderName.Text = strName;
						}
					}
					else
					{
						iClientID = 0;
						cbFolderName.Text = strName;
					}

					// Leaving the name field in add or edit mode stamps the entry time and the
					// current editor.
					editEntryDate.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
					editEditor.Text = Settings.EditorName;
				}
			}
			catch (Exception ee)
			{
				Utilities.DisplayErrorMessage (ee.Message);
			}
		}

		private void cbActivity_Enter(object sender, EventArgs e)
		{
		  StatusBarUtilities.DisplayStatusBar(this,null);

		  cbActivity.DroppedDown=true;
			strActivity = null;
		}

		private void cbActivity_Leave(object sender, EventArgs e)
		{
			if (cbActivity.Enabled)
			{
				// Same rule as for the folder name: a prefix match takes the listed activity, and
				// otherwise the typed text is kept. No key is looked up for activities.
				strActivity = cbActivity.Text;
				cbActivity.DroppedDown = false;
				if (strActivity.Length > 0 && (cbActivity.SelectedIndex = cbActivity.FindString(strActivity)) >= 0)
					strActivity = cbActivity.Text;
				else
					cbActivity.Text = strActivity;
			}
		}

		private void SetCalendarDay()
		{
			// Fills the calendar, weekday and group fields from dtCalendar and sGrouping; the list
			// is not touched.
			editCalendar.Text = dtCalendar.ToString("yyyy/MM/dd");
			editWeekDay.Text = dtCalendar.DayOfWeek.ToString();
			editGrouping.Text = sGrouping;
		}

		private void DisplayCalendarDay()
		{
			// ListLoad reads the calendar and group fields, so they are filled first. SetEntry
			// comes after because ListLoad clears the selection, and Edit and Delete must then be
			// hidden.
			SetCalendarDay();
			this.ListLoad();
			this.SetEntry(Settings.eAction.View);
			lbSchedule.Focus();
		}

    private void menuBackwardDay_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, back 1 DAY.");
    }

		private void menuBackwardDay_Click(object sender, System.EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(-1);
			DisplayCalendarDay();
		}

    private void menuForwardDay_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, ahead 1 DAY.");
    }

    private void menuForwardDay_Click(object sender, EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(1);
			DisplayCalendarDay();
		}

    private void menuBackwardWeek_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, back 1 WEEK.");
    }

		private void menuBackwardWeek_Click(object sender, System.EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(-Settings.ciWeek);
			DisplayCalendarDay();
		}

		private void menuForwardWeek_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, ahead 1 WEEK.");
		}

		private void menuForwardWeek_Click(object sender, EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(Settings.ciWeek);
			DisplayCalendarDay();
		}

		private void menuBackwardMonth_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, back 4 WEEKS.");
		}

		private void menuBackwardMonth_Click(object sender, System.EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(-Settings.ciMonth);
			DisplayCalendarDay();
		}

		private void menuForwardMonth_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, ahead 4 WEEKS.");
		}

		private void menuForwardMonth_Click(object sender, EventArgs e)
		{
			dtCalendar = dtCalendar.AddDays(Settings.ciMonth);
			DisplayCalendarDay();
		}

		private void menuBackward3Months_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, back 13 WEEKS.");
		}

		private void menuBackward3Months_Click(object sender, System.EventArgs e)
		{
			// Thirteen weeks of seven days is 13 × 7 = 91 days back, so the weekday stays the
			// same.
			dtCalendar = dtCalendar.AddDays(-91);
			DisplayCalendarDay();
		}

		private void menuForward3Months_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Display the Appointment Schedule, ahead 13 WEEKS.");
		}

		private void menuForward3Months_Click(object sender, EventArgs e)
		{
			// Forward 91 days, which again keeps the weekday.
			dtCalendar = dtCalendar.AddDays(91);
			DisplayCalendarDay();
		}

		private void SetEntry(Settings.eAction eAct)
		{
			// Defaults for both modes, which the cases below override.
			editWeekDay.ReadOnly = true;
			editCalendar.ReadOnly = editGrouping.ReadOnly = false;

			switch (eAct)
			{
				case Settings.eAction.Add:
				case Settings.eAction.Edit:
					{
						// A chained assignment that sets every listed Visible and Enabled to
						// false.
						menuFileAdd.Visible = btnAdd.Visible = menuFileEdit.Visible = btnEdit.Visible = menuFileDelete.Visible = btnDelete.Visible =
						menuFileAdd.Enabled = btnAdd.Enabled = menuFileEdit.Enabled = btnEdit.Enabled = menuFileDelete.Enabled = btnDelete.Enabled = false;
						menuFileSave.Visible = menuFileSave.Enabled = menuFileCancel.Visible = menuFileCancel.Enabled =
						 btnCancel.Visible = btnCancel.Enabled = btnSave.Visible = btnSave.Enabled = true;
						editDate.ReadOnly = editTime.ReadOnly = editHomePhone.ReadOnly = editEmail.ReadOnly = editMobilePhone.ReadOnly = editWorkPhone.ReadOnly = false;
						// The calendar and group are locked while an entry is open, so the listed
						// day and group cannot change underneath it.
						editCalendar.ReadOnly = editGrouping.ReadOnly = true;
						cbFolderName.Enabled = cbActivity.Enabled = true;
						// The activity of an earlier add or edit is not kept: Save reads the box.
						strActivity = null;
					}

					break;
				case Settings.eAction.View:
					{
						menuFileAdd.Visible = btnAdd.Visible = menuFileAdd.Enabled = btnAdd.Enabled = true;
						menuFileCancel.Visible = menuFileCancel.Enabled = btnCancel.Visible = btnCancel.Enabled = false;
						menuFileSave.Visible = menuFileSave.Enabled = btnSave.Visible = btnSave.Enabled = false;
						// Edit and Delete are offered only when a booked line is selected; an
						// empty slot or no selection hides them.
						if (iKey >=0)
							menuFileEdit.Visible = btnEdit.Visible = menuFileEdit.Enabled = btnEdit.Enabled = menuFileDelete.Visible = btnDelete.Visible = 
								menuFileDelete.Enabled = btnDelete.Enabled = true;
						else
							menuFileEdit.Visible = btnEdit.Visible = menuFileEdit.Enabled = btnEdit.Enabled = menuFileDelete.Visible = btnDelete.Visible = 
								menuFileDelete.Enabled = btnDelete.Enabled = false;
						editDate.ReadOnly = editTime.ReadOnly = editHomePhone.ReadOnly = editEmail.ReadOnly = editMobilePhone.ReadOnly = editWorkPhone.ReadOnly = true;
						cbFolderName.Enabled = cbActivity.Enabled = false;
					}
					break;
			}
			// Remembered for Save, which decides between insert and update from it, and for
			// Resize.
			eLastAct = eAct;
		}

		private void lbSchedule_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Cleared first so that an empty selection or an exception leaves no key behind.
				iKey = -1;
				int iCurr = lbSchedule.SelectedIndex;
				if (iCurr >=0)
				{
					// The fields are saved before they are overwritten, so Add can prefill from
					// the line that was shown before this one.
					sLastName = cbFolderName.Text;
					sLastActivity = cbActivity.Text;
					sLastHomePhone = editHomePhone.Text;
					sLastWorkPhone = editWorkPhone.Text;
					sLastMobilePhone = editMobilePhone.Text;
					sLastEmail = editEmail.Text;
					// Slot lines and appointment lines both begin with the time, so the first
					// Settings.ciTimeLength characters are the line's time.
					sApptTime = lbSchedule.Text.Substring(0,Settings.ciTimeLength);
					iKey = (int)ListSchedule[iCurr];
					if (iKey >= 0)
					{
						ApptDataRow = AppointmentDataTable.Rows.Find(iKey);
						editDate.Text = ApptDataRow["ApptDate"].ToString();
						// Selecting a booked line moves dtCalendar to that row's date.
						dtCalendar=Convert.ToDateTime(editDate.Text);
						editWeekDay.Text = dtCalendar.DayOfWeek.ToString();
						editTime.Text = ApptDataRow["ApptTime"].ToString();
						editHomePhone.Text  = ApptDataRow["HomePhone"].ToString();
						editWorkPhone.Text = ApptDataRow["WorkPhone"].ToString();
						editMobilePhone.Text = ApptDataRow["MobilePhone"].ToString();
						editEmail.Text = ApptDataRow["Email"].ToString();
						editGrouping.Text = ApptDataRow["Grouping"].ToString();
						editEntryDate.Text = Settings.GetDateTime(ApptDataRow["EntryDate"]).ToString("yyyy/MM/dd HH:mm");
						editEditor.Text = ApptDataRow["Editor"].ToString();
						// The index is cleared before Text is set, so the stored name shows even
						// when it is not any folder's name.
						cbFolderName.SelectedIndex = -1;
						// The shown client becomes the default search text and the text that Copy
						// uses.
						cbFolderName.Text = strSearchSource = ApptDataRow["ClientName"].ToString();
						cbActivity.SelectedIndex = -1;
						cbActivity.Text = ApptDataRow["Activity"].ToString();
					}
					else
					{
						// An empty slot shows defaults: the listed day, the slot's time, blank
						// contact fields, the default group and activity, and the first folder.
						editDate.Text = dtCalendar.ToString("yyyy/MM/dd");
						this.SetCalendarDay();
						editTime.Text = sApptTime;
						editHomePhone.Text = editWorkPhone.Text =editMobilePhone.Text =  editEmail.Text = string.Empty;
						editGrouping.Text = sGrouping;
						editEntryDate.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
						editEditor.Text = Settings.EditorName;
						cbActivity.SelectedIndex = -1;
						cbActivity.Text = Settings.Activity;
						cbFolderName.SelectedIndex = 0;
					}
				}
				else
				{
					// With nothing selected, the same defaults as an empty slot are shown, using
					// the last known time.
					editDate.Text = dtCalendar.ToString("yyyy/MM/dd");
					this.SetCalendarDay();
					editTime.Text = sApptTime;
					editHomePhone.Text = editWorkPhone.Text =editMobilePhone.Text =  editEmail.Text = string.Empty;
					editGrouping.Text = sGrouping;
					editEntryDate.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
					editEditor.Text = Settings.EditorName;
					cbActivity.SelectedIndex = -1;
					cbActivity.Text = Settings.Activity;
					cbFolderName.SelectedIndex = 0;
				}
				// Any selection returns the form to View mode, which drops an add or edit in
				// progress.
				SetEntry(Settings.eAction.View);
			}
			catch(Exception eSelectedValueChanged)
			{
				Utilities.DisplayErrorMessage(eSelectedValueChanged.Message);
			}
		}

		private void menuFileSearch_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Search for past and future appointments by using a partial," +
				" or complete, properly formatted, client name and birth date.");
		}

		private void menuFileSearch_Click(object sender, EventArgs e)
		{
			try
			{
				string strText;
				int iRecs;
				DataRow[] drRowList;
				using (FindForm findForm=new FindForm())
				{
					findForm.textFind.Font=Settings.GetScreenFont;
					findForm.textFind.Text=strSearchSource;
					if (findForm.ShowDialog(this) == DialogResult.OK)
					{
						strSearchSource=findForm.textFind.Text;
						if (strSearchSource.Length > 0)
						{
							// Builds a DataTable filter in which quotes are doubled and a trailing
							// * makes it a prefix match, so O'Ne becomes ClientName LIKE 'O''Ne*'.
							strText = "ClientName LIKE '" + strSearchSource.Replace("'", "''") + "*'";
							// Most recent first, across all days and groups.
							drRowList = AppointmentDataTable.Select(strText, "ApptDate DESC, ApptTime DESC");
							if (drRowList != null)
							{
								FoundForm foundForm= new FoundForm();
								foundForm.Font=Settings.GetScreenFont;
								// At most Settings.ciMaxList lines are shown; iRecs counts down
								// and stops the loop at zero.
								iRecs=Settings.ciMaxList;
								foreach (DataRow drApptRec in drRowList)
								{
									strText = drApptRec["Grouping"].ToString() + "  " + drApptRec["ApptDate"].ToString() + 
										" " + drApptRec["ApptTime"].ToString() + "  " + drApptRec["ClientName"].ToString()
										+ "  " + drApptRec["Activity"];

									foundForm.FoundListBox.Items.Add(strText);

									if (--iRecs <= 0)
										break;
								}
								DialogResult drfForm = foundForm.ShowDialog();
								// The selection is read before the dialog is disposed.
								iRecs=foundForm.FoundListBox.SelectedIndex;
								foundForm.Dispose();
								if (drfForm == DialogResult.OK)
								{
									// OK with no line chosen takes the first line.
									if (iRecs < 0)
										iRecs = 0;
									// Lines were added in drRowList order, so a line's index is
									// also its row's index.
									if (iRecs < foundForm.FoundListBox.Items.Count)
									{
										editCalendar.Text = drRowList[iRecs]["ApptDate"].ToString();
										editTime.Text = drRowList[iRecs]["ApptTime"].ToString();
										editGrouping.Text = drRowList[iRecs]["Grouping"].ToString();
										// Loads the found appointment's day and group through the
										// same path as editing the calendar field.
										evtChangeSchedule(this,null);
									}
								} // DialogResult.Ok
							} // Data Rows
						} // Length > 0
					} // DialogResult.Ok
					lbSchedule.Focus();
				}
			}
			catch (Exception eLocalSearch)
			{
				Utilities.DisplayErrorMessage(eLocalSearch.Message);
			}
		}

    private void menuFileDemographics_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("View the currently selected client demographics.");
    }

		private void menuFileDemographics_Click(object sender, EventArgs e)
		{
			try
			{
        // The index of the name shown is also the Folders row index, because the combo is bound
        // to that table. A typed name that is in no folder finds none.
        int iCurrentSelect = cbFolderName.FindStringExact(cbFolderName.Text);
				if (iCurrentSelect >= 0)
				{
					using (OleDbCommand commandClient = new OleDbCommand
						(
						"SELECT * FROM Clients WHERE ClientID=?",
						Settings.oleDbConnectionGlobal
						)
					)
					{
						commandClient.Parameters.AddWithValue("ClientID",
							objFolderDataset.Tables["Folders"].Rows[iCurrentSelect]["FolderID"]);
						using (OleDbDataAdapter dataAdapterClient = new OleDbDataAdapter(commandClient))
						{
							using (DataSet objClientDataset = new DataSet())
							{
								if (dataAdapterClient.Fill(objClientDataset,"Clients") > 0)
								{
                  // Opens a Scheduler window, not modal, for the first matching Clients row.
                  Scheduler schedulerForm = new Scheduler(objClientDataset.Tables["Clients"].Rows[0]);
                  schedulerForm.Show();
								}
							}
						}
					}
				} // Exist
			}
			catch (Exception eDemographics)
			{
				Utilities.DisplayErrorMessage(eDemographics.Message);
			}
		}

    private void menuFileSettings_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Save the new program settings and close the program.  RESTART the program to install the changes.");
    }

    private void menuFileSettings_Click(object sender, EventArgs e)
		{
			Settings.fpsMainForm.FromForm(this);
			Profile.Settings frmProfile = new Profile.Settings();
			frmProfile.ShowDialog(this);
			if (frmProfile.DialogResult.Equals(DialogResult.OK))
					this.Close();
			// Settings are applied when program is restarted.
		}

		private void evtChangeSchedule(object sender, System.EventArgs e)
		{
			// One cancel flag is shared by both checks, and the group check sets it back to false
			// when it passes.
			System.ComponentModel.CancelEventArgs ee = new CancelEventArgs();
			try
			{
				// The calendar check runs first and stores the parsed day in dtCalendar.
				editCalendar_Validating(this,ee);
				if (!ee.Cancel)
				{
					editGrouping_Validating(this,ee);
					if (!ee.Cancel)
					{
						// The list is rebuilt only when both the day and the group are valid.
						ReFormatDate();
						this.SetCalendarDay();
						this.ListLoad();
						this.SetEntry(Settings.eAction.View);
					}
					else
					{
						// A refused group is replaced by 1 and selected for retyping.
						editGrouping.Text="1";
						editGrouping.SelectAll();
						editGrouping.Focus();
					}
				}
				else
				{
					// A refused date is replaced by the listed day.
					ReFormatDate();
					editCalendar.SelectAll();
					editCalendar.Focus();
				}
			}
			catch (Exception eCalendar)
			{
				Utilities.DisplayErrorMessage(eCalendar.Message);
			}
		}

    private void editEnter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Only a plain Enter, with no Shift, Control or Alt, reloads the schedule.
      if ((e.Modifiers & (Keys.Shift|Keys.Control|Keys.Alt)) == 0 && e.KeyCode == Keys.Enter)
      {
        e.Handled = true;
        evtChangeSchedule(this,null);
      }
    }

		private void RefillAppointments()
		{
			// Clear empties the rows but keeps the tables, so AppointmentDataTable and its primary
			// key stay valid after the refill.
			objAppointmentDataset.Clear();
			oleDbDataAdapterAppt.Fill(this.objAppointmentDataset, "Schedule");
		}

		private void RefillDatasets()
		{
			cbActivity.SuspendLayout();
			// Each combo is unbound before its table is cleared and refilled, then rebound with
			// DisplayMember set first, so it never tracks the table while the table is being
			// emptied.
			cbActivity.DataSource=null;
			cbActivity.DisplayMember=String.Empty;
			// The activities dataset and its adapter belong to Settings and are shared.
			Settings.objActivitiesDataset.Clear();
			Settings.ActivitiesDataAdapter.Fill(Settings.objActivitiesDataset, "Activities");
			cbActivity.DisplayMember="Activity";
			cbActivity.DataSource=Settings.objActivitiesDataset.Tables["Activities"];
			cbActivity.ResumeLayout();

			cbFolderName.SuspendLayout();
			cbFolderName.DataSource=null;
			cbFolderName.DisplayMember=String.Empty;
			objFolderDataset.Clear();
			oleDbDataAdapterFolder.Fill(this.objFolderDataset, "Folders");
			cbFolderName.DisplayMember="FolderName";
			cbFolderName.DataSource=this.objFolderDataset.Tables["Folders"];
			cbFolderName.ResumeLayout();

			// Appointments are reloaded last, after the two lookup lists.
			RefillAppointments();
		}

    private void menuFileRefresh_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Update the Client and Activities list to include " +
        "new or altered records, by other users, in these files.");
    }

		private void menuFileRefresh_Click(object sender, System.EventArgs e)
		{
			RefillDatasets();
			DisplayCalendarDay();
		}

    private void menuFileAdd_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Add a new appointment.");
    }

    private void menuFileAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// With a line selected, editTime keeps that line's time; otherwise the day's
				// starting time is used.
				if (lbSchedule.SelectedIndex < 0)
					editTime.Text = sStartingTime;
				editDate.Text = dtCalendar.ToString("yyyy/MM/dd");
				editGrouping.Text = sGrouping;
				// A remembered client name is shown as free text with no folder selected; without
				// one, the first folder is selected.
				if (sLastName.Trim().Length > 0)
				{
					cbFolderName.SelectedIndex=-1;
					cbFolderName.Text=sLastName;
				}
				else
					cbFolderName.SelectedIndex=0;
				// The activity is always free text: the remembered one, or else the profile
				// default.
				if (sLastActivity.Trim().Length > 0)
				{
					cbActivity.SelectedIndex=-1;
					cbActivity.Text=sLastActivity;
				}
				else
				{
					cbActivity.SelectedIndex=-1;
					cbActivity.Text=Settings.Activity;
				}
				editHomePhone.Text = sLastHomePhone;
				editWorkPhone.Text = sLastWorkPhone;
				editMobilePhone.Text = sLastMobilePhone;
				editEmail.Text = sLastEmail;
				editEditor.Text = Settings.EditorName;
				editEntryDate.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
				this.SetEntry(Settings.eAction.Add);
				cbFolderName.Focus();
			}
			catch (Exception eAdd)
			{
				Utilities.DisplayErrorMessage(eAdd.Message);
			}
		}

    private void menuFileEdit_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Edit the highlighted existing appointment.");
    }

		private void menuFileEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				int iCurr = lbSchedule.SelectedIndex;
				// With no line selected the index is -1, so this lookup throws, and the exception
				// is caught and shown.
				iKey = (int)ListSchedule[iCurr];
				editDate.Text = dtCalendar.ToString("yyyy/MM/dd");
				// A booked line reloads its stored contact fields, client and activity; the time
				// and group stay as the selection set them.
				if (iKey >= 0)
				{
					ApptDataRow = AppointmentDataTable.Rows.Find(iKey);
					editEmail.Text   = ApptDataRow["Email"].ToString();
					editHomePhone.Text   = ApptDataRow["HomePhone"].ToString();
					editWorkPhone.Text   = ApptDataRow["WorkPhone"].ToString();
					editMobilePhone.Text   = ApptDataRow["MobilePhone"].ToString();
					editEntryDate.Text = Settings.GetDateTime(ApptDataRow["EntryDate"]).ToString("yyyy/MM/dd HH:mm");
					cbFolderName.SelectedIndex=-1;
					cbFolderName.Text=ApptDataRow["ClientName"].ToString();
					cbActivity.SelectedIndex=-1;
					cbActivity.Text=ApptDataRow["Activity"].ToString();
				}
				else
				{
					// An empty slot's line text is just its time.
					editTime.Text = lbSchedule.SelectedItem.ToString();
					editGrouping.Text = sGrouping;
				}
				this.SetEntry(Settings.eAction.Edit);
				cbFolderName.Focus();
			}
			catch (Exception eEdit)
			{
				Utilities.DisplayErrorMessage(eEdit.Message);
			}
		}

    private void menuFileDelete_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Delete the highlighted appointment.");
    }

    private void menuFileDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show(this, "Delete the highlighted record?", "Delete Command", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					int iCurr = lbSchedule.SelectedIndex;
					iKey = (int)ListSchedule[iCurr];
					if (iKey >= 0)
					{
						ApptDataRow = AppointmentDataTable.Rows.Find(iKey);
						// Delete marks the row, Update sends the DELETE with the row's original
						// ScheduleID, and AcceptChanges then removes the row from the table.
						ApptDataRow.Delete();
						oleDbDataAdapterAppt.Update(AppointmentDataTable);
						AppointmentDataTable.AcceptChanges();
            this.ListLoad();
						this.SetEntry(Settings.eAction.View);
					}
				}
				lbSchedule.Focus();
			}
			catch (Exception eDelete)   
			{
				Utilities.DisplayErrorMessage(eDelete.Message);
			}
		}

		private void UpdateFields()
		{
			// BeginEdit and EndEdit apply all the fields as one change.
			ApptDataRow.BeginEdit();
			ApptDataRow["Editor"] = Settings.EditorName;
			ApptDataRow["ApptDate"] = editDate.Text;
			ApptDataRow["ApptTime"] = editTime.Text;
			// The client and activity come from the values the Leave handlers read, not straight
			// from the boxes.
			ApptDataRow["ClientName"] = strName;
			ApptDataRow["Activity"] = strActivity;
			ApptDataRow["HomePhone"] = editHomePhone.Text;
			ApptDataRow["WorkPhone"] = editWorkPhone.Text;
			ApptDataRow["MobilePhone"] = editMobilePhone.Text;
			ApptDataRow["Email"] = editEmail.Text;
			// The entry stamp is parsed back from its yyyy/MM/dd HH:mm text, and a parse failure
			// throws.
			ApptDataRow["EntryDate"] = DateTime.Parse(editEntryDate.Text);
			ApptDataRow["Grouping"] = editGrouping.Text;
			// This is 0 when the name matched no folder.
			ApptDataRow["ClientID"] = iClientID;
			ApptDataRow.EndEdit();
		}

    private void menuFileSave_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Save the altered appointment information.");
    }

		private void menuFileSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				iKey = -1;
				int iCurr;
				// The three validation failures throw a plain Exception and reach the last catch.
				// OleDbException, FormatException, InvalidCastException and the explicit
				// SystemException all derive from SystemException, so they reach the first catch
				// instead.
				System.ComponentModel.CancelEventArgs ee = new CancelEventArgs();
				// Only the calendar check stores its parse in dtCalendar, so a refused time or date
				// leaves the listed day for the error path to put back.
				editTime_Validating(this,ee);
				if (!ee.Cancel)
				{
					editDate_Validating(this,ee);
					if (!ee.Cancel)
					{
						editCalendar_Validating(this,ee);
						if (!ee.Cancel)
						{
							// The name and activity are read now if their Leave handlers have not
							// run since the boxes were entered.
							if (strName == null)
								this.cbFolderName_Leave(this,e);
							if (strActivity == null)
								this.cbActivity_Leave(this,e);

							if (eLastAct.Equals(Settings.eAction.Add))
							{
								// The insert command sends no ScheduleID, so the 0 is only a local
								// placeholder. The refill after the update replaces it with the
								// stored rows and their real keys.
								ApptDataRow = AppointmentDataTable.NewRow();
								ApptDataRow["ScheduleID"]  = 0;
								UpdateFields();
								AppointmentDataTable.Rows.Add(ApptDataRow);
								// Update runs the INSERT for the added row.
								oleDbDataAdapterAppt.Update(AppointmentDataTable);
                RefillAppointments();
							}
							else
							{
								// An edit updates the row of the selected list line, which is
								// looked up again by its key.
								iCurr = lbSchedule.SelectedIndex;
								iKey = (int)ListSchedule[iCurr];
								// A selected empty slot has no row to update, so the else branch
								// throws a SystemException, which reaches the catch that rejects
								// the table's changes.
								if (iKey >= 0)
								{
									ApptDataRow = AppointmentDataTable.Rows.Find(iKey);
									UpdateFields();
									oleDbDataAdapterAppt.Update(AppointmentDataTable);
									AppointmentDataTable.AcceptChanges();
								}
								else
									throw (new SystemException("Edit selection is not in the list. File error!"));
								
							}
							// The list is rebuilt and the form returns to View with no line
							// selected.
							this.ListLoad();
							this.SetEntry(Settings.eAction.View);
							lbSchedule.Focus();
						}
						else
							throw (new Exception ("An invalid DATE was entered.\nTry again."));
					}
					else
						throw (new Exception ("An invalid DATE was entered.\nTry again."));
				}
				else
					throw (new Exception ("An invalid TIME was entered.\nTry again."));
			}
			catch (SystemException eSave)
			{
				// The table drops what this save changed, and the form keeps the entries to save again.
				AppointmentDataTable.RejectChanges();
				Utilities.DisplayErrorMessage(eSave.Message);
			}
			catch (Exception eSave)
			{
				// After a refused time or date, the calendar and date fields go back to the listed
				// day and focus returns to the date.
				this.ReFormatDate();
				editCalendar.SelectAll();
				editDate.SelectAll();
				editDate.Focus();
				Utilities.DisplayErrorMessage(eSave.Message);
			}
		}

    private void menuFileCancel_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Cancel the add or edit command.");
    }

		private void menuFileCancel_Click(object sender, System.EventArgs e)
		{
			// Setting the index raises a change only if a line was selected, so the handler is
			// also called directly to reset the fields in every case.
			lbSchedule.SelectedIndex = -1;
			this.lbSchedule_SelectedIndexChanged(this,null);
			this.SetEntry(Settings.eAction.View);
			lbSchedule.Focus();
		}

    private void menuFileClose_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Close the program.");
    }

		private void menuFileClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void TimerEventProcessor(Object myObject,
			EventArgs myEventArgs) 
		{
			// Stopping the timer here leaves at most one pending refill; ListLoad restarts the
			// timer after it refills.
			FileUpdateTimer.Stop();
			bUpdateFile=true;
		}

    private void menuFileCopy_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Enter the selected client name in the clipboard.");
    }

    private void menuFileCopy_Click(object sender, EventArgs e)
    {
      Clipboard.SetDataObject(strSearchSource);
    }

		private void ListLoad()
		{
			bool bAfterHourAppt;
			int iRecord;
			int iAppointment = -1;
			try
			{
				// The database is read only when the timer has marked the data as stale; otherwise
				// the in-memory table is reused.
				if (bUpdateFile)
				{
					bUpdateFile=false;
					RefillAppointments();
					FileUpdateTimer.Start();
				}
				int iMinutes, iCurrentMinutes;
				int iHour, iMinute, iStartHour, iStartMinute;
				string strListing = String.Empty;
				lbSchedule.Items.Clear();
				ListSchedule.Clear();
				// The calendar text is the source of the listed day. Text that does not parse
				// throws here, after the list was cleared, so the list stays empty.
				dtCalendar = Convert.ToDateTime(editCalendar.Text);
				// ApptDate is stored as text, so the day is matched in the same yyyy/MM/dd form.
				// The group is taken from its field as typed.
				DataRow[] drRowList = AppointmentDataTable.Select("(ApptDate = '" + dtCalendar.ToString("yyyy/MM/dd") + "') AND (Grouping = " + editGrouping.Text + ")");
				// Starting Time
				iStartHour = Convert.ToInt32(sStartingTime.Substring(0,2));
				// Slots start at sStartingTime, whose first and last two characters are read as
				// hour and minute, so 08:30 gives 8 and 30.
				iStartMinute = Convert.ToInt32(sStartingTime.Substring(3,2));
				iCurrentMinutes = 0;
				iRecord = 0;
				// While bAfterHourAppt is true, the next appointment row must be loaded before the
				// comparison.
				bAfterHourAppt = true;
				// From 09:00 to 10:00 with 20-minute slots, an empty day lists 09:00, 09:20, 09:40
				// and 10:00, because the loop stops only after it has listed a slot that is not
				// before the end. With appointments at 09:00 and 09:10, it lists 09:00 with the
				// first client, 09:10 with the second, then 09:20, 09:40 and 10:00.
				do
				{
					// Slot k lies k × iDuration minutes after the start. From 08:30 with 20-minute
					// slots, k = 2 gives 40 minutes, and 30 + 40 = 70 carries to 09:10, while k =
					// 3 gives 09:30.
					iMinutes = iCurrentMinutes * iDuration;
					iHour = iMinutes/60;
					iMinute =iMinutes%60;
					iMinute+=iStartMinute;
					if (iMinute >= 60)
					{
						iMinute-=60;
						iHour++;
					}
					this.sListTime = (iStartHour+iHour).ToString("00") + ":" + iMinute.ToString("00");


					// Slots and rows are merged in one pass, and rows are taken in the order that
					// Select returned them.
					if (iRecord < drRowList.Length)
					{
						if (bAfterHourAppt)
						{
							ApptDataRow = drRowList[iRecord];
							iAppointment = (int) ApptDataRow["ScheduleID"];
							sApptTime = ApptDataRow["ApptTime"].ToString();
							string strClient = ApptDataRow["ClientName"].ToString();
							string strActive = ApptDataRow["Activity"].ToString();
							string strHome = ApptDataRow["HomePhone"].ToString();
							string strWork = ApptDataRow["WorkPhone"].ToString();
							string strMobile = ApptDataRow["MobilePhone"].ToString();
							// The listing holds the client, then the activity and each phone that
							// is not empty, with the phones tagged H:, W: or M:.
							strListing = "  " + strClient;
							if (strActive.Length > 0) strListing+=",  " + strActive;
							if (strHome.Length > 0) strListing+=",  H:" + strHome;
							if (strWork.Length > 0)	strListing+=",  W:" + strWork;
							if (strMobile.Length > 0)strListing+=",  M:" + strMobile;
							bAfterHourAppt=false;
						}
						// Within the working day, the appointment time is compared with the slot
						// time.
						if (string.Compare(sListTime,sEndingTime) < 0)
						{
							switch (string.Compare(sApptTime,sListTime))
							{
								// When the appointment comes before the slot, its line is added
								// and the next row is taken, while the slot stays the same.
								case -1:
									this.lbSchedule.Items.Add(sApptTime + strListing);							
									this.ListSchedule.Add(iAppointment);
									iRecord++;
									bAfterHourAppt=true;
									break;
								// When the appointment is at the slot, it replaces the slot line
								// and both the slot and the row advance.
								case 0:
									this.lbSchedule.Items.Add(sApptTime + strListing);							
									this.ListSchedule.Add(iAppointment);
									iCurrentMinutes++;
									iRecord++;
									bAfterHourAppt=true;
									break;
								// When the slot comes first, an empty slot line with key -1 is
								// added.
								case 1:
									this.lbSchedule.Items.Add(sListTime);							
									this.ListSchedule.Add(-1);
									iCurrentMinutes++;
									break;
							}
						}
						else
						{
							// At or past the ending time, the remaining appointments are listed by
							// their time alone, without the listing text.
							this.lbSchedule.Items.Add(sApptTime);							
							this.ListSchedule.Add((int)ApptDataRow["ScheduleID"]);
							iRecord++;
							bAfterHourAppt=true;
						}
					}
					else
					{
						// Once no rows remain, empty slots continue until a slot reaches the
						// ending time.
						ListSchedule.Add(-1);
						this.lbSchedule.Items.Add(sListTime);							
						iCurrentMinutes++;
						bAfterHourAppt=true;
					}
				}while (string.Compare(sListTime,sEndingTime) < 0 || iRecord < drRowList.Length);

				// A fresh list has no selection, and iKey is set to match.
				this.lbSchedule.SelectedIndex = iKey = -1;
			}
			catch (Exception Report)
			{
				Utilities.DisplayErrorMessage (Report.Message);
			}
		}

		private string TrimField(string sField, float fWidth)
		{
			// A column width that is not above zero leaves the text as it is.
			if (fWidth> 0)
			{
				int iIndex, iCharsFitted, iLinesFilled;
				SizeF szlLayoutArea;
				szlLayoutArea = new SizeF(fWidth,fLineSpacing);
				// Counts how many characters fit on one line of the column width, with wrapping
				// turned off.
				ApptPPArgs.Graphics.MeasureString(sField,Settings.GetPrinterFont,szlLayoutArea,
					prtStringFormat,out iCharsFitted,out iLinesFilled);
				// When some characters do not fit, two fewer are kept and .. is appended, so if 20
				// of 30 fit, 18 remain plus .., which makes 20. If two or fewer fit, the whole
				// text gets .. appended.
				if (iCharsFitted<sField.Length)
				{
					iIndex = "..".Length;
					if (iCharsFitted>iIndex)
						sField = sField.Substring(0,iCharsFitted-iIndex);
					sField+="..";
				}
			}
			return sField;
		}
		private void DrawField(string sField, PointF ptDraw)
		{
			// Y holds the column's width, so a column whose width is not above zero is not drawn.
			if (ptDraw.Y > 0)
			{
				// The rectangle is one line high at the current print line and starts at the
				// column's left edge.
				RectangleF rcfDraw = new RectangleF(ptDraw.X,fLinePosition,ptDraw.Y,fLineSpacing);
				ApptPPArgs.Graphics.DrawString(sField,Settings.GetPrinterFont,Brushes.Black,rcfDraw);
			}
		}

		private void ApptPD_PrintPage(object sender, PrintPageEventArgs evApptPP)
		{
			try
			{
				// The title names the listed day and group, taken from the fields.
				string strTitle = "Date: " + editCalendar.Text + "   Group: " + editGrouping.Text;
				ApptPPArgs = evApptPP;
				// Points scaled by 0.72 are hundredths of an inch, the page's units, as the display
				// unit is for a printer; Mono's PostScript output places text only by this form.
				if (!ApptPD.PrintController.IsPreview)
				{
					ApptPPArgs.Graphics.PageUnit = GraphicsUnit.Point;
					ApptPPArgs.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
				}

				// Each page starts at the top margin and repeats the title and the column
				// headings.
				fLinePosition =ApptPPArgs.MarginBounds.Top;
				float fBottomMargin = ApptPPArgs.MarginBounds.Bottom;

				DrawField(strTitle,ptTitle);
				fLinePosition+=fLineSpacing;
				DrawField("Time",ptTime);
				DrawField("ClientName",ptClient);
				DrawField("Activity",ptActivity);
				DrawField("HomePhone",ptHomePhone);
				DrawField("WorkPhone",ptWorkPhone);
				DrawField("MobilePhone",ptMobilePhone);
				fLinePosition+=fLineSpacing;
				fLinePosition+=fLineSpacing;


				// Lines are drawn while any remain and the next line starts above the bottom
				// margin.
				while (iApptNum < iApptCount && fLinePosition < fBottomMargin)
				{
					// Only update the scheduled appointments, not line information fields
					if((ApptDataRow = AppointmentDataTable.Rows.Find(ListSchedule[iApptNum])) != null)
					{
						DrawField(ApptDataRow["ApptTime"].ToString(),ptTime);
						DrawField(ApptDataRow["ClientName"].ToString(),ptClient);
						// Only the activity is shortened to fit its column; the other fields are
						// drawn as they are.
						DrawField(this.TrimField(ApptDataRow["Activity"].ToString(),ptActivity.Y),ptActivity);
						DrawField(ApptDataRow["HomePhone"].ToString(),ptHomePhone);
						DrawField(ApptDataRow["WorkPhone"].ToString(),ptWorkPhone);
						DrawField(ApptDataRow["MobilePhone"].ToString(),ptMobilePhone);
					}
					else
						DrawField(this.lbSchedule.Items[iApptNum].ToString(),ptTime);
					fLinePosition+=fLineSpacing;
					iApptNum++;
				}  //while
				
				// More pages are requested while lines remain. After the last page the counter is
				// reset, so a later preview or print starts at the first line.
				if (iApptNum < iApptCount)
					evApptPP.HasMorePages=true;
				else
				{
					iApptNum=0;
					evApptPP.HasMorePages=false;
				} 
			}
			catch (Exception eApptPP)
			{
				Utilities.DisplayErrorMessage(eApptPP.Message);
			}
		}

		private void ApptPD_BeginPrint(object sender, PrintEventArgs evApptBP)
		{
			// The page's units are hundredths of an inch. The title spans the paper's width within
			// the margins; the time and phone columns are as wide as their widest text, and client
			// and activity share the rest.
			Font fntPrinter = Settings.GetPrinterFont;
			prtStringFormat = new StringFormat(StringFormatFlags.NoWrap);
			// GetHeight at 100 dots per inch gives the line height in hundredths of an inch.
			fLineSpacing = fntPrinter.GetHeight(100);
			using (Bitmap bmpMeasure = new Bitmap(1, 1))
			using (Graphics grfMeasure = Graphics.FromImage(bmpMeasure))
			{
				// A 1-pixel bitmap provides a Graphics for measuring. Inches scaled by 0.01 make
				// its results hundredths of an inch, the same units as the page.
				grfMeasure.PageUnit = GraphicsUnit.Inch;
				grfMeasure.PageScale = 0.01f;
				MeasureStringFunction MeasureString = grfMeasure.MeasureString;
				// The time column is as wide as Settings.ciTimeLength zeros, and each phone column
				// is as wide as the phone format text.
				float fTime = MeasureString(new string('0', Settings.ciTimeLength), fntPrinter).Width;
				float fPhone = MeasureString(Settings.csFormatPhone, fntPrinter).Width;
				float fLeft = ApptPgS.Margins.Left;
				// PaperSize is given for portrait, so in landscape its height is the usable width.
				float fWidth = (ApptPgS.Landscape ? ApptPgS.PaperSize.Height : ApptPgS.PaperSize.Width) - fLeft - ApptPgS.Margins.Right;
				// This is the width left over for client and activity. With, say, a width of 750,
				// a time column of 40, phone columns of 90 and 5 separations of 10, it is 750 − 40
				// − 270 − 50 = 390.
				float fShared = fWidth - fTime - 3 * fPhone - Settings.cfItemSeparationCount * Settings.cfItemSeparation;
				// Each point holds a column's start and width; a column starts one separation after
				// the end of the one before it.
				ptTitle = new PointF(fLeft, fWidth);
				ptTime = new PointF(fLeft, fTime);
				// Client takes the cfMajorPercent share of the leftover width and activity takes
				// the cfMinorPercent share; the three phone columns follow at their measured
				// width.
				ptClient = new PointF(ptTime.X + ptTime.Y + Settings.cfItemSeparation, fShared * Settings.cfMajorPercent);
				ptActivity = new PointF(ptClient.X + ptClient.Y + Settings.cfItemSeparation, fShared * Settings.cfMinorPercent);
				ptHomePhone = new PointF(ptActivity.X + ptActivity.Y + Settings.cfItemSeparation, fPhone);
				ptWorkPhone = new PointF(ptHomePhone.X + ptHomePhone.Y + Settings.cfItemSeparation, fPhone);
				ptMobilePhone = new PointF(ptWorkPhone.X + ptWorkPhone.Y + Settings.cfItemSeparation, fPhone);
			}
		}

		private void SetupPrintDocument()
		{
			// The handlers are attached to each new document, since BeginPrint and PrintPage do
			// all the layout and drawing.
			this.ApptPD.BeginPrint += new PrintEventHandler(this.ApptPD_BeginPrint);
			this.ApptPD.PrintPage += new PrintPageEventHandler(this.ApptPD_PrintPage);
			// ApptPgS is the document's own default page settings object; it is handed to
			// Settings.GetPageSettings and then read by BeginPrint.
			ApptPgS = this.ApptPD.DefaultPageSettings;
			Settings.GetPageSettings(ApptPgS);

			// The print covers every current list line, empty slots included, counted at this
			// point.
			iApptCount = ListSchedule.Count;				
			iApptNum=0;
		}

    private void menuFilePageSetup_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Select, and save default, page settings to be uses in printouts.");
    }

		private void menuFilePageSetup_Click(object sender, System.EventArgs e)
		{
			Settings.PutPageSettings();
		}

    private void menuFilePreview_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Preview, a printout of, a list of appointments, for a specified DAY and GROUP.");
    }

    private void menuFilePreview_Click(object sender, EventArgs e)
		{
			try
			{
				// The field takes the new document so the page handlers can reach its print
				// controller; the document is disposed on leaving the block.
				using (ApptPD = new PrintDocument())
				using (PrintPreviewDialog objPreview = new System.Windows.Forms.PrintPreviewDialog())
				{
					SetupPrintDocument();
					objPreview.Document = ApptPD;
					objPreview.WindowState = FormWindowState.Maximized;
					objPreview.MaximizeBox = true;
					objPreview.MinimizeBox = true;
					objPreview.ShowDialog();
				}
			}
			catch (Exception ePrintPreview)
			{
				MessageBox.Show(ePrintPreview.Message);
			}
		}

		private void menuFilePrint_Select(object sender, EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar("Print a list of appointments, for a specified DAY and GROUP.");
		}

		private void menuFilePrint_Click(object sender, EventArgs e)
		{
			try
			{
				using (ApptPD = new PrintDocument())
				{
					SetupPrintDocument();
					PrintDialog dlgPrint = new PrintDialog();
					dlgPrint.Document = ApptPD;
					if (dlgPrint.ShowDialog(this) == DialogResult.OK)
					{
						// Reset just before printing so the run starts at the first list line.
						iApptNum=0;
						ApptPD.Print();
					}
				}
			}
			catch (Exception ePrint)
			{
				MessageBox.Show(ePrint.Message);
			}
		}

    private void menuWindow_Popup(object sender, System.EventArgs e)
    {
      // The menu's check mark follows the shared status bar flag each time the menu opens.
      menuWindowStatusBar.Checked = StatusBarUtilities.bStatusBarChecked;
    }

    private void menuWindowMaximize_Select(object sender, System.EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Maximize the frame on the screen.");
    }

    private void menuWindowMaximize_Click(object sender, System.EventArgs e)
    {
      this.WindowState = FormWindowState.Maximized;
      lbSchedule.Focus();
    }

    private void menuWindowMinimize_Select(object sender, System.EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Minimize the frame on the screen.");
    }

    private void menuWindowMinimize_Click(object sender, System.EventArgs e)
    {
      this.WindowState = FormWindowState.Minimized;
    }

    private void menuWindowRestore_Select(object sender, System.EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Restore the frame size on the screen.");
    }

    private void menuWindowRestore_Click(object sender, System.EventArgs e)
    {
      this.WindowState = FormWindowState.Normal;
      lbSchedule.Focus();
    }

    private void menuWindowStatusBar_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Check to display the Status Bar information.");
    }

    private void menuWindowStatusBar_Click(object sender, EventArgs e)
    {
      // Toggles the shared flag and lays the form out again for the new status bar height.
      menuWindowStatusBar.Checked = StatusBarUtilities.bStatusBarChecked = !StatusBarUtilities.bStatusBarChecked;
      Appointment_Resize(this,null);
    }

		private void Appointment_Resize(object sender, System.EventArgs e)
		{
			int iStatusFix = 0;
			if (menuWindowStatusBar.Checked)
			{
        // The height kept free for the status bar when it is shown.
        iStatusFix = this.Font.Height + Settings.ciStatusBarFrameHeight;
      }
			int iSpacing = lbSchedule.Left;
      // iStatusFix becomes the vertical shift that puts the lowest buttons two spacings above the
      // status bar area, using lbSchedule.Left as the spacing. At the designer size with no status
      // bar, 641 − 624 − 8 − 8 = 1, so every other control moves down by 1.
      iStatusFix = ClientSize.Height - btnSearch.Bottom - iSpacing - iSpacing - iStatusFix;
			foreach (Control cntrl in Controls)
			{
				if (cntrl != lbSchedule)
          cntrl.Top += iStatusFix;
			}
			// The list then stretches down to one spacing above the group field.
			lbSchedule.Height = editGrouping.Top - lbSchedule.Top - iSpacing;
			lbSchedule.Width = ClientSize.Width - lbSchedule.Left;
			cbActivity.Width = ClientSize.Width - cbActivity.Left;
			editEmail.Width = ClientSize.Width - editEmail.Left;
      // The variable is reused as half the minimum form width, 736 >> 1 = 368, for the drop-down
      // widths.
      iStatusFix= MinimumSize.Width>>1;
			cbFolderName.DropDownWidth = iStatusFix;
			// The activity drop-down is widened only when the box itself is narrower than that.
			if (cbActivity.Size.Width < iStatusFix)
				cbActivity.DropDownWidth = iStatusFix;

      // A resize while viewing reloads the day, which also passes through the timed refill in
      // ListLoad; an add or edit keeps its entries.
      if (eLastAct.Equals(Settings.eAction.View))
        this.DisplayCalendarDay();
		}

		private void Appointment_Load(object sender, System.EventArgs e)
		{
			Settings.fpsMainForm.ToForm(this);
			this.Font = Settings.GetScreenFont;
			foreach (Control cntrlThis in Controls)
				cntrlThis.Font = this.Font;
			// Each schedule line is the font height plus the list item border.
			lbSchedule.ItemHeight = (int)lbSchedule.Font.GetHeight()+Settings.ciListItemBorder;
			// The controls are laid out again for the sizes the screen font gave them.
			Appointment_Resize(this,null);
			// With no key set, SetEntry hides Edit and Delete until a booked line is chosen.
			iKey = -1;
			SetEntry(Settings.eAction.View);
		}
    
    /// <summary>
  	/// The main entry point for the application.
	  /// </summary>
    [STAThread]
    static void Main(string[] args) 
    {
      // An optional first argument replaces the profile path before the profile is read.
      if (args.Length > 0)
        Settings.ProfileFilePath = args[0];
      Settings.LoadProfile();
      Settings.Setup();
      // The status bar is created before the form, because the form's constructor adds it.
      StatusBarUtilities.CreateStatusBar(Settings.GetScreenFont);
			StatusBarUtilities.bStatusBarChecked = Settings.bStatusBar;
			Application.Run(new Appointment());
    }

    private void menuHelpFile_Select(object sender, EventArgs e)
    {
 	    StatusBarUtilities.DisplayStatusBar("Display the help file program and documentation.");
    }

    private void menuHelpFile_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this,"Scheduler.hlp");
    }

    public void HelpAboutMessageBox_Select(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar("Display an author's notice for the program.");
    }

    public void HelpAboutMessageBox_Click(object sender, EventArgs e)
    {
      MessageBox.Show(this, Application.ProductName + " Version " + Settings.strProductVersion + 
			"\r\n\r\nScheduler is an appointment scheduling program designed for use with the Velmevo problem oriented record writer.  It gets its client demographics from the data entry of the record writer program.\r\n\r\nThis program was written by Alex Morgan, M.D.  " +
			"Dr. Morgan is a practicing Internist in Springfield, USA since 1984.  As a student of computer science, with a BS in Mathematics, he has been programming, in a wide " +
			"variety of languages since high school.  The creation of this program has required long hours of concentrated effort.  Many thanks go to his wife, Jane, and his two sons, " +
			"Tom and Ben, for tolerating his absence in the pursuit of this goal.", 
        "About", MessageBoxButtons.OK);
    }

    private void DisplayStatusBar(object sender, EventArgs e)
    {
      StatusBarUtilities.DisplayStatusBar(sender, e);
    }

		/// <summary>
		/// Designer-built layout and event wiring. The Schedule adapter's commands use positional ?
		/// parameters bound to source columns, and its update and delete commands match on the
		/// original ScheduleID. No Validating event is attached here: the calendar and group fields
		/// run evtChangeSchedule on Leave and on a plain Enter, and the date and time checks run
		/// only when Save calls them.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Appointment));
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapterAppt = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommandFolder = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapterFolder = new System.Data.OleDb.OleDbDataAdapter();
			this.lblActivity = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblGrouping = new System.Windows.Forms.Label();
			this.lblHomePhone = new System.Windows.Forms.Label();
			this.lblClientName = new System.Windows.Forms.Label();
			this.lblWorkPhone = new System.Windows.Forms.Label();
			this.lblMobilePhone = new System.Windows.Forms.Label();
			this.lblEntryDate = new System.Windows.Forms.Label();
			this.lbSchedule = new System.Windows.Forms.ListBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblWeekDay = new System.Windows.Forms.Label();
			this.lblCalendar = new System.Windows.Forms.Label();
			this.lblEditor = new System.Windows.Forms.Label();
			this.editEditor = new System.Windows.Forms.TextBox();
			this.editTime = new System.Windows.Forms.TextBox();
			this.editEmail = new System.Windows.Forms.TextBox();
			this.editGrouping = new System.Windows.Forms.TextBox();
			this.editHomePhone = new System.Windows.Forms.TextBox();
			this.editClientName = new System.Windows.Forms.TextBox();
			this.editWorkPhone = new System.Windows.Forms.TextBox();
			this.editMobilePhone = new System.Windows.Forms.TextBox();
			this.editEntryDate = new System.Windows.Forms.TextBox();
			this.editDate = new System.Windows.Forms.TextBox();
			this.editWeekDay = new System.Windows.Forms.TextBox();
			this.editCalendar = new System.Windows.Forms.TextBox();
			this.cbActivity = new System.Windows.Forms.ComboBox();
			this.cbFolderName = new System.Windows.Forms.ComboBox();
			this.btnNavPrevWeek = new System.Windows.Forms.Button();
			this.btnNavPrevDay = new System.Windows.Forms.Button();
			this.btnNavNextDay = new System.Windows.Forms.Button();
			this.btnNavNextWeek = new System.Windows.Forms.Button();
			this.btnNavPrevMonth = new System.Windows.Forms.Button();
			this.btnNavNextMonth = new System.Windows.Forms.Button();
			this.btnNavNext3Months = new System.Windows.Forms.Button();
			this.btnNavPrev3Months = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuFileAdd = new System.Windows.Forms.MenuItem();
			this.menuFileEdit = new System.Windows.Forms.MenuItem();
			this.menuFileSave = new System.Windows.Forms.MenuItem();
			this.menuFileCancel = new System.Windows.Forms.MenuItem();
			this.menuFileDelete = new System.Windows.Forms.MenuItem();
			this.menuSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuFileSearch = new System.Windows.Forms.MenuItem();
			this.menuFileDemographics = new System.Windows.Forms.MenuItem();
			this.menuFileCopy = new System.Windows.Forms.MenuItem();
			this.menuSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuFilePrint = new System.Windows.Forms.MenuItem();
			this.menuFilePreview = new System.Windows.Forms.MenuItem();
			this.menuFilePageSetup = new System.Windows.Forms.MenuItem();
			this.menuSeparator4 = new System.Windows.Forms.MenuItem();
			this.menuFileRefresh = new System.Windows.Forms.MenuItem();
			this.menuFileSettings = new System.Windows.Forms.MenuItem();
			this.menuSeparator3 = new System.Windows.Forms.MenuItem();
			this.menuFileClose = new System.Windows.Forms.MenuItem();
			this.menuForward = new System.Windows.Forms.MenuItem();
			this.menuForwardDay = new System.Windows.Forms.MenuItem();
			this.menuForwardWeek = new System.Windows.Forms.MenuItem();
			this.menuForwardMonth = new System.Windows.Forms.MenuItem();
			this.menuForward3Months = new System.Windows.Forms.MenuItem();
			this.menuBackward = new System.Windows.Forms.MenuItem();
			this.menuBackwardDay = new System.Windows.Forms.MenuItem();
			this.menuBackwardWeek = new System.Windows.Forms.MenuItem();
			this.menuBackwardMonth = new System.Windows.Forms.MenuItem();
			this.menuBackward3Months = new System.Windows.Forms.MenuItem();
			this.mainMenuAppt = new System.Windows.Forms.MainMenu();
			this.menuWindow = new System.Windows.Forms.MenuItem();
			this.menuWindowMaximize = new System.Windows.Forms.MenuItem();
      this.menuWindowMinimize = new System.Windows.Forms.MenuItem();
			this.menuWindowRestore = new System.Windows.Forms.MenuItem();
			this.menuWindowSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuWindowStatusBar = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuHelpContents = new System.Windows.Forms.MenuItem();
			this.menuHelpAbout = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// oleDbDataAdapterAppt
			// 
			this.oleDbDataAdapterAppt.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapterAppt.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapterAppt.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapterAppt.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																																		new System.Data.Common.DataTableMapping("Table", "Schedule", new System.Data.Common.DataColumnMapping[] {
																																																																							 new System.Data.Common.DataColumnMapping("Activity", "Activity"),
																																																																							 new System.Data.Common.DataColumnMapping("ApptDate", "ApptDate"),
																																																																							 new System.Data.Common.DataColumnMapping("ApptTime", "ApptTime"),
																																																																							 new System.Data.Common.DataColumnMapping("Email", "Email"),
																																																																							 new System.Data.Common.DataColumnMapping("Grouping", "Grouping"),
																																																																							 new System.Data.Common.DataColumnMapping("HomePhone", "HomePhone"),
																																																																							 new System.Data.Common.DataColumnMapping("ClientName", "ClientName"),
																																																																							 new System.Data.Common.DataColumnMapping("Editor", "Editor"),
																																																																							 new System.Data.Common.DataColumnMapping("ClientID", "ClientID"),
																																																																							 new System.Data.Common.DataColumnMapping("ScheduleID", "ScheduleID"),
																																																																							 new System.Data.Common.DataColumnMapping("MobilePhone", "MobilePhone"),
																																																																							 new System.Data.Common.DataColumnMapping("EntryDate", "EntryDate"),
																																																																							 new System.Data.Common.DataColumnMapping("WorkPhone", "WorkPhone")})});
			this.oleDbDataAdapterAppt.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// oleDbDeleteCommand1
			// 
			this.oleDbDeleteCommand1.CommandText = "DELETE FROM Schedule WHERE (ScheduleID = ?)";
			this.oleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ScheduleID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ScheduleID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO Schedule (Activity, ApptDate, ApptTime, Email, Grouping, HomePhone," +
				" ClientName, ClientID, WorkPhone, MobilePhone, EntryDate, Editor) VALUES (?, ?," +
				" ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Activity", System.Data.OleDb.OleDbType.VarWChar, 128, "Activity"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ApptDate", System.Data.OleDb.OleDbType.VarWChar, 10, "ApptDate"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ApptTime", System.Data.OleDb.OleDbType.VarWChar, 5, "ApptTime"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 70, "Email"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Grouping", System.Data.OleDb.OleDbType.SmallInt, 0, "Grouping"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HomePhone", System.Data.OleDb.OleDbType.VarWChar, 16, "HomePhone"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ClientName", System.Data.OleDb.OleDbType.VarWChar, 66, "ClientName"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ClientID", System.Data.OleDb.OleDbType.Integer, 0, "ClientID"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("WorkPhone", System.Data.OleDb.OleDbType.VarWChar, 16, "WorkPhone"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("MobilePhone", System.Data.OleDb.OleDbType.VarWChar, 16, "MobilePhone"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EntryDate", System.Data.OleDb.OleDbType.Date, 16, "EntryDate"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Editor", System.Data.OleDb.OleDbType.VarWChar, 30, "Editor"));
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT Activity, ApptDate, ApptTime, Email, Grouping, HomePhone, ClientName, Cli" +
				"entID, ScheduleID, WorkPhone, MobilePhone, EntryDate, Editor FROM Schedule ORDER" +
				" BY ApptDate, ApptTime, Grouping";
			// 
			// oleDbUpdateCommand1
			// 
			this.oleDbUpdateCommand1.CommandText = "UPDATE Schedule SET Activity = ?, ApptDate = ?, ApptTime = ?, Email = ?, Groupin" +
				"g = ?, HomePhone = ?, ClientName = ?, ClientID = ?, WorkPhone = ?, MobilePhone " +
				"= ?, EntryDate = ?, Editor = ? WHERE (ScheduleID = ?)";
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Activity", System.Data.OleDb.OleDbType.VarWChar, 128, "Activity"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ApptDate", System.Data.OleDb.OleDbType.VarWChar, 10, "ApptDate"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ApptTime", System.Data.OleDb.OleDbType.VarWChar, 5, "ApptTime"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 70, "Email"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Grouping", System.Data.OleDb.OleDbType.SmallInt, 0, "Grouping"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HomePhone", System.Data.OleDb.OleDbType.VarWChar, 16, "HomePhone"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ClientName", System.Data.OleDb.OleDbType.VarWChar, 66, "ClientName"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ClientID", System.Data.OleDb.OleDbType.Integer, 0, "ClientID"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("WorkPhone", System.Data.OleDb.OleDbType.VarWChar, 16, "WorkPhone"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("MobilePhone", System.Data.OleDb.OleDbType.VarWChar, 16, "MobilePhone"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EntryDate", System.Data.OleDb.OleDbType.Date, 16, "EntryDate"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Editor", System.Data.OleDb.OleDbType.VarWChar, 30, "Editor"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ScheduleID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ScheduleID", System.Data.DataRowVersion.Original, null));
			// 
			// lblActivity
			// 
			this.lblActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblActivity.Location = new System.Drawing.Point(360, 388);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.Size = new System.Drawing.Size(96, 23);
			this.lblActivity.TabIndex = 32;
			this.lblActivity.Text = "Activity";
			this.lblActivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTime
			// 
			this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTime.Location = new System.Drawing.Point(16, 471);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(64, 24);
			this.lblTime.TabIndex = 36;
			this.lblTime.Text = "Time";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEmail
			// 
			this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmail.Location = new System.Drawing.Point(232, 471);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(72, 24);
			this.lblEmail.TabIndex = 37;
			this.lblEmail.Text = "Email";
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblGrouping
			// 
			this.lblGrouping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGrouping.Location = new System.Drawing.Point(8, 354);
			this.lblGrouping.Name = "lblGrouping";
			this.lblGrouping.Size = new System.Drawing.Size(72, 22);
			this.lblGrouping.TabIndex = 28;
			this.lblGrouping.Text = "Group";
			this.lblGrouping.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblHomePhone
			// 
			this.lblHomePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHomePhone.Location = new System.Drawing.Point(8, 430);
			this.lblHomePhone.Name = "lblHomePhone";
			this.lblHomePhone.Size = new System.Drawing.Size(72, 22);
			this.lblHomePhone.TabIndex = 33;
			this.lblHomePhone.Text = "Home";
			this.lblHomePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblClientName
			// 
			this.lblClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientName.Location = new System.Drawing.Point(8, 388);
			this.lblClientName.Name = "lblClientName";
			this.lblClientName.Size = new System.Drawing.Size(72, 23);
			this.lblClientName.TabIndex = 31;
			this.lblClientName.Text = "Client";
			this.lblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkPhone
			// 
			this.lblWorkPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWorkPhone.Location = new System.Drawing.Point(240, 430);
			this.lblWorkPhone.Name = "lblWorkPhone";
			this.lblWorkPhone.Size = new System.Drawing.Size(80, 22);
			this.lblWorkPhone.TabIndex = 34;
			this.lblWorkPhone.Text = "Work";
			this.lblWorkPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMobilePhone
			// 
			this.lblMobilePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMobilePhone.Location = new System.Drawing.Point(480, 430);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(88, 22);
			this.lblMobilePhone.TabIndex = 35;
			this.lblMobilePhone.Text = "Mobile";
			this.lblMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEntryDate
			// 
			this.lblEntryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEntryDate.Location = new System.Drawing.Point(464, 512);
			this.lblEntryDate.Name = "lblEntryDate";
			this.lblEntryDate.Size = new System.Drawing.Size(72, 22);
			this.lblEntryDate.TabIndex = 40;
			this.lblEntryDate.Text = "Entry";
			this.lblEntryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSchedule
			// 
			this.lbSchedule.BackColor = System.Drawing.SystemColors.Window;
			this.lbSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbSchedule.Location = new System.Drawing.Point(8, 8);
			this.lbSchedule.Name = "lbSchedule";
			this.lbSchedule.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbSchedule.Size = new System.Drawing.Size(712, 299);
			this.lbSchedule.TabIndex = 0;
			this.lbSchedule.Tag = "Select an appointment to edit.";
			this.lbSchedule.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.lbSchedule.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.lbSchedule.SelectedIndexChanged += new System.EventHandler(this.lbSchedule_SelectedIndexChanged);
			// 
			// lblDate
			// 
			this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate.Location = new System.Drawing.Point(16, 512);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(64, 22);
			this.lblDate.TabIndex = 38;
			this.lblDate.Text = "Date";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWeekDay
			// 
			this.lblWeekDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWeekDay.Location = new System.Drawing.Point(440, 354);
			this.lblWeekDay.Name = "lblWeekDay";
			this.lblWeekDay.Size = new System.Drawing.Size(96, 22);
			this.lblWeekDay.TabIndex = 30;
			this.lblWeekDay.Text = "Weekday";
			this.lblWeekDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCalendar
			// 
			this.lblCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCalendar.Location = new System.Drawing.Point(176, 354);
			this.lblCalendar.Name = "lblCalendar";
			this.lblCalendar.Size = new System.Drawing.Size(96, 22);
			this.lblCalendar.TabIndex = 29;
			this.lblCalendar.Text = "Calendar";
			this.lblCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEditor
			// 
			this.lblEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEditor.Location = new System.Drawing.Point(216, 512);
			this.lblEditor.Name = "lblEditor";
			this.lblEditor.Size = new System.Drawing.Size(72, 22);
			this.lblEditor.TabIndex = 39;
			this.lblEditor.Text = "Editor";
			this.lblEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// editEditor
			// 
			this.editEditor.Location = new System.Drawing.Point(296, 512);
			this.editEditor.Name = "editEditor";
			this.editEditor.ReadOnly = true;
			this.editEditor.Size = new System.Drawing.Size(160, 20);
			this.editEditor.TabIndex = 26;
			this.editEditor.TabStop = false;
			this.editEditor.Tag = "Editor of the appointment.";
      this.editEditor.Text = "";
			this.editEditor.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editEditor.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editTime
			// 
			this.editTime.Location = new System.Drawing.Point(88, 471);
			this.editTime.Name = "editTime";
			this.editTime.Size = new System.Drawing.Size(120, 20);
			this.editTime.TabIndex = 9;
			this.editTime.Tag = "Selected appointment time in military format: hh:mm.";
      this.editTime.Text = "";
			this.editTime.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editTime.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editEmail
			// 
			this.editEmail.Location = new System.Drawing.Point(312, 471);
			this.editEmail.Name = "editEmail";
			this.editEmail.Size = new System.Drawing.Size(408, 20);
			this.editEmail.TabIndex = 8;
			this.editEmail.Tag = "Client email address.";
      this.editEmail.Text = "";
			this.editEmail.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editEmail.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editGrouping
			// 
			this.editGrouping.Location = new System.Drawing.Point(88, 354);
			this.editGrouping.Name = "editGrouping";
			this.editGrouping.Size = new System.Drawing.Size(64, 20);
			this.editGrouping.TabIndex = 1;
			this.editGrouping.Tag = "Group of appointments for the selected calendar date, for example: group 1 is a p" +
				"rovider schedule, group 2 is for lab testing.";
      this.editGrouping.Text = "";
			this.editGrouping.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editGrouping.Leave += new System.EventHandler(this.evtChangeSchedule);
			this.editGrouping.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editEnter_KeyUp);
			this.editGrouping.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editHomePhone
			// 
			this.editHomePhone.Location = new System.Drawing.Point(88, 430);
			this.editHomePhone.Name = "editHomePhone";
			this.editHomePhone.Size = new System.Drawing.Size(144, 20);
			this.editHomePhone.TabIndex = 5;
			this.editHomePhone.Tag = "Client home phone number, format example 987-654-3210.";
      this.editHomePhone.Text = "";
			this.editHomePhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editHomePhone.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editClientName
			// 
			this.editClientName.Location = new System.Drawing.Point(0, 0);
			this.editClientName.Name = "editClientName";
			this.editClientName.TabIndex = 0;
			this.editClientName.Text = "";
			// 
			// editWorkPhone
			// 
			this.editWorkPhone.Location = new System.Drawing.Point(328, 430);
			this.editWorkPhone.Name = "editWorkPhone";
			this.editWorkPhone.Size = new System.Drawing.Size(144, 20);
			this.editWorkPhone.TabIndex = 6;
			this.editWorkPhone.Tag = "Client work phone number, format example 987-654-3210.";
      this.editWorkPhone.Text = "";
			this.editWorkPhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editWorkPhone.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editMobilePhone
			// 
			this.editMobilePhone.Location = new System.Drawing.Point(576, 430);
			this.editMobilePhone.Name = "editMobilePhone";
			this.editMobilePhone.Size = new System.Drawing.Size(144, 20);
			this.editMobilePhone.TabIndex = 7;
			this.editMobilePhone.Tag = "Client mobile phone number, format example 987-654-3210.";
      this.editMobilePhone.Text = "";
			this.editMobilePhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editMobilePhone.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editEntryDate
			// 
			this.editEntryDate.Location = new System.Drawing.Point(544, 512);
			this.editEntryDate.Name = "editEntryDate";
			this.editEntryDate.ReadOnly = true;
			this.editEntryDate.Size = new System.Drawing.Size(176, 20);
			this.editEntryDate.TabIndex = 27;
			this.editEntryDate.TabStop = false;
			this.editEntryDate.Tag = "Date and time the client appointment was entered.";
      this.editEntryDate.Text = "";
			this.editEntryDate.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editEntryDate.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editDate
			// 
			this.editDate.Location = new System.Drawing.Point(88, 512);
			this.editDate.Name = "editDate";
			this.editDate.Size = new System.Drawing.Size(120, 20);
			this.editDate.TabIndex = 10;
			this.editDate.Tag = "Selected appointment day in the format: yyyy/mm/dd.";
      this.editDate.Text = "";
			this.editDate.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editDate.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editWeekDay
			// 
			this.editWeekDay.Location = new System.Drawing.Point(544, 354);
			this.editWeekDay.Name = "editWeekDay";
			this.editWeekDay.ReadOnly = true;
			this.editWeekDay.Size = new System.Drawing.Size(144, 20);
			this.editWeekDay.TabIndex = 25;
			this.editWeekDay.TabStop = false;
			this.editWeekDay.Tag = "Day of the week for the selected calendar date.";
      this.editWeekDay.Text = "";
			this.editWeekDay.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editWeekDay.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editCalendar
			// 
			this.editCalendar.Location = new System.Drawing.Point(280, 354);
			this.editCalendar.Name = "editCalendar";
			this.editCalendar.Size = new System.Drawing.Size(136, 20);
			this.editCalendar.TabIndex = 2;
			this.editCalendar.Tag = "Date of the appointment list, in the format: yyyy/mm/dd.";
      this.editCalendar.Text = "";
			this.editCalendar.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.editCalendar.Leave += new System.EventHandler(this.evtChangeSchedule);
			this.editCalendar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editEnter_KeyUp);
			this.editCalendar.Enter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// cbActivity
			// 
			this.cbActivity.Location = new System.Drawing.Point(456, 388);
			this.cbActivity.MaxDropDownItems = 7;
			this.cbActivity.Name = "cbActivity";
			this.cbActivity.Size = new System.Drawing.Size(264, 21);
			this.cbActivity.TabIndex = 4;
			this.cbActivity.Tag = "Client appointment activity from a table of choices.";
			this.cbActivity.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.cbActivity.Enter += new System.EventHandler(this.cbActivity_Enter);
			this.cbActivity.Leave += new System.EventHandler(this.cbActivity_Leave);
			// 
			// cbFolderName
			// 
			this.cbFolderName.Location = new System.Drawing.Point(88, 388);
			this.cbFolderName.MaxDropDownItems = 7;
			this.cbFolderName.Name = "cbFolderName";
			this.cbFolderName.Size = new System.Drawing.Size(256, 21);
			this.cbFolderName.TabIndex = 3;
			this.cbFolderName.Tag = "Client list by last name, first name, and birth date.";
			this.cbFolderName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			this.cbFolderName.Enter += new System.EventHandler(this.cbFolderName_Enter);
			this.cbFolderName.Leave += new System.EventHandler(this.cbFolderName_Leave);
			// 
			// btnNavPrevWeek
			// 
			this.btnNavPrevWeek.Location = new System.Drawing.Point(168, 560);
			this.btnNavPrevWeek.Name = "btnNavPrevWeek";
			this.btnNavPrevWeek.Size = new System.Drawing.Size(80, 32);
			this.btnNavPrevWeek.TabIndex = 19;
			this.btnNavPrevWeek.Tag = "Move back 1 week.";
			this.btnNavPrevWeek.Text = "W";
			this.btnNavPrevWeek.Click += new System.EventHandler(this.menuBackwardWeek_Click);
			this.btnNavPrevWeek.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavPrevWeek.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavPrevDay
			// 
			this.btnNavPrevDay.Location = new System.Drawing.Point(248, 560);
			this.btnNavPrevDay.Name = "btnNavPrevDay";
			this.btnNavPrevDay.Size = new System.Drawing.Size(104, 32);
			this.btnNavPrevDay.TabIndex = 20;
			this.btnNavPrevDay.Tag = "Move back 1 day.";
			this.btnNavPrevDay.Text = "D  <";
			this.btnNavPrevDay.Click += new System.EventHandler(this.menuBackwardDay_Click);
			this.btnNavPrevDay.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavPrevDay.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavNextDay
			// 
			this.btnNavNextDay.Location = new System.Drawing.Point(376, 560);
			this.btnNavNextDay.Name = "btnNavNextDay";
			this.btnNavNextDay.Size = new System.Drawing.Size(104, 32);
			this.btnNavNextDay.TabIndex = 21;
			this.btnNavNextDay.Tag = "Move forward 1 day.";
			this.btnNavNextDay.Text = ">  D";
			this.btnNavNextDay.Click += new System.EventHandler(this.menuForwardDay_Click);
			this.btnNavNextDay.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavNextDay.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavNextWeek
			// 
			this.btnNavNextWeek.Location = new System.Drawing.Point(480, 560);
			this.btnNavNextWeek.Name = "btnNavNextWeek";
			this.btnNavNextWeek.Size = new System.Drawing.Size(80, 32);
			this.btnNavNextWeek.TabIndex = 22;
			this.btnNavNextWeek.Tag = "Move forward 1 week.";
			this.btnNavNextWeek.Text = "W";
			this.btnNavNextWeek.Click += new System.EventHandler(this.menuForwardWeek_Click);
			this.btnNavNextWeek.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavNextWeek.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavPrevMonth
			// 
			this.btnNavPrevMonth.Location = new System.Drawing.Point(88, 560);
			this.btnNavPrevMonth.Name = "btnNavPrevMonth";
			this.btnNavPrevMonth.Size = new System.Drawing.Size(80, 32);
			this.btnNavPrevMonth.TabIndex = 18;
			this.btnNavPrevMonth.Tag = "Move back 4 weeks.";
			this.btnNavPrevMonth.Text = "M";
			this.btnNavPrevMonth.Click += new System.EventHandler(this.menuBackwardMonth_Click);
			this.btnNavPrevMonth.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavPrevMonth.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavNextMonth
			// 
			this.btnNavNextMonth.Location = new System.Drawing.Point(560, 560);
			this.btnNavNextMonth.Name = "btnNavNextMonth";
			this.btnNavNextMonth.Size = new System.Drawing.Size(80, 32);
			this.btnNavNextMonth.TabIndex = 23;
			this.btnNavNextMonth.Tag = "Move forward 4 weeks.";
			this.btnNavNextMonth.Text = "M";
			this.btnNavNextMonth.Click += new System.EventHandler(this.menuForwardMonth_Click);
			this.btnNavNextMonth.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavNextMonth.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavNext3Months
			// 
			this.btnNavNext3Months.Location = new System.Drawing.Point(640, 560);
			this.btnNavNext3Months.Name = "btnNavNext3Months";
			this.btnNavNext3Months.Size = new System.Drawing.Size(80, 32);
			this.btnNavNext3Months.TabIndex = 24;
			this.btnNavNext3Months.Tag = "Move forward 13 weeks.";
			this.btnNavNext3Months.Text = "Q";
			this.btnNavNext3Months.Click += new System.EventHandler(this.menuForward3Months_Click);
			this.btnNavNext3Months.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavNext3Months.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnNavPrev3Months
			// 
			this.btnNavPrev3Months.Location = new System.Drawing.Point(8, 560);
			this.btnNavPrev3Months.Name = "btnNavPrev3Months";
			this.btnNavPrev3Months.Size = new System.Drawing.Size(80, 32);
			this.btnNavPrev3Months.TabIndex = 17;
			this.btnNavPrev3Months.Tag = "Move back 13 weeks.";
			this.btnNavPrev3Months.Text = "Q";
			this.btnNavPrev3Months.Click += new System.EventHandler(this.menuBackward3Months_Click);
			this.btnNavPrev3Months.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnNavPrev3Months.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(492, 592);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(108, 32);
			this.btnEdit.TabIndex = 15;
			this.btnEdit.Tag = "Edit the highlighted appointment.";
			this.btnEdit.Text = "&Edit";
			this.btnEdit.Click += new System.EventHandler(this.menuFileEdit_Click);
			this.btnEdit.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnEdit.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(242, 592);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(110, 32);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Tag = "Search for client appointments.";
			this.btnSearch.Text = "Sea&rch";
			this.btnSearch.Click += new System.EventHandler(this.menuFileSearch_Click);
			this.btnSearch.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnSearch.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(608, 592);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(112, 32);
			this.btnAdd.TabIndex = 16;
			this.btnAdd.Tag = "Add a new appointment.";
			this.btnAdd.Text = "&Add";
			this.btnAdd.Click += new System.EventHandler(this.menuFileAdd_Click);
			this.btnAdd.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnAdd.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(376, 592);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(109, 32);
			this.btnSave.TabIndex = 14;
			this.btnSave.Tag = "Save the entered appointment information for the selected client.";
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.menuFileSave_Click);
			this.btnSave.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnSave.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(125, 592);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(111, 32);
			this.btnDelete.TabIndex = 12;
			this.btnDelete.Tag = "Delete the highlighted appointment.";
			this.btnDelete.Text = "&Delete";
			this.btnDelete.Click += new System.EventHandler(this.menuFileDelete_Click);
			this.btnDelete.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnDelete.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(8, 592);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(112, 32);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Tag = "Cancel the appointment changes.";
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.menuFileCancel_Click);
			this.btnCancel.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnCancel.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuFileAdd,
																						 this.menuFileEdit,
																						 this.menuFileSave,
																						 this.menuFileCancel,
																						 this.menuFileDelete,
																						 this.menuSeparator2,
																						 this.menuFileSearch,
																						 this.menuFileDemographics,
																						 this.menuFileCopy,
																						 this.menuSeparator1,
																						 this.menuFilePrint,
																						 this.menuFilePreview,
																						 this.menuFilePageSetup,
																						 this.menuSeparator4,
																						 this.menuFileRefresh,
																						 this.menuFileSettings,
																						 this.menuSeparator3,
																						 this.menuFileClose});
			this.menuFile.Text = "&File";
			// 
			// menuFileAdd
			// 
			this.menuFileAdd.Index = 0;
			this.menuFileAdd.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.menuFileAdd.Text = "&Add";
			this.menuFileAdd.Click += new System.EventHandler(this.menuFileAdd_Click);
			this.menuFileAdd.Select += new System.EventHandler(this.menuFileAdd_Select);
			// 
			// menuFileEdit
			// 
			this.menuFileEdit.Index = 1;
			this.menuFileEdit.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			this.menuFileEdit.Text = "&Edit";
			this.menuFileEdit.Click += new System.EventHandler(this.menuFileEdit_Click);
			this.menuFileEdit.Select += new System.EventHandler(this.menuFileEdit_Select);
			// 
			// menuFileSave
			// 
			this.menuFileSave.Index = 2;
			this.menuFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuFileSave.Text = "&Save";
			this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
			this.menuFileSave.Select += new System.EventHandler(this.menuFileSave_Select);
			// 
			// menuFileCancel
			// 
			this.menuFileCancel.Index = 3;
			this.menuFileCancel.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
			this.menuFileCancel.Text = "&Cancel";
			this.menuFileCancel.Click += new System.EventHandler(this.menuFileCancel_Click);
			this.menuFileCancel.Select += new System.EventHandler(this.menuFileCancel_Select);
			// 
			// menuFileDelete
			// 
			this.menuFileDelete.Index = 4;
			this.menuFileDelete.ShowShortcut = false;
			this.menuFileDelete.Text = "&Delete...";
			this.menuFileDelete.Click += new System.EventHandler(this.menuFileDelete_Click);
			this.menuFileDelete.Select += new System.EventHandler(this.menuFileDelete_Select);
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Index = 5;
			this.menuSeparator2.ShowShortcut = false;
			this.menuSeparator2.Text = "-";
			// 
			// menuFileSearch
			// 
			this.menuFileSearch.Index = 6;
			this.menuFileSearch.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.menuFileSearch.Text = "Sea&rch...";
			this.menuFileSearch.Click += new System.EventHandler(this.menuFileSearch_Click);
			this.menuFileSearch.Select += new System.EventHandler(this.menuFileSearch_Select);
			// 
			// menuFileDemographics
			// 
			this.menuFileDemographics.Index = 7;
			this.menuFileDemographics.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
			this.menuFileDemographics.Text = "Demo&graphics...";
			this.menuFileDemographics.Click += new System.EventHandler(this.menuFileDemographics_Click);
			this.menuFileDemographics.Select += new System.EventHandler(this.menuFileDemographics_Select);
			// 
			// menuFileCopy
			// 
			this.menuFileCopy.Index = 8;
			this.menuFileCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlIns;
			this.menuFileCopy.Text = "C&opy";
			this.menuFileCopy.Click += new System.EventHandler(this.menuFileCopy_Click);
			this.menuFileCopy.Select += new System.EventHandler(this.menuFileCopy_Select);
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Index = 9;
			this.menuSeparator1.ShowShortcut = false;
			this.menuSeparator1.Text = "-";
			// 
			// menuFilePrint
			// 
			this.menuFilePrint.Index = 10;
			this.menuFilePrint.ShowShortcut = false;
			this.menuFilePrint.Text = "&Print...";
			this.menuFilePrint.Click += new System.EventHandler(this.menuFilePrint_Click);
			this.menuFilePrint.Select += new System.EventHandler(this.menuFilePrint_Select);
			// 
			// menuFilePreview
			// 
			this.menuFilePreview.Index = 11;
			this.menuFilePreview.ShowShortcut = false;
			this.menuFilePreview.Text = "Pre&view...";
			this.menuFilePreview.Click += new System.EventHandler(this.menuFilePreview_Click);
			this.menuFilePreview.Select += new System.EventHandler(this.menuFilePreview_Select);
			// 
			// menuFilePageSetup
			// 
			this.menuFilePageSetup.Index = 12;
			this.menuFilePageSetup.ShowShortcut = false;
			this.menuFilePageSetup.Text = "Page Se&tup...";
			this.menuFilePageSetup.Click += new System.EventHandler(this.menuFilePageSetup_Click);
			this.menuFilePageSetup.Select += new System.EventHandler(this.menuFilePageSetup_Select);
			// 
			// menuSeparator4
			// 
			this.menuSeparator4.Index = 13;
			this.menuSeparator4.ShowShortcut = false;
			this.menuSeparator4.Text = "-";
			// 
			// menuFileRefresh
			// 
			this.menuFileRefresh.Index = 14;
			this.menuFileRefresh.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			this.menuFileRefresh.Text = "Re&fresh";
			this.menuFileRefresh.Click += new System.EventHandler(this.menuFileRefresh_Click);
			this.menuFileRefresh.Select += new System.EventHandler(this.menuFileRefresh_Select);
			// 
			// menuFileSettings
			// 
			this.menuFileSettings.Index = 15;
			this.menuFileSettings.ShowShortcut = false;
			this.menuFileSettings.Text = "Se&ttings...";
			this.menuFileSettings.Click += new System.EventHandler(this.menuFileSettings_Click);
			this.menuFileSettings.Select += new System.EventHandler(this.menuFileSettings_Select);
			// 
			// menuSeparator3
			// 
			this.menuSeparator3.Index = 16;
			this.menuSeparator3.ShowShortcut = false;
			this.menuSeparator3.Text = "-";
			// 
			// menuFileClose
			// 
			this.menuFileClose.Index = 17;
			this.menuFileClose.Shortcut = System.Windows.Forms.Shortcut.CtrlF4;
			this.menuFileClose.Text = "E&xit";
			this.menuFileClose.Click += new System.EventHandler(this.menuFileClose_Click);
			this.menuFileClose.Select += new System.EventHandler(this.menuFileClose_Select);
			// 
			// menuForward
			// 
			this.menuForward.Index = 1;
			this.menuForward.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuForwardDay,
																							this.menuForwardWeek,
																							this.menuForwardMonth,
																							this.menuForward3Months});
			this.menuForward.ShowShortcut = false;
			this.menuForward.Text = "F&orward";
			// 
			// menuForwardDay
			// 
			this.menuForwardDay.Index = 0;
			this.menuForwardDay.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.menuForwardDay.Text = "&Day";
			this.menuForwardDay.Click += new System.EventHandler(this.menuForwardDay_Click);
			this.menuForwardDay.Select += new System.EventHandler(this.menuForwardDay_Select);
			// 
			// menuForwardWeek
			// 
			this.menuForwardWeek.Index = 1;
			this.menuForwardWeek.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
			this.menuForwardWeek.Text = "&Week";
			this.menuForwardWeek.Click += new System.EventHandler(this.menuForwardWeek_Click);
			this.menuForwardWeek.Select += new System.EventHandler(this.menuForwardWeek_Select);
			// 
			// menuForwardMonth
			// 
			this.menuForwardMonth.Index = 2;
			this.menuForwardMonth.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
			this.menuForwardMonth.Text = "&Month (4 weeks )";
			this.menuForwardMonth.Click += new System.EventHandler(this.menuForwardMonth_Click);
			this.menuForwardMonth.Select += new System.EventHandler(this.menuForwardMonth_Select);
			// 
			// menuForward3Months
			// 
			this.menuForward3Months.Index = 3;
			this.menuForward3Months.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			this.menuForward3Months.Text = "&Quarter year (13 weeks)";
			this.menuForward3Months.Click += new System.EventHandler(this.menuForward3Months_Click);
			this.menuForward3Months.Select += new System.EventHandler(this.menuForward3Months_Select);
			// 
			// menuBackward
			// 
			this.menuBackward.Index = 2;
			this.menuBackward.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuBackwardDay,
																							 this.menuBackwardWeek,
																							 this.menuBackwardMonth,
																							 this.menuBackward3Months});
			this.menuBackward.ShowShortcut = false;
			this.menuBackward.Text = "&Backward";
			// 
			// menuBackwardDay
			// 
			this.menuBackwardDay.Index = 0;
			this.menuBackwardDay.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD;
			this.menuBackwardDay.Text = "&Day";
			this.menuBackwardDay.Click += new System.EventHandler(this.menuBackwardDay_Click);
			this.menuBackwardDay.Select += new System.EventHandler(this.menuBackwardDay_Select);
			// 
			// menuBackwardWeek
			// 
			this.menuBackwardWeek.Index = 1;
			this.menuBackwardWeek.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW;
			this.menuBackwardWeek.Text = "&Week";
			this.menuBackwardWeek.Click += new System.EventHandler(this.menuBackwardWeek_Click);
			this.menuBackwardWeek.Select += new System.EventHandler(this.menuBackwardWeek_Select);
			// 
			// menuBackwardMonth
			// 
			this.menuBackwardMonth.Index = 2;
			this.menuBackwardMonth.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
			this.menuBackwardMonth.Text = "&Month (4 weeks)";
			this.menuBackwardMonth.Click += new System.EventHandler(this.menuBackwardMonth_Click);
			this.menuBackwardMonth.Select += new System.EventHandler(this.menuBackwardMonth_Select);
			// 
			// menuBackward3Months
			// 
			this.menuBackward3Months.Index = 3;
			this.menuBackward3Months.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftQ;
			this.menuBackward3Months.Text = "&Quarter year (13 weeks)";
			this.menuBackward3Months.Click += new System.EventHandler(this.menuBackward3Months_Click);
			this.menuBackward3Months.Select += new System.EventHandler(this.menuBackward3Months_Select);
			// 
			// mainMenuAppt
			// 
			this.mainMenuAppt.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.menuFile,
																								this.menuForward,
																								this.menuBackward,
																								this.menuWindow,
																								this.menuHelp});
			// 
			// menuWindow
			// 
			this.menuWindow.Index = 3;
			this.menuWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								 this.menuWindowMaximize,
                                                         this.menuWindowMinimize,
																								 this.menuWindowRestore,
																								 this.menuWindowSeparator1,
																								 this.menuWindowStatusBar});
			this.menuWindow.ShowShortcut = false;
			this.menuWindow.Text = "&Window";
			this.menuWindow.Popup += new System.EventHandler(this.menuWindow_Popup);
			// 
			// menuWindowMaximize
			// 
			this.menuWindowMaximize.Index = 0;
			this.menuWindowMaximize.ShowShortcut = false;
			this.menuWindowMaximize.Text = "&Maximize";
			this.menuWindowMaximize.Click += new System.EventHandler(this.menuWindowMaximize_Click);
			this.menuWindowMaximize.Select += new System.EventHandler(this.menuWindowMaximize_Select);
			// 
			// menuWindowMinimize
			// 
			this.menuWindowMinimize.Index = 1;
			this.menuWindowMinimize.ShowShortcut = false;
			this.menuWindowMinimize.Text = "Mi&nimize";
			this.menuWindowMinimize.Click += new System.EventHandler(this.menuWindowMinimize_Click);
			this.menuWindowMinimize.Select += new System.EventHandler(this.menuWindowMinimize_Select);
			// 
			// menuWindowRestore
			// 
			this.menuWindowRestore.Index = 2;
			this.menuWindowRestore.ShowShortcut = false;
			this.menuWindowRestore.Text = "&Restore";
			this.menuWindowRestore.Click += new System.EventHandler(this.menuWindowRestore_Click);
			this.menuWindowRestore.Select += new System.EventHandler(this.menuWindowRestore_Select);
			// 
			// menuWindowSeparator1
			// 
			this.menuWindowSeparator1.Index = 3;
			this.menuWindowSeparator1.ShowShortcut = false;
			this.menuWindowSeparator1.Text = "-";
			// 
			// menuWindowStatusBar
			// 
			this.menuWindowStatusBar.Checked = true;
			this.menuWindowStatusBar.Index = 4;
			this.menuWindowStatusBar.ShowShortcut = false;
			this.menuWindowStatusBar.Text = "Status &Bar";
			this.menuWindowStatusBar.Click += new System.EventHandler(this.menuWindowStatusBar_Click);
			this.menuWindowStatusBar.Select += new System.EventHandler(this.menuWindowStatusBar_Select);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 4;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuHelpContents,
																							 this.menuHelpAbout});
			this.menuHelp.ShowShortcut = false;
			this.menuHelp.Text = "&Help";
			// 
			// menuHelpContents
			// 
			this.menuHelpContents.Index = 0;
			this.menuHelpContents.Shortcut = System.Windows.Forms.Shortcut.CtrlF1;
			this.menuHelpContents.Text = "&Contents";
			this.menuHelpContents.Click += new System.EventHandler(this.menuHelpFile_Click);
			this.menuHelpContents.Select += new System.EventHandler(this.menuHelpFile_Select);
			// 
			// menuHelpAbout
			// 
			this.menuHelpAbout.Index = 1;
			this.menuHelpAbout.ShowShortcut = false;
			this.menuHelpAbout.Text = "&About...";
			this.menuHelpAbout.Click += new System.EventHandler(this.HelpAboutMessageBox_Click);
			this.menuHelpAbout.Select += new System.EventHandler(this.HelpAboutMessageBox_Select);
			// 
			// Appointment
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(728, 641);
			this.Controls.Add(this.lblEditor);
			this.Controls.Add(this.lblCalendar);
			this.Controls.Add(this.lblActivity);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.lblGrouping);
			this.Controls.Add(this.lblHomePhone);
			this.Controls.Add(this.lblClientName);
			this.Controls.Add(this.lblWorkPhone);
			this.Controls.Add(this.lblMobilePhone);
			this.Controls.Add(this.lblEntryDate);
			this.Controls.Add(this.lblWeekDay);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.editCalendar);
			this.Controls.Add(this.editWeekDay);
			this.Controls.Add(this.editDate);
			this.Controls.Add(this.editTime);
			this.Controls.Add(this.editEmail);
			this.Controls.Add(this.editGrouping);
			this.Controls.Add(this.editHomePhone);
			this.Controls.Add(this.editWorkPhone);
			this.Controls.Add(this.editEntryDate);
			this.Controls.Add(this.editMobilePhone);
			this.Controls.Add(this.editEditor);
			this.Controls.Add(this.lbSchedule);
			this.Controls.Add(this.cbFolderName);
			this.Controls.Add(this.cbActivity);
			this.Controls.Add(this.btnNavNextMonth);
			this.Controls.Add(this.btnNavPrevMonth);
			this.Controls.Add(this.btnNavPrevWeek);
			this.Controls.Add(this.btnNavPrevDay);
			this.Controls.Add(this.btnNavNextDay);
			this.Controls.Add(this.btnNavNextWeek);
			this.Controls.Add(this.btnNavPrev3Months);
			this.Controls.Add(this.btnNavNext3Months);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnSave);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenuAppt;
			this.MinimumSize = new System.Drawing.Size(736, 420);
			this.Name = "Appointment";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Scheduler appointment day list, selected appointment details, and menu and b" +
				"utton commands.";
			this.Text = "Appointment";
			this.Resize += new System.EventHandler(this.Appointment_Resize);
			this.Load += new System.EventHandler(this.Appointment_Load);
			this.ResumeLayout(false);

		}
	}
}
