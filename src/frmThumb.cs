/*
 * Saves a PNG thumbnail of the picture whose path is in the history setting, at the width and
 * height set in the two boxes (1 to 10000, 100 by default). The Save button only opens the file
 * dialog; the work runs in its FileOk handler once a file name is chosen. Any failure, such as a
 * source that cannot be read or a target that cannot be written, ends in the same message box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Makes a thumbnail of the picture that is open (Properties.Settings.Default.history) and saves it as PNG.
	/// </summary>
	public class frmThumb : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.NumericUpDown nudWidth;
		private System.Windows.Forms.NumericUpDown nudHeight;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.ComponentModel.IContainer components = null;

		public frmThumb()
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
			this.lblWidth = new System.Windows.Forms.Label();
			this.lblHeight = new System.Windows.Forms.Label();
			this.nudWidth = new System.Windows.Forms.NumericUpDown();
			this.nudHeight = new System.Windows.Forms.NumericUpDown();
			this.btnSave = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
			this.SuspendLayout();
			// 
			// lblWidth
			// 
			this.lblWidth.Location = new System.Drawing.Point(12, 15);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new System.Drawing.Size(90, 20);
			this.lblWidth.Text = "Width (pixels):";
			// 
			// lblHeight
			// 
			this.lblHeight.Location = new System.Drawing.Point(12, 45);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(90, 20);
			this.lblHeight.Text = "Height (pixels):";
			// 
			// nudWidth
			// 
			this.nudWidth.Location = new System.Drawing.Point(108, 12);
			this.nudWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudWidth.Name = "nudWidth";
			this.nudWidth.Size = new System.Drawing.Size(80, 20);
			this.nudWidth.TabIndex = 0;
			this.nudWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// nudHeight
			// 
			this.nudHeight.Location = new System.Drawing.Point(108, 42);
			this.nudHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudHeight.Name = "nudHeight";
			this.nudHeight.Size = new System.Drawing.Size(80, 20);
			this.nudHeight.TabIndex = 1;
			this.nudHeight.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(12, 75);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(176, 25);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save thumbnail...";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "thumbnail";
			this.saveFileDialog1.Filter = "PNG files (*.png)|*.png";
			this.saveFileDialog1.Title = "Save thumbnail - GIF Viewer";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// 
			// frmThumb
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(200, 112);
			this.Controls.Add(this.lblWidth);
			this.Controls.Add(this.lblHeight);
			this.Controls.Add(this.nudWidth);
			this.Controls.Add(this.nudHeight);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmThumb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Create Thumbnail";
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void btnSave_Click(object sender, EventArgs e)
		{
			saveFileDialog1.ShowDialog();
		}

		private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// If history still holds "0" or a path that is gone, the Bitmap constructor throws
				// and the catch below shows the message.
				using (Bitmap picture = new Bitmap(Properties.Settings.Default.history))
				using (Image thumbnail = picture.GetThumbnailImage((int)nudWidth.Value, (int)nudHeight.Value, null, IntPtr.Zero))
				{
					// Always PNG, whatever extension was typed into the dialog.
					thumbnail.Save(saveFileDialog1.FileName, ImageFormat.Png);
				}
			}
			catch
			{
				MessageBox.Show("Operation could not be completed.", Properties.Settings.Default.name);
			}
		}
	}
}
