using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

// The apps under test run one at a time: the host's idle detection is timing-based, and a loaded machine slows it.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Runs the app as a person would: the launcher on the stand-in host in a process of its own, fed input
	/// lines, against the backend stand-in (one per test run, reached through http_proxy). Each session has
	/// its own data folder, kept across its runs, as a phone keeps it across starts.
	/// </summary>
	public sealed class AppSession : IDisposable
	{
		static readonly Lazy<global::Backend.Server> backend = new Lazy<global::Backend.Server> (() => global::Backend.Server.Start ());
		public static global::Backend.Server Backend => backend.Value;

		public readonly string DataDir = Path.Combine (Path.GetTempPath (), "braritix-test-" + Guid.NewGuid ().ToString ("N"));
		readonly global::Backend.Server server;

		/// <summary>A session against the shared backend, or against the test's own.</summary>
		public AppSession (global::Backend.Server server = null) { this.server = server; }

		static string Launcher ()
		{
			var dir = AppContext.BaseDirectory;
			while (!File.Exists (Path.Combine (dir, "braritix.sln")))
				dir = Path.GetDirectoryName (dir);
			return Directory.GetFiles (Path.Combine (dir, "launcher", "bin"), "Launcher.dll", SearchOption.AllDirectories)
				.OrderByDescending (File.GetLastWriteTimeUtc).First ();
		}

		/// <summary>Starts the app, feeds it the lines, and returns all that it printed.</summary>
		public string Run (params string [] lines)
		{
			var launcher = Launcher ();
			var psi = new ProcessStartInfo ("dotnet", $"\"{launcher}\"") {
				RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
				WorkingDirectory = Path.GetDirectoryName (launcher),
			};
			psi.Environment ["ANDROID_DATA"] = DataDir;
			psi.Environment ["http_proxy"] = psi.Environment ["HTTP_PROXY"] = "http://127.0.0.1:" + (server ?? Backend).Port;
			psi.Environment ["no_proxy"] = psi.Environment ["NO_PROXY"] = "";
			using var p = Process.Start (psi);
			var err = p.StandardError.ReadToEndAsync ();
			var output = p.StandardOutput.ReadToEndAsync ();
			foreach (var line in lines.Append ("quit"))
				p.StandardInput.WriteLine (line);
			p.StandardInput.Close ();
			if (!p.WaitForExit (120_000)) {
				p.Kill (true);
				throw new TimeoutException ("the app did not end: " + output.Result);
			}
			return output.Result + err.Result;
		}

		/// <summary>The screens that `screen` printed, in order.</summary>
		public static string [] Screens (string output) =>
			Regex.Split (output, "^screen: ", RegexOptions.Multiline).Skip (1).Select (s => "screen: " + s).ToArray ();

		public void Dispose ()
		{
			try { Directory.Delete (DataDir, true); } catch (IOException) { }
		}
	}
}
