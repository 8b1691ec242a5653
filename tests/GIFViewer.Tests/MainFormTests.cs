/*
 * Checks frmMain's jobs from start to exit: the first-start questions, opening pictures from the
 * dialog, the command line and the history setting, saving, converting, rotating, resizing,
 * reloading and the file properties, and the message expected on the error button when a job has
 * no picture or fails. Most tests make a picture file of a known size with Ui.Picture, open it,
 * and then assert on pbMain, the window size or the files written. The two constants hold messages
 * that frmMain is expected to show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApplication1;
using WindowsFormsApplication1.Properties;
using Xunit;

namespace GIFViewer.Tests
{
	public class MainFormTests
	{
		/// <summary>
		/// Expected for each job run before any picture is open; see
		/// WithoutAPicture_TheJobShowsTheWarningButton.
		/// </summary>
		const string OpenFirst = "Please open an image by clicking on the 'Open image' button.";
		/// <summary>
		/// Expected when a path from the command line or history no longer exists.
		/// </summary>
		const string Missing = "The file is not available. Maybe it has been deleted.";

		[Fact]
		public void Start_AsksTheFirstStartQuestions_AndExitKeepsTheAnswers()
		{
			// A first start: no saved settings (Mono keeps them below LocalApplicationData, in a folder named after the assembly).
			foreach (string config in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
				if (config.Contains("GIFViewer.Tests"))
					File.Delete(config);
			// Reload drops the values held in memory, so with the stored files deleted every
			// setting falls back to its default.
			Settings.Default.Reload();
			Ui.CommandLine();
			var questions = new List<string>();
			frmMain main = null;
			// The first message box is answered Yes and each later one No; two questions are
			// expected, the first about updates.
			Ui.Answering(box => { questions.Add(Ui.MessageText(box)); return questions.Count == 1 ? DialogResult.Yes : DialogResult.No; }, () =>
			{
				main = new frmMain();
				main.Show();
			});
			Assert.Equal("GIF Viewer", main.Text);
			Assert.Equal(2, questions.Count);
			Assert.StartsWith("Do you want to check for updates", questions[0]);
			// Exit is expected to close and dispose the form; the Reload that follows proves the
			// answers reached the stored settings.
			Ui.Click(main, "itmExit");
			Assert.True(main.IsDisposed);
			Settings.Default.Reload();
			// The Yes to the first question is expected to land as 1 here and the No as 0 in
			// sendinfos.
			Assert.Equal(1, Settings.Default.checkforupdates);
			Assert.Equal(0, Settings.Default.sendinfos);
			Assert.Equal("GIF Viewer", Settings.Default.name);
			// name and history are still at their defaults, yet they read back because saving
			// writes default values too.
			Assert.Equal("0", Settings.Default.history);
		}

		[Fact]
		public void OpenImage_CentresASmallPicture_AndRemembersIt()
		{
			string path = Ui.Picture(40, 30);
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				var pbMain = Ui.Field<PictureBox>(main, "pbMain");
				Assert.Equal(new Size(40, 30), pbMain.Image.Size);
				// 40x30 is smaller than the window, so the picture is centred; the 1200x900 test
				// below expects StretchImage instead.
				Assert.Equal(PictureBoxSizeMode.CenterImage, pbMain.SizeMode);
				Assert.Equal(path, Settings.Default.history);
			}
		}

		[Fact]
		public void OpenImage_StretchesABigPicture_WithTheQuickInfoButton()
		{
			using (var main = Ui.Start())
			{
				Ui.Open(main, Ui.Picture(1200, 900));
				Assert.Equal(PictureBoxSizeMode.StretchImage, Ui.Field<PictureBox>(main, "pbMain").SizeMode);
				var info = Ui.Field<ToolStripItem>(main, "btnQuickInfo");
				Assert.True(info.Visible);
				// The button's AccessibleDescription carries the message that it shows.
				Assert.Equal("The picture is bigger than the window, so it was resized.", info.AccessibleDescription);
			}
		}

		[Fact]
		public void OpenImage_WithAutovergroessern_GivesTheWindowThePicturesSize()
		{
			Ui.Defaults();
			// Set before the form is created, since frmMain reads settings when it starts.
			Settings.Default.autovergroessern = true;
			using (var main = new frmMain())
			{
				main.Show();
				Ui.Open(main, Ui.Picture(300, 250));
				Assert.Equal(new Size(300, 250), main.Size);
			}
		}

		[Fact]
		public void OpenImage_ThatIsNoPicture_ShowsTheErrorButton()
		{
			string path = Ui.Picture(10, 10);
			// The file keeps its picture name and extension but no longer holds image data, so
			// opening it must fail.
			File.WriteAllText(path, "no picture");
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				Assert.Equal("Operation could not be completed.", Ui.Error(main));
			}
		}

		[Fact]
		public void CommandLine_OpensEachFile_AndAMissingOneShowsTheErrorButton()
		{
			string path = Ui.Picture(50, 20);
			string missing = Path.Combine(Path.GetDirectoryName(path), "gone.png");
			// Two paths on the command line: the first opens, and the missing second sets the
			// error message and still ends up as the history.
			using (var main = Ui.Start(path, missing))
			{
				Assert.Equal(new Size(50, 20), Ui.Field<PictureBox>(main, "pbMain").Image.Size);
				Assert.Equal(Missing, Ui.Error(main));
				Assert.Equal(missing, Settings.Default.history);
			}
		}

		[Fact]
		public void LastPicture_ReopensTheHistory_OrShowsTheErrorButtonWhenItIsGone()
		{
			string path = Ui.Picture(60, 30);
			Settings.Default.history = path;
			using (var main = Ui.Start())
			{
				Ui.Click(main, "itmLastPicture");
				Assert.Equal(new Size(60, 30), Ui.Field<PictureBox>(main, "pbMain").Image.Size);
			}
			// The second start keeps the same history path, which now points to no file.
			File.Delete(path);
			using (var main = Ui.Start())
			{
				Ui.Click(main, "itmLastPicture");
				Assert.Equal(Missing, Ui.Error(main));
			}
		}

		[Fact]
		public void LastPicture_InIEMode_CountsAsOpenedInTheBrowser()
		{
			Ui.Defaults();
			Settings.Default.ieengine = true;
			Settings.Default.history = Ui.Picture(60, 30);
			using (var main = new frmMain())
			{
				main.Show();
				Ui.Click(main, "itmLastPicture");
				// With ieengine set, the last picture counts as shown in the browser, so rotating
				// is refused with the IE-Mode message.
				Ui.Click(main, "btnRotate");
				Assert.Equal("The feature is not available in IE-Mode.", Ui.Error(main));
			}
		}

		[Fact]
		public void LastPicture_IsRemovedFromTheMenu_WhenThereIsNoHistory()
		{
			// "0" means no last picture, so the item is expected to be disposed rather than just
			// hidden.
			Settings.Default.history = "0";
			using (var main = Ui.Start())
				Assert.True(Ui.Field<ToolStripItem>(main, "itmLastPicture").IsDisposed);
		}

		[Fact]
		public void SaveImage_WritesTheFormatOfTheExtension()
		{
			string path = Ui.Picture(30, 20, "picture.gif");
			string saved = Path.Combine(Path.GetDirectoryName(path), "saved.gif");
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				Ui.Answering(f => Ui.Choose(Ui.Field<FileDialog>(main, "saveFileDialog1"), saved), () => Ui.Click(main, "btnSave"));
			}
			using (var image = Image.FromFile(saved))
				Assert.Equal(ImageFormat.Gif.Guid, image.RawFormat.Guid);
		}

		/// <summary>
		/// Each menu item is paired with the RawFormat Guid that its output file must read back
		/// with.
		/// </summary>
		[Theory]
		[InlineData("itmConvertGIF", "b96b3cb0-0728-11d3-9d7b-0000f81ef32e")]
		[InlineData("itmConvertPNG", "b96b3caf-0728-11d3-9d7b-0000f81ef32e")]
		[InlineData("itmConvertJPG", "b96b3cae-0728-11d3-9d7b-0000f81ef32e")]
		[InlineData("intoTIFToolStripMenuItem", "b96b3cb1-0728-11d3-9d7b-0000f81ef32e")]
		public void Convert_WritesThatFormat(string item, string format)
		{
			string path = Ui.Picture(30, 20);
			// No extension on the file name, so the written format can only come from the chosen
			// menu item.
			string saved = Path.Combine(Path.GetDirectoryName(path), "converted");
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				Ui.Answering(f => Ui.Choose(Ui.Field<FileDialog>(main, "saveFileDialog1"), saved), () => Ui.Click(main, item));
			}
			using (var image = Image.FromFile(saved))
				Assert.Equal(new Guid(format), image.RawFormat.Guid);
		}

		[Fact]
		public void Rotate_TurnsThePicture_SaveImageKeepsIt_AndClosingSavesItWhenTheUserSaysYes()
		{
			string path = Ui.Picture(40, 10);
			string saved = Path.Combine(Path.GetDirectoryName(path), "saved.png");
			// Not in a using block: main.Close at the end is part of what this test checks.
			var main = Ui.Start();
			Ui.Open(main, path);
			Ui.Click(main, "btnRotate");
			// A 40x10 picture turned by 90 degrees becomes 10x40.
			Assert.Equal(new Size(10, 40), Ui.Field<PictureBox>(main, "pbMain").Image.Size);
			Ui.Answering(f => Ui.Choose(Ui.Field<FileDialog>(main, "saveFileDialog1"), saved), () => Ui.Click(main, "btnSave"));
			using (var image = Image.FromFile(saved))
				Assert.Equal(new Size(10, 40), image.Size);
			string question = null;
			Ui.Answering(box => { question = Ui.MessageText(box); return DialogResult.Yes; }, main.Close);
			// The question holds a "\n" and the path of the file that was opened; answering Yes
			// writes the rotated picture over that file, so reading it gives 10x40.
			Assert.Equal("Do you want to save the changes to \n" + path + "?", question);
			using (var image = Image.FromFile(path))
				Assert.Equal(new Size(10, 40), image.Size);
		}

		[Fact]
		public void OriginalSize_GivesTheWindowThePicturesSize()
		{
			using (var main = Ui.Start())
			{
				Ui.Open(main, Ui.Picture(320, 240));
				Ui.Click(main, "btnAnpassen");
				// Original size is expected to make the window exactly as big as the picture.
				Assert.Equal(new Size(320, 240), main.Size);
			}
		}

		[Fact]
		public void RestartAnimation_LoadsTheFileAgain()
		{
			string path = Ui.Picture(40, 30);
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				// Overwriting the open file with a 25x25 picture shows that refresh reads the file
				// again instead of reusing the image in memory.
				File.Copy(Ui.Picture(25, 25), path, true);
				Ui.Click(main, "btnRefresh");
				Assert.Equal(new Size(25, 25), Ui.Field<PictureBox>(main, "pbMain").Image.Size);
			}
		}

		[Fact]
		public void Properties_ShowsNameSizeAndExtension()
		{
			string path = Ui.Picture(40, 30);
			string text = null;
			using (var main = Ui.Start())
			{
				Ui.Open(main, path);
				Ui.Answering(box => { text = Ui.MessageText(box); return DialogResult.OK; }, () => Ui.Click(main, "itmProperties"));
			}
			Assert.Contains("Name: picture.png", text);
			Assert.Contains("Directory: " + Path.GetDirectoryName(path), text);
			Assert.Contains("Size: 40x30", text);
			// The message is expected to contain one line each for name, folder, pixel size and
			// extension.
			Assert.Contains("Extension: .png", text);
		}

		[Theory]
		[InlineData("btnSave")]
		[InlineData("itmSave")]
		[InlineData("itmConvertGIF")]
		[InlineData("itmConvertPNG")]
		[InlineData("itmConvertJPG")]
		[InlineData("intoTIFToolStripMenuItem")]
		[InlineData("btnRotate")]
		[InlineData("btnAnpassen")]
		[InlineData("itmProperties")]
		[InlineData("btnThumbnail")]
		[InlineData("itmThumbnail")]
		[InlineData("btnEdit")]
		[InlineData("itmEdit")]
		public void WithoutAPicture_TheJobShowsTheWarningButton(string item)
		{
			// Each of the thirteen items is clicked right after the start, before any picture is
			// opened, and must show OpenFirst.
			using (var main = Ui.Start())
			{
				Ui.Click(main, item);
				Assert.Equal(OpenFirst, Ui.Error(main));
			}
		}
	}
}
