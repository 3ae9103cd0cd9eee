/*
 * Builds a small fixed-size search dialog with three controls: a borderless text box docked across
 * the top, a Find button and a Cancel button. The buttons carry OK and Cancel DialogResult values
 * and are set as AcceptButton and CancelButton, so Enter or Escape also closes the dialog. The
 * constructor applies the profile's screen font only after InitializeComponent has created the
 * controls. Focus and mouse-enter events go to DisplayStatusBar, and each control's Tag holds its
 * hint text.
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
    
    public class FindForm : System.Windows.Forms.Form
    {
        #region DATA MEMBERS

        /// <summary>
        /// Public, so code outside the form can read the entered search text once the dialog
        /// closes.
        /// </summary>
        public System.Windows.Forms.TextBox textFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion DATA MEMBERS	

        #region PUBLIC METHODS

        #region DISPOSE RESOURCES
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, so the base form releases its window and child controls.
            base.Dispose(disposing);
        }
        #endregion DISPOSE RESOURCES

        #endregion PUBLIC METHODS

        #region WINDOW CONSTRUCTOR
        /// <summary>
        /// Constructor - FindForm - FindForm.cs
        /// </summary>
        public FindForm()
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
        #endregion END CONSTRUCTOR

        #region WINDOWS FORM DESIGNER METHODS

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            textFind   = new System.Windows.Forms.TextBox();
            
            btnFind    = new System.Windows.Forms.Button();
            btnCancel  = new System.Windows.Forms.Button();
            
            SuspendLayout();
            
            //
            // textFind
            //
            textFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textFind.Dock = System.Windows.Forms.DockStyle.Top;
            textFind.Location = new System.Drawing.Point(0, 0);
            textFind.Name = "textFind";
            textFind.Size = new System.Drawing.Size(602, 25);
            textFind.TabIndex = 0;
            textFind.Tag = "Enter a single space separated, last name, first name, birth date " +
                " in the form yyyy-mm-dd, to search for an appointment in the scheduler.";
            textFind.Text = "";
            this.textFind.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            this.textFind.Enter += new System.EventHandler(this.DisplayStatusBar);
            //
            // btnFind
            //
            btnFind.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnFind.Location = new System.Drawing.Point(72, 40);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(120, 32);
            btnFind.TabIndex = 1;
            btnFind.Tag = "Press the Find button to execute the search.";
            btnFind.Text = "&Find";
            this.btnFind.Enter += new System.EventHandler(this.DisplayStatusBar);
            this.btnFind.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            //
            // btnCancel
            //
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(264, 40);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(120, 32);
            btnCancel.TabIndex = 2;
            btnCancel.Tag = "Press Cancel to stop a search and close the frame.";
            btnCancel.Text = "&Cancel";
            btnCancel.Enter += new System.EventHandler(this.DisplayStatusBar);
            btnCancel.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            //
            // FindForm
            //
            AcceptButton = btnFind;
            
            AutoScaleBaseSize = new System.Drawing.Size(10, 25);
            
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(602, 83);
            ControlBox = false;
            
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnFind);
            Controls.Add(this.textFind);
            Font = new System.Drawing.Font("Arial", 15.75F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((System.Byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FindForm";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "Search the scheduler for appointments.";
            Text = "Search For:";
            this.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
            
            ResumeLayout(false);
        }

        #endregion WINDOWS FORM DESIGNER METHODS

        #region PRIVATE METHODS

        #region MISCELLANEOUS EVENTS

        /// <summary>
        /// Handles Enter and MouseEnter for the text box and both buttons, and MouseEnter for the
        /// form itself. It passes the sender on unchanged, so the utility sees which control fired.
        /// </summary>
        private void DisplayStatusBar(System.Object sender, 
            System.EventArgs e)
        {
            UtilityLibrary.StatusBarUtilities.DisplayStatusBar(
                sender, e);
        }
        #endregion MISCELLANEOUS EVENTS

        #endregion PRIVATE METHODS

    } // public class FindForm : System.Windows.Forms.Form
} // namespace Scheduler
