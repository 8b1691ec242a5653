/*
 * Lets the user edit six user settings with check boxes and clear the remembered last picture. The
 * constructor copies the stored values into the boxes, OK writes every box back and calls Save,
 * and Cancel only closes. The two integer settings show as checked only when they equal 1, so
 * their default of 2 shows unchecked, and OK stores 1 or 0. The label says changes take effect at
 * the next start, since other forms read these values when they start.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// The settings that frmMain reads at start (frmMain_Load).
	/// </summary>
	public class frmSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkIEEngine;
		private System.Windows.Forms.CheckBox chkToolbar;
		private System.Windows.Forms.CheckBox chkNewToolbar;
		private System.Windows.Forms.CheckBox chkAutoResize;
		private System.Windows.Forms.CheckBox chkCheckForUpdates;
		private System.Windows.Forms.CheckBox chkSendInfos;
		private System.Windows.Forms.Button btnClearHistory;
		private System.Windows.Forms.Label lblRestart;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;

		public frmSettings()
		{
			InitializeComponent();
			chkIEEngine.Checked = Properties.Settings.Default.ieengine;
			chkToolbar.Checked = Properties.Settings.Default.toolbar;
			chkNewToolbar.Checked = Properties.Settings.Default.newtoolbar;
			chkAutoResize.Checked = Properties.Settings.Default.autovergroessern;
			// With the default of 2 the box starts unchecked; if the user presses OK without
			// touching it, the value becomes 0.
			chkCheckForUpdates.Checked = Properties.Settings.Default.checkforupdates == 1;
			chkSendInfos.Checked = Properties.Settings.Default.sendinfos == 1;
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

		#region Windows Form Designer generated code
		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent() {
			this.chkIEEngine = new System.Windows.Forms.CheckBox();
			this.chkToolbar = new System.Windows.Forms.CheckBox();
			this.chkNewToolbar = new System.Windows.Forms.CheckBox();
			this.chkAutoResize = new System.Windows.Forms.CheckBox();
			this.chkCheckForUpdates = new System.Windows.Forms.CheckBox();
			this.chkSendInfos = new System.Windows.Forms.CheckBox();
			this.btnClearHistory = new System.Windows.Forms.Button();
			this.lblRestart = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkIEEngine
			// 
			this.chkIEEngine.Location = new System.Drawing.Point(12, 12);
			this.chkIEEngine.Name = "chkIEEngine";
			this.chkIEEngine.Size = new System.Drawing.Size(300, 20);
			this.chkIEEngine.TabIndex = 0;
			this.chkIEEngine.Text = "Show pictures with the web browser engine";
			// 
			// chkToolbar
			// 
			this.chkToolbar.Location = new System.Drawing.Point(12, 35);
			this.chkToolbar.Name = "chkToolbar";
			this.chkToolbar.Size = new System.Drawing.Size(300, 20);
			this.chkToolbar.TabIndex = 1;
			this.chkToolbar.Text = "Show the tool bar";
			// 
			// chkNewToolbar
			// 
			this.chkNewToolbar.Location = new System.Drawing.Point(12, 58);
			this.chkNewToolbar.Name = "chkNewToolbar";
			this.chkNewToolbar.Size = new System.Drawing.Size(300, 20);
			this.chkNewToolbar.TabIndex = 2;
			this.chkNewToolbar.Text = "Tool bar on the left (else on top)";
			// 
			// chkAutoResize
			// 
			this.chkAutoResize.Location = new System.Drawing.Point(12, 81);
			this.chkAutoResize.Name = "chkAutoResize";
			this.chkAutoResize.Size = new System.Drawing.Size(300, 20);
			this.chkAutoResize.TabIndex = 3;
			this.chkAutoResize.Text = "Resize the window to the picture";
			// 
			// chkCheckForUpdates
			// 
			this.chkCheckForUpdates.Location = new System.Drawing.Point(12, 104);
			this.chkCheckForUpdates.Name = "chkCheckForUpdates";
			this.chkCheckForUpdates.Size = new System.Drawing.Size(300, 20);
			this.chkCheckForUpdates.TabIndex = 4;
			this.chkCheckForUpdates.Text = "Check for updates at every start";
			// 
			// chkSendInfos
			// 
			this.chkSendInfos.Location = new System.Drawing.Point(12, 127);
			this.chkSendInfos.Name = "chkSendInfos";
			this.chkSendInfos.Size = new System.Drawing.Size(300, 20);
			this.chkSendInfos.TabIndex = 5;
			this.chkSendInfos.Text = "Send usage information";
			// 
			// btnClearHistory
			// 
			this.btnClearHistory.Location = new System.Drawing.Point(12, 155);
			this.btnClearHistory.Name = "btnClearHistory";
			this.btnClearHistory.Size = new System.Drawing.Size(180, 25);
			this.btnClearHistory.TabIndex = 6;
			this.btnClearHistory.Text = "Clear the last picture";
			this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
			// 
			// lblRestart
			// 
			this.lblRestart.Location = new System.Drawing.Point(12, 190);
			this.lblRestart.Name = "lblRestart";
			this.lblRestart.Size = new System.Drawing.Size(300, 20);
			this.lblRestart.Text = "Changes take effect at the next start.";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(156, 215);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(237, 215);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 252);
			this.Controls.Add(this.chkIEEngine);
			this.Controls.Add(this.chkToolbar);
			this.Controls.Add(this.chkNewToolbar);
			this.Controls.Add(this.chkAutoResize);
			this.Controls.Add(this.chkCheckForUpdates);
			this.Controls.Add(this.chkSendInfos);
			this.Controls.Add(this.btnClearHistory);
			this.Controls.Add(this.lblRestart);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Settings";
			this.ResumeLayout(false);
		}
		#endregion

		private void btnClearHistory_Click(object sender, EventArgs e)
		{
			// "0" is the setting's default and stands for no last picture. The change is made in
			// memory at once; it reaches the stored file only when a later Save runs, as OK does,
			// and Cancel does not undo it.
			Properties.Settings.Default.history = "0";
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.ieengine = chkIEEngine.Checked;
			Properties.Settings.Default.toolbar = chkToolbar.Checked;
			Properties.Settings.Default.newtoolbar = chkNewToolbar.Checked;
			Properties.Settings.Default.autovergroessern = chkAutoResize.Checked;
			Properties.Settings.Default.checkforupdates = chkCheckForUpdates.Checked ? 1 : 0;
			Properties.Settings.Default.sendinfos = chkSendInfos.Checked ? 1 : 0;
			// Save raises SettingsSaving, whose handler reassigns every value so that settings
			// still at their default are written as values too.
			Properties.Settings.Default.Save();
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
