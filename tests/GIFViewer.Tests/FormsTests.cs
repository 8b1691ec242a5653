/*
 * Opens the secondary dialogs from a running frmMain and checks what they do: the thumbnail file
 * written or the failure message, settings stored or left alone, and the text of About and Help.
 * Each dialog is reached by clicking a named main-form item and is then found among
 * Application.OpenForms.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using WindowsFormsApplication1.Properties;
using Xunit;

namespace GIFViewer.Tests
{
	public class FormsTests
	{
		/// <summary>
		/// Single throws if the click left no form of type T open or more than one, so a dialog
		/// still open from an earlier step fails the test here.
		/// </summary>
		static T Opened<T>(frmMain main, string item) where T : Form
		{
			Ui.Click(main, item);
			return Application.OpenForms.OfType<T>().Single();
		}

		/// <summary>
		/// Returns the text of the message box shown while saving, or null if none appeared; any
		/// other dialog is answered by choosing target. A 200x100 source asked for at 50x20 must
		/// give a 50x20 file.
		/// </summary>
		static string SaveThumbnail(frmMain main, string target)
		{
			string message = null;
			using (var thumb = Opened<frmThumb>(main, "btnThumbnail"))
			{
				Ui.Field<NumericUpDown>(thumb, "nudWidth").Value = 50;
				Ui.Field<NumericUpDown>(thumb, "nudHeight").Value = 20;
				Ui.Answering(box =>
				{
					// A dialog whose type is not named MessageBoxForm is taken to be the save
					// dialog.
					if (box.GetType().Name != "MessageBoxForm")
						return Ui.Choose(Ui.Field<FileDialog>(thumb, "saveFileDialog1"), target);
					message = Ui.MessageText(box);
					return DialogResult.OK;
				}, () => Ui.Field<Button>(thumb, "btnSave").PerformClick());
			}
			return message;
		}

		[Fact]
		public void Thumbnail_IsSavedAsPngAtTheChosenSize()
		{
			string path = Ui.Picture(200, 100);
			string target = Path.Combine(Path.GetDirectoryName(path), "thumbnail.png");
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				Assert.Null(SaveThumbnail(main, target));
			}
			using (var image = Image.FromFile(target))
			{
				Assert.Equal(new Size(50, 20), image.Size);
				Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
			}
		}

		[Fact]
		public void Thumbnail_ThatCannotBeWritten_SaysSo()
		{
			string path = Ui.Picture(200, 100);
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				// The target sits below the picture file itself, which is no folder, so Save
				// throws and the catch shows its message.
				Assert.Equal("Operation could not be completed.", SaveThumbnail(main, Path.Combine(path, "no-folder", "thumbnail.png")));
			}
		}

		[Fact]
		public void Settings_OK_SavesThem_AndTheNextStartUsesThem()
		{
			// Set to a real path first so that btnClearHistory's reset to "0" can be seen
			// afterwards.
			Settings.Default.history = "/tmp/last.png";
			using (var main = Ui.Start())
			using (var settings = Opened<frmSettings>(main, "itmSettings"))
			{
				Ui.Field<CheckBox>(settings, "chkNewToolbar").Checked = false;
				Ui.Field<CheckBox>(settings, "chkCheckForUpdates").Checked = true;
				Ui.Field<Button>(settings, "btnClearHistory").PerformClick();
				Ui.Field<Button>(settings, "btnOK").PerformClick();
				Assert.True(settings.IsDisposed);
			}
			// Reload discards the values held in memory and reads the stored ones, so the asserts
			// prove that OK really saved.
			Settings.Default.Reload();
			Assert.False(Settings.Default.newtoolbar);
			Assert.Equal(1, Settings.Default.checkforupdates);
			// The send box was left unchecked (default 2 is not 1), so OK stored 0.
			Assert.Equal(0, Settings.Default.sendinfos);
			Assert.Equal("0", Settings.Default.history);
			// Changed in memory only, without Save, before the second frmMain is created.
			Settings.Default.checkforupdates = 0;
			using (var main = new frmMain())
			{
				main.Show();
				// newtoolbar false is expected to dock the tool bar on top, matching the box label
				// "Tool bar on the left (else on top)".
				Assert.Equal(DockStyle.Top, Ui.Field<ToolStrip>(main, "tsTools").Dock);
				Assert.True(Ui.Field<PictureBox>(main, "pbMain").Height > main.ClientSize.Height / 2);
			}
		}

		[Fact]
		public void Settings_Cancel_ChangesNothing()
		{
			using (var main = Ui.Start())
			using (var settings = Opened<frmSettings>(main, "itmSettings"))
			{
				Ui.Field<CheckBox>(settings, "chkToolbar").Checked = false;
				Ui.Field<Button>(settings, "btnCancel").PerformClick();
				Assert.True(settings.IsDisposed);
			}
			// Cancel never calls Save or writes the boxes, so the value stays as it was.
			Assert.True(Settings.Default.toolbar);
		}

		[Fact]
		public void About_ShowsNameAndVersion()
		{
			using (var main = Ui.Start())
			using (var about = Opened<frmAbout>(main, "itmAbout"))
			{
				Assert.Equal("GIF Viewer", Ui.Field<Label>(about, "lblName").Text);
				Assert.Equal("Version 3.2", Ui.Field<Label>(about, "lblVersion").Text);
			}
		}

		[Fact]
		public void Help_ShowsWhatTheToolsDo()
		{
			using (var main = Ui.Start())
			using (var help = Opened<frmHelp>(main, "itmHelp"))
				Assert.Contains("Create Thumbnail:", Ui.Field<TextBox>(help, "txtHelp").Text);
		}
	}
}
