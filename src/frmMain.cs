/*
 * Runs the main window of an image viewer that shows one picture at a time, either in the
 * PictureBox pbMain or, when the ieengine setting is on, in the WebBrowser wbMain docked over the
 * form. The field opened records which of these holds the current file (0 none, 1 picture box, 2
 * browser), and nearly every handler branches on it. openFileDialog1.FileName is the current
 * file's path for reload, save, print, edit and properties, whichever way the file was opened.
 * Saving and converting put an image in bmpSave, choose a filter string through sfd1showdialog,
 * and saveFileDialog1_FileOk picks the output format by matching that exact string. Printing a
 * picture-box image goes through wbMain: functionwbMain names the dialog that
 * wbMain_DocumentCompleted opens once the file has loaded there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
	public class frmMain : System.Windows.Forms.Form
	{
			/// <summary>
			/// Besides serving the Open dialog, its FileName is the path of the current file;
			/// ExecuteParams and itmLastPicture_Click also set it directly, without the dialog.
			/// </summary>
			private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel5;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStrip tsMain;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem itmOpen;
		private System.Windows.Forms.ToolStripButton btnOpen;
		private System.Windows.Forms.ToolStripLabel toolStripLabel8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem itmPrint;
		private System.Windows.Forms.ToolStripMenuItem itmPrintPreview;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem itmExit;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
		private System.Windows.Forms.ToolStripMenuItem itmRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem itmEdit;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem itmHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem itmAbout;
		private System.Windows.Forms.ToolStripButton btnHomepage;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem itmSettings;
		private System.Windows.Forms.ToolStripButton btnAnpassen;
		private System.Windows.Forms.WebBrowser wbMain;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripButton btnPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem itmProperties;
		private System.Windows.Forms.ToolStripMenuItem itmSave;
		private System.Windows.Forms.PictureBox pbMain;
		private System.Windows.Forms.ToolStripButton btnThumbnail;
		private System.Windows.Forms.ToolStripMenuItem itmThumbnail;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem bildHochToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bildKonvertierenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jPEGToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pNGToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tIFFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bMPToolStripMenuItem;
		private System.Windows.Forms.ToolStrip tsTools;
		private System.Windows.Forms.PictureBox pbIntro;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripButton btnRotate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem itmLastPicture;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton5;
		private System.Windows.Forms.ToolStripMenuItem itmConvertGIF;
		private System.Windows.Forms.ToolStripMenuItem itmConvertPNG;
		private System.Windows.Forms.ToolStripMenuItem itmConvertJPG;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
		private System.Windows.Forms.ToolStripMenuItem itmOnlineUpload;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripButton btnInformation;
		private System.Windows.Forms.Label lblMoreHelp;
		private System.Windows.Forms.LinkLabel llblMoreHelp;
		private System.Windows.Forms.ToolStripButton btnQuickInfo;
		private System.Windows.Forms.ToolStripLabel toolStripLabel4;
		/// <summary>
		/// Image waiting to be written by saveFileDialog1_FileOk or by the closing prompt; in
		/// picture-box mode it is the displayed image itself, in browser mode a fresh Bitmap read
		/// from the file.
		/// </summary>
		private System.Drawing.Image bmpSave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		/// <summary>
		/// opened is 0 until a file loads, 1 when pbMain shows it, 2 when wbMain shows it.
		/// functionwbMain tells wbMain_DocumentCompleted which dialog to open after a load: 1 save
		/// as, 2 print, 3 print preview, 4 properties, anything else none.
		/// </summary>
		private int opened, functionwbMain;
		private System.Windows.Forms.ToolStripMenuItem intoTIFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchForUpdatesToolStripMenuItem;
		/// <summary>
		/// savechange is set by rotating and makes closing offer to write the picture back.
		/// infodone lets the quick-info button appear at most once per opened picture.
		/// </summary>
		private bool savechange, infodone;
		private System.ComponentModel.IContainer components;
		
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent so the name from the settings replaces the title the
			// designer code assigns.
			this.Text = Properties.Settings.Default.name;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.wbMain = new System.Windows.Forms.WebBrowser();
			this.bildHochToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bildKonvertierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jPEGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tIFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblMoreHelp = new System.Windows.Forms.Label();
			this.llblMoreHelp = new System.Windows.Forms.LinkLabel();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pbIntro = new System.Windows.Forms.PictureBox();
			this.pbMain = new System.Windows.Forms.PictureBox();
			this.tsTools = new System.Windows.Forms.ToolStrip();
			this.btnOpen = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
			this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.btnAnpassen = new System.Windows.Forms.ToolStripButton();
			this.btnThumbnail = new System.Windows.Forms.ToolStripButton();
			this.btnRotate = new System.Windows.Forms.ToolStripButton();
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.itmThumbnail = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.itmPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.itmPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.itmProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.itmLastPicture = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.itmEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.btnHomepage = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.itmAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.searchForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmOnlineUpload = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton5 = new System.Windows.Forms.ToolStripDropDownButton();
			this.itmConvertGIF = new System.Windows.Forms.ToolStripMenuItem();
			this.itmConvertPNG = new System.Windows.Forms.ToolStripMenuItem();
			this.itmConvertJPG = new System.Windows.Forms.ToolStripMenuItem();
			this.intoTIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.btnInformation = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.btnQuickInfo = new System.Windows.Forms.ToolStripButton();

			((System.ComponentModel.ISupportInitialize)(this.pbIntro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
		
			this.tsTools.SuspendLayout();
			this.tsMain.SuspendLayout();

			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "All supported files|*.gif;*.png;*.jpg;*.tif|GIF files (*.gif)|*.gif|PNG files (*" +
				".png)|*.png|JPEG files|*.jpg|All files|*.*";
			this.openFileDialog1.Title = "Open image - GIF Viewer";
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// wbMain
			// 
			this.wbMain.Location = new System.Drawing.Point(626, 38);
			this.wbMain.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbMain.Name = "wbMain";
			this.wbMain.Size = new System.Drawing.Size(20, 20);
			this.wbMain.TabIndex = 7;
			this.wbMain.Visible = false;
			this.wbMain.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbMain_DocumentCompleted);
			// 
			// bildHochToolStripMenuItem
			// 
			this.bildHochToolStripMenuItem.Name = "bildHochToolStripMenuItem";
			this.bildHochToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.bildHochToolStripMenuItem.Text = "Bild hochladen";
			// 
			// bildKonvertierenToolStripMenuItem
			// 
			this.bildKonvertierenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jPEGToolStripMenuItem,
            this.pNGToolStripMenuItem,
            this.tIFFToolStripMenuItem,
            this.bMPToolStripMenuItem});
			this.bildKonvertierenToolStripMenuItem.Name = "bildKonvertierenToolStripMenuItem";
			this.bildKonvertierenToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.bildKonvertierenToolStripMenuItem.Text = "Bild konvertieren";
			// 
			// jPEGToolStripMenuItem
			// 
			this.jPEGToolStripMenuItem.Name = "jPEGToolStripMenuItem";
			this.jPEGToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.jPEGToolStripMenuItem.Text = "JPEG";
			// 
			// pNGToolStripMenuItem
			// 
			this.pNGToolStripMenuItem.Name = "pNGToolStripMenuItem";
			this.pNGToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.pNGToolStripMenuItem.Text = "PNG";
			// 
			// tIFFToolStripMenuItem
			// 
			this.tIFFToolStripMenuItem.Name = "tIFFToolStripMenuItem";
			this.tIFFToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.tIFFToolStripMenuItem.Text = "TIFF";
			// 
			// bMPToolStripMenuItem
			// 
			this.bMPToolStripMenuItem.Name = "bMPToolStripMenuItem";
			this.bMPToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.bMPToolStripMenuItem.Text = "BMP";
			// 
			// lblMoreHelp
			// 
			this.lblMoreHelp.AutoSize = true;
			this.lblMoreHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.lblMoreHelp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMoreHelp.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lblMoreHelp.Location = new System.Drawing.Point(100, 239);
			this.lblMoreHelp.Name = "lblMoreHelp";
			this.lblMoreHelp.Size = new System.Drawing.Size(115, 16);
			this.lblMoreHelp.TabIndex = 46;
			this.lblMoreHelp.Text = "For more help visit";
			// 
			// llblMoreHelp
			// 
			this.llblMoreHelp.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.llblMoreHelp.AutoSize = true;
			this.llblMoreHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.llblMoreHelp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llblMoreHelp.Location = new System.Drawing.Point(211, 239);
			this.llblMoreHelp.Name = "llblMoreHelp";
			this.llblMoreHelp.Size = new System.Drawing.Size(106, 16);
			this.llblMoreHelp.TabIndex = 47;
			this.llblMoreHelp.TabStop = true;
			this.llblMoreHelp.Text = "www.homepage.example";
			this.llblMoreHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMoreHelp_LinkClicked);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "thumbnail";
			this.saveFileDialog1.Filter = "PNG files (*.png)|*.png";
			this.saveFileDialog1.Title = "Save image - GIF Viewer";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// 
			// pbIntro
			// 
			this.pbIntro.Image = global::WindowsFormsApplication1.Properties.Resources.einleitungstextneu_en;
			this.pbIntro.Location = new System.Drawing.Point(83, 119);
			this.pbIntro.Name = "pbIntro";
			this.pbIntro.Size = new System.Drawing.Size(413, 108);
			this.pbIntro.TabIndex = 44;
			this.pbIntro.TabStop = false;
			// 
			// pbMain
			// 
			pbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbMain.Location = new System.Drawing.Point(33, 25);
			this.pbMain.Name = "pbMain";
			this.pbMain.Size = new System.Drawing.Size(648, 452);
			this.pbMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbMain.TabIndex = 6;
			this.pbMain.TabStop = false;
			// 
			// tsTools
			// 
			this.tsTools.AutoSize = false;
			this.tsTools.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.toolbar_down;
			this.tsTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tsTools.Dock = System.Windows.Forms.DockStyle.Left;
			this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.btnSave,
            this.toolStripLabel8,
            this.btnPrintPreview,
            this.btnPrint,
            this.toolStripLabel1,
            this.btnRefresh,
            this.toolStripLabel5,
            this.btnEdit,
            this.toolStripLabel2,
            this.btnAnpassen,
            this.btnThumbnail,
            this.btnRotate});
			this.tsTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.tsTools.Location = new System.Drawing.Point(0, 25);
			this.tsTools.Name = "tsTools";
			this.tsTools.Size = new System.Drawing.Size(33, 452);
			this.tsTools.TabIndex = 1;
			this.tsTools.Text = "toolStrip1";
			// 
			// btnOpen
			// 
			this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnOpen.Image = global::WindowsFormsApplication1.Properties.Resources.folder_open;
			this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(31, 20);
			this.btnOpen.Text = "Open image...";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSave
			// 
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = global::WindowsFormsApplication1.Properties.Resources.speichern;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(31, 20);
			this.btnSave.Text = "Save image...";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// toolStripLabel8
			// 
			this.toolStripLabel8.Name = "toolStripLabel8";
			this.toolStripLabel8.Size = new System.Drawing.Size(31, 15);
			this.toolStripLabel8.Text = "  ";
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrintPreview.Image = global::WindowsFormsApplication1.Properties.Resources.druckvorschau_NEU;
			this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(31, 20);
			this.btnPrintPreview.Text = "Printpreview";
			this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
			// 
			// btnPrint
			// 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(31, 20);
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(31, 15);
			this.toolStripLabel1.Text = "  ";
			// 
			// btnRefresh
			// 
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = global::WindowsFormsApplication1.Properties.Resources.restart;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(31, 20);
			this.btnRefresh.Text = "Restart animation";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new System.Drawing.Size(31, 15);
			this.toolStripLabel5.Text = "  ";
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = global::WindowsFormsApplication1.Properties.Resources.paint;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(31, 20);
			this.btnEdit.Text = "Edit with Paint";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(31, 15);
			this.toolStripLabel2.Text = "  ";
			// 
			// btnAnpassen
			// 
			this.btnAnpassen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAnpassen.Image = global::WindowsFormsApplication1.Properties.Resources.vergroessern;
			this.btnAnpassen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAnpassen.Name = "btnAnpassen";
			this.btnAnpassen.Size = new System.Drawing.Size(31, 20);
			this.btnAnpassen.Text = "Show image in original-size";
			this.btnAnpassen.Click += new System.EventHandler(this.btnAnpassen_Click);
			// 
			// btnThumbnail
			// 
            this.btnThumbnail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("btnThumbnail.Image")));
			this.btnThumbnail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnThumbnail.Name = "btnThumbnail";
			this.btnThumbnail.Size = new System.Drawing.Size(31, 20);
			this.btnThumbnail.Text = "Create Thumbnail";
			this.btnThumbnail.Click += new System.EventHandler(this.btnThumbnail_Click);
			// 
			// btnRotate
			// 
          	this.btnRotate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRotate.Image = ((System.Drawing.Image)(resources.GetObject("btnRotate.Image")));
			this.btnRotate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRotate.Name = "btnRotate";
			this.btnRotate.Size = new System.Drawing.Size(31, 20);
			this.btnRotate.Text = "Rotate image";
			this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
			// 
			// tsMain
			// 
			this.tsMain.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.toolbar_down;
			this.tsMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.btnHomepage,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton4,
            this.toolStripDropDownButton5,
            this.toolStripLabel3,
            this.btnInformation,
            this.toolStripLabel4,
            this.btnQuickInfo});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(681, 25);
			this.tsMain.TabIndex = 2;
			this.tsMain.Text = "toolStrip2";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(36, 22);
			this.toolStripDropDownButton1.Text = "File";
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmOpen,
            this.itmSave,
            this.toolStripSeparator4,
            this.itmThumbnail,
            this.toolStripSeparator10,
            this.itmPrint,
            this.itmPrintPreview,
            this.toolStripSeparator5,
            this.itmProperties,
            this.itmExit,
            this.toolStripSeparator1,
            this.itmLastPicture});
			// 
			// itmOpen
			// 
			this.itmOpen.Image = global::WindowsFormsApplication1.Properties.Resources.folder_open;
			this.itmOpen.Name = "itmOpen";
			this.itmOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))); 
			this.itmOpen.Size = new System.Drawing.Size(183, 22);
			this.itmOpen.Text = "Open image...";
			this.itmOpen.Click += new System.EventHandler(this.bildÖffnenToolStripMenuItem_Click);
			// 
			// itmSave
			// 
			this.itmSave.Image = global::WindowsFormsApplication1.Properties.Resources.speichern;
			this.itmSave.Name = "itmSave";
			this.itmSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))); 
			this.itmSave.Size = new System.Drawing.Size(183, 22);
			this.itmSave.Text = "Save image...";
			this.itmSave.Click += new System.EventHandler(this.saveImageToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(180, 6);
			// 
			// itmThumbnail
			// 
			this.itmThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("itmThumbnail.Image")));
          	this.itmThumbnail.Name = "itmThumbnail";
			this.itmThumbnail.Size = new System.Drawing.Size(183, 22);
			this.itmThumbnail.Text = "Create Thumbnail";
			this.itmThumbnail.Click += new System.EventHandler(this.itmThumbnail_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(180, 6);
			// 
			// itmPrint
			// 
			this.itmPrint.Image = ((System.Drawing.Image)(resources.GetObject("itmPrint.Image")));
			this.itmPrint.Name = "itmPrint";
			this.itmPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P))); 
			this.itmPrint.Size = new System.Drawing.Size(183, 22);
			this.itmPrint.Text = "Print";
			this.itmPrint.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
			// 
			// itmPrintPreview
			// 
			this.itmPrintPreview.Image = global::WindowsFormsApplication1.Properties.Resources.druckvorschau_NEU;
			this.itmPrintPreview.Name = "itmPrintPreview";
			this.itmPrintPreview.Size = new System.Drawing.Size(183, 22);
			this.itmPrintPreview.Text = "Printpreview";
			this.itmPrintPreview.Click += new System.EventHandler(this.druckvorschauToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
			// 
			// itmProperties
			// 
			this.itmProperties.Image = global::WindowsFormsApplication1.Properties.Resources.eigenschaften;
			this.itmProperties.Name = "itmProperties";
			this.itmProperties.Size = new System.Drawing.Size(183, 22);
			this.itmProperties.Text = "Properties";
			this.itmProperties.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
			// 
			// itmExit
			// 
			this.itmExit.Image = global::WindowsFormsApplication1.Properties.Resources.exit;
			this.itmExit.Name = "itmExit";
			this.itmExit.Size = new System.Drawing.Size(183, 22);
			this.itmExit.Text = "Exit";
			this.itmExit.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
			// 
			// itmLastPicture
			// 
			this.itmLastPicture.Image = global::WindowsFormsApplication1.Properties.Resources.back;
			this.itmLastPicture.Name = "itmLastPicture";
			this.itmLastPicture.Size = new System.Drawing.Size(183, 22);
			this.itmLastPicture.Text = " ";
			this.itmLastPicture.Click += new System.EventHandler(this.itmLastPicture_Click);
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(38, 22);
			this.toolStripDropDownButton2.Text = "Edit";
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmRefresh,
            this.toolStripSeparator6,
            this.itmEdit,
            this.toolStripSeparator8,
            this.itmSettings});
			// 
			// itmRefresh
			// 
			this.itmRefresh.Image = global::WindowsFormsApplication1.Properties.Resources.restart;
			this.itmRefresh.Name = "itmRefresh";
			this.itmRefresh.Size = new System.Drawing.Size(160, 22);
			this.itmRefresh.Text = "Restart Animation";
			this.itmRefresh.Click += new System.EventHandler(this.animationNeustartenToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(157, 6);
			// 
			// itmEdit
			// 
			this.itmEdit.Image = global::WindowsFormsApplication1.Properties.Resources.paint;
			this.itmEdit.Name = "itmEdit";
			this.itmEdit.Size = new System.Drawing.Size(160, 22);
			this.itmEdit.Text = "Edit with Paint";
			this.itmEdit.Click += new System.EventHandler(this.bearbeitenMitPaintToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
			// 
			// itmSettings
			// 
			this.itmSettings.Image = global::WindowsFormsApplication1.Properties.Resources.settings;
			this.itmSettings.Name = "itmSettings";
			this.itmSettings.Size = new System.Drawing.Size(160, 22);
			this.itmSettings.Text = "Settings";
			this.itmSettings.Click += new System.EventHandler(this.einstellungenToolStripMenuItem_Click);
			// 
			// btnHomepage
			// 
			this.btnHomepage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnHomepage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnHomepage.Image = global::WindowsFormsApplication1.Properties.Resources.homepage;
			this.btnHomepage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnHomepage.Name = "btnHomepage";
			this.btnHomepage.Size = new System.Drawing.Size(23, 22);
			this.btnHomepage.Text = "Visit Homepage";
			this.btnHomepage.Click += new System.EventHandler(this.btnHomepage_Click);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
          	this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(25, 22);
			this.toolStripDropDownButton3.Text = "?";
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmHelp,
            this.toolStripSeparator7,
            this.itmAbout,
            this.searchForUpdatesToolStripMenuItem});
			// 
			// itmHelp
			// 
			this.itmHelp.Image = global::WindowsFormsApplication1.Properties.Resources.hilfe;
			this.itmHelp.Name = "itmHelp";
			this.itmHelp.Size = new System.Drawing.Size(167, 22);
			this.itmHelp.Text = "Help";
			this.itmHelp.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
			// 
			// itmAbout
			// 
			this.itmAbout.Image = global::WindowsFormsApplication1.Properties.Resources.about;
			this.itmAbout.Name = "itmAbout";
			this.itmAbout.Size = new System.Drawing.Size(167, 22);
			this.itmAbout.Text = "About GIF Viewer";
			this.itmAbout.Click += new System.EventHandler(this.überGIFViewerToolStripMenuItem_Click);
			// 
			// searchForUpdatesToolStripMenuItem
			// 
			this.searchForUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchForUpdatesToolStripMenuItem.Image")));
           	this.searchForUpdatesToolStripMenuItem.Name = "searchForUpdatesToolStripMenuItem";
			this.searchForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.searchForUpdatesToolStripMenuItem.Text = "Search for Updates";
			this.searchForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.searchForUpdatesToolStripMenuItem_Click);
			// 
			// toolStripDropDownButton4
			// 
			this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
       	    this.toolStripDropDownButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
			this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
			this.toolStripDropDownButton4.Size = new System.Drawing.Size(50, 22);
			this.toolStripDropDownButton4.Text = "Online";
			this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmOnlineUpload});
			// 
			// itmOnlineUpload
			// 
			this.itmOnlineUpload.Image = global::WindowsFormsApplication1.Properties.Resources.imageshack_us;
			this.itmOnlineUpload.Name = "itmOnlineUpload";
			this.itmOnlineUpload.Size = new System.Drawing.Size(138, 22);
			this.itmOnlineUpload.Text = "Upload image";
			this.itmOnlineUpload.Click += new System.EventHandler(this.itmOnlineUpload_Click);
			// 
			// toolStripDropDownButton5
			// 
			this.toolStripDropDownButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton5.Image")));
         	this.toolStripDropDownButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton5.Name = "toolStripDropDownButton5";
			this.toolStripDropDownButton5.Size = new System.Drawing.Size(59, 22);
			this.toolStripDropDownButton5.Text = "Convert";
			this.toolStripDropDownButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmConvertGIF,
            this.itmConvertPNG,
            this.itmConvertJPG,
            this.intoTIFToolStripMenuItem});
			// 
			// itmConvertGIF
			// 
			this.itmConvertGIF.Name = "itmConvertGIF";
			this.itmConvertGIF.Size = new System.Drawing.Size(115, 22);
			this.itmConvertGIF.Text = "into GIF";
			this.itmConvertGIF.Click += new System.EventHandler(this.intoGIFToolStripMenuItem_Click);
			// 
			// itmConvertPNG
			// 
			this.itmConvertPNG.Name = "itmConvertPNG";
			this.itmConvertPNG.Size = new System.Drawing.Size(115, 22);
			this.itmConvertPNG.Text = "into PNG";
			this.itmConvertPNG.Click += new System.EventHandler(this.intoPNGToolStripMenuItem_Click);
			// 
			// itmConvertJPG
			// 
			this.itmConvertJPG.Name = "itmConvertJPG";
			this.itmConvertJPG.Size = new System.Drawing.Size(115, 22);
			this.itmConvertJPG.Text = "into JPG";
			this.itmConvertJPG.Click += new System.EventHandler(this.intoJPGToolStripMenuItem_Click);
			// 
			// intoTIFToolStripMenuItem
			// 
			this.intoTIFToolStripMenuItem.Name = "intoTIFToolStripMenuItem";
			this.intoTIFToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
			this.intoTIFToolStripMenuItem.Text = "into TIF";
			this.intoTIFToolStripMenuItem.Click += new System.EventHandler(this.intoTIFToolStripMenuItem_Click);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(13, 22);
			this.toolStripLabel3.Text = "  ";
			// 
			// btnInformation
			// 
			this.btnInformation.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnInformation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnInformation.Name = "btnInformation";
			this.btnInformation.Size = new System.Drawing.Size(23, 22);
			this.btnInformation.Text = "Error";
			this.btnInformation.Visible = false;
			this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new System.Drawing.Size(13, 22);
			this.toolStripLabel4.Text = "  ";
			// 
			// btnQuickInfo
			// 
			this.btnQuickInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnQuickInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnQuickInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnQuickInfo.Name = "btnQuickInfo";
			this.btnQuickInfo.Size = new System.Drawing.Size(23, 22);
			this.btnQuickInfo.Text = "Information";
			this.btnQuickInfo.Visible = false;
			this.btnQuickInfo.Click += new System.EventHandler(this.btnQuickInfo_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 477);
			this.Controls.Add(this.llblMoreHelp);
			this.Controls.Add(this.lblMoreHelp);
			this.Controls.Add(this.pbIntro);
			this.Controls.Add(this.wbMain);
			this.Controls.Add(this.pbMain);
			this.Controls.Add(this.tsTools);
			this.Controls.Add(this.tsMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(200, 235);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GIF Viewer";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbIntro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
			this.tsTools.ResumeLayout(false);
			this.tsTools.PerformLayout();
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Applies the stored settings to the layout, loads files named on the command line, then
		/// runs the update check and usage counting; the settings changed here are only written to
		/// disk in frmMain_Closing.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Hooked here rather than in InitializeComponent; the resize handler reads
			// pbMain.Image only while opened is 1.
			FormClosing += new FormClosingEventHandler(frmMain_Closing);
			Resize += new EventHandler(frmMain_Resize);

			/////////////////////Einstellungen///////////
			if (Properties.Settings.Default.history == "0")
        	{
        		// A history of "0" means no previous picture, so the menu item and its separator
        		// are removed from the File menu.
        		itmLastPicture.Dispose();
				toolStripSeparator1.Dispose();
        	}
			else
			{
				// The item's text is the stored path itself; itmLastPicture_Click reads it back
				// from there.
				itmLastPicture.Text = Properties.Settings.Default.history;
        	}
        
        	// Browser mode: wbMain fills the form and pbMain is disposed. openFileDialog1_FileOk
        	// and ExecuteParams take the browser path when pbMain.Visible is false,
        	// itmLastPicture_Click when wbMain.Dock is Fill.
        	if (Properties.Settings.Default.ieengine)
        	{
        		wbMain.Visible = true;
        	    wbMain.Dock = DockStyle.Fill;
        
        		pbMain.Dispose();
        	}
        
        	// Runs before the toolbar and prompt steps, so files passed on the command line are
        	// already loaded when the update and usage questions appear.
        	ExecuteParams();
        
        	if (!Properties.Settings.Default.toolbar)
        		tsTools.Dispose();
        
        	// Without the newtoolbar setting the side tool strip becomes a horizontal bar under
        	// the menu strip.
        	if (!Properties.Settings.Default.newtoolbar)
        	{
        		tsTools.Dock = DockStyle.Top;
        		tsTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        		tsTools.AutoSize = true;
        		// Mono's ToolStrip keeps the height it had on the left instead of sizing itself: give it the menu bar's.
        		tsTools.Height = tsMain.Height;
        	}
        
        	if (Properties.Settings.Default.starts == 0)
        	{
        		// Only on the very first counted start: this time is the date later reported as
        		// the first start.
        		Properties.Settings.Default.lastinfosent = DateTime.Now.ToString();
        	}

        	if (Properties.Settings.Default.sendinfos == 1)
        	{
        		// With consent (sendinfos 1) each start is counted; this runs before the consent
        		// question below, so the start on which the user first agrees is not counted.
        		Properties.Settings.Default.starts = Properties.Settings.Default.starts + 1;
        	}
        	// checkforupdates setting: 1 checks silently now, 2 asks once and stores 1 or 0 for
        	// later starts without checking this time, 0 skips the check.
        	if (Properties.Settings.Default.checkforupdates == 1)
        	{
        		checkforupdates(false);
        	}
        	else if (Properties.Settings.Default.checkforupdates == 2)
        	{
        		DialogResult res2;
        		res2 = MessageBox.Show("Do you want to check for updates at every start? This will take about 50 milliseconds.\nYou can disable or enable this feature in the settings later.", Properties.Settings.Default.name, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        		if (res2 == DialogResult.Yes)
        		{
        			Properties.Settings.Default.checkforupdates = 1;
        		}
        		else if (res2 == DialogResult.No)
        		{
        			Properties.Settings.Default.checkforupdates = 0;
        		}
        	}
        	// sendinfos 2 means not yet asked; the answer is stored as 1 (count starts) or 0
        	// (never count).
        	if (Properties.Settings.Default.sendinfos == 2)
        	{
        		DialogResult res2;
        		res2 = MessageBox.Show("Do you allow GIF Viewer to send information about how often you use it on your PC to the developers? The info will be 100% anonymous.", Properties.Settings.Default.name, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        		if (res2 == DialogResult.Yes)
        		{
        			Properties.Settings.Default.sendinfos = 1;
        		}
        		else if (res2 == DialogResult.No)
        		{
        			Properties.Settings.Default.sendinfos = 0;
        		}
        	}
        	// Example: starts was 49 at launch, the increment above makes it 50, so the report is
        	// sent if a network is up. The counter and first-start date are reset after this block
        	// whether or not anything was sent, so the next report comes 49 counted starts later.
        	if ((Properties.Settings.Default.sendinfos == 1)&&(Properties.Settings.Default.starts == 50))
        	{
                bool connected = NetworkInterface.GetIsNetworkAvailable();
   
        		if (connected == true)
           		{
        		// A hidden browser control added to the form performs the request by navigating to
        		// the address that carries the first-start date and the start count in its query
        		// string.
        		WebBrowser wbInfo = new WebBrowser();
        		wbInfo.Visible = false;
        		Controls.Add(wbInfo);
        		Properties.Settings.Default.internalvisit = 1;
        		string date = Properties.Settings.Default.lastinfosent;
        		string starts = Properties.Settings.Default.starts.ToString();
        		wbInfo.Navigate("http://stats.example/internal/infosammlung_eintragen.php?input=Erster Start: " + date + ", Anzahl der Starts: " + starts + "<br>");
        		}

        		Properties.Settings.Default.starts = 1;
        		Properties.Settings.Default.lastinfosent = DateTime.Now.ToString();
        	}
		}

		/// <summary>
		/// Chooses how pbMain draws the picture: centred at its own size when the control is larger
		/// in both dimensions, stretched otherwise. Example: with pbMain at 648x452, a 300x200
		/// image is centred and a 700x200 image is stretched, which also triggers the one-time
		/// quick info.
		/// </summary>
		private void frmMain_Resize(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			if ((pbMain.Size.Height > pbMain.Image.Size.Height) && (pbMain.Size.Width > pbMain.Image.Size.Width))
        			{
        				pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
        			}
        			else
        			{
        				pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
        				showqinfobtn("The picture is bigger than the window, so it was resized.");
        			}
        		}
        	}

        	/// <summary>
        	/// Offers to write a rotated picture back over the opened file, then saves all user
        	/// settings, including the start counter and history changed elsewhere.
        	/// </summary>
        	private void frmMain_Closing(object sender, EventArgs e)
        	{
        		if (savechange == true)
        		{
        			DialogResult res;
        			res = MessageBox.Show("Do you want to save the changes to \n" + openFileDialog1.FileName + "?", Properties.Settings.Default.name, MessageBoxButtons.YesNo);
        			if (res == DialogResult.Yes)
        			{
        				// The picture is taken out of pbMain and the browser is sent to a blank
        				// page before writing, so neither control is still showing it while the
        				// file is replaced.
        				bmpSave = pbMain.Image;
        				pbMain.Image = null;
        				wbMain.Navigate("about:blank");
        				// A Bitmap keeps the file it was loaded from open: save a copy over the file once the picture is let go.
        				using (Image picture = bmpSave)
        					bmpSave = new Bitmap(picture);
        				bmpSave.Save(openFileDialog1.FileName);
        			}
        		}
        		// Runs on every close, whether or not a picture was changed or the prompt
        		// answered.
        		Properties.Settings.Default.Save();
        	}
        
        	/// <summary>
        	/// Downloads a small status file and offers the installer when its text is exactly
        	/// "yes". withfailuremessages is false for the start-up check, which then stays silent
        	/// on errors and when the version is current, and true from the Help menu.
        	/// </summary>
        	private void checkforupdates(bool withfailuremessages)
        	{
                bool connected = NetworkInterface.GetIsNetworkAvailable();

        		if (connected == true)
        		{
        		// The hidden RichTextBox is only a reader for the downloaded file; it is never
        		// added to the form.
        		RichTextBox rxDown = new RichTextBox();
        		rxDown.Visible = false;
        		WebClient wc = new WebClient();
        		string webAdresse = "http://downloads.example/update/3.2v2.csx";
        		// A relative name, so the file is written into the process's current working
        		// directory and overwritten on each check.
        		string fileName = "update.csx";
        		try
        		{
        		// A network or server failure lands in the catch, which cleans up and returns
        		// without a message on the start-up path.
        		wc.DownloadFile(webAdresse, fileName);
        		}
        		catch
        		{
        			if (withfailuremessages == true)
        			{
        			MessageBox.Show("Could not connect to the Server. Please try it later again.");
        			}

        			rxDown.Dispose();
        			wc.Dispose();
        			return;
        		}
        		try
        		{
        		// LoadFile with only a path reads the file as RTF, so a file that is not RTF lands
        		// in this catch.
        		rxDown.LoadFile(fileName);
                }
                catch
                {
        			if (withfailuremessages == true)
        			{
        			MessageBox.Show("Could not read the update information. Please try it later again.");
        			}

        			rxDown.Dispose();
        			wc.Dispose();
         			return;
        		}
        		if (rxDown.Text == "yes")
        		{
        			DialogResult res;
        			res = MessageBox.Show("There's a newer version available. Click OK to download it.\nYou can disable this check in the settings.", "Update - GIF Viewer 3", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        			if (res == DialogResult.Yes)
        			{
        				// The installer is fetched by navigating a hidden browser control to its
        				// address; the browser handles the download from there.
        				WebBrowser wbDown = new WebBrowser();
        				wbDown.Visible = false;
        				Controls.Add(wbDown);
        				wbDown.Navigate("http://downloads.example/gifviewer-setup_en.exe");
        			}
        		}
        		else
        		{
        			if (withfailuremessages == true)
        			{
	MessageBox.Show("You're already using the newest version.", "Update - GIF Viewer 3");
        }
        		}
        
        		rxDown.Dispose();
        		wc.Dispose();
        	
        		}
        	}
        
        	/// <summary>
        	/// Restarts a GIF animation. In picture-box mode the file is read again into a new
        	/// Bitmap, which plays from the first frame; the new image is assigned before the old
        	/// one is disposed so pbMain never holds a disposed image. In browser mode the page is
        	/// reloaded.
        	/// </summary>
        	private void btnRefresh_Click(object sender, System.EventArgs e)
        	{
        		if (opened == 1)
        		{
        			Bitmap b = new Bitmap(openFileDialog1.FileName);
        			Image picture = pbMain.Image;
        			pbMain.Image = b;
        			picture.Dispose();
        		}
        		else if (opened == 2)
        		{
        			wbMain.Refresh();
        		}
        	}

        	/// <summary>
        	/// Runs only when the user confirms a file in the Open dialog. Any exception, such as
        	/// an unreadable image, shows the error icon; the history has already been set to the
        	/// chosen path by then, while opened and the shown picture keep their earlier values.
        	/// </summary>
        	private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        	{
        
        		try
        		{
        			Properties.Settings.Default.history = openFileDialog1.FileName;
        			infodone = false;
        			// Removes the start screen's intro picture and help links; disposing an
        			// already disposed control does nothing, so this is harmless on later opens.
        			pbIntro.Dispose();
					lblMoreHelp.Dispose();
			llblMoreHelp.Dispose();
			if (pbMain.Visible == true)
			{
				// The old image is kept until the new one loads, then disposed; it is null on the
				// first open.
				Image picture = pbMain.Image;
				pbMain.Image = new Bitmap(openFileDialog1.FileName);
				if (picture != null)
					picture.Dispose();
				opened = 1;
			// Sets the window's outer size to the image's pixel size; because the form's Size
			// includes borders, menu and toolbars, the picture area ends up smaller than the
			// image.
			if (Properties.Settings.Default.autovergroessern == true)
			Size = pbMain.Image.Size;

				if ((pbMain.Size.Height > pbMain.Image.Size.Height) && (pbMain.Size.Width > pbMain.Image.Size.Width))
				{
					pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
				}
				else
				{
					pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
					showqinfobtn("The picture is bigger than the window, so it was resized.");
				}
			}
			else if (pbMain.Visible == false)
					{
						wbMain.Navigate(openFileDialog1.FileName);
        				opened = 2;
					}
				}
        		catch
        		{
        			showinfobtn("Operation could not be completed.", 2);
        		}
        	
        	}

        	/// <summary>
        	/// Loads each file passed on the command line in turn; args[0] is the program itself,
        	/// so the loop starts at 1. Every argument replaces the previous one, so the last
        	/// readable file stays shown. The path and history are set before the load is tried,
        	/// and a file that fails shows the error icon and the loop moves on.
        	/// </summary>
        	public void ExecuteParams()
        	{
        		string[] args = Environment.GetCommandLineArgs();
        		for (int i = 1; i <= args.Length - 1; i++)
        		{
        			openFileDialog1.FileName = args[i];
        			Properties.Settings.Default.history = args[i];
        			pbIntro.Dispose();
						lblMoreHelp.Dispose();
			llblMoreHelp.Dispose();
        			infodone = false;
        				if (pbMain.Visible == true)
        				{
        					try
        					{
        					Bitmap b = new Bitmap(openFileDialog1.FileName);
        					Image picture = pbMain.Image;
        					pbMain.Image = b;
        					if (picture != null)
        						picture.Dispose();
        					opened = 1;
        					}
        					catch
        					{
        						showinfobtn("The file is not available. Maybe it has been deleted.", 2);
        						continue;
        					}
        					// Unlike openFileDialog1_FileOk, the size-mode choice here is made
        					// before the window is resized to the image.
        					if ((pbMain.Size.Height > pbMain.Image.Size.Height) && (pbMain.Size.Width > pbMain.Image.Size.Width))
        					{
        						pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
        					}
        					else
        					{
        						pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
        						showqinfobtn("The picture is bigger than the window, so it was resized.");
        					}
        					if (Properties.Settings.Default.autovergroessern == true)
			Size = pbMain.Image.Size;
        				}
        				else if (pbMain.Visible == false)
        				{	
        					try
        					{
        					wbMain.Navigate(openFileDialog1.FileName);
        					opened = 2;
        					}
        					catch
        					{
        						showinfobtn("The file is not available. Maybe it has been deleted.", 2);
        					}
        				}
        		}
        	}
        
        	/// <summary>
        	/// Opens the current file in mspaint.exe; the path is wrapped in double quotes so a
        	/// path with spaces arrives as one argument. Both modes run the same command, and a
        	/// failing Process.Start shows the error icon.
        	/// </summary>
        	private void btnEdit_Click(object sender, EventArgs e)
        	{
        		try
        		{
        		if (opened == 1)
        		{
        			Process.Start("mspaint.exe", '"' + openFileDialog1.FileName + '"');
        		}
        		else if (opened == 2)
        		{
        			Process.Start("mspaint.exe", '"' + openFileDialog1.FileName + '"');
        	}
        		else
        	
        				showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        		}
        		catch
        		{
        			showinfobtn("Operation could not be completed.", 2);	
		   	}
        	}
        
        	private void bildÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		// Only shows the dialog; the file is loaded in openFileDialog1_FileOk when the
        		// user confirms.
        		openFileDialog1.ShowDialog();
        	}

        	private void btnOpen_Click(object sender, EventArgs e)
        	{
        		openFileDialog1.ShowDialog();
        	}

        	/// <summary>
        	/// In picture-box mode the file is loaded into the hidden wbMain with functionwbMain 2,
        	/// and wbMain_DocumentCompleted opens the print dialog after the load; in browser mode
        	/// the shown page is printed at once.
        	/// </summary>
        	private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			functionwbMain = 2;
        			wbMain.Navigate(openFileDialog1.FileName);
        			
						
        		}	
        		else if (opened == 2)
        		{
        			wbMain.ShowPrintDialog();
        			
				
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);            
        	}

        	private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		Close();
        	}
        	/// <summary>
        	/// Same route as printing, with functionwbMain 3 so the preview dialog opens after the
        	/// load.
        	/// </summary>
        	private void druckvorschauToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			functionwbMain = 3;
        			wbMain.Navigate(openFileDialog1.FileName);
        			
        		}	
        		else if (opened == 2)
        		{
        			wbMain.ShowPrintPreviewDialog();
        			
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

     
        	/// <summary>
        	/// Same reload as btnRefresh_Click.
        	/// </summary>
        	private void animationNeustartenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			Bitmap b = new Bitmap(openFileDialog1.FileName);
        			Image picture = pbMain.Image;
        			pbMain.Image = b;
        			picture.Dispose();
        		}
        		else if (opened == 2)
        		{
        			wbMain.Refresh();
        			
        		}
        	}
        
        	/// <summary>
        	/// Same as btnEdit_Click.
        	/// </summary>
        	private void bearbeitenMitPaintToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		try
        		{
        		if (opened == 1)
        		{
        			Process.Start("mspaint.exe", '"' + openFileDialog1.FileName + '"');
        		}
        		else if (opened == 2)
        		{
        			Process.Start("mspaint.exe", '"' + openFileDialog1.FileName + '"');
        	}
        		else
        	showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        		}
        		catch
        		{
        			showinfobtn("Operation could not be completed.", 2);	
		   	}
        	}

        	private void überGIFViewerToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		// Non-modal; each click opens another instance.
        		frmAbout about = new frmAbout();
        		about.Show();
        	}

        	private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		frmHelp frmHelp1 = new frmHelp();
        		frmHelp1.Show();
        	}


        	private void btnHomepage_Click(object sender, EventArgs e)
        	{
        		try
        		{
        			// Hands the homepage address to explorer, which opens it; any failure to start
        			// the process lands in the catch.
        			Process.Start("explorer", "http://www.homepage.example/en");
        		}
        		catch
        		{
			showinfobtn("EXPLORER EXE IS NOT AVAILABLE ON THIS SYSTEM. PLEASE INSTALL A CLEAN WINDOWS.", 2);
        		}
        	}

        	private void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		// Non-modal; each click opens another settings window.
        		frmSettings frmSettings1 = new frmSettings();
        		frmSettings1.Show();
        	}

        	/// <summary>
        	/// Resizes the window to the image's pixel size on demand, the same step
        	/// autovergroessern performs automatically on open.
        	/// </summary>
        	private void btnAnpassen_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			Size = pbMain.Image.Size;
        		}
        		else if (opened == 2)
        		{
        			showinfobtn("This feature is not available in IE-Mode.", 2);
        		}
        		else		
        			showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	
        	}

        	/// <summary>
        	/// Runs after every load in wbMain and opens the dialog named by functionwbMain; with
        	/// 0, the value until printing is first chosen, it does nothing.
        	/// </summary>
        	private void wbMain_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        	{
        		if (functionwbMain == 1)
        		{
        			wbMain.ShowSaveAsDialog();
        		}
        		else if (functionwbMain == 2)
        		{
        			wbMain.ShowPrintDialog();
        		}
        		else if (functionwbMain == 3)
        		{
        			wbMain.ShowPrintPreviewDialog();
        		}
        		else if (functionwbMain == 4)
        		{
        			wbMain.ShowPropertiesDialog();
        		}
        	}

        	/// <summary>
        	/// Saves the current picture under a name and format chosen by the user. The default
        	/// name is the opened file's name, and the filter follows its extension, compared
        	/// case-sensitively: all-lower and all-upper spellings are listed, so "cat.JPEG" offers
        	/// JPEG while "cat.Jpg" falls through to PNG.
        	/// </summary>
        	private void btnSave_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
					{
        	FileInfo file = new FileInfo(openFileDialog1.FileName);
        			// In picture-box mode the shown image is saved, including any rotation.
        			bmpSave = pbMain.Image;
					saveFileDialog1.FileName = file.Name;
					if (file.Extension == ".gif")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file.Extension == ".png")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file.Extension == ".tif")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".tiff")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".ico")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file.Extension == ".bmp")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file.Extension == ".jpg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".jpeg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".GIF")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file.Extension == ".PNG")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file.Extension == ".TIF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".TIFF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".ICO")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file.Extension == ".BMP")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file.Extension == ".JPG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".JPEG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else sfd1showdialog("PNG");
        		}
        		else if (opened == 2)
        		{
        			FileInfo file1 = new FileInfo(openFileDialog1.FileName);
        			// In browser mode nothing is loaded in memory, so the file is read into a new
        			// Bitmap for saving.
        			bmpSave = new Bitmap(openFileDialog1.FileName);
					saveFileDialog1.FileName = file1.Name;
					if (file1.Extension == ".gif")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file1.Extension == ".png")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file1.Extension == ".tif")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".tiff")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".ico")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file1.Extension == ".bmp")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file1.Extension == ".jpg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".jpeg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".GIF")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file1.Extension == ".PNG")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file1.Extension == ".TIF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".TIFF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".ICO")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file1.Extension == ".BMP")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file1.Extension == ".JPG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".JPEG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else sfd1showdialog("PNG");
        
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	/// <summary>
        	/// Same route as the File menu's Print.
        	/// </summary>
        	private void btnPrint_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			functionwbMain = 2;
        			wbMain.Navigate(openFileDialog1.FileName);
        		}	
        		else if (opened == 2)
        		{
        			wbMain.ShowPrintDialog();
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	/// <summary>
        	/// Same route as the File menu's Print preview.
        	/// </summary>
        	private void btnPrintPreview_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			functionwbMain = 3;
        			wbMain.Navigate(openFileDialog1.FileName);
        		}	
        		else if (opened == 2)
        		{
        			wbMain.ShowPrintPreviewDialog();
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        
        	}

        	/// <summary>
        	/// Shows file facts in a message box. In picture-box mode the dimensions come from the
        	/// shown image, so after a quarter turn width and height are swapped; in browser mode
        	/// the file is read into a temporary Bitmap and disposed afterwards.
        	/// </summary>
        	private void eigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			FileInfo file = new FileInfo(openFileDialog1.FileName);
        			// Filesize divides bytes by 1,000,000: 2,500,000 bytes shows as 2.5 MB.
        			MessageBox.Show(file.Name + "\n\n         Name: " + file.Name + "\n         Directory: " + file.Directory + "\n         Size: " + pbMain.Image.Size.Width + "x" + pbMain.Image.Size.Height + "\n         Filesize: " + (file.Length / 1000000.0) + " MB" + "\n         Last Access: " + file.LastAccessTime + "\n         Creation-Time: " + file.CreationTime + "\n         Extension: " + file.Extension + "\n         Windows-Attributes: " + file.Attributes, "Properties - GIF Viewer");
        		}
        		else if (opened == 2)
        		{
        			try
        			{
        				FileInfo file1 = new FileInfo(openFileDialog1.FileName);
        				Image picture = new Bitmap(openFileDialog1.FileName);
        				MessageBox.Show(file1.Name + "\n\n         Name: " + file1.Name + "\n         Directory: " + file1.Directory + "\n         Size: " + picture.Size.Width + "x" + picture.Size.Height + "\n         Filesize: " + (file1.Length / 1000000.0) + " MB" + "\n         Last Access: " + file1.LastAccessTime + "\n         Creation-Time: " + file1.CreationTime + "\n         Extension: " + file1.Extension + "\n         Windows-Attributes: " + file1.Attributes, "Properties - GIF Viewer");
        				picture.Dispose();
					}
					catch
					{
						showinfobtn("Operation could not be completed.", 2);
					}
        		}
        		else	
        
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        			
        	}

        	/// <summary>
        	/// Same as btnSave_Click.
        	/// </summary>
        	private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			
        			FileInfo file = new FileInfo(openFileDialog1.FileName);
        			bmpSave = pbMain.Image;
					saveFileDialog1.FileName = file.Name;
					if (file.Extension == ".gif")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file.Extension == ".png")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file.Extension == ".tif")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".tiff")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".ico")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file.Extension == ".bmp")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file.Extension == ".jpg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".jpeg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".GIF")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file.Extension == ".PNG")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file.Extension == ".TIF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".TIFF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file.Extension == ".ICO")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file.Extension == ".BMP")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file.Extension == ".JPG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file.Extension == ".JPEG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else sfd1showdialog("PNG");
        			}
        		else if (opened == 2)
        		{
        			FileInfo file1 = new FileInfo(openFileDialog1.FileName);
        			bmpSave = new Bitmap(openFileDialog1.FileName);
					saveFileDialog1.FileName = file1.Name;
					if (file1.Extension == ".gif")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file1.Extension == ".png")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file1.Extension == ".tif")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".tiff")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".ico")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file1.Extension == ".bmp")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file1.Extension == ".jpg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".jpeg")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".GIF")
        			{
        				sfd1showdialog("GIF");
        			}
        			else if (file1.Extension == ".PNG")
        			{
        				sfd1showdialog("PNG");
        			}
        			else if (file1.Extension == ".TIF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".TIFF")
        			{
        				sfd1showdialog("TIFF");
        			}
        			else if (file1.Extension == ".ICO")
        			{
        				sfd1showdialog("ICO");
        			}
        			else if (file1.Extension == ".BMP")
        			{
        				sfd1showdialog("BMP");
        			}
        			else if (file1.Extension == ".JPG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else if (file1.Extension == ".JPEG")
        			{
        				sfd1showdialog("JPG");
        			}
        			else sfd1showdialog("PNG");
        		}	
        		else	
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	private void btnThumbnail_Click(object sender, EventArgs e)
        	{
        		// frmThumb is opened the same way in both modes and gets nothing from this form;
        		// opened only decides whether a picture has been loaded.
        		if (opened == 1)
					new frmThumb().Show();
				else if (opened == 2)
					new frmThumb().Show();
        		else
        			// Open a picture, first.
        			showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	/// <summary>
        	/// The output format is chosen by comparing the dialog's Filter with the exact strings
        	/// sfd1showdialog assigns; the two lists must match character for character. A filter
        	/// matching none of them writes nothing, and a failing save shows the error icon.
        	/// </summary>
        	private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        	{
        		try
        		{
        			if (saveFileDialog1.Filter == "GIF files|*.gif")
        			{
        				bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Gif);
        			}
        			else if (saveFileDialog1.Filter == "PNG files|*.png")
        			{
        				bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
        			}
        			else if (saveFileDialog1.Filter == "JPEG files|*.jpg;*.jpeg")
        			{
        				bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        			}
        			else if (saveFileDialog1.Filter == "Icon files|*.ico")
        			{
        				bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Icon);
        			}
        			else if (saveFileDialog1.Filter == "Bitmap files|*.bmp")
        			{
        				bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
        			}
        			else if (saveFileDialog1.Filter == "TIF files|*.tif;*.tiff")
        			{
				     	bmpSave.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
        			}
        		}
        		catch
        		{
        			showinfobtn("Operation could not be completed.", 2);
        		}
        	}

        	/// <summary>
        	/// Turns the shown picture a quarter turn clockwise, so four clicks restore it, and
        	/// marks it as changed so closing offers to save.
        	/// </summary>
        	private void btnRotate_Click(object sender, EventArgs e)
        	{
					if (opened == 1)
        			{
        				savechange = true;
        				// Mono's libgdiplus frees twice when it turns a 24-bit picture it has drawn: turn a 32-bit copy,
        				// and let go of the picture it replaces, which may hold its file open.
        				Image picture = pbMain.Image;
        				pbMain.Image = new Bitmap(picture);
        				picture.Dispose();
        				// RotateFlip changes the bitmap in place without pbMain noticing, so the
        				// following Refresh is needed to repaint it.
        				pbMain.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
				    	pbMain.Refresh();
				    }
				    else if (opened == 2)
        				showinfobtn("The feature is not available in IE-Mode.", 2);
        		else
        			// Open a picture, first.
        			showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
					
        			}

					/// <summary>
					/// Reopens the path stored as the menu item's text. A text of a single space
					/// means there is no path and nothing is done. The mode is picked from
					/// wbMain.Dock, which is Fill only in browser mode.
					/// </summary>
					private void itmLastPicture_Click(object sender, EventArgs e)
					{
						infodone = false;
						if (itmLastPicture.Text == " ")
        			{
        				Application.DoEvents();
        				return;
        			}
					pbIntro.Dispose();
					lblMoreHelp.Dispose();
			llblMoreHelp.Dispose();
        			
        			openFileDialog1.FileName = itmLastPicture.Text;
					if (wbMain.Dock == DockStyle.Fill)
					{
						try
        					{
						wbMain.Navigate(itmLastPicture.Text);
						opened = 2;
					}
					catch
        					{
        						showinfobtn("The file is not available. Maybe it has been deleted.", 2);
        					}
					}
					else
					{
						try
						{
						Bitmap b = new Bitmap(itmLastPicture.Text);
        					Image picture = pbMain.Image;
        					pbMain.Image = b;
        					if (picture != null)
        						picture.Dispose();
        					opened = 1;
        					}
							catch
        					{
        						showinfobtn("The file is not available. Maybe it has been deleted.", 2);
        						// Returns before the resize and size-mode steps, which would
        						// otherwise act on the previous picture.
        						return;
        					}

									if (Properties.Settings.Default.autovergroessern == true)
	Size = pbMain.Image.Size;
        				
									if ((pbMain.Size.Height > pbMain.Image.Size.Height) && (pbMain.Size.Width > pbMain.Image.Size.Width))
        				{
        					pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
        				}
        				else
        				{
        					pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
        					showqinfobtn("The picture is bigger than the window, so it was resized.");
        				}
			}
				}



        	/// <summary>
        	/// Maps a format key (GIF, PNG, JPG, ICO, BMP, TIFF) to a one-entry filter and shows
        	/// the Save dialog; any other key shows nothing. Writing happens in
        	/// saveFileDialog1_FileOk, which reads back the Filter set here.
        	/// </summary>
        	private void sfd1showdialog(string convert)
        	{
        		if (convert == "GIF")
        		{
        		saveFileDialog1.Filter = "GIF files|*.gif";
				saveFileDialog1.ShowDialog();
					
        		}
        		else if (convert == "PNG")
        		{
        			saveFileDialog1.Filter = "PNG files|*.png";
				saveFileDialog1.ShowDialog();
        	
        		}
        		else if (convert == "JPG")
        		{
        			saveFileDialog1.Filter = "JPEG files|*.jpg;*.jpeg";
				saveFileDialog1.ShowDialog();
        		}
					else if (convert == "ICO")
					{
						saveFileDialog1.Filter = "Icon files|*.ico";
				saveFileDialog1.ShowDialog();
					}
					else if (convert == "BMP")
					{
						saveFileDialog1.Filter = "Bitmap files|*.bmp";
				saveFileDialog1.ShowDialog();
					}
					else if (convert == "TIFF")
					{
						saveFileDialog1.Filter = "TIF files|*.tif;*.tiff";
				saveFileDialog1.ShowDialog();
					}

        	}

        	/// <summary>
        	/// Converts by saving under the default name "image" with the GIF filter; in
        	/// picture-box mode the shown image is used, in browser mode a new Bitmap read from the
        	/// file.
        	/// </summary>
        	private void intoGIFToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = pbMain.Image;
        			sfd1showdialog("GIF");
        		}
        		else if (opened == 2)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = new Bitmap(openFileDialog1.FileName);
        			sfd1showdialog("GIF");
        		}
        		else
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	/// <summary>
        	/// Same as the GIF conversion, with the PNG filter.
        	/// </summary>
        	private void intoPNGToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = pbMain.Image;
        			sfd1showdialog("PNG");
        		}
        		else if (opened == 2)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = new Bitmap(openFileDialog1.FileName);
        			sfd1showdialog("PNG");
        		}
        		else
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	/// <summary>
        	/// Same as the GIF conversion, with the JPEG filter.
        	/// </summary>
        	private void intoJPGToolStripMenuItem_Click(object sender, EventArgs e)
        	{
        		if (opened == 1)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = pbMain.Image;
					sfd1showdialog("JPG");
        		}
        		else if (opened == 2)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = new Bitmap(openFileDialog1.FileName);
        			sfd1showdialog("JPG");
        		}
        		else
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
        	}

        	private void itmOnlineUpload_Click(object sender, EventArgs e)
        	{
        		// Opens the upload site through explorer; the current picture is not passed along.
        		Process.Start("explorer", "http://imageshack.us");
        	}

        	/// <summary>
        	/// Shows the message stored by showinfobtn in the button's AccessibleDescription, then
        	/// hides the button until the next message.
        	/// </summary>
        	private void btnInformation_Click(object sender, EventArgs e)
        	{
				MessageBox.Show(btnInformation.AccessibleDescription, Properties.Settings.Default.name);
				btnInformation.Visible = false;
        	}

        	/// <summary>
        	/// Shows the information button carrying one message; infodone keeps later calls, such
        	/// as one on every resize, from replacing it until a new picture is opened.
        	/// </summary>
        	private void showqinfobtn(string quickinfo)
        	{
        		if (infodone == false)
        		{
        			btnQuickInfo.Image = Properties.Resources.information;
        			btnQuickInfo.AccessibleDescription = quickinfo;
					btnQuickInfo.Visible = true;
					infodone = true;
        		}
        	}

        	/// <summary>
        	/// Shows a message behind the notice button: image 1 sets the warning icon, 2 the error
        	/// icon, any other value keeps the previous icon. The button then blinks once, visible,
        	/// hidden for 150 ms, visible again.
        	/// </summary>
        	private void showinfobtn(string info, int image)
        	{
				if (image == 1)
					btnInformation.Image = Properties.Resources.icon_achtung;
				else if (image == 2)
					btnInformation.Image = Properties.Resources.icon_error;

				btnInformation.AccessibleDescription = info;
				btnInformation.Visible = true;
				// DoEvents lets the button repaint before each sleep; without it the blink would
				// not be drawn, and the UI thread is blocked for about 300 ms in all.
				Application.DoEvents();
				Thread.Sleep(150);
				btnInformation.Visible = false;
				Application.DoEvents();
				Thread.Sleep(150);
				btnInformation.Visible = true;
				Application.DoEvents();
				
		}

		private void itmThumbnail_Click(object sender, EventArgs e)
		{
			// Same as btnThumbnail_Click.
			if (opened == 1)
					new frmThumb().Show();
				else if (opened == 2)
					new frmThumb().Show();
				else
					showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
		}

		private void llblMoreHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Same as the homepage button, but failures show the general error message.
				Process.Start("explorer.exe", "http://www.homepage.example/en");
			}
			catch
			{
				showinfobtn("Operation could not be completed.", 2);
			}
		}

		private void btnQuickInfo_Click(object sender, EventArgs e)
		{
			// Shows the stored quick-info text and hides the button; infodone stays set, so it
			// returns only after a new picture is opened.
			MessageBox.Show(btnQuickInfo.AccessibleDescription, Properties.Settings.Default.name);
			btnQuickInfo.Visible = false;
		}

		private void intoTIFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same as the GIF conversion, with the TIFF filter.
			if (opened == 1)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = pbMain.Image;
        			sfd1showdialog("TIFF");
        		}
        		else if (opened == 2)
        		{
        			saveFileDialog1.FileName = "image";
        			bmpSave = new Bitmap(openFileDialog1.FileName);
        			sfd1showdialog("TIFF");
        		}
        		else
        		showinfobtn("Please open an image by clicking on the 'Open image' button.", 1);
		}

		private void searchForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Passes true so connection problems and an up-to-date version are reported to the
			// user.
			checkforupdates(true);
		}
	}
}
