using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary
{
	/// <summary>
	/// Helpers shared by the forms: fonts, error messages and date checks.
	/// </summary>
	public class Utilities
	{
		/// <summary>
		/// Gives the form and every control on it the font, for example the profile's screen font.
		/// </summary>
		public static void SetFormFont(Form frm, Font fnt)
		{
			frm.Font = fnt;
			foreach (Control cntrl in frm.Controls)
				cntrl.Font = fnt;
		}

		public static void DisplayErrorMessage(string strMessage)
		{
			MessageBox.Show(strMessage);
		}

		/// <summary>
		/// True when the text parses as a date or a time, such as "yyyy/MM/dd" or "hh:mm". A time
		/// alone gives that time of today.
		/// </summary>
		public static bool IsDate(string strDate, out DateTime dtDate)
		{
			return DateTime.TryParse(strDate, out dtDate);
		}
	}
}
