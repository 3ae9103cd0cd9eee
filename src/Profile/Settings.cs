/*
 * Keeps the program's settings in one static, case-insensitive key/value store that is read from
 * and written to a text file of key=value lines, and provides a dialog form for editing them.
 * LoadProfile fills the store first. Setup then opens the shared OLE DB connection from the stored
 * database path and prepares the Activities adapter, and the static properties read values back,
 * some of them inserting defaults as they go. The form needs Setup to have run: on load it copies
 * stored values into its controls, it inserts and deletes Activities rows directly in the
 * database, and on Save it writes every control back into the store and rewrites the whole file.
 * Cancel copies nothing back, but any defaults inserted while loading stay in the store and reach
 * the file on the next save.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using UtilityLibrary;

namespace Profile {
	/// <summary>
	/// Acts both as a static holder for constants and profile values used across the program and as
	/// the settings dialog that edits those values.
	/// </summary>
	public class Settings : System.Windows.Forms.Form {

		#region Constants

		//
		//	Constants
		//
		public const string
			csConnectionString1 = @"Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=0;Data Source=""",
			csConnectionString2 = @""";Jet OLEDB:Engine Type=4;Jet OLEDB:Global Bulk Transactions=1;Provider=""Microsoft.Jet.OLEDB.4.0"";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
		/// <summary>
		/// Help-menu text and table names; csClientsFolderID ends just before the id value, so
		/// callers must append the id to it.
		/// </summary>
		public const string
			csHelpFile				= "Scheduler.hlp",
			csHelpAboutCaption		= "About",
			csHelpAboutVersion		= " Version ",
			csHelpAboutText			= "\x000d\x000a\x000d\x000a" +
				"Scheduler is an appointment scheduling program designed for use with the Velmevo problem oriented record writer.  It gets its client demographics from the data entry of the record writer program.\x000d\x000a\x000d\x000a" +
				"This program was written by Alan Velmevo, M.D.  Dr. Velmevo is a practicing Internist in Riverton, FL, USA since 1984.  As a student of computer science, with a BS in Mathematics, he has been programming, in a wide variety of languages since high school.  The creation of this program has required long hours of concentrated effort.  Many thanks go to his wife, Mara, and his two sons, Tom and Ned, for tolerating his absence in the pursuit of this goal.",
			csHelpFileDisplay		= "Display the help file program and documentation.",
			csHelpAbout				= "Display an author's notice for the program.",

			csClients				= "Clients",
			csFolders				= "Folders",
			csSchedule				= "Schedule",
			csActivities			= "Activities",

			csClientsFolderID		= @"SELECT * FROM Clients WHERE ClientID=",
			csFoldersClientFlag		= @"SELECT * FROM Folders WHERE ClientFlag=TRUE ORDER BY FolderName",

			csActivitiesCommand		= @"SELECT * FROM Activities ORDER BY Activity",
			csActivityID			= "ActivityID",
			csFolderNameDisplay		= "Folders.FolderName",
			csActivityDisplay		= "Activities.Activity",

			csPortrait				= "Portrait",
			csLandscape				= "Landscape";

		/// <summary>
		/// OpenFileDialog.FilterIndex is 1-based, so 1 selects the first pair in csFileFilter, the
		/// *.mdb entry.
		/// </summary>
		public const int
			ciFileFilterIndex		=	1;

		/// <summary>
		/// Format strings and UI text; the fmt values are DateTime and number format patterns, and
		/// csFormatPhone and csFormatTime are input masks.
		/// </summary>
		public const string			//<= FileSpecifications
			//
			//	File specification constants
			//
			csFileExtension			=	"mdb",
			csFileFilter			=	"Text files (*.mdb)|*.mdb|All files (*.*)|*.*",

			#region Specialized Constants

			//
			//	References strings suffix to a table name or a field name of the database
			//
			csAppointment			= "Appointment",

			//
			//	Calendar display constants to enhance readability
			//
			csAppointmentCriteria1	= "(ApptDate = '",
			csAppointmentCriteria2	= "') AND (Grouping = ",
			csAppointmentCriteria3	= ")",
			csDetailSeparator		= ",  ",
			csHPDetailSeparator		= ",  H:",
			csWPDetailSeparator		= ",  W:",
			csMPDetailSeparator		= ",  M:",
			csTrimDetail			= "..",

		#endregion Specialized Constants

			#region Global Field Description Constants

			fmtEntryDate		= "yyyy/MM/dd HH:mm",
			fmtSelectDate		= "yyyy/MM/dd",
			fmtDate				= "MM/dd/yyyy",
			fmtTime				= "HH:mm",
			fmtScheduleTime		= "00",		//<= FmtScheduleTime

		#endregion Global Field Description Constants

			#region Panel Custom Font Constants

			csClose		= "Close",
			csCancel	= "Cancel",
			csText		= "Text",
			csSelectedValue = "SelectedValue",

		#endregion Panel Custom Font Constants

			#region Default Text Format Constants

			dftActivity			= "Office Visit",
			csOne				= "1",
			dftTrue				= "On",
			dftFalse			= "Off",
			csdfMargin			= "50",

			csHdrSeparator		= "..",						//<= HdrSeparator
			csSeparator			= "..",						//<= Separator
			csMale				= "Male",					//<= Male
			csFemale			= "Female",					//<= Female
			csOf				= " of  ",					//<= Of
			csGroupTitle		= "   Group: ",				//<= GroupTitle
			csDateTitle			= "Date: ",					//<= DateTitle

		#endregion Default Text Format Constants

			#region Input Mask Constants

			csFormatPhone		= "1-999-999-9999",			//<= FormatPhone
			csFormatTime		= "99:99",					//<= FormatTime

		#endregion Input Mask Constants

			#region Delete Command

			csDeleteCaption			= "Delete Command",	//<= DeleteCaption
			csDeleteConfirm			= "Delete the highlighted record?",	//<= DeleteConfirm

		#endregion Delete Command

		#region Aborting Program Execution

		//
		//	File Processing Error Messages
		//
		msgInvalidDate							= "An invalid DATE was entered.\nTry again.",				//<= InvalidDate

		//
		//	Aborting Program Execution
		//
		msgInvalidTime						= "An invalid TIME was entered.\nTry again.",					//<= InvalidTime
		msgInvalidGroup							= "Invalid Group Number. Enter an integer above zero. ",							//<= InvalidGroup
		msgEditSelection						= "Edit selection is not in the list. File error, aborting program execution!",		//<= EditSelection

		#endregion Aborting Program Execution

		#region User Interface Strings

		//
		//	User interrogation class object identification strings
		//
		csTypeListBox		= "ListBox",
		csTypeComboBox		= "ComboBox",
		csTypeButton		= "Button",
		csTypeLabel			= "Label",
		csTypeTabControl	= "TabControl",
		csTypeTextBox		= "TextBox",

		#endregion User Interface Strings

			#region Database Field Name Constants

		//
		// Database Client Field Name Constants
		//
		csScheduleID					= "ScheduleID",
		
		csDate							= "Date",
		csTime							= "Time",
		csGrouping						= "Grouping",
		
		csApptDate						= "ApptDate",
		csApptTime						= "ApptTime",
		csActivity						= "Activity",
		
		// Appointment Detail addition
		csClientName					= "ClientName",
		csClientID						= "ClientID",

		csHomePhone						= "HomePhone",
		csWorkPhone						= "WorkPhone",
		csMobilePhone					= "MobilePhone",
		csEntryDate						= "EntryDate",
		csEmail							= "Email",
		
		// Folder//Client Additions
		csFolderName					= "FolderName",
		csCreationDate					= "CreationDate",
		csFolderID						= "FolderID",
		
		csLastName						= "LastName",
		csFirstName						= "FirstName",
		csMiddleName					= "MiddleName",
		csBirthDate						= "BirthDate",
		csRace							= "Race",
		csSex							= "Sex",
		
		csAgent							= "Agent",
		
		csStreet						= "Street",
		csCity							= "City",
		csState							= "State",
		csPostalCode					= "PostalCode",
		
		csAlternativePhone				= "AlternativePhone",
		csFaxPhone						= "FaxPhone",
		
		csMaritalStatus					= "MaritalStatus",
		csSpouseName					= "SpouseName",
		
		csEmrgcyContactName				= "EmrgcyContactName",
		csEmrgcyContactPhone			= "EmrgcyContactPhone",
		
		csSocialSecurityNumber			= "SocialSecurityNumber",
		
		csBillingID						= "BillingID",
		
		csEditor						= "Editor";

		#endregion Database Field Name Constants

			#region Integer Constants

		//
		//	delimiting character constants
		//
		public const char
		ccHdrPadding						= '.',							//<= HdrPaddingChar
		ccPadding							= '.';							//<= PaddingChar

		//
		//	Integer constants for arrays, ... other important values
		//
		public const int
		ciWeek								= 7,						//<= Week
		ciMonth								= 28,							//<= Month
		ci60								= 60,							//<= 60
		ciTimeLength						= 5,							//<= TimeLength

		//
		// value limits constants
		//
		ciActivityMaxLength					= 128,							//<= ActivityMaxLength

		//
		//	Data output field maximum length
		//
		ciEmailMaxLength					= 96,							//<= EmailMaxLength
		ciHomePhoneMaxLength				= 12,							//<= HomePhoneMaxLength
		ciWorkPhoneMaxLength				= 12,							//<= WorkPhoneMaxLength

		ciStatusBarFrameHeight				= 2,							//<= StatusBarFrameHeight

		ciInterval							= 20000,

		//
		// Most matches a search lists
		//
		ciMaxList							= 256;							//<= MaxList

		#endregion Integer Constants

			#region Float Constants

		//
		//	Frame Graphics ratio constants
		//
		public const float
		cfFldSeparation						= 4f,							//<= FldSeparation
		cfFldAdjusting						= 3f,							//<= FldAdjusting
		cfHalf								= 0.5f,							//<= Half
		cfMajorPercent						= 0.75f,						//<= MajorPercent
		cfMinorPercent						= 0.25f;						//<= MinorPercent

		#endregion Float Constants

			#region ProfileFields

		//
		//	Control, Editor, and Scheduler Program Profile Bulk Group Definitions
		//
		#region Font Setting Profile Fields...

		//
		//	Font setting profile field definitions
		//
		public const string
		keyScreenFontFamily				= "Screen.Font.Family",
			keyScreenFontPoints				= "Screen.Font.Points",
			keyScreenFontStyle				= "Screen.Font.Style",
		
			keyPrinterFontFamily			= "Printer.Font.Family",
			keyPrinterFontPoints			= "Printer.Font.Points",
			keyPrinterFontStyle				= "Printer.Font.Style",

		#endregion

		#region Control Center Profile Fields...

		//
		//	Control center operations profile field definitions
		//
		keyDatabaseGroup				= "DocumentDatabaseGroup",
			keyGrouping						= "Grouping",
			keyDuration						= "Duration",
			keyStartTime					= "StartTime",
			keyEndTime						= "EndTime",
			keyInvalidStartTime				= "InvalidStartTime",
			keyInvalidEndTime				= "InvalidEndTime",
			keyActivity						= "Activity",
			keyStatusBar					= "StatusBar",
			keyPageOrientation				= "PageOrientation",
			keyVerticalMarginTop				= "VerticalMarginTop",
			keyVerticalMarginBottom			= "VerticalMarginBottom",
			keyHorizontalMarginLeft			= "HorizontalMarginLeft",
			keyHorizontalMarginRight			= "HorizontalMarginRight",
			keyHorizontalScroll				= "HorizontalScrollBar",
			keyMainFrameLocation			= "MainFrameLocation",
		keyEditor						= "Editor";

		#endregion

		#endregion Profile Field Names

			#region Text Format Field Position Parameters

		//
		//	Deployment of horizontal (pixel) fields parameters constants
		//
		public const float
		cfItemSeparationCount			= 5,									//<= ItemSeparationCount
		cfItemLeftMargin				= 0,									//<= ItemLeftMargin
		cfItemSeparation				= 2;									//<= ItemSeparation

		//
		//	Current List Border Size
		//
		public const int
		ciListItemBorder				= 2 + ciStatusBarFrameHeight;			//<= ListItemBorder

		#endregion Text Format Field Position Parameters

		//
		//	Activity removal command
		//
		private const string
		csDeleteCommand					= "DELETE FROM Activities WHERE ActivityID=";

		#endregion Constants

		#region Variables/Properties

		/// <summary>
		/// Set by Setup from Application.ProductVersion; see the trace there.
		/// </summary>
		public static string strProductVersion;
		/// <summary>
		/// Built by Setup around the stored database path; kept so other code can open further
		/// connections with the same string.
		/// </summary>
		public static string ssConnectionString;
		
		//	This used to process all of the database transactions without file 
		//	locking problems
		public static System.Data.OleDb.OleDbConnection oleDbConnectionGlobal = null;

		/// <summary>
		/// The single in-memory profile store, keyed by the key... constants. StringDictionary
		/// compares keys without regard to case and hands them back in lowercase, so the saved file
		/// has lowercase keys in hash order rather than the order they were read in.
		/// </summary>
		static StringDictionary htProfile = new StringDictionary();
		/// <summary>
		/// Font cache, indexed 0 for the screen font and 1 for the printer font. The three key
		/// arrays below use the same indexes, and btnFont_Click relies on those indexes matching
		/// the font buttons' TabIndex values.
		/// </summary>
		static Font[] fntSettings = new Font[2];
		static string[] fntFamily = new string[2]{	keyScreenFontFamily,	keyPrinterFontFamily };
		static string[] fntPoints = new string[2]{	keyScreenFontPoints,	keyPrinterFontPoints };
		static string[] fntStyle  = new string[2]{	keyScreenFontStyle,		keyPrinterFontStyle  };
		/// <summary>
		/// Fallback times and duration, used when the profile has no entry; Settings_Load and the
		/// InvalidStartTime/InvalidEndTime properties pass them as defaults.
		/// </summary>
		public static string sStartTime = "09:00";
		public static string sEndTime = "16:00";
		public static string sInvalidStartTime = "18:00";
		public static string sInvalidEndTime = "08:00";
		public static string sDuration = "15";

		/// <summary>
		/// Set before LoadProfile to choose a specific profile file; LoadProfile replaces it with
		/// the executable-based path when it is empty or the file does not exist, and SaveProfile
		/// writes to whatever it holds then.
		/// </summary>
		public static string ProfileFilePath		= string.Empty;

		public static int
			iStateFlorida					= 7;

		// The ActivitiesDataAdapter is being utilized to process communications to the database.
		public static OleDbConnection ActivitiesConnection;
		/// <summary>
		/// Created by Setup with only a SELECT over Activities ordered by Activity;
		/// ExecuteActivityCommand refills the shared dataset through it after each insert or
		/// delete.
		/// </summary>
		public static OleDbDataAdapter ActivitiesDataAdapter;
		public static DataSet
			objActivitiesDataset;

		public static ArrayList ActivityList				= new ArrayList();

		/// <summary>
		/// Must be assigned before LoadProfile whenever the profile holds MainFrameLocation, and
		/// before a Save, because both call into it.
		/// </summary>
		public static FrameProfile fpsMainForm;

		private OleDbCommandBuilder ActivitiesCB;

		private System.Windows.Forms.Label lblGrouping;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.Label lblDuration;
		private System.Windows.Forms.Label lblEndTime;
		private System.Windows.Forms.Label lblInvalidEndTime;
		private System.Windows.Forms.Label lblInvalidStartTime;
		private System.Windows.Forms.Label lblActivities;
		private System.Windows.Forms.Label lblEditor;
		private System.Windows.Forms.Label lblVerticalMargins;
		private System.Windows.Forms.Label lblHorizontalMargins;
		private System.Windows.Forms.TextBox editDatabaseGroup;
		private System.Windows.Forms.TextBox editGrouping;
		private System.Windows.Forms.TextBox editStartTime;
		private System.Windows.Forms.TextBox editDuration;
		private System.Windows.Forms.TextBox editEndTime;
		private System.Windows.Forms.TextBox editInvalidEndTime;
		private System.Windows.Forms.TextBox editInvalidStartTime;
		private System.Windows.Forms.TextBox editEditor;
		private System.Windows.Forms.TextBox editVerticalMarginTop;
		private System.Windows.Forms.TextBox editVerticalMarginBottom;
		private System.Windows.Forms.TextBox editHorizontalMarginLeft;
		private System.Windows.Forms.TextBox editHorizontalMarginRight;
		private System.Windows.Forms.ComboBox cbActivities;
		private System.Windows.Forms.CheckBox ckbStatusBar;
		private System.Windows.Forms.CheckBox ckbHorizontalScroll;
		private System.Windows.Forms.GroupBox groupBoxOrientation;
		private System.Windows.Forms.RadioButton radioButtonLandscape;
		private System.Windows.Forms.RadioButton radioButtonPortrait;
		private System.Windows.Forms.Button btnDatabaseGroup;
		private System.Windows.Forms.Button btnScreenFont;
		private System.Windows.Forms.Button btnPrinterFont;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnActivityAdd;
		private System.Windows.Forms.Button btnActivityDelete;
		private System.Windows.Forms.MainMenu mainSettingsMenu;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuFileSave;
		private System.Windows.Forms.MenuItem menuFileCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Returns DateTime.Now instead of failing: a DBNull is turned into an exception on purpose
		/// so it takes the same fallback as text that does not parse. Parsing goes through
		/// ToString, so the current culture's date formats apply.
		/// </summary>
		public static DateTime GetDateTime(object objValue) {
			try {
				if(Convert.IsDBNull(objValue)) {
					throw (new System.Exception());
				}
				return Convert.ToDateTime(objValue.ToString());
			} catch {
				return DateTime.Now;
			}
		}

		/// <summary>
		/// Builds a new Font from the profile on every read and caches it in fntSettings[0].
		/// </summary>
		public static Font GetScreenFont {
			get {
				return GetProfileFont(0);
			}
		}

		public static Font GetPrinterFont {
			get {
				return GetProfileFont(1);
			}
		}

		/// <summary>
		/// On a miss the default is stored as well as returned, so the key now exists and will be
		/// written out by the next SaveProfile. Later calls then return the stored value, not a
		/// different default.
		/// </summary>
		public static string GetProfileText(string strKey, string strDefault) {
			if(htProfile.ContainsKey(strKey)) {
				return htProfile[strKey].ToString();
			}
			htProfile[strKey] = strDefault;
			return strDefault;
		}

		/// <summary>
		/// Without a default a missing key is stored as an empty string, which properties such as
		/// StartTime then return.
		/// </summary>
		public static string GetProfileText(string strKey) {
			return GetProfileText(strKey, string.Empty);
		}
		
		/// <summary>
		/// Normalizes the stored value: anything matching "On" ignoring case becomes "On", and
		/// anything else, including an empty or missing value, becomes "Off".
		/// </summary>
		public static bool GetProfileBool(string strKey, string strDefault) {
			if(StringToBool(GetProfileText(strKey, strDefault))) {
				htProfile[strKey] = dftTrue;
				return true;
			}
			htProfile[strKey] = dftFalse;
			return false;
		}

		public static void SetProfile(string strKey, string strText) {
			htProfile[strKey] = strText;
		}

		/// <summary>
		/// These read-only properties pass no default, so an absent key comes back as an empty
		/// string and is inserted into the store as empty.
		/// </summary>
		public static string Activity {
			get {
				return GetProfileText(keyActivity);
			}
		}

		public static string DatabaseGroup {
			get {
				return GetProfileText(keyDatabaseGroup);
			}
		}

		public static string EditorName {
			get {
				return GetProfileText(keyEditor);
			}
		}

		public static string Grouping {
			get {
				return GetProfileText(keyGrouping);
			}
		}

		public static string StartTime {
			get {
				return GetProfileText(keyStartTime);
			}
		}
		
		public static string EndTime {
			get {
				return GetProfileText(keyEndTime);
			}
		}

		/// <summary>
		/// Unlike StartTime and EndTime, the invalid-period pair falls back to the built-in times
		/// of 18:00 and 08:00.
		/// </summary>
		public static string InvalidStartTime {
			get {
				return GetProfileText(keyInvalidStartTime, sInvalidStartTime);
			}
		}

		public static string InvalidEndTime {
			get {
				return GetProfileText(keyInvalidEndTime, sInvalidEndTime);
			}
		}

		public static string Duration {
			get {
				return GetProfileText(keyDuration);
			}
		}

		/// <summary>
		/// True only when the stored text equals "On" ignoring case; the setter stores "On" or
		/// "Off".
		/// </summary>
		public static bool bStatusBar {
			get {
				return StringToBool(GetProfileText(keyStatusBar));
			}
			set {
				htProfile[keyStatusBar] = BoolToString(value);
			}
		}

		/// <summary>
		/// Reads default to "Portrait" and insert it when the key is absent; the setter stores the
		/// text as given, without checking it.
		/// </summary>
		public static string strPageOrientation {
			get {
				return GetProfileText(keyPageOrientation, csPortrait);
			}
			set {
				htProfile[keyPageOrientation] = value;
			}
		}

		public static bool bHorizontalScroll {
			get {
				return StringToBool(GetProfileText(keyHorizontalScroll));
			}
		}

		#endregion Variable/Properties

		#region Methods

		/// <summary>
		/// Unlike strPageOrientation this getter never inserts a key; it is true only when the key
		/// exists and equals "Landscape" ignoring case, so a missing key means portrait.
		/// </summary>
		static bool bLandscape {
			get {
				return (htProfile.ContainsKey(keyPageOrientation) && string.Compare(htProfile[keyPageOrientation].ToString(), csLandscape, true) == 0);
			}
			set {
				htProfile[keyPageOrientation] = (value ? csLandscape : csPortrait);
			}
		}

		/// <summary>
		/// Stores an integer as decimal text, the form iGetSetting reads back.
		/// </summary>
		static void iSetSetting(string sKey, int iValue) {
			htProfile[sKey] = iValue.ToString();
		}

		/// <summary>
		/// A missing key yields 0; a present key is converted with Convert.ToInt32, so a stored
		/// margin such as "50" gives 50.
		/// </summary>
		public static int iGetSetting(string sKey) {
			if(htProfile.ContainsKey(sKey)) {
				return Convert.ToInt32(htProfile[sKey]);
			}
			return 0;
		}

		/// <summary>
		/// Reads every line into the store, overwriting any existing entries with the same key. Any
		/// exception is shown to the user and then swallowed, so the store can be left partly
		/// loaded.
		/// </summary>
		public static void LoadProfile() {
			try {
				char[] achrDelimiters		= new char[]	{'=' };
				string[] astrSplit;

				string strTmp				= string.Empty;
				string strKey;

				FileInfo fInfo				= null;

				//
				//	Use the user specified profile path
				//
				if(ProfileFilePath.Length > 0) {
					// A user-specified path is only kept if the file exists; otherwise control
					// falls through to the default path.
					FileInfo fInfoTest		= new FileInfo(ProfileFilePath);
					if(fInfoTest.Exists) {
						fInfo				= fInfoTest;
					}
				}

				if(fInfo == null) {
					// Swaps the last four characters of the executable path, its ".exe", for
					// ".ini", so "Scheduler.exe" in a folder becomes "Scheduler.ini" in the same
					// folder.
					ProfileFilePath			= Application.ExecutablePath.Remove(Application.ExecutablePath.Length-4,4) + ".ini";
					fInfo					= new FileInfo(ProfileFilePath);

					if(!fInfo.Exists) {
						// The process exits at once when not even the default profile exists;
						// nothing after this runs.
						Utilities.DisplayErrorMessage("The critical program INI profile file with the program default settings does not exist.  Terminating now!");
						Environment.Exit(0);
					}
				}

				//
				// Load the file to process
				//
				using (StreamReader srProfileFile	= new StreamReader(ProfileFilePath)) {
					// Each line is split on every '=' but only the first two pieces are kept:
					// "Duration=15" stores "15", "a=b=c" stores "b", and a line with no '=' stores
					// its whole text as a key with an empty value.
					while((strTmp = srProfileFile.ReadLine()) != null) {
						astrSplit = strTmp.Split(achrDelimiters);
						strKey = astrSplit[0];
						strTmp = string.Empty;

						if(astrSplit.Length > 1)
							strTmp = astrSplit[1];

						// load the key value pair into the hash table
						htProfile[strKey] = strTmp;
					}
				}

				//
				//	Reconstruct the frame coordinates and size from the contents of the ini file.
				//
				if(htProfile.ContainsKey(keyMainFrameLocation))
					fpsMainForm.FromString(htProfile[keyMainFrameLocation].ToString());
			} catch (Exception e) {
				// Reports the failure without rethrowing, so callers cannot tell whether loading
				// succeeded.
				Utilities.DisplayErrorMessage(e.Message);
			}
		}

		//
		// Save the contents of the hashtable to the current ini file
		//
		public static void SaveProfile() {
			// Overwrites the file (append is false) with every entry currently in the store,
			// including defaults inserted by earlier reads. Values are written as-is, so a value
			// containing '=' will not read back whole.
			try {
				using (StreamWriter srProfileFile	= new StreamWriter(ProfileFilePath, false)) {
					IEnumerator ienm			= htProfile.GetEnumerator();

					while(ienm.MoveNext()) {
						srProfileFile.WriteLine(((DictionaryEntry)ienm.Current).Key + "=" + ((DictionaryEntry)ienm.Current).Value);
					}
				}
			} catch (Exception e) {
				Utilities.DisplayErrorMessage(e.Message);
			}
		}

		//
		// Set up member fields
		//
		public static void Setup() {
			// Keeps the version up to and including the first '.' at or after index 3:
			// "1.0.1234.5678" finds the '.' at 3 and keeps "1.0."; if there is no such dot,
			// IndexOf gives -1, the increment makes it 0, and the result is empty.
			int iOffSet					= Application.ProductVersion.IndexOf('.', 3);
			strProductVersion			= Application.ProductVersion.Substring(0, ++iOffSet);

			// The stored database path is placed between the two halves, which end and begin with
			// a double quote, so it becomes the quoted Data Source of the connection.
			ssConnectionString			= csConnectionString1 + Settings.DatabaseGroup + csConnectionString2;
			oleDbConnectionGlobal		= new OleDbConnection(ssConnectionString);

			// The one shared connection is opened here and left open; the adapter and
			// ExecuteActivityCommand both use it.
			oleDbConnectionGlobal.Open();

			//
			// The ActivitiesDataAdapter will be utilized to process communications to the database.
			//
			ActivitiesDataAdapter		= new OleDbDataAdapter();
			// Only a select command is set and the dataset is created empty; the Activities table
			// appears in it only once the adapter fills it.
			ActivitiesDataAdapter.SelectCommand = new OleDbCommand(csActivitiesCommand, oleDbConnectionGlobal);

			objActivitiesDataset		= new DataSet();
		}

		/// <summary>
		/// Copies orientation and the four margins from the store into the given settings; margins
		/// are in hundredths of an inch, so a stored "50" is half an inch, and a missing margin
		/// becomes 0.
		/// </summary>
		public static void GetPageSettings(PageSettings PgS) {
			PgS.Landscape		= bLandscape;
			PgS.Margins.Top		= iGetSetting(keyVerticalMarginTop);
			PgS.Margins.Bottom	= iGetSetting(keyVerticalMarginBottom);
			PgS.Margins.Left	= iGetSetting(keyHorizontalMarginLeft);
			PgS.Margins.Right	= iGetSetting(keyHorizontalMarginRight);
		}

		/// <summary>
		/// Shows the page setup dialog on the default page settings, preloaded from the store. The
		/// dialog edits that PageSettings object in place, so after OK the same object's values are
		/// read back; on Cancel the store stays unchanged.
		/// </summary>
		public static void PutPageSettings() {
			try {
				using (PrintDocument docToPrint = new PrintDocument()) {
			        PageSettings ps			= docToPrint.DefaultPageSettings;

					GetPageSettings(ps);

					PageSetupDialog dlg		= new PageSetupDialog();
					dlg.PageSettings		= ps;
			        if(dlg.ShowDialog() == DialogResult.OK) {
						bLandscape			= ps.Landscape;
						iSetSetting(keyVerticalMarginTop, ps.Margins.Top);
						iSetSetting(keyVerticalMarginBottom, ps.Margins.Bottom);
						iSetSetting(keyHorizontalMarginLeft, ps.Margins.Left);
						iSetSetting(keyHorizontalMarginRight, ps.Margins.Right);
					}
				}
			} catch (Exception e) {
				Utilities.DisplayErrorMessage(e.Message);
			}
		}

		/// <summary>
		/// Each missing or empty part falls back on its own: Arial, 12 points, style 0 (regular).
		/// The style is stored as the integer value of the FontStyle flags, so "1" gives bold.
		/// </summary>
		private static Font GetProfileFont(int iFont) {
			string strFamily			= GetProfileText(fntFamily[iFont]);
			string strPoints			= GetProfileText(fntPoints[iFont]);
			string strStyle				= GetProfileText(fntStyle[iFont]);

			if(strFamily.Length.Equals(0)) strFamily = "Arial";
			if(strPoints.Length.Equals(0)) strPoints = "12";
			if(strStyle.Length.Equals(0)) strStyle   = "0";

			//
			// create a new font using the profile settings
			//
			fntSettings[iFont] = new Font(strFamily, Convert.ToSingle(strPoints), (FontStyle) Convert.ToInt32(strStyle));
			return fntSettings[iFont];
		}

		/// <summary>
		/// The reverse of GetProfileFont: it stores the family name, the size in points as text and
		/// the style as an integer, and replaces the cached font.
		/// </summary>
		private static Font PutProfileFont(int iFont, Font fnt) {
			htProfile[fntFamily[iFont]] = fnt.Name;
			htProfile[fntPoints[iFont]] = fnt.SizeInPoints.ToString();
			htProfile[fntStyle[iFont]]  = ((int) fnt.Style).ToString();
			fntSettings[iFont] = fnt;

			return fnt;
		}

		private static string BoolToString(bool bState) {
			return (bState ? dftTrue : dftFalse);
		}

		/// <summary>
		/// Case-insensitive, so "on", "ON" and "On" are all true; every other string is false.
		/// </summary>
		private static bool StringToBool(string strBool) {
			return string.Compare(strBool, dftTrue, true) == 0;
		}

		#region Form Setup Phase

		public enum eAction	{
			View, Add, Edit
		}

		/// <summary>
		/// Setup must run first, because the command builder is attached to the static
		/// ActivitiesDataAdapter that Setup creates.
		/// </summary>
		public Settings() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ActivitiesCB				= new OleDbCommandBuilder(ActivitiesDataAdapter);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources
									= new System.Resources.ResourceManager(typeof(Settings));
			this.btnPrinterFont		= new System.Windows.Forms.Button();
			this.btnSave			= new System.Windows.Forms.Button();
			this.btnCancel			= new System.Windows.Forms.Button();
			this.lblEditor			= new System.Windows.Forms.Label();
			this.mainSettingsMenu	= new System.Windows.Forms.MainMenu();
			this.menuFile			= new System.Windows.Forms.MenuItem();
			this.menuFileSave		= new System.Windows.Forms.MenuItem();
			this.menuFileCancel		= new System.Windows.Forms.MenuItem();
			this.ckbStatusBar		= new System.Windows.Forms.CheckBox();
			this.editDatabaseGroup	= new System.Windows.Forms.TextBox();
			this.btnDatabaseGroup	= new System.Windows.Forms.Button();
			this.editEditor			= new System.Windows.Forms.TextBox();
			this.ckbHorizontalScroll = new System.Windows.Forms.CheckBox();
			this.editGrouping		= new System.Windows.Forms.TextBox();
			this.lblGrouping		= new System.Windows.Forms.Label();
			this.editStartTime		= new System.Windows.Forms.TextBox();
			this.lblStartTime		= new System.Windows.Forms.Label();
			this.editDuration		= new System.Windows.Forms.TextBox();
			this.lblDuration		= new System.Windows.Forms.Label();
			this.editEndTime		= new System.Windows.Forms.TextBox();
			this.lblEndTime			= new System.Windows.Forms.Label();
			this.editInvalidEndTime	= new System.Windows.Forms.TextBox();
			this.editInvalidStartTime = new System.Windows.Forms.TextBox();
			this.lblInvalidEndTime	= new System.Windows.Forms.Label();
			this.lblInvalidStartTime = new System.Windows.Forms.Label();
			this.lblActivities		= new System.Windows.Forms.Label();
			this.cbActivities		= new System.Windows.Forms.ComboBox();
			this.btnActivityAdd		= new System.Windows.Forms.Button();
			this.btnScreenFont		= new System.Windows.Forms.Button();
			this.btnActivityDelete	= new System.Windows.Forms.Button();
			this.groupBoxOrientation= new System.Windows.Forms.GroupBox();
			this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
			this.radioButtonPortrait= new System.Windows.Forms.RadioButton();
			this.editVerticalMarginTop = new System.Windows.Forms.TextBox();
			this.editVerticalMarginBottom = new System.Windows.Forms.TextBox();
			this.editHorizontalMarginLeft = new System.Windows.Forms.TextBox();
			this.editHorizontalMarginRight = new System.Windows.Forms.TextBox();
			this.lblVerticalMargins = new System.Windows.Forms.Label();
			this.lblHorizontalMargins = new System.Windows.Forms.Label();
			this.groupBoxOrientation.SuspendLayout();
			this.SuspendLayout();
			//
			// btnPrinterFont
			//
			this.btnPrinterFont.BackColor	= System.Drawing.Color.CornflowerBlue;
			this.btnPrinterFont.FlatStyle	= System.Windows.Forms.FlatStyle.Popup;
			this.btnPrinterFont.Location	= new System.Drawing.Point(288, 8);
			this.btnPrinterFont.Name		= "btnPrinterFont";
			this.btnPrinterFont.Size		= new System.Drawing.Size(264, 40);
			this.btnPrinterFont.TabIndex	= 1;
			this.btnPrinterFont.Tag			= "Font for the printer characters.";
			this.btnPrinterFont.Text		= "P&rinter Font";
			this.btnPrinterFont.Enter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnPrinterFont.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnPrinterFont.Click		+= new System.EventHandler(this.btnFont_Click);
			//
			// btnSave
			//
			this.btnSave.BackColor			= System.Drawing.Color.LightSalmon;
			this.btnSave.DialogResult		= System.Windows.Forms.DialogResult.OK;
			this.btnSave.Font				= new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.Location			= new System.Drawing.Point(384, 480);
			this.btnSave.Name				= "btnSave";
			this.btnSave.Size				= new System.Drawing.Size(120, 32);
			this.btnSave.TabIndex			= 21;
			this.btnSave.Tag				= "Save the current settings and close the frame.";
			this.btnSave.Text				= "&Save";
			this.btnSave.Enter				+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnSave.MouseEnter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnSave.Click				+= new System.EventHandler(this.menuSave_Click);
			//
			// btnCancel
			//
			this.btnCancel.BackColor		= System.Drawing.Color.LightSalmon;
			this.btnCancel.DialogResult		= System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font				= new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location			= new System.Drawing.Point(512, 480);
			this.btnCancel.Name				= "btnCancel";
			this.btnCancel.Size				= new System.Drawing.Size(104, 32);
			this.btnCancel.TabIndex			= 22;
			this.btnCancel.Tag				= "Close the frame and  DO NOT save any altered settings.";
			this.btnCancel.Text				= "&Cancel";
			this.btnCancel.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnCancel.MouseEnter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnCancel.Click			+= new System.EventHandler(this.menuFileCancel_Click);
			//
			// lblEditor
			//
			this.lblEditor.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.lblEditor.Location			= new System.Drawing.Point(8, 104);
			this.lblEditor.Name				= "lblEditor";
			this.lblEditor.Size				= new System.Drawing.Size(176, 23);
			this.lblEditor.TabIndex			= 23;
			this.lblEditor.Text				= "Editor";
			this.lblEditor.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// mainSettingsMenu
			//
			this.mainSettingsMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.menuFile});
			//
			// menuFile
			//
			this.menuFile.Index				= 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.menuFileSave,
						this.menuFileCancel});
			this.menuFile.Text				= "&File";
			//
			// menuFileSave
			//
			this.menuFileSave.Index			= 0;
			this.menuFileSave.Text			= "&Save";
			this.menuFileSave.Click			+= new System.EventHandler(this.menuSave_Click);
			//
			// menuFileCancel
			//
			this.menuFileCancel.Index		= 1;
			this.menuFileCancel.Text		= "&Cancel";
			this.menuFileCancel.Click		+= new System.EventHandler(this.menuFileCancel_Click);
			//
			// ckbStatusBar
			//
			this.ckbStatusBar.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.ckbStatusBar.CheckAlign	= System.Drawing.ContentAlignment.TopLeft;
			this.ckbStatusBar.Checked		= true;
			this.ckbStatusBar.CheckState	= System.Windows.Forms.CheckState.Checked;
			this.ckbStatusBar.Location		= new System.Drawing.Point(208, 144);
			this.ckbStatusBar.Name			= "ckbStatusBar";
			this.ckbStatusBar.Size			= new System.Drawing.Size(184, 32);
			this.ckbStatusBar.TabIndex		= 6;
			this.ckbStatusBar.Tag			= "Display the status bar with information for the user.";
			this.ckbStatusBar.Text			= "Status Bar";
			this.ckbStatusBar.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			this.ckbStatusBar.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.ckbStatusBar.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editDatabaseGroup
			//
			this.editDatabaseGroup.Location	= new System.Drawing.Point(192, 64);
			this.editDatabaseGroup.Name		= "editDatabaseGroup";
			this.editDatabaseGroup.Size		= new System.Drawing.Size(424, 20);
			this.editDatabaseGroup.TabIndex	= 3;
			this.editDatabaseGroup.Tag		= "Edit the path of the scheduler database.";
			this.editDatabaseGroup.Text		= "";
			this.editDatabaseGroup.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editDatabaseGroup.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			//
			// btnDatabaseGroup
			//
			this.btnDatabaseGroup.BackColor	= System.Drawing.Color.CornflowerBlue;
			this.btnDatabaseGroup.FlatStyle	= System.Windows.Forms.FlatStyle.Popup;
			this.btnDatabaseGroup.Location	= new System.Drawing.Point(8, 64);
			this.btnDatabaseGroup.Name		= "btnDatabaseGroup";
			this.btnDatabaseGroup.Size		= new System.Drawing.Size(176, 24);
			this.btnDatabaseGroup.TabIndex	= 2;
			this.btnDatabaseGroup.Tag		= "Press the button to search for a path containing the scheduler database.";
			this.btnDatabaseGroup.Text		= "Data&base Group";
			this.btnDatabaseGroup.Enter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnDatabaseGroup.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			this.btnDatabaseGroup.Click		+= new System.EventHandler(this.btnDatabaseGroup_Click);
			//
			// editEditor
			//
			this.editEditor.Location		= new System.Drawing.Point(192, 104);
			this.editEditor.Name			= "editEditor";
			this.editEditor.Size			= new System.Drawing.Size(424, 20);
			this.editEditor.TabIndex		= 4;
			this.editEditor.Tag				= "Edit the name of the individual editing the appointment scheduler.";
			this.editEditor.Text			= "";
			this.editEditor.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editEditor.MouseEnter		+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// ckbHorizontalScroll
			//
			this.ckbHorizontalScroll.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ckbHorizontalScroll.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ckbHorizontalScroll.Checked = true;
			this.ckbHorizontalScroll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbHorizontalScroll.Location = new System.Drawing.Point(8, 144);
			this.ckbHorizontalScroll.Name	= "ckbHorizontalScroll";
			this.ckbHorizontalScroll.Size	= new System.Drawing.Size(184, 32);
			this.ckbHorizontalScroll.TabIndex = 5;
			this.ckbHorizontalScroll.Tag	= "Display a horizontal scroll bar to enable horizontal list box movement to view all the appointment information.";
			this.ckbHorizontalScroll.Text	= "Horizontal Scroll";
			this.ckbHorizontalScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ckbHorizontalScroll.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.ckbHorizontalScroll.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editGrouping
			//
			this.editGrouping.Location		= new System.Drawing.Point(192, 197);
			this.editGrouping.Name			= "editGrouping";
			this.editGrouping.Size			= new System.Drawing.Size(80, 20);
			this.editGrouping.TabIndex		= 7;
			this.editGrouping.Tag			= "A default value for the scheduler to select a specified group of appointment listings.";
			this.editGrouping.Text			= "";
			this.editGrouping.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editGrouping.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblGrouping
			//
			this.lblGrouping.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.lblGrouping.Location		= new System.Drawing.Point(8, 194);
			this.lblGrouping.Name			= "lblGrouping";
			this.lblGrouping.Size			= new System.Drawing.Size(176, 23);
			this.lblGrouping.TabIndex		= 24;
			this.lblGrouping.Text			= "Group";
			this.lblGrouping.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// editStartTime
			//
			this.editStartTime.Location		= new System.Drawing.Point(192, 264);
			this.editStartTime.Name			= "editStartTime";
			this.editStartTime.Size			= new System.Drawing.Size(112, 20);
			this.editStartTime.TabIndex		= 9;
			this.editStartTime.Tag			= "Starting time of daily appointments.";
			this.editStartTime.Text			= "";
			this.editStartTime.Enter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editStartTime.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblStartTime
			//
			this.lblStartTime.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.lblStartTime.Location		= new System.Drawing.Point(8, 264);
			this.lblStartTime.Name			= "lblStartTime";
			this.lblStartTime.Size			= new System.Drawing.Size(176, 23);
			this.lblStartTime.TabIndex		= 26;
			this.lblStartTime.Text			= "Starting Time";
			this.lblStartTime.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// editDuration
			//
			this.editDuration.Location		= new System.Drawing.Point(192, 232);
			this.editDuration.Name			= "editDuration";
			this.editDuration.Size			= new System.Drawing.Size(80, 20);
			this.editDuration.TabIndex		= 8;
			this.editDuration.Tag			= "Default duration time for an appointment.";
			this.editDuration.Text			= "";
			this.editDuration.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editDuration.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblDuration
			//
			this.lblDuration.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.lblDuration.Location		= new System.Drawing.Point(8, 232);
			this.lblDuration.Name			= "lblDuration";
			this.lblDuration.Size			= new System.Drawing.Size(176, 23);
			this.lblDuration.TabIndex		= 25;
			this.lblDuration.Tag			= "";
			this.lblDuration.Text			= keyDuration;
			this.lblDuration.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// editEndTime
			//
			this.editEndTime.Location		= new System.Drawing.Point(504, 264);
			this.editEndTime.Name			= "editEndTime";
			this.editEndTime.Size			= new System.Drawing.Size(112, 20);
			this.editEndTime.TabIndex		= 10;
			this.editEndTime.Tag			= "Ending time of daily appointments.";
			this.editEndTime.Text			= "";
			this.editEndTime.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editEndTime.MouseEnter		+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblEndTime
			//
			this.lblEndTime.BackColor		= System.Drawing.Color.CornflowerBlue;
			this.lblEndTime.Location		= new System.Drawing.Point(320, 264);
			this.lblEndTime.Name			= "lblEndTime";
			this.lblEndTime.Size			= new System.Drawing.Size(176, 23);
			this.lblEndTime.TabIndex		= 27;
			this.lblEndTime.Tag				= "";
			this.lblEndTime.Text			= "Ending Time";
			this.lblEndTime.TextAlign		= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// editInvalidEndTime
			//
			this.editInvalidEndTime.Location = new System.Drawing.Point(504, 304);
			this.editInvalidEndTime.Name	= "editInvalidEndTime";
			this.editInvalidEndTime.Size	= new System.Drawing.Size(112, 20);
			this.editInvalidEndTime.TabIndex = 12;
			this.editInvalidEndTime.Tag		= "Invalid appointment period from the start time through the end time.";
			this.editInvalidEndTime.Text	= "";
			this.editInvalidEndTime.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editInvalidEndTime.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editInvalidStartTime
			//
			this.editInvalidStartTime.Location = new System.Drawing.Point(192, 304);
			this.editInvalidStartTime.Name	= "editInvalidStartTime";
			this.editInvalidStartTime.Size	= new System.Drawing.Size(112, 20);
			this.editInvalidStartTime.TabIndex = 11;
			this.editInvalidStartTime.Tag	= "Invalid appointment period from the start time through the end time.";
			this.editInvalidStartTime.Text	= "";
			this.editInvalidStartTime.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.editInvalidStartTime.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblInvalidEndTime
			//
			this.lblInvalidEndTime.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblInvalidEndTime.Location	= new System.Drawing.Point(320, 304);
			this.lblInvalidEndTime.Name		= "lblInvalidEndTime";
			this.lblInvalidEndTime.Size		= new System.Drawing.Size(176, 23);
			this.lblInvalidEndTime.TabIndex	= 29;
			this.lblInvalidEndTime.Tag		= "";
			this.lblInvalidEndTime.Text		= "Invalid End Time";
			this.lblInvalidEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblInvalidStartTime
			//
			this.lblInvalidStartTime.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblInvalidStartTime.Location = new System.Drawing.Point(8, 304);
			this.lblInvalidStartTime.Name	= "lblInvalidStartTime";
			this.lblInvalidStartTime.Size	= new System.Drawing.Size(176, 23);
			this.lblInvalidStartTime.TabIndex = 28;
			this.lblInvalidStartTime.Text	= "Invalid Start Time";
			this.lblInvalidStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblActivities
			//
			this.lblActivities.BackColor	= System.Drawing.Color.CornflowerBlue;
			this.lblActivities.Location		= new System.Drawing.Point(8, 440);
			this.lblActivities.Name			= "lblActivities";
			this.lblActivities.Size			= new System.Drawing.Size(176, 23);
			this.lblActivities.TabIndex		= 32;
			this.lblActivities.Tag			= "";
			this.lblActivities.Text			= csActivities;
			this.lblActivities.TextAlign	= System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cbActivities
			//
			this.cbActivities.Location		= new System.Drawing.Point(192, 440);
			this.cbActivities.Name			= "cbActivities";
			this.cbActivities.Size			= new System.Drawing.Size(424, 21);
			this.cbActivities.TabIndex		= 18;
			this.cbActivities.Tag			= "Add a new item with the add command or delete an existing item with the delete command.";
			this.cbActivities.Enter			+= new System.EventHandler(this.lclDisplayStatusBar);
			this.cbActivities.KeyUp			+= new System.Windows.Forms.KeyEventHandler(this.cbActivities_KeyUp);
			this.cbActivities.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.cbActivities.SelectedIndexChanged += new System.EventHandler(this.cbActivities_Changed);
			//
			// btnActivityAdd
			//
			this.btnActivityAdd.BackColor	= System.Drawing.Color.CornflowerBlue;
			this.btnActivityAdd.FlatStyle	= System.Windows.Forms.FlatStyle.Popup;
			this.btnActivityAdd.Location	= new System.Drawing.Point(8, 480);
			this.btnActivityAdd.Name		= "btnActivityAdd";
			this.btnActivityAdd.Size		= new System.Drawing.Size(168, 32);
			this.btnActivityAdd.TabIndex	= 19;
			this.btnActivityAdd.Tag			= "Add the new item to the Activity list.";
			this.btnActivityAdd.Text		= "Add Activity";
			this.btnActivityAdd.Enter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnActivityAdd.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnActivityAdd.Click		+= new System.EventHandler(this.btnActivityAdd_Click);
			//
			// btnScreenFont
			//
			this.btnScreenFont.BackColor	= System.Drawing.Color.CornflowerBlue;
			this.btnScreenFont.FlatStyle	= System.Windows.Forms.FlatStyle.Popup;
			this.btnScreenFont.Location		= new System.Drawing.Point(8, 8);
			this.btnScreenFont.Name			= "btnScreenFont";
			this.btnScreenFont.Size			= new System.Drawing.Size(264, 40);
			this.btnScreenFont.TabIndex		= 0;
			this.btnScreenFont.Tag			= "Font for the frame and screen characters.";
			this.btnScreenFont.Text			= "S&creen Font";
			this.btnScreenFont.Enter		+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnScreenFont.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnScreenFont.Click		+= new System.EventHandler(this.btnFont_Click);
			//
			// btnActivityDelete
			//
			this.btnActivityDelete.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnActivityDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnActivityDelete.Location	= new System.Drawing.Point(184, 480);
			this.btnActivityDelete.Name		= "btnActivityDelete";
			this.btnActivityDelete.Size		= new System.Drawing.Size(168, 32);
			this.btnActivityDelete.TabIndex	= 20;
			this.btnActivityDelete.Tag		= "Delete the highlighted activity list item.";
			this.btnActivityDelete.Text		= "Delete Activity";
			this.btnActivityDelete.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.btnActivityDelete.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			this.btnActivityDelete.Click	+= new System.EventHandler(this.btnActivityDelete_Click);
			//
			// groupBoxOrientation
			//
			this.groupBoxOrientation.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.groupBoxOrientation.BackColor = System.Drawing.Color.CornflowerBlue;
			this.groupBoxOrientation.Controls.Add(this.radioButtonLandscape);
			this.groupBoxOrientation.Controls.Add(this.radioButtonPortrait);
			this.groupBoxOrientation.Location = new System.Drawing.Point(400, 336);
			this.groupBoxOrientation.Name	= "groupBoxOrientation";
			this.groupBoxOrientation.Size	= new System.Drawing.Size(176, 88);
			this.groupBoxOrientation.TabIndex = 17;
			this.groupBoxOrientation.TabStop = false;
			this.groupBoxOrientation.Text	= "Page Orientation";
			//
			// radioButtonLandscape
			//
			this.radioButtonLandscape.Location = new System.Drawing.Point(16, 56);
			this.radioButtonLandscape.Name	= "radioButtonLandscape";
			this.radioButtonLandscape.Size	= new System.Drawing.Size(152, 24);
			this.radioButtonLandscape.TabIndex = 1;
			this.radioButtonLandscape.TabStop = true;
			this.radioButtonLandscape.Tag	= "Landscape orient printouts on paper.";
			this.radioButtonLandscape.Text	= csLandscape;
			this.radioButtonLandscape.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.radioButtonLandscape.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// radioButtonPortrait
			//
			this.radioButtonPortrait.Checked = true;
			this.radioButtonPortrait.Location = new System.Drawing.Point(16, 24);
			this.radioButtonPortrait.Name	= "radioButtonPortrait";
			this.radioButtonPortrait.Size	= new System.Drawing.Size(152, 24);
			this.radioButtonPortrait.TabIndex = 0;
			this.radioButtonPortrait.TabStop = true;
			this.radioButtonPortrait.Tag	= "Portrait orient printouts on paper.";
			this.radioButtonPortrait.Text	= csPortrait;
			this.radioButtonPortrait.Enter	+= new System.EventHandler(this.lclDisplayStatusBar);
			this.radioButtonPortrait.MouseEnter	+= new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editVerticalMarginTop
			//
			this.editVerticalMarginTop.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.editVerticalMarginTop.HideSelection = false;
			this.editVerticalMarginTop.Location = new System.Drawing.Point(192, 352);
			this.editVerticalMarginTop.Name	= "editVerticalMarginTop";
			this.editVerticalMarginTop.Size	= new System.Drawing.Size(80, 20);
			this.editVerticalMarginTop.TabIndex = 13;
			this.editVerticalMarginTop.Tag	= "Page TOP margin, in hundredths on an inch.  Example 50 equals one half inch.";
			this.editVerticalMarginTop.Text	= "";
			this.editVerticalMarginTop.Enter += new System.EventHandler(this.lclDisplayStatusBar);
			this.editVerticalMarginTop.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editVerticalMarginBottom
			//
			this.editVerticalMarginBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.editVerticalMarginBottom.HideSelection = false;
			this.editVerticalMarginBottom.Location = new System.Drawing.Point(288, 352);
			this.editVerticalMarginBottom.Name = "editVerticalMarginBottom";
			this.editVerticalMarginBottom.Size = new System.Drawing.Size(80, 20);
			this.editVerticalMarginBottom.TabIndex = 14;
			this.editVerticalMarginBottom.Tag = "Page BOTTOM margin, in hundredths on an inch.  Example 50 equals one half inch.";
			this.editVerticalMarginBottom.Text = "";
			this.editVerticalMarginBottom.Enter += new System.EventHandler(this.lclDisplayStatusBar);
			this.editVerticalMarginBottom.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editHorizontalMarginLeft
			//
			this.editHorizontalMarginLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.editHorizontalMarginLeft.HideSelection = false;
			this.editHorizontalMarginLeft.Location = new System.Drawing.Point(192, 392);
			this.editHorizontalMarginLeft.Name = "editHorizontalMarginLeft";
			this.editHorizontalMarginLeft.Size = new System.Drawing.Size(80, 20);
			this.editHorizontalMarginLeft.TabIndex = 15;
			this.editHorizontalMarginLeft.Tag = "Page LEFT margin, in hundredths on an inch.  Example 50 equals one half inch.";
			this.editHorizontalMarginLeft.Text = "";
			this.editHorizontalMarginLeft.Enter += new System.EventHandler(this.lclDisplayStatusBar);
			this.editHorizontalMarginLeft.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			//
			// editHorizontalMarginRight
			//
			this.editHorizontalMarginRight.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.editHorizontalMarginRight.HideSelection = false;
			this.editHorizontalMarginRight.Location = new System.Drawing.Point(288, 392);
			this.editHorizontalMarginRight.Name = "editHorizontalMarginRight";
			this.editHorizontalMarginRight.Size = new System.Drawing.Size(80, 20);
			this.editHorizontalMarginRight.TabIndex = 16;
			this.editHorizontalMarginRight.Tag = "Page RIGHT margin, in hundredths on an inch.  Example 50 equals one half inch.";
			this.editHorizontalMarginRight.Text = "";
			this.editHorizontalMarginRight.Enter += new System.EventHandler(this.lclDisplayStatusBar);
			this.editHorizontalMarginRight.MouseEnter += new System.EventHandler(this.lclDisplayStatusBar);
			//
			// lblVerticalMargins
			//
			this.lblVerticalMargins.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.lblVerticalMargins.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblVerticalMargins.Location = new System.Drawing.Point(8, 352);
			this.lblVerticalMargins.Name	= "lblVerticalMargins";
			this.lblVerticalMargins.Size	= new System.Drawing.Size(176, 24);
			this.lblVerticalMargins.TabIndex = 30;
			this.lblVerticalMargins.Text	= "Vertical Margins";
			this.lblVerticalMargins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblHorizontalMargins
			//
			this.lblHorizontalMargins.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.lblHorizontalMargins.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblHorizontalMargins.Location = new System.Drawing.Point(8, 392);
			this.lblHorizontalMargins.Name	= "lblHorizontalMargins";
			this.lblHorizontalMargins.Size	= new System.Drawing.Size(176, 24);
			this.lblHorizontalMargins.TabIndex = 31;
			this.lblHorizontalMargins.Text	= "Horizontal Margins";
			this.lblHorizontalMargins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// Settings
			//
			this.AutoScaleBaseSize			= new System.Drawing.Size(5, 13);
			this.AutoScroll					= true;
			this.CancelButton				= this.btnCancel;
			this.ClientSize					= new System.Drawing.Size(624, 521);
			this.Controls.Add(this.editVerticalMarginTop);
			this.Controls.Add(this.editVerticalMarginBottom);
			this.Controls.Add(this.editHorizontalMarginLeft);
			this.Controls.Add(this.editHorizontalMarginRight);
			this.Controls.Add(this.editInvalidEndTime);
			this.Controls.Add(this.editInvalidStartTime);
			this.Controls.Add(this.editEndTime);
			this.Controls.Add(this.editDuration);
			this.Controls.Add(this.editStartTime);
			this.Controls.Add(this.editGrouping);
			this.Controls.Add(this.editEditor);
			this.Controls.Add(this.editDatabaseGroup);
			this.Controls.Add(this.ckbHorizontalScroll);
			this.Controls.Add(this.ckbStatusBar);
			this.Controls.Add(this.lblVerticalMargins);
			this.Controls.Add(this.lblHorizontalMargins);
			this.Controls.Add(this.groupBoxOrientation);
			this.Controls.Add(this.cbActivities);
			this.Controls.Add(this.btnActivityDelete);
			this.Controls.Add(this.btnScreenFont);
			this.Controls.Add(this.btnActivityAdd);
			this.Controls.Add(this.lblActivities);
			this.Controls.Add(this.lblInvalidEndTime);
			this.Controls.Add(this.lblInvalidStartTime);
			this.Controls.Add(this.lblEndTime);
			this.Controls.Add(this.lblDuration);
			this.Controls.Add(this.lblStartTime);
			this.Controls.Add(this.lblGrouping);
			this.Controls.Add(this.btnDatabaseGroup);
			this.Controls.Add(this.lblEditor);
			this.Controls.Add(this.btnPrinterFont);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Icon						= ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu						= this.mainSettingsMenu;
			this.Name						= "Settings";
			this.SizeGripStyle				= System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition				= System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag						= "The program default settings.";
			this.Text						= "Settings";
			this.Load						+= new System.EventHandler(this.Settings_Load);
			this.groupBoxOrientation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion Form Setup Phase

		#region User Control Center Phase

		/// <summary>
		/// The button's TabIndex picks the font slot: the screen button has 0 and the printer
		/// button 1, matching fntSettings. The chosen font is only put on the button;
		/// menuSave_Click later reads it from the button into the profile.
		/// </summary>
		private void btnFont_Click(object sender, System.EventArgs e) {
			FontDialog fnt				= new FontDialog();
			int iTabIndex				= ((Button) sender).TabIndex;
			fnt.Font					= fntSettings[iTabIndex];

			if(fnt.ShowDialog().Equals(DialogResult.OK)) {
				((Button) sender).Font	= fnt.Font;
			}
		}

		/// <summary>
		///	'Add Activity' and 'Delete Activity' UI procedures
		/// </summary>
		/// <param name="cmdText"></param>
		/// <param name="aobjValues">values for the command's parameters, in order</param>
		private void ExecuteActivityCommand(string cmdText, params object[] aobjValues) {

			// OLE DB placeholders are positional, so each value binds to the next "?" in order and
			// the "?" name given to AddWithValue plays no part. The shared connection must already
			// be open.
			using (OleDbCommand command	= new OleDbCommand(cmdText, oleDbConnectionGlobal)) {
				foreach(object objValue in aobjValues)
					command.Parameters.AddWithValue("?", objValue);

				command.ExecuteNonQuery();

				// The display binding is cleared while the dataset is emptied and refilled through
				// the adapter's ordered SELECT, then restored, so the combo box ends up showing
				// the current rows sorted by Activity.
				cbActivities.DisplayMember= string.Empty;
				objActivitiesDataset.Clear();
				ActivitiesDataAdapter.Fill(objActivitiesDataset, csActivities);
				cbActivities.DisplayMember= csActivity;
			}
		}

		/// <summary>
		/// Inserts whatever text is typed in the combo box as a new Activity row; the text is
		/// passed as a parameter, not joined into the SQL.
		/// </summary>
		private void btnActivityAdd_Click(object sender, System.EventArgs e) {
			//
			//	Add the new activity to the existing list
			//
			ExecuteActivityCommand(@"INSERT INTO Activities (" + csActivity + ") VALUES ( ? )", cbActivities.Text);
		}

		/// <summary>
		/// The combo box is bound to the Activities table, so its selected index is also the row
		/// index: selecting the third item reads Rows[2] and deletes by that row's ActivityID. With
		/// nothing selected (-1) nothing is deleted.
		/// </summary>
		private void btnActivityDelete_Click(object sender, System.EventArgs e) {
			int index = cbActivities.SelectedIndex;

			if(index >= 0) {
				ExecuteActivityCommand(csDeleteCommand + "?", objActivitiesDataset.Tables[csActivities].Rows[index][csActivityID]);
			}
		}

		/// <summary>
		/// Keeps the two buttons mutually exclusive: Delete is enabled only while a list item is
		/// selected, and Add only while the index is -1.
		/// </summary>
		private void cbActivitiesCommands() {
			if(cbActivities.SelectedIndex >= 0) {
				btnActivityAdd.Enabled		= false;	btnActivityDelete.Enabled	= true;
			} else {
				btnActivityAdd.Enabled		= true;		btnActivityDelete.Enabled	= false;
			}

		}

		private void cbActivities_Changed(object sender, System.EventArgs e) {
			cbActivitiesCommands();
		}

		private void cbActivities_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			cbActivitiesCommands();
		}

		/// <summary>
		///	reads information from the profile to populate the user interface
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Settings_Load(object sender, System.EventArgs e) {
			// Binds the combo box to the Activities table of the shared dataset filled through
			// Setup's adapter; the display member names the Activity column.
			cbActivities.DisplayMember	= csActivity;
			cbActivities.DataSource		= objActivitiesDataset.Tables[csActivities];

			// Every top-level control gets the screen font, and then the printer button alone is
			// switched to the printer font, so each font button shows, and later hands to
			// menuSave_Click, its own font.
			this.Font					= GetScreenFont;
			foreach(Control ctl in this.Controls) {
				ctl.Font				= Font;
			}
			btnPrinterFont.Font			= GetPrinterFont;

			// Each read passes a default, and any missing key gets that default written into the
			// store: the database path defaults to the current directory and the group to "1".
			editDatabaseGroup.Text		= GetProfileText("DocumentDatabaseGroup", Environment.CurrentDirectory);
			editEditor.Text				= GetProfileText("Editor", string.Empty);

			editGrouping.Text			= GetProfileText("Grouping", "1");
			editDuration.Text			= GetProfileText("Duration", sDuration);
			editStartTime.Text			= GetProfileText("StartTime", sStartTime);
			editEndTime.Text			= GetProfileText("EndTime", sEndTime);
			editInvalidStartTime.Text	= GetProfileText("InvalidStartTime", sInvalidStartTime);
			editInvalidEndTime.Text		= GetProfileText("InvalidEndTime", sInvalidEndTime);
			cbActivities.Text			= GetProfileText("Activity", dftActivity);

			// The status bar box follows StatusBarUtilities' current flag, not the stored
			// StatusBar value.
			ckbStatusBar.Checked		= StatusBarUtilities.bStatusBarChecked;
			ckbHorizontalScroll.Checked = GetProfileBool("HorizontalScrollBar", dftFalse);

			// Exactly one radio button ends up checked; a missing orientation key shows Portrait.
			radioButtonLandscape.Checked= bLandscape;
			radioButtonPortrait.Checked = !radioButtonLandscape.Checked;

			//
			//	Initialize the page margin settings
			//
			editHorizontalMarginLeft.Text	= GetProfileText(keyHorizontalMarginLeft, csdfMargin);
			editHorizontalMarginRight.Text	= GetProfileText(keyHorizontalMarginRight, csdfMargin);
			editVerticalMarginTop.Text		= GetProfileText(keyVerticalMarginTop, csdfMargin);
			editVerticalMarginBottom.Text	= GetProfileText(keyVerticalMarginBottom, csdfMargin);

			// Sets the Add/Delete buttons for the initial selection once the list and text are in
			// place.
			cbActivitiesCommands();
		}

		/// <summary>
		/// Save the profile to the ini file and close the frame.
		/// </summary>
		private void menuSave_Click(object sender, System.EventArgs e) {
			//
			// register new information into the hashtable being used for ini file management
			//
			PutProfileFont( 0, btnScreenFont.Font);
			// Saves whatever fonts the two buttons carry, which are the loaded fonts unless
			// btnFont_Click replaced them.
			PutProfileFont( 1, btnPrinterFont.Font);

			// Text is stored unvalidated; a margin that is not an integer will make iGetSetting's
			// conversion throw on a later read.
			htProfile[keyDatabaseGroup]     = editDatabaseGroup.Text;
			htProfile[keyEditor]			= editEditor.Text;

			htProfile[keyGrouping]			= editGrouping.Text;
			htProfile[keyDuration]			= editDuration.Text;
			htProfile[keyStartTime]			= editStartTime.Text;
			htProfile[keyEndTime]			= editEndTime.Text;
			htProfile[keyInvalidStartTime]	= editInvalidStartTime.Text;
			htProfile[keyInvalidEndTime]	= editInvalidEndTime.Text;
			htProfile[keyActivity]			= cbActivities.Text;

			// The assignment inside the call updates StatusBarUtilities' flag first, then stores
			// its "On"/"Off" text.
			htProfile[keyStatusBar]			= BoolToString(StatusBarUtilities.bStatusBarChecked = ckbStatusBar.Checked);
			htProfile[keyHorizontalScroll]	= BoolToString(ckbHorizontalScroll.Checked);
			strPageOrientation				= radioButtonPortrait.Checked ? csPortrait : csLandscape;

			htProfile[keyHorizontalMarginLeft]  = editHorizontalMarginLeft.Text;
			htProfile[keyHorizontalMarginRight] = editHorizontalMarginRight.Text;
			htProfile[keyVerticalMarginTop]     = editVerticalMarginTop.Text;
			htProfile[keyVerticalMarginBottom]  = editVerticalMarginBottom.Text;

			// The main frame's position is saved here too, so saving settings also records the
			// current window layout.
			htProfile[keyMainFrameLocation]	= fpsMainForm.ToString();

			// Writes the whole store, including values this form never showed, before the dialog
			// closes with OK.
			SaveProfile();

			this.DialogResult	= DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Nothing is copied back from the controls, though defaults inserted while loading remain
		/// in the store.
		/// </summary>
		private void menuFileCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult	= DialogResult.Cancel;
			this.Close();
		}

		private void btnDatabaseGroup_Click(object sender, System.EventArgs e) {
			//
			//	Create an instance of the open file dialog box.
			//
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
          
			//
			//   Set filter options and filter index.
			//
			openFileDialog1.Title		= "Select a Path for the Data Files";

			// Falls back to the current directory when no path has been entered yet.
			if(editDatabaseGroup.Text.Length>0) {
				openFileDialog1.InitialDirectory = editDatabaseGroup.Text;
			} else {
				openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
			}
			openFileDialog1.Filter		= csFileFilter;
			openFileDialog1.FilterIndex = ciFileFilterIndex;
			openFileDialog1.DefaultExt  = string.Empty;
          
			//
			//   Call the ShowDialog method to show the dialog box.
			//
			if(openFileDialog1.ShowDialog(this).Equals(DialogResult.OK)) {
				// Stores the full path of the chosen file, which Setup later uses as the database
				// Data Source; the open connection is not rebuilt here.
				FileInfo Fname			= new FileInfo(openFileDialog1.FileName);
				editDatabaseGroup.Text	= Fname.FullName;
			}
		}

		#endregion User Control Center Phase

		#region Standard Font User Interface Procedure

		/// <summary>
		/// Every control's Enter and MouseEnter events come here and are passed on unchanged,
		/// sender included.
		/// </summary>
		private void lclDisplayStatusBar(object sender, System.EventArgs e) {
			StatusBarUtilities.DisplayStatusBar(sender, e);
		}

		#endregion Standard Font User Interface Procedure

		#endregion Methods
	}
}
