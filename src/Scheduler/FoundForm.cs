/*
 * Shows a list of search results in a resizable dialog so the user can pick one. Ok and Cancel
 * close it through their DialogResult values, and AcceptButton and CancelButton map them to Enter
 * and Escape. Whenever the form is resized, FoundForm_Resize pins both buttons near the bottom
 * edge and stretches the header label and list to the new client size. It uses half the Ok
 * button's width and height as spacing units. Focus and mouse-enter events are passed to a shared
 * status-bar utility.
 */
#region USING DIRECTIVES

using System;



using System.ComponentModel;

using System.Security.Cryptography;

using System.Data.SqlClient;

using System.Drawing;

using System.Windows.Forms;

#endregion USING DIRECTIVES

namespace Scheduler
{
	/// <summary>
	/// Summary description for Form.
	/// </summary>
	public class FoundForm : System.Windows.Forms.Form
    {
        #region DATA MEMBERS

        /// <summary>
        /// Public, so outside code can reach its items and selection.
        /// </summary>
        public System.Windows.Forms.ListBox FoundListBox;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Its text names the column order that list entries are expected to follow.
        /// </summary>
        private System.Windows.Forms.Label labelFoundListBox;

		/// <summary>
		/// Required designer variable.
		/// </summary>
        
		private System.ComponentModel.Container components = null;

        #endregion DATA MEMBERS

		#region WINDOWS FORM DESIGNER METHODS

        #region CONSTRUCTOR

		/// <summary>
		/// Constructor - FoundForm - FoundForm.cs
        /// </summary>
		public FoundForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Set font and paint foreground color

            UtilityLibrary.Utilities.SetFormFont(
                this, 
                Profile.Settings.GetScreenFont);
		}
        #endregion CONSTRUCTOR

        #region DISPOSE

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never created here, so it is always null and only the base disposal
			// does work.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion DISPOSE

        #region COMPONENT INITIALIZATION

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
        private void InitializeComponent()
		{
            FoundListBox    = new System.Windows.Forms.ListBox();
            btnOK           = new System.Windows.Forms.Button();
            btnCancel       = new System.Windows.Forms.Button();
            labelFoundListBox = new System.Windows.Forms.Label();
            
            this.SuspendLayout();
            //
            // FoundListBox
            //
            this.FoundListBox.Location = new System.Drawing.Point(8, 48);
            this.FoundListBox.Name = "FoundListBox";
            this.FoundListBox.Size = new System.Drawing.Size(616, 264);
            this.FoundListBox.TabIndex = 0;
            this.FoundListBox.Tag = "Select an appointment to find in the " +
                " appointment scheduler.";
            this.FoundListBox.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            this.FoundListBox.Enter += new System.EventHandler(this.DisplayStatusBar);
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(32, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 40);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "Press Ok to transfer to a highlighted appointment in the " +
                "schedule, and close the Found frame.";
            this.btnOK.Text = "&Ok";
            this.btnOK.Enter += new System.EventHandler(this.DisplayStatusBar);
            this.btnOK.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "Press Cancel to close the Found frame.";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Enter += new System.EventHandler(this.DisplayStatusBar);
            this.btnCancel.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            //
            // labelFoundListBox
            //
            this.labelFoundListBox.Location = new System.Drawing.Point(8, 8);
            this.labelFoundListBox.Name = "labelFoundListBox";
            this.labelFoundListBox.Size = new System.Drawing.Size(616, 23);
            this.labelFoundListBox.TabIndex = 3;
            this.labelFoundListBox.Text = "Group, Appointment Date and Time, Client Name and Birth Date, Activity";
            this.labelFoundListBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // FoundForm
            //
            this.AcceptButton = this.btnOK;
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(632, 389);
            this.Controls.Add(
                this.labelFoundListBox);
            this.Controls.Add(
                this.btnCancel);
            this.Controls.Add(
                this.btnOK);
            this.Controls.Add(
                this.FoundListBox);

            this.Name = "FoundForm";
            this.StartPosition = 
                System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Found";
            this.Resize += new System.EventHandler(this.FoundForm_Resize);
            this.ResumeLayout(false);
            
        }
		#endregion COMPONENT INITIALIZATION

        #region EVENTS

        #region ON RESIZE

        /// <summary>
        /// Worked example with the designer sizes and a 632x389 client area: Ok moves to (48, 329)
        /// and Cancel to (192, 329). The label becomes 632 - 16 = 616 wide. The list, which starts
        /// at y 48, gets 389 - 48 - 80 = 261 high, leaving 20 pixels above and below the buttons.
        /// </summary>
        private void FoundForm_Resize(System.Object sender,
            System.EventArgs e)
        {
            // Place each of the group label, list, ok and cancel buttons
            // on the Found frame

            int iLeft = this.labelFoundListBox.Left;

            // A right shift halves the value, so the 96x40 Ok button gives units of 48 and 20. The
            // handler never changes the Ok button's size, so these units stay the same on every
            // resize.
            int iWidth50percent = this.btnOK.Width >> 1;
            int iHeight50percent = this.btnOK.Height >> 1;

            // New pos y

            this.btnOK.Location =
                new System.Drawing.Point(
                iWidth50percent,
                this.ClientSize.Height - (iHeight50percent * 3));

            // New pos

            this.btnCancel.Location =
                new System.Drawing.Point(
                iWidth50percent * 4,
                this.btnOK.Location.Y);

            // Re-size

            this.labelFoundListBox.Width =
                this.ClientSize.Width - (iLeft << 1);

            // Re-size width and height

            this.FoundListBox.Size =
                new Size(
                this.labelFoundListBox.Width,
                this.ClientSize.Height - this.FoundListBox.Top
                                - (iHeight50percent * 4));
        }
        #endregion ON RESIZE

        #region STATUS BAR FOCUS

        /// <summary>
        /// Shared by the list and both buttons; it forwards the sender so the utility knows which
        /// control fired.
        /// </summary>
        private void DisplayStatusBar(
            System.Object sender, System.EventArgs e)
        {
            UtilityLibrary.StatusBarUtilities.DisplayStatusBar(
                sender, e);
        }
        #endregion STATUS BAR FOCUS

        #endregion EVENTS
		#endregion WINDOWS FORM DESIGNER METHODS

	} // public class FoundForm : System.Windows.Forms.Form
} // namespace Scheduler
