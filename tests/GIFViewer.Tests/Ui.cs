using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsFormsApplication1;
using WindowsFormsApplication1.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GIFViewer.Tests
{
	/// <summary>Drives the program's forms as a user would, under Mono and Xvfb.</summary>
	static class Ui
	{
		// Mono's runtime keeps the command line that Environment.GetCommandLineArgs returns.
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		/// <summary>Starts frmMain as Program does, with the settings and command line of Defaults.</summary>
		public static frmMain Start(params string[] files)
		{
			Defaults(files);
			var main = new frmMain();
			main.Show();
			return main;
		}

		/// <summary>The settings after the first-start questions, and the program started with files.</summary>
		public static void Defaults(params string[] files)
		{
			Settings.Default.checkforupdates = 0;
			Settings.Default.sendinfos = 0;
			Settings.Default.ieengine = false;
			Settings.Default.toolbar = true;
			Settings.Default.newtoolbar = true;
			Settings.Default.autovergroessern = false;
			CommandLine(files);
		}

		/// <summary>What Environment.GetCommandLineArgs returns from now on: the program and files.</summary>
		public static void CommandLine(params string[] files)
		{
			var args = new[] { "GIFViewer.exe" }.Concat(files).ToArray();
			mono_runtime_set_main_args(args.Length, args);
		}

		/// <summary>Hands each modal form (MessageBox, file dialog) that opens while body runs to answer, which says how it closes.</summary>
		public static void Answering(Func<Form, DialogResult> answer, Action body)
		{
			var answered = new HashSet<Form>();
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					// Answered from the message loop, not from Tick, so that a box opened by the answer is answered too.
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
						box.BeginInvoke((Action)(() => box.DialogResult = answer(box)));
				};
				timer.Start();
				body();
			}
		}

		/// <summary>Opens the picture through the program's own open dialog.</summary>
		public static void Open(frmMain main, string path)
		{
			Answering(f => Choose(Field<FileDialog>(main, "openFileDialog1"), path), () => Click(main, "btnOpen"));
		}

		/// <summary>What a user does in a file dialog: types a name and clicks OK.</summary>
		public static DialogResult Choose(FileDialog dialog, string path)
		{
			dialog.FileName = path;
			typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new CancelEventArgs() });
			return DialogResult.OK;
		}

		public static string MessageText(Form box)
		{
			return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static void Click(object form, string item)
		{
			Field<ToolStripItem>(form, item).PerformClick();
		}

		/// <summary>The message of the error or warning button, or null when it is hidden.</summary>
		public static string Error(frmMain main)
		{
			var button = Field<ToolStripItem>(main, "btnInformation");
			return button.Visible ? button.AccessibleDescription : null;
		}

		public static string Picture(int width, int height, string name = "picture.png")
		{
			string path = Path.Combine(Path.GetTempPath(), "gifviewer-" + Guid.NewGuid().ToString("N"), name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
			{
				using (var g = Graphics.FromImage(bitmap))
					g.Clear(Color.SteelBlue);
				bitmap.SetPixel(0, 0, Color.Red);
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}
	}
}
