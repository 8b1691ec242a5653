/*
 * Shows one read-only, multi-line text that says what each tool bar button, menu and status button
 * does. Close is both AcceptButton and CancelButton, so Enter and Escape also shut the dialog.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Says what each tool bar button and menu item does.
	/// </summary>
	public class frmHelp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtHelp;
		private System.Windows.Forms.Button btnClose;
		private System.ComponentModel.IContainer components = null;

		public frmHelp()
		{
			InitializeComponent();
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
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtHelp
			// 
			this.txtHelp.Location = new System.Drawing.Point(12, 12);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.Size = new System.Drawing.Size(460, 300);
			this.txtHelp.TabStop = false;
			this.txtHelp.Text = "The tool bar\r\n" +
				"Open image...: shows a GIF, PNG, JPEG or TIFF picture.\r\n" +
				"Save image...: saves the picture in the format of its extension.\r\n" +
				"Printpreview, Print: preview or print the picture.\r\n" +
				"Restart animation: loads the picture again, so an animated GIF starts anew.\r\n" +
				"Edit with Paint: opens the picture in Paint.\r\n" +
				"Show image in original-size: gives the window the size of the picture.\r\n" +
				"Create Thumbnail: saves a small copy of the picture as PNG, in the width and height you choose.\r\n" +
				"Rotate image: turns the picture by 90 degrees; when you close, you are asked whether to save it.\r\n" +
				"\r\n" +
				"The menus\r\n" +
				"File: Open image, Save image, Create Thumbnail, Print, Printpreview, Properties (name, folder, size and dates of the file), Exit, and the last picture you opened.\r\n" +
				"Edit: Restart Animation, Edit with Paint, Settings (they take effect at the next start).\r\n" +
				"Visit Homepage: opens the homepage of GIF Viewer.\r\n" +
				"?: Help, About GIF Viewer, Search for Updates.\r\n" +
				"Online: Upload image opens a website to upload pictures to.\r\n" +
				"Convert: saves the picture into GIF, PNG, JPG or TIF.\r\n" +
				"\r\n" +
				"The buttons on the right\r\n" +
				"Information and Error: click them to read what happened.";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(397, 320);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmHelp
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(484, 357);
			this.Controls.Add(this.txtHelp);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Help - GIF Viewer";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The text is fixed at design time; Help_ShowsWhatTheToolsDo checks it for "Create
		/// Thumbnail:".
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
