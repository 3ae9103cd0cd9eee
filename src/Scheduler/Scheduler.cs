/*
 * Shows one client's demographic record in a fixed-size dialog as read-only text boxes spread over
 * three tab pages. The constructor stores the supplied DataRow, builds the controls, copies the
 * row's column values into the boxes, then applies the profile's screen font to the form, each tab
 * page and the controls on each page. Each text box carries a one-sentence description in its Tag,
 * and the MouseEnter events of the boxes, plus the Enter events of the tab control and Close
 * button, go to DisplayStatusBar. The Close button and File > Close (Ctrl+F4) share
 * btnClose_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using UtilityLibrary;

namespace Scheduler
{
	///	<summary>
	///	Frame of demographic information.
	///	</summary>
	public class Scheduler : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row whose columns fill the text boxes; it must be assigned before BindClientFields runs.
		/// </summary>
		private DataRow ClientDataRow;
		///	<summary>
		///	Required designer variable.
		///	</summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TabControl tabControlClient;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label lblBirthDate;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.Label lblHomePhone;
		private System.Windows.Forms.Label lblRace;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Label lblSocialSecurityNumber;
		private System.Windows.Forms.Label lblSpouseName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.Label lblMiddleName;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblFaxPhone;
		private System.Windows.Forms.Label lblStreet;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblPostalCode;
		private System.Windows.Forms.Label lblMobilePhone;
		private System.Windows.Forms.Label lblAgent;
		private System.Windows.Forms.Label lblWorkPhone;
		private System.Windows.Forms.Label lblClientID;
		private System.Windows.Forms.Label lblMaritalStatus;
		private System.Windows.Forms.Label lblEditor;
		private System.Windows.Forms.Label lblAlternativePhone;
		private System.Windows.Forms.Label lblBillingID;
		private System.Windows.Forms.Label lblEmrgcyContactName;
		private System.Windows.Forms.Label lblEmrgcyContactPhone;
		private System.Windows.Forms.TextBox editBillingID;
		private System.Windows.Forms.TextBox editAlternativePhone;
		private System.Windows.Forms.TextBox editPostalCode;
		private System.Windows.Forms.TextBox editMobilePhone;
		private System.Windows.Forms.TextBox editAgent;
		private System.Windows.Forms.TextBox editWorkPhone;
		private System.Windows.Forms.TextBox editClientID;
		private System.Windows.Forms.TextBox editEditor;
		private System.Windows.Forms.TextBox editStreet;
		private System.Windows.Forms.TextBox editCity;
		private System.Windows.Forms.TextBox editFaxPhone;
		private System.Windows.Forms.TextBox editBirthDate;
		private System.Windows.Forms.TextBox editFirstName;
		private System.Windows.Forms.TextBox editHomePhone;
		private System.Windows.Forms.TextBox editRace;
		private System.Windows.Forms.TextBox editSocialSecurityNumber;
		private System.Windows.Forms.TextBox editSpouseName;
		private System.Windows.Forms.TextBox editLastName;
		private System.Windows.Forms.TextBox editMiddleName;
		private System.Windows.Forms.TextBox editEmrgcyContactName;
		private System.Windows.Forms.TextBox editEmrgcyContactPhone;
		private System.Windows.Forms.TextBox editState;
		private System.Windows.Forms.TextBox editMaritalStatus;
		private System.Windows.Forms.TextBox editSex;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.MainMenu mainSchedulerMenu;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuFileClose;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox editEmail;
		
		///	<summary>
		///	Required method for Designer support.
		///	</summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Scheduler));
			this.tabControlClient = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblLastName = new System.Windows.Forms.Label();
			this.editLastName = new System.Windows.Forms.TextBox();
			this.lblWorkPhone = new System.Windows.Forms.Label();
			this.editWorkPhone = new System.Windows.Forms.TextBox();
			this.lblMobilePhone = new System.Windows.Forms.Label();
			this.editMobilePhone = new System.Windows.Forms.TextBox();
			this.lblMiddleName = new System.Windows.Forms.Label();
			this.editMiddleName = new System.Windows.Forms.TextBox();
			this.lblBirthDate = new System.Windows.Forms.Label();
			this.editBirthDate = new System.Windows.Forms.TextBox();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.editFirstName = new System.Windows.Forms.TextBox();
			this.lblHomePhone = new System.Windows.Forms.Label();
			this.editHomePhone = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.editState = new System.Windows.Forms.TextBox();
			this.lblEmrgcyContactPhone = new System.Windows.Forms.Label();
			this.editEmrgcyContactPhone = new System.Windows.Forms.TextBox();
			this.lblEmrgcyContactName = new System.Windows.Forms.Label();
			this.editEmrgcyContactName = new System.Windows.Forms.TextBox();
			this.lblAgent = new System.Windows.Forms.Label();
			this.editAgent = new System.Windows.Forms.TextBox();
			this.lblStreet = new System.Windows.Forms.Label();
			this.editStreet = new System.Windows.Forms.TextBox();
			this.lblAlternativePhone = new System.Windows.Forms.Label();
			this.editAlternativePhone = new System.Windows.Forms.TextBox();
			this.lblPostalCode = new System.Windows.Forms.Label();
			this.editPostalCode = new System.Windows.Forms.TextBox();
			this.lblState = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.editCity = new System.Windows.Forms.TextBox();
			this.lblFaxPhone = new System.Windows.Forms.Label();
			this.editFaxPhone = new System.Windows.Forms.TextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lblEmail = new System.Windows.Forms.Label();
			this.editEmail = new System.Windows.Forms.TextBox();
			this.editSex = new System.Windows.Forms.TextBox();
			this.editMaritalStatus = new System.Windows.Forms.TextBox();
			this.lblBillingID = new System.Windows.Forms.Label();
			this.editBillingID = new System.Windows.Forms.TextBox();
			this.lblRace = new System.Windows.Forms.Label();
			this.editRace = new System.Windows.Forms.TextBox();
			this.lblSex = new System.Windows.Forms.Label();
			this.lblEditor = new System.Windows.Forms.Label();
			this.editEditor = new System.Windows.Forms.TextBox();
			this.lblMaritalStatus = new System.Windows.Forms.Label();
			this.lblClientID = new System.Windows.Forms.Label();
			this.editClientID = new System.Windows.Forms.TextBox();
			this.lblSocialSecurityNumber = new System.Windows.Forms.Label();
			this.editSocialSecurityNumber = new System.Windows.Forms.TextBox();
			this.lblSpouseName = new System.Windows.Forms.Label();
			this.editSpouseName = new System.Windows.Forms.TextBox();
			this.mainSchedulerMenu = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuFileClose = new System.Windows.Forms.MenuItem();
			this.btnClose = new System.Windows.Forms.Button();
			this.tabControlClient.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlClient
			// 
			this.tabControlClient.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControlClient.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.tabPage1,
																						   this.tabPage2,
																						   this.tabPage3});
			this.tabControlClient.Font = new System.Drawing.Font("Arial", 12F);
			this.tabControlClient.Location = new System.Drawing.Point(16, 16);
			this.tabControlClient.Name = "tabControlClient";
			this.tabControlClient.SelectedIndex = 0;
			this.tabControlClient.Size = new System.Drawing.Size(640, 496);
			this.tabControlClient.TabIndex = 1;
			this.tabControlClient.Tag = "Page of demographic information.";
			this.tabControlClient.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.tabControlClient.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblLastName,
																				   this.editLastName,
																				   this.lblWorkPhone,
																				   this.editWorkPhone,
																				   this.lblMobilePhone,
																				   this.editMobilePhone,
																				   this.lblMiddleName,
																				   this.editMiddleName,
																				   this.lblBirthDate,
																				   this.editBirthDate,
																				   this.lblFirstName,
																				   this.editFirstName,
																				   this.lblHomePhone,
																				   this.editHomePhone});
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(632, 465);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Page 1";
			// 
			// lblLastName
			// 
			this.lblLastName.Location = new System.Drawing.Point(16, 48);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(200, 23);
			this.lblLastName.TabIndex = 9;
			this.lblLastName.Text = "LastName";
			this.lblLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editLastName
			// 
			this.editLastName.Location = new System.Drawing.Point(224, 48);
			this.editLastName.Name = "editLastName";
			this.editLastName.ReadOnly = true;
			this.editLastName.Size = new System.Drawing.Size(368, 26);
			this.editLastName.TabIndex = 1;
			this.editLastName.TabStop = false;
			this.editLastName.Tag = "Last name of the client.";
			this.editLastName.Text = "";
			this.editLastName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblWorkPhone
			// 
			this.lblWorkPhone.Location = new System.Drawing.Point(16, 384);
			this.lblWorkPhone.Name = "lblWorkPhone";
			this.lblWorkPhone.Size = new System.Drawing.Size(200, 23);
			this.lblWorkPhone.TabIndex = 15;
			this.lblWorkPhone.Text = "WorkPhone";
			this.lblWorkPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editWorkPhone
			// 
			this.editWorkPhone.Location = new System.Drawing.Point(224, 384);
			this.editWorkPhone.Name = "editWorkPhone";
			this.editWorkPhone.ReadOnly = true;
			this.editWorkPhone.Size = new System.Drawing.Size(368, 26);
			this.editWorkPhone.TabIndex = 7;
			this.editWorkPhone.TabStop = false;
			this.editWorkPhone.Tag = "Work contact phone number of the client.";
			this.editWorkPhone.Text = "";
			this.editWorkPhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblMobilePhone
			// 
			this.lblMobilePhone.Location = new System.Drawing.Point(16, 328);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(200, 23);
			this.lblMobilePhone.TabIndex = 14;
			this.lblMobilePhone.Text = "MobilePhone";
			this.lblMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editMobilePhone
			// 
			this.editMobilePhone.Location = new System.Drawing.Point(224, 328);
			this.editMobilePhone.Name = "editMobilePhone";
			this.editMobilePhone.ReadOnly = true;
			this.editMobilePhone.Size = new System.Drawing.Size(368, 26);
			this.editMobilePhone.TabIndex = 6;
			this.editMobilePhone.TabStop = false;
			this.editMobilePhone.Tag = "Mobile or cellular phone number of the client.";
			this.editMobilePhone.Text = "";
			this.editMobilePhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblMiddleName
			// 
			this.lblMiddleName.Location = new System.Drawing.Point(16, 160);
			this.lblMiddleName.Name = "lblMiddleName";
			this.lblMiddleName.Size = new System.Drawing.Size(200, 23);
			this.lblMiddleName.TabIndex = 11;
			this.lblMiddleName.Text = "MiddleName";
			this.lblMiddleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editMiddleName
			// 
			this.editMiddleName.Location = new System.Drawing.Point(224, 160);
			this.editMiddleName.Name = "editMiddleName";
			this.editMiddleName.ReadOnly = true;
			this.editMiddleName.Size = new System.Drawing.Size(368, 26);
			this.editMiddleName.TabIndex = 3;
			this.editMiddleName.TabStop = false;
			this.editMiddleName.Tag = "Middle name initial of the client.";
			this.editMiddleName.Text = "";
			this.editMiddleName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblBirthDate
			// 
			this.lblBirthDate.Location = new System.Drawing.Point(16, 216);
			this.lblBirthDate.Name = "lblBirthDate";
			this.lblBirthDate.Size = new System.Drawing.Size(200, 23);
			this.lblBirthDate.TabIndex = 12;
			this.lblBirthDate.Text = "BirthDate";
			this.lblBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editBirthDate
			// 
			this.editBirthDate.Location = new System.Drawing.Point(224, 216);
			this.editBirthDate.Name = "editBirthDate";
			this.editBirthDate.ReadOnly = true;
			this.editBirthDate.Size = new System.Drawing.Size(368, 26);
			this.editBirthDate.TabIndex = 4;
			this.editBirthDate.TabStop = false;
			this.editBirthDate.Tag = "Birth date of the client.";
			this.editBirthDate.Text = "";
			this.editBirthDate.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblFirstName
			// 
			this.lblFirstName.Location = new System.Drawing.Point(16, 104);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new System.Drawing.Size(200, 23);
			this.lblFirstName.TabIndex = 10;
			this.lblFirstName.Text = "FirstName";
			this.lblFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editFirstName
			// 
			this.editFirstName.Location = new System.Drawing.Point(224, 104);
			this.editFirstName.Name = "editFirstName";
			this.editFirstName.ReadOnly = true;
			this.editFirstName.Size = new System.Drawing.Size(368, 26);
			this.editFirstName.TabIndex = 2;
			this.editFirstName.TabStop = false;
			this.editFirstName.Tag = "First name of the client.";
			this.editFirstName.Text = "";
			this.editFirstName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblHomePhone
			// 
			this.lblHomePhone.Location = new System.Drawing.Point(16, 272);
			this.lblHomePhone.Name = "lblHomePhone";
			this.lblHomePhone.Size = new System.Drawing.Size(200, 23);
			this.lblHomePhone.TabIndex = 13;
			this.lblHomePhone.Text = "HomePhone";
			this.lblHomePhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editHomePhone
			// 
			this.editHomePhone.Location = new System.Drawing.Point(224, 272);
			this.editHomePhone.Name = "editHomePhone";
			this.editHomePhone.ReadOnly = true;
			this.editHomePhone.Size = new System.Drawing.Size(368, 26);
			this.editHomePhone.TabIndex = 5;
			this.editHomePhone.TabStop = false;
			this.editHomePhone.Tag = "Residence phone number of the client.";
			this.editHomePhone.Text = "";
			this.editHomePhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.editState,
																				   this.lblEmrgcyContactPhone,
																				   this.editEmrgcyContactPhone,
																				   this.lblEmrgcyContactName,
																				   this.editEmrgcyContactName,
																				   this.lblAgent,
																				   this.editAgent,
																				   this.lblStreet,
																				   this.editStreet,
																				   this.lblAlternativePhone,
																				   this.editAlternativePhone,
																				   this.lblPostalCode,
																				   this.editPostalCode,
																				   this.lblState,
																				   this.lblCity,
																				   this.editCity,
																				   this.lblFaxPhone,
																				   this.editFaxPhone});
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(632, 465);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Page 2";
			// 
			// editState
			// 
			this.editState.Location = new System.Drawing.Point(224, 171);
			this.editState.Name = "editState";
			this.editState.ReadOnly = true;
			this.editState.Size = new System.Drawing.Size(368, 26);
			this.editState.TabIndex = 3;
			this.editState.TabStop = false;
			this.editState.Tag = "2 character state abbreviation.";
			this.editState.Text = "";
			this.editState.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblEmrgcyContactPhone
			// 
			this.lblEmrgcyContactPhone.Location = new System.Drawing.Point(16, 416);
			this.lblEmrgcyContactPhone.Name = "lblEmrgcyContactPhone";
			this.lblEmrgcyContactPhone.Size = new System.Drawing.Size(200, 23);
			this.lblEmrgcyContactPhone.TabIndex = 17;
			this.lblEmrgcyContactPhone.Text = "EmergencyContactPhone";
			this.lblEmrgcyContactPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editEmrgcyContactPhone
			// 
			this.editEmrgcyContactPhone.Location = new System.Drawing.Point(224, 416);
			this.editEmrgcyContactPhone.Name = "editEmrgcyContactPhone";
			this.editEmrgcyContactPhone.ReadOnly = true;
			this.editEmrgcyContactPhone.Size = new System.Drawing.Size(368, 26);
			this.editEmrgcyContactPhone.TabIndex = 8;
			this.editEmrgcyContactPhone.TabStop = false;
			this.editEmrgcyContactPhone.Tag = "Phone number of the emergency contact.";
			this.editEmrgcyContactPhone.Text = "";
			this.editEmrgcyContactPhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblEmrgcyContactName
			// 
			this.lblEmrgcyContactName.Location = new System.Drawing.Point(16, 367);
			this.lblEmrgcyContactName.Name = "lblEmrgcyContactName";
			this.lblEmrgcyContactName.Size = new System.Drawing.Size(200, 23);
			this.lblEmrgcyContactName.TabIndex = 16;
			this.lblEmrgcyContactName.Text = "EmergencyContactName";
			this.lblEmrgcyContactName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editEmrgcyContactName
			// 
			this.editEmrgcyContactName.Location = new System.Drawing.Point(224, 367);
			this.editEmrgcyContactName.Name = "editEmrgcyContactName";
			this.editEmrgcyContactName.ReadOnly = true;
			this.editEmrgcyContactName.Size = new System.Drawing.Size(368, 26);
			this.editEmrgcyContactName.TabIndex = 7;
			this.editEmrgcyContactName.TabStop = false;
			this.editEmrgcyContactName.Tag = "Name to contact in an emergency.";
			this.editEmrgcyContactName.Text = "";
			this.editEmrgcyContactName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblAgent
			// 
			this.lblAgent.Location = new System.Drawing.Point(16, 24);
			this.lblAgent.Name = "lblAgent";
			this.lblAgent.Size = new System.Drawing.Size(200, 23);
			this.lblAgent.TabIndex = 9;
			this.lblAgent.Text = "Agent";
			this.lblAgent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editAgent
			// 
			this.editAgent.Location = new System.Drawing.Point(224, 24);
			this.editAgent.Name = "editAgent";
			this.editAgent.ReadOnly = true;
			this.editAgent.Size = new System.Drawing.Size(368, 26);
			this.editAgent.TabIndex = 0;
			this.editAgent.TabStop = false;
			this.editAgent.Tag = "Agent mail handler, or apartment or unit address.";
			this.editAgent.Text = "";
			this.editAgent.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblStreet
			// 
			this.lblStreet.Location = new System.Drawing.Point(16, 73);
			this.lblStreet.Name = "lblStreet";
			this.lblStreet.Size = new System.Drawing.Size(200, 23);
			this.lblStreet.TabIndex = 10;
			this.lblStreet.Text = "Street";
			this.lblStreet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editStreet
			// 
			this.editStreet.Location = new System.Drawing.Point(224, 73);
			this.editStreet.Name = "editStreet";
			this.editStreet.ReadOnly = true;
			this.editStreet.Size = new System.Drawing.Size(368, 26);
			this.editStreet.TabIndex = 1;
			this.editStreet.TabStop = false;
			this.editStreet.Tag = "Street address of residence.";
			this.editStreet.Text = "";
			this.editStreet.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblAlternativePhone
			// 
			this.lblAlternativePhone.Location = new System.Drawing.Point(16, 318);
			this.lblAlternativePhone.Name = "lblAlternativePhone";
			this.lblAlternativePhone.Size = new System.Drawing.Size(200, 23);
			this.lblAlternativePhone.TabIndex = 15;
			this.lblAlternativePhone.Text = "AlternativePhone";
			this.lblAlternativePhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editAlternativePhone
			// 
			this.editAlternativePhone.Location = new System.Drawing.Point(224, 318);
			this.editAlternativePhone.Name = "editAlternativePhone";
			this.editAlternativePhone.ReadOnly = true;
			this.editAlternativePhone.Size = new System.Drawing.Size(368, 26);
			this.editAlternativePhone.TabIndex = 6;
			this.editAlternativePhone.TabStop = false;
			this.editAlternativePhone.Tag = "Alternative contact phone number.";
			this.editAlternativePhone.Text = "";
			this.editAlternativePhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblPostalCode
			// 
			this.lblPostalCode.Location = new System.Drawing.Point(16, 220);
			this.lblPostalCode.Name = "lblPostalCode";
			this.lblPostalCode.Size = new System.Drawing.Size(200, 23);
			this.lblPostalCode.TabIndex = 13;
			this.lblPostalCode.Text = "PostalCode";
			this.lblPostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editPostalCode
			// 
			this.editPostalCode.Location = new System.Drawing.Point(224, 220);
			this.editPostalCode.Name = "editPostalCode";
			this.editPostalCode.ReadOnly = true;
			this.editPostalCode.Size = new System.Drawing.Size(368, 26);
			this.editPostalCode.TabIndex = 4;
			this.editPostalCode.TabStop = false;
			this.editPostalCode.Tag = "Zip code number.";
			this.editPostalCode.Text = "";
			this.editPostalCode.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(16, 171);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(200, 23);
			this.lblState.TabIndex = 12;
			this.lblState.Text = "State";
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(16, 122);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(200, 23);
			this.lblCity.TabIndex = 11;
			this.lblCity.Text = "City";
			this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editCity
			// 
			this.editCity.Location = new System.Drawing.Point(224, 122);
			this.editCity.Name = "editCity";
			this.editCity.ReadOnly = true;
			this.editCity.Size = new System.Drawing.Size(368, 26);
			this.editCity.TabIndex = 2;
			this.editCity.TabStop = false;
			this.editCity.Tag = "City of residence.";
			this.editCity.Text = "";
			this.editCity.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblFaxPhone
			// 
			this.lblFaxPhone.Location = new System.Drawing.Point(16, 269);
			this.lblFaxPhone.Name = "lblFaxPhone";
			this.lblFaxPhone.Size = new System.Drawing.Size(200, 23);
			this.lblFaxPhone.TabIndex = 14;
			this.lblFaxPhone.Text = "FaxPhone";
			this.lblFaxPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editFaxPhone
			// 
			this.editFaxPhone.Location = new System.Drawing.Point(224, 269);
			this.editFaxPhone.Name = "editFaxPhone";
			this.editFaxPhone.ReadOnly = true;
			this.editFaxPhone.Size = new System.Drawing.Size(368, 26);
			this.editFaxPhone.TabIndex = 5;
			this.editFaxPhone.TabStop = false;
			this.editFaxPhone.Tag = "Fax number to receive reports.";
			this.editFaxPhone.Text = "";
			this.editFaxPhone.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblEmail,
																				   this.editEmail,
																				   this.editSex,
																				   this.editMaritalStatus,
																				   this.lblBillingID,
																				   this.editBillingID,
																				   this.lblRace,
																				   this.editRace,
																				   this.lblSex,
																				   this.lblEditor,
																				   this.editEditor,
																				   this.lblMaritalStatus,
																				   this.lblClientID,
																				   this.editClientID,
																				   this.lblSocialSecurityNumber,
																				   this.editSocialSecurityNumber,
																				   this.lblSpouseName,
																				   this.editSpouseName});
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(632, 465);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Page 3";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(16, 24);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(200, 23);
			this.lblEmail.TabIndex = 9;
			this.lblEmail.Text = "Email";
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editEmail
			// 
			this.editEmail.Location = new System.Drawing.Point(224, 24);
			this.editEmail.Name = "editEmail";
			this.editEmail.ReadOnly = true;
			this.editEmail.Size = new System.Drawing.Size(368, 26);
			this.editEmail.TabIndex = 0;
			this.editEmail.TabStop = false;
			this.editEmail.Tag = "Email address of the client.";
			this.editEmail.Text = "";
			this.editEmail.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editSex
			// 
			this.editSex.Location = new System.Drawing.Point(224, 122);
			this.editSex.Name = "editSex";
			this.editSex.ReadOnly = true;
			this.editSex.Size = new System.Drawing.Size(368, 26);
			this.editSex.TabIndex = 2;
			this.editSex.TabStop = false;
			this.editSex.Tag = "Sex of the client.";
			this.editSex.Text = "";
			this.editSex.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// editMaritalStatus
			// 
			this.editMaritalStatus.Location = new System.Drawing.Point(224, 220);
			this.editMaritalStatus.Name = "editMaritalStatus";
			this.editMaritalStatus.ReadOnly = true;
			this.editMaritalStatus.Size = new System.Drawing.Size(368, 26);
			this.editMaritalStatus.TabIndex = 4;
			this.editMaritalStatus.TabStop = false;
			this.editMaritalStatus.Tag = "Martial status of the client.";
			this.editMaritalStatus.Text = "";
			this.editMaritalStatus.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblBillingID
			// 
			this.lblBillingID.Location = new System.Drawing.Point(16, 318);
			this.lblBillingID.Name = "lblBillingID";
			this.lblBillingID.Size = new System.Drawing.Size(200, 23);
			this.lblBillingID.TabIndex = 15;
			this.lblBillingID.Text = "BillingID";
			this.lblBillingID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editBillingID
			// 
			this.editBillingID.Location = new System.Drawing.Point(224, 318);
			this.editBillingID.Name = "editBillingID";
			this.editBillingID.ReadOnly = true;
			this.editBillingID.Size = new System.Drawing.Size(368, 26);
			this.editBillingID.TabIndex = 6;
			this.editBillingID.TabStop = false;
			this.editBillingID.Tag = "Client identification number or code associated with a billing system.";
			this.editBillingID.Text = "";
			this.editBillingID.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblRace
			// 
			this.lblRace.Location = new System.Drawing.Point(16, 73);
			this.lblRace.Name = "lblRace";
			this.lblRace.Size = new System.Drawing.Size(200, 23);
			this.lblRace.TabIndex = 10;
			this.lblRace.Text = "Race";
			this.lblRace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editRace
			// 
			this.editRace.Location = new System.Drawing.Point(224, 73);
			this.editRace.Name = "editRace";
			this.editRace.ReadOnly = true;
			this.editRace.Size = new System.Drawing.Size(368, 26);
			this.editRace.TabIndex = 1;
			this.editRace.TabStop = false;
			this.editRace.Tag = "Race or ethnicity of the client.";
			this.editRace.Text = "";
			this.editRace.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblSex
			// 
			this.lblSex.Location = new System.Drawing.Point(16, 122);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(200, 23);
			this.lblSex.TabIndex = 11;
			this.lblSex.Text = "Sex";
			this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEditor
			// 
			this.lblEditor.Location = new System.Drawing.Point(16, 416);
			this.lblEditor.Name = "lblEditor";
			this.lblEditor.Size = new System.Drawing.Size(200, 23);
			this.lblEditor.TabIndex = 17;
			this.lblEditor.Text = "Editor";
			this.lblEditor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editEditor
			// 
			this.editEditor.Location = new System.Drawing.Point(224, 416);
			this.editEditor.Name = "editEditor";
			this.editEditor.ReadOnly = true;
			this.editEditor.Size = new System.Drawing.Size(368, 26);
			this.editEditor.TabIndex = 8;
			this.editEditor.TabStop = false;
			this.editEditor.Tag = "User who last edited the demographics of this client.";
			this.editEditor.Text = "";
			this.editEditor.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblMaritalStatus
			// 
			this.lblMaritalStatus.Location = new System.Drawing.Point(16, 220);
			this.lblMaritalStatus.Name = "lblMaritalStatus";
			this.lblMaritalStatus.Size = new System.Drawing.Size(200, 23);
			this.lblMaritalStatus.TabIndex = 13;
			this.lblMaritalStatus.Text = "MaritalStatus";
			this.lblMaritalStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblClientID
			// 
			this.lblClientID.Location = new System.Drawing.Point(16, 367);
			this.lblClientID.Name = "lblClientID";
			this.lblClientID.Size = new System.Drawing.Size(200, 23);
			this.lblClientID.TabIndex = 16;
			this.lblClientID.Text = "ClientID";
			this.lblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editClientID
			// 
			this.editClientID.Location = new System.Drawing.Point(224, 367);
			this.editClientID.Name = "editClientID";
			this.editClientID.ReadOnly = true;
			this.editClientID.Size = new System.Drawing.Size(368, 26);
			this.editClientID.TabIndex = 7;
			this.editClientID.TabStop = false;
			this.editClientID.Tag = "Unique client identification number defined by the program.";
			this.editClientID.Text = "";
			this.editClientID.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblSocialSecurityNumber
			// 
			this.lblSocialSecurityNumber.Location = new System.Drawing.Point(16, 171);
			this.lblSocialSecurityNumber.Name = "lblSocialSecurityNumber";
			this.lblSocialSecurityNumber.Size = new System.Drawing.Size(200, 23);
			this.lblSocialSecurityNumber.TabIndex = 12;
			this.lblSocialSecurityNumber.Text = "SocialSecurityNumber";
			this.lblSocialSecurityNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editSocialSecurityNumber
			// 
			this.editSocialSecurityNumber.Location = new System.Drawing.Point(224, 171);
			this.editSocialSecurityNumber.Name = "editSocialSecurityNumber";
			this.editSocialSecurityNumber.ReadOnly = true;
			this.editSocialSecurityNumber.Size = new System.Drawing.Size(368, 26);
			this.editSocialSecurityNumber.TabIndex = 3;
			this.editSocialSecurityNumber.TabStop = false;
			this.editSocialSecurityNumber.Tag = "Social security number or federal identification number of the client.";
			this.editSocialSecurityNumber.Text = "";
			this.editSocialSecurityNumber.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// lblSpouseName
			// 
			this.lblSpouseName.Location = new System.Drawing.Point(16, 269);
			this.lblSpouseName.Name = "lblSpouseName";
			this.lblSpouseName.Size = new System.Drawing.Size(200, 23);
			this.lblSpouseName.TabIndex = 14;
			this.lblSpouseName.Text = "SpouseName";
			this.lblSpouseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editSpouseName
			// 
			this.editSpouseName.Location = new System.Drawing.Point(224, 269);
			this.editSpouseName.Name = "editSpouseName";
			this.editSpouseName.ReadOnly = true;
			this.editSpouseName.Size = new System.Drawing.Size(368, 26);
			this.editSpouseName.TabIndex = 5;
			this.editSpouseName.TabStop = false;
			this.editSpouseName.Tag = "Spouse of the client.";
			this.editSpouseName.Text = "";
			this.editSpouseName.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// mainSchedulerMenu
			// 
			this.mainSchedulerMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.menuFile});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuFileClose});
			this.menuFile.Text = "&File";
			// 
			// menuFileClose
			// 
			this.menuFileClose.Index = 0;
			this.menuFileClose.Shortcut = System.Windows.Forms.Shortcut.CtrlF4;
			this.menuFileClose.Text = "&Close";
			this.menuFileClose.Click += new System.EventHandler(this.btnClose_Click);
			this.menuFileClose.Select += new System.EventHandler(this.menuFileClose_Select);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(16, 528);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(144, 32);
			this.btnClose.TabIndex = 0;
			this.btnClose.Tag = "Close the frame of demographic information.";
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnClose.Enter += new System.EventHandler(this.DisplayStatusBar);
			this.btnClose.MouseEnter += new System.EventHandler(this.DisplayStatusBar);
			// 
			// Scheduler
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(674, 571);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControlClient,
																		  this.btnClose});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainSchedulerMenu;
			this.MinimizeBox = false;
			this.Name = "Scheduler";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Client Demographics";
			this.tabControlClient.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		///	<summary>
		///	Assign data to fields.
		///	</summary>
		private void BindClientFields()
		{			
			// Each box gets the ToString of the column with the given name, so a DBNull value
			// shows as an empty string. A column name absent from the row's table makes the
			// DataRow indexer throw, and a null row fails on the first line, leaving later boxes
			// empty.
			editLastName.Text = ClientDataRow["LastName"].ToString();
			editWorkPhone.Text = ClientDataRow["WorkPhone"].ToString();
			editMobilePhone.Text = ClientDataRow["MobilePhone"].ToString();
			editMiddleName.Text = ClientDataRow["MiddleName"].ToString();
			// If this column holds a DateTime, ToString uses the current culture's default format,
			// time part included.
			editBirthDate.Text = ClientDataRow["BirthDate"].ToString();
			editFirstName.Text = ClientDataRow["FirstName"].ToString();
			editHomePhone.Text = ClientDataRow["HomePhone"].ToString();
			editAgent.Text = ClientDataRow["Agent"].ToString();
			editStreet.Text = ClientDataRow["Street"].ToString();
			editAlternativePhone.Text = ClientDataRow["AlternativePhone"].ToString();
			editPostalCode.Text = ClientDataRow["PostalCode"].ToString();
			editState.Text = ClientDataRow["State"].ToString();
			editCity.Text = ClientDataRow["City"].ToString();
			editFaxPhone.Text = ClientDataRow["FaxPhone"].ToString();
			editEmail.Text = ClientDataRow["Email"].ToString();
			editRace.Text = ClientDataRow["Race"].ToString();
			editSex.Text = ClientDataRow["Sex"].ToString();
			editEditor.Text = ClientDataRow["Editor"].ToString();
			editMaritalStatus.Text = ClientDataRow["MaritalStatus"].ToString();
			editClientID.Text = ClientDataRow["ClientID"].ToString();
			editSocialSecurityNumber.Text = ClientDataRow["SocialSecurityNumber"].ToString();
			editSpouseName.Text = ClientDataRow["SpouseName"].ToString();
			editBillingID.Text = ClientDataRow["BillingID"].ToString();
			editEmrgcyContactName.Text = ClientDataRow["EmrgcyContactName"].ToString();
			editEmrgcyContactPhone.Text = ClientDataRow["EmrgcyContactPhone"].ToString();
		}//end BindClientFields

		///	<summary>
		/// Clean up any resources being used.
		///	</summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path; the null check covers a container that was never created.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}//end Dispose

		///	<summary>
		///	btnClose Click
		///	</summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Also wired to the File > Close menu item, so both paths close the form the same way.
			this.Close();
		}//end btnClose_Click

		///	<summary>
		///	Constructor taking the client data row to display.
		///	</summary>
		public Scheduler( DataRow ClientDR)
		{
			// The row is stored first and InitializeComponent runs before binding, because
			// BindClientFields reads both the row and the text boxes that InitializeComponent
			// creates.
			ClientDataRow = ClientDR;
			InitializeComponent();
			BindClientFields();
			// Fonts are set after the controls exist; the loop below then sets the page font and
			// each control's font directly.
			Utilities.SetFormFont(this, Profile.Settings.GetScreenFont);
			
			//Apply the screen font to each tabpage for consistency.
			foreach(TabPage page in tabControlClient.TabPages)
			{
				// The loop reaches only the direct children of each page; a control nested inside
				// another container on a page would not be set here.
				page.Font = Profile.Settings.GetScreenFont;			
				//Apply the screen font to each control.
				foreach(Control c in page.Controls)
				   c.Font = Profile.Settings.GetScreenFont;
			}//end foreach page
		}//end Scheduler

		/// <summary>
		/// Runs when the menu item is highlighted and shows a fixed message, since this handler
		/// does not read any Tag.
		/// </summary>
		private void menuFileClose_Select(object sender, System.EventArgs e)
		{
			//Status bar text for menu item.
			StatusBarUtilities.DisplayStatusBar("Close the frame of demographics information.");
		}//end menuFileClose_Select

		/// <summary>
		/// Shared handler for every text box, the tab control and the Close button; it forwards the
		/// sender and event arguments unchanged, so the per-control Tag strings set in
		/// InitializeComponent are available to StatusBarUtilities through the sender.
		/// </summary>
		private void DisplayStatusBar(object sender, System.EventArgs e)
		{
			StatusBarUtilities.DisplayStatusBar(sender, e);
		}//end DisplayStatusBar

	}//end Scheduler
}
