using System;
using System.Drawing;
using System.Windows.Forms;

namespace Profile {
	/// <summary>
	/// The main window's position and size, kept in the profile as MainFrameLocation. The text is
	/// "left,top,width,height": LoadProfile splits lines on '=', so it holds none.
	/// </summary>
	public struct FrameProfile {
		Rectangle rcFrame;

		public void FromForm(Form frm) {
			rcFrame = frm.Bounds;
		}

		/// <summary>
		/// A profile that keeps no position leaves the form as designed.
		/// </summary>
		public void ToForm(Form frm) {
			if(!rcFrame.IsEmpty) {
				frm.StartPosition = FormStartPosition.Manual;
				frm.Bounds = rcFrame;
			}
		}

		public override string ToString() {
			return rcFrame.IsEmpty ? string.Empty : rcFrame.Left + "," + rcFrame.Top + "," + rcFrame.Width + "," + rcFrame.Height;
		}

		public void FromString(string strFrame) {
			string[] astrFrame = strFrame.Split(',');
			rcFrame = Rectangle.Empty;
			if(astrFrame.Length == 4) {
				rcFrame = new Rectangle(Convert.ToInt32(astrFrame[0]), Convert.ToInt32(astrFrame[1]),
					Convert.ToInt32(astrFrame[2]), Convert.ToInt32(astrFrame[3]));
			}
		}
	}
}
