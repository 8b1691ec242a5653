/*
 * Checks that three frmMain actions reach the outside program or server they call, or report an
 * error when it is absent. ClickWithPath points PATH at the folder FindStubs finds, or at a path
 * that does not exist, then reads the error button through Ui. SearchForUpdates serves a chosen
 * answer from a Python server on a free loopback port and routes WebRequest through it as a proxy.
 * PATH is restored after each click, while the default proxy is set anew on every update search.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace GIFViewer.Tests
{
	/// <summary>The jobs that go to Explorer, Paint and the update server, through the stand-ins in stubs/.</summary>
	public class StubsTests
	{
		static readonly string Stubs = FindStubs(AppDomain.CurrentDomain.BaseDirectory);

		static string FindStubs(string folder)
		{
			string stubs = Path.Combine(folder, "stubs");
			// Climbs one folder at a time until a "stubs" folder exists; trimming the trailing '/'
			// makes GetDirectoryName drop a whole folder, not an empty segment.
			return Directory.Exists(stubs) ? stubs : FindStubs(Path.GetDirectoryName(folder.TrimEnd('/')));
		}

		/// <summary>The message of the error button after clicking item, with PATH set to path.</summary>
		static string ClickWithPath(string path, string item, bool withPicture = false)
		{
			string before = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", path);
			try
			{
				using (var main = Ui.Start())
				{
					if (withPicture)
						Ui.Open(main, Ui.Picture(20, 20));
					Ui.Click(main, item);
					return Ui.Error(main);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", before);
			}
		}

		[Fact]
		public void VisitHomepage_ReachesExplorer_OrShowsTheErrorButtonWithoutIt()
		{
			Assert.Null(ClickWithPath(Stubs, "btnHomepage"));
			Assert.Equal("EXPLORER EXE IS NOT AVAILABLE ON THIS SYSTEM. PLEASE INSTALL A CLEAN WINDOWS.", ClickWithPath("/nonexistent", "btnHomepage"));
		}

		[Fact]
		public void EditWithPaint_ReachesPaint_OrShowsTheErrorButtonWithoutIt()
		{
			Assert.Null(ClickWithPath(Stubs, "btnEdit", true));
			Assert.Equal("Operation could not be completed.", ClickWithPath("/nonexistent", "btnEdit", true));
		}

		/// <summary>What Search for Updates says, with the update server answering answer (none: no server).</summary>
		static string SearchForUpdates(string answer)
		{
			int port;
			// Port 0 lets the system pick a free port; the listener is stopped so the server can
			// bind it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			Process server = null;
			if (answer != null)
			{
				string folder = Path.Combine(Path.GetTempPath(), "gifviewer-update-" + port);
				Directory.CreateDirectory(Path.Combine(folder, "update"));
				// The answer is written under a folder named after the port, which the server runs
				// from.
				File.WriteAllText(Path.Combine(folder, "update", "3.2v2.csx"), answer);
				server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "update-server", "server.py") + "\" " + port) { WorkingDirectory = folder, UseShellExecute = false });
				// Polls at most 100 times at 100 ms, so about ten seconds, until a connection
				// succeeds.
				for (int i = 0; i < 100 && !Listening(port); i++)
					Thread.Sleep(100);
			}
			// With answer null nothing listens on this port, so the request fails.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
			try
			{
				string message = null;
				using (var main = Ui.Start())
					Ui.Answering(box => { message = Ui.MessageText(box); return DialogResult.No; }, () => Ui.Click(main, "searchForUpdatesToolStripMenuItem"));
				return message;
			}
			finally
			{
				if (server != null)
					server.Kill();
			}
		}

		static bool Listening(int port)
		{
			try
			{
				using (new TcpClient("127.0.0.1", port))
					return true;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		[Fact]
		public void SearchForUpdates_AnswersFromTheUpdateServer()
		{
			Assert.StartsWith("There's a newer version available.", SearchForUpdates("yes"));
			Assert.Equal("You're already using the newest version.", SearchForUpdates("no"));
			Assert.StartsWith("Could not connect to the Server.", SearchForUpdates(null));
		}
	}
}
