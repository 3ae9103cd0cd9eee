using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary
{
	/// <summary>
	/// The one status bar of the program. It shows the hint of the control or menu item in use.
	/// </summary>
	public class StatusBarUtilities
	{
		public static StatusBar StatusBarUtility;
		static bool bChecked = true;

		/// <summary>
		/// Made once, before the main form exists. The main form adds it to its controls.
		/// </summary>
		public static void CreateStatusBar(Font fnt)
		{
			StatusBarUtility = new StatusBar();
			StatusBarUtility.Font = fnt;
		}

		/// <summary>
		/// Whether the bar shows. Setting it shows or hides the bar.
		/// </summary>
		public static bool bStatusBarChecked
		{
			get
			{
				return bChecked;
			}
			set
			{
				StatusBarUtility.Visible = bChecked = value;
			}
		}

		/// <summary>
		/// Shows the hint kept in the sender's Tag.
		/// </summary>
		public static void DisplayStatusBar(object sender, EventArgs e)
		{
			object objTag = ((Control) sender).Tag;
			DisplayStatusBar(objTag == null ? string.Empty : objTag.ToString());
		}

		public static void DisplayStatusBar(string strText)
		{
			StatusBarUtility.Text = strText;
		}
	}
}
