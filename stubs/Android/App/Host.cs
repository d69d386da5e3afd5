// The stand-in host (not Android API): runs the app's activities on one UI thread and queue, reads the
// input lines of host-spec.md on stdin and prints what the app shows on stdout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>Windows that an activity shows beside its content (a sliding menu's behind view), printed after `menu:`.</summary>
	public interface IHostWindows
	{
		IEnumerable<View> ExtraWindows { get; }
	}

	public static class Host
	{
		sealed class Work
		{
			public long Due, Seq;
			public Action Action;
			public object Token;
		}

		static readonly object gate = new object ();
		static readonly List<Work> queue = new List<Work> ();
		static readonly Queue<string> lines = new Queue<string> ();
		static bool inputEnded;
		static long seq;
		static int background;
		static Thread uiThread;
		static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();
		static readonly object printGate = new object ();

		static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>> (StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> (StringComparer.OrdinalIgnoreCase);

		internal static readonly List<Activity> Stack = new List<Activity> ();
		internal static readonly List<Dialog> Dialogs = new List<Dialog> ();

		/// <summary>The app's Resource class (nested Id, Layout, ...), found from the launcher activity's assembly.</summary>
		public static Type ResourceClass { get; private set; }
		public static Assembly AppAssembly { get; private set; }
		/// <summary>The data folder (ANDROID_DATA, default ./android-data).</summary>
		public static string DataDir {
			get {
				var d = System.Environment.GetEnvironmentVariable ("ANDROID_DATA");
				if (string.IsNullOrEmpty (d))
					d = Path.Combine (Directory.GetCurrentDirectory (), "android-data");
				d = Path.GetFullPath (d);
				Directory.CreateDirectory (d);
				return d;
			}
		}
		/// <summary>The folder the app's Resources/ and Assets/ were copied to.</summary>
		public static string BaseDir => AppContext.BaseDirectory;
		public static bool IsUiThread => uiThread == null || Thread.CurrentThread == uiThread;
		internal static Application App { get; private set; }

		// --- output ---

		/// <summary>Prints one line on stdout (thread-safe).</summary>
		public static void Print (string line)
		{
			lock (printGate) {
				Console.Out.WriteLine (line);
				Console.Out.Flush ();
			}
		}

		/// <summary>Prints an exception that escaped the app's code: Android would end the app; the host goes on.</summary>
		public static void Crash (Exception e)
		{
			while ((e is TargetInvocationException || e is TypeInitializationException || e is AggregateException) && e.InnerException != null)
				e = e.InnerException;
			var sb = new StringBuilder ();
			sb.Append ("crash: ").Append (e.GetType ().FullName).Append (": ").Append (OneLine (e.Message));
			// The app's frames, not the host's reflection calls that reached them.
			var stack = (e.StackTrace ?? "").Split ('\n').Select (s => s.Trim ())
				.Where (s => s.StartsWith ("at ", StringComparison.Ordinal) && !s.StartsWith ("at System.Reflection.", StringComparison.Ordinal)
					&& !s.StartsWith ("at System.RuntimeMethodHandle.", StringComparison.Ordinal) && !s.StartsWith ("at Android.App.Host.", StringComparison.Ordinal)
					&& !s.StartsWith ("at Android.App.Activity.Perform", StringComparison.Ordinal))
				.Take (4);
			foreach (var s in stack)
				sb.Append ('\n').Append ("  ").Append (s);
			Print (sb.ToString ());
		}

		internal static string OneLine (string s) => (s ?? "").Replace ("\r", "").Replace ("\n", " ");

		/// <summary>Runs app code; an exception is printed as a crash.</summary>
		public static void Guard (Action a)
		{
			try {
				a ();
			} catch (Exception e) {
				Crash (e);
			}
		}

		// --- the UI queue ---

		public static void Post (Action action) => PostDelayed (action, 0);

		public static void PostDelayed (Action action, long delayMillis, object token = null)
		{
			if (action == null)
				return;
			lock (gate) {
				queue.Add (new Work { Due = clock.ElapsedMilliseconds + Math.Max (0, delayMillis), Seq = ++seq, Action = action, Token = token });
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Removes queued work posted with this token (and, if given, this action).</summary>
		public static void RemoveCallbacks (object token, Func<Action, bool> which = null)
		{
			lock (gate)
				queue.RemoveAll (w => w.Token != null && Equals (w.Token, token) && (which == null || which (w.Action)));
		}

		/// <summary>Runs an action on the UI thread: at once when already there, else posted.</summary>
		public static void RunOnUi (Action action)
		{
			if (IsUiThread)
				Guard (action);
			else
				Post (action);
		}

		/// <summary>Background work the host waits for before it counts as idle (AsyncTask).</summary>
		public static void BeginBackground () => Interlocked.Increment (ref background);
		public static void EndBackground ()
		{
			Interlocked.Decrement (ref background);
			lock (gate)
				Monitor.PulseAll (gate);
		}

		static Work TakeReady ()
		{
			var now = clock.ElapsedMilliseconds;
			Work best = null;
			foreach (var w in queue)
				if (w.Due <= now && (best == null || w.Due < best.Due || (w.Due == best.Due && w.Seq < best.Seq)))
					best = w;
			if (best != null)
				queue.Remove (best);
			return best;
		}

		static long NextDue () => queue.Count == 0 ? long.MaxValue : queue.Min (w => w.Due);

		/// <summary>Work on the thread pool (done or waiting) so far: it changes while the app's background work goes on.</summary>
		static long PoolActivity () => ThreadPool.CompletedWorkItemCount + ThreadPool.PendingWorkItemCount;

		/// <summary>Whether a thread-pool thread is running work now (e.g. an HTTP answer's callback).</summary>
		static bool PoolBusy ()
		{
			ThreadPool.GetMaxThreads (out int max, out _);
			ThreadPool.GetAvailableThreads (out int free, out _);
			return free < max;
		}

		/// <summary>
		/// Runs queued work until the app has been idle for idleMillis: no UI work, no thread-pool work
		/// done or running, no AsyncTask or async event handler running. After 10 s only the UI queue counts.
		/// </summary>
		public static void RunUntilIdle (int idleMillis = 200)
		{
			const int maxWait = 10000;
			long start = clock.ElapsedMilliseconds, last = start, pool = PoolActivity ();
			while (true) {
				Work w;
				lock (gate) {
					w = TakeReady ();
					if (w == null) {
						var now = clock.ElapsedMilliseconds;
						bool capped = now - start >= maxWait;
						if (!capped) {
							var p = PoolActivity ();
							// Work still running (background work, a pool thread busy) counts as activity: idle begins once it is done.
							if (p != pool || Volatile.Read (ref background) != 0 || PoolBusy ()) {
								pool = p;
								last = now;
							}
						}
						if (now - last >= idleMillis && (capped || Volatile.Read (ref background) == 0))
							return;
						Monitor.Wait (gate, (int) Math.Max (1, Math.Min (NextDue () - now, 20)));
						continue;
					}
				}
				Guard (w.Action);
				if (clock.ElapsedMilliseconds - start < maxWait)
					last = clock.ElapsedMilliseconds;
			}
		}

		/// <summary>Runs queued work for a while (the `wait` command).</summary>
		static void RunFor (int millis)
		{
			var end = clock.ElapsedMilliseconds + millis;
			while (true) {
				Work w;
				lock (gate) {
					w = TakeReady ();
					if (w == null) {
						var now = clock.ElapsedMilliseconds;
						if (now >= end)
							return;
						Monitor.Wait (gate, (int) Math.Max (1, Math.Min (end - now, Math.Min (NextDue () - now, 50))));
						continue;
					}
				}
				Guard (w.Action);
			}
		}

		/// <summary>The next input line; queued work runs while none has come. Null at the end of input.</summary>
		static string NextLine ()
		{
			while (true) {
				Work w;
				lock (gate) {
					if (lines.Count > 0)
						return lines.Dequeue ();
					if (inputEnded)
						return null;
					w = TakeReady ();
					if (w == null) {
						var now = clock.ElapsedMilliseconds;
						Monitor.Wait (gate, (int) Math.Max (1, Math.Min (NextDue () - now, 50)));
						continue;
					}
				}
				Guard (w.Action);
			}
		}

		/// <summary>The app's HTTP requests in flight (any HttpClient's, heard through its diagnostic events) count as background work.</summary>
		sealed class HttpWatch : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
		{
			public void OnNext (System.Diagnostics.DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe (this);
			}

			public void OnNext (KeyValuePair<string, object> e)
			{
				if (e.Key == "System.Net.Http.HttpRequestOut.Start")
					BeginBackground ();
				else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
					EndBackground ();
			}

			public void OnCompleted () { }
			public void OnError (Exception error) { }
		}

		sealed class UiSynchronizationContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => Host.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state)
			{
				if (IsUiThread) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					Exception error = null;
					Host.Post (() => { try { d (state); } catch (Exception e) { error = e; } finally { done.Set (); } });
					done.Wait ();
					if (error != null)
						throw error;
				}
			}
			public override SynchronizationContext CreateCopy () => this;
			// An async event handler (async void) runs until its last await is done: the host waits for it.
			public override void OperationStarted () => BeginBackground ();
			public override void OperationCompleted () => EndBackground ();
		}

		internal static void Exit ()
		{
			Console.Out.Flush ();
			System.Environment.Exit (0);
		}

		// --- resources ---

		static void LoadResources (Type resource)
		{
			ResourceClass = resource;
			foreach (var kind in resource.GetNestedTypes (BindingFlags.Public | BindingFlags.NonPublic)) {
				var byName = new Dictionary<string, int> ();
				var byId = new Dictionary<int, string> ();
				foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static)) {
					if (f.FieldType != typeof (int))
						continue;
					int v;
					try { v = f.IsLiteral ? (int) f.GetRawConstantValue () : (int) f.GetValue (null); } catch { continue; }
					byName [f.Name] = v;
					if (!byId.ContainsKey (v))
						byId [v] = f.Name;
				}
				ids [kind.Name] = byName;
				names [kind.Name] = byId;
			}
		}

		static Type FindResourceClass (Assembly a)
		{
			Type [] types;
			try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
			return types.FirstOrDefault (t => t.Name == "Resource" && !t.IsNested && t.GetNestedType ("Id") != null && t.GetNestedType ("Layout") != null)
				?? types.FirstOrDefault (t => t.Name == "Resource" && !t.IsNested && t.GetNestedType ("Id") != null);
		}

		internal static void EnsureResources ()
		{
			if (ResourceClass != null)
				return;
			var a = AppAssembly ?? Assembly.GetEntryAssembly ();
			var r = a == null ? null : FindResourceClass (a);
			if (r != null)
				LoadResources (r);
		}

		/// <summary>The name of a resource id: an Id name first, else a name of any kind; null when unknown.</summary>
		public static string ResourceName (int id)
		{
			EnsureResources ();
			if (id == 0 || id == -1)
				return null;
			var a = Android.Resource.Id.NameOf (id);
			if (a != null)
				return a;
			if (names.TryGetValue ("Id", out var m) && m.TryGetValue (id, out var n))
				return n;
			foreach (var kind in names.Values)
				if (kind.TryGetValue (id, out n))
					return n;
			return null;
		}

		/// <summary>The name of a resource id of one kind (Layout, Drawable, String, ...).</summary>
		public static string ResourceName (string kind, int id)
		{
			EnsureResources ();
			return names.TryGetValue (kind, out var m) && m.TryGetValue (id, out var n) ? n : null;
		}

		/// <summary>The value of Resource.&lt;kind&gt;.&lt;name&gt; (kind as "Id", "Layout", ...; any case), 0 when there is none.</summary>
		public static int ResourceId (string kind, string name)
		{
			EnsureResources ();
			if (string.Equals (kind, "id", StringComparison.OrdinalIgnoreCase)) {
				var a = Android.Resource.Id.ValueOf (name);
				if (a != 0)
					return a;
			}
			if (!ids.TryGetValue (kind, out var m))
				return 0;
			if (m.TryGetValue (name, out var v))
				return v;
			foreach (var p in m)
				if (string.Equals (p.Key, name, StringComparison.OrdinalIgnoreCase))
					return p.Value;
			return 0;
		}

		// --- start ---

		/// <summary>Runs the app: creates the launcher activity as Android does, then carries out the input lines.</summary>
		public static void Run (Type launcher)
		{
			var utf8 = new UTF8Encoding (false);
			Console.OutputEncoding = utf8;
			try { Console.InputEncoding = utf8; } catch { }
			uiThread = Thread.CurrentThread;
			// An exception that ends a thread of the app's own ends the process, as on Android: it is printed first.
			AppDomain.CurrentDomain.UnhandledException += (s, e) => {
				if (e.ExceptionObject is Exception x)
					Crash (x);
			};
			SynchronizationContext.SetSynchronizationContext (new UiSynchronizationContext ());
			System.Diagnostics.DiagnosticListener.AllListeners.Subscribe (new HttpWatch ());
			AppAssembly = launcher.Assembly;
			var r = FindResourceClass (launcher.Assembly);
			if (r != null)
				LoadResources (r);
			Directory.CreateDirectory (DataDir);
			Guard (Android.Runtime.ResourceIdManager.UpdateIdValues);

			var reader = new Thread (() => {
				var stdin = new StreamReader (Console.OpenStandardInput (), utf8);
				string line;
				while ((line = stdin.ReadLine ()) != null)
					lock (gate) {
						lines.Enqueue (line);
						Monitor.PulseAll (gate);
					}
				lock (gate) {
					inputEnded = true;
					Monitor.PulseAll (gate);
				}
			}) { IsBackground = true, Name = "stdin" };

			Guard (() => {
				App = new Application ();
				var intent = new Intent (App, launcher);
				intent.SetAction (Intent.ActionMain);
				intent.AddCategory (Intent.CategoryLauncher);
				StartActivity (null, intent, -1);
			});
			RunUntilIdle ();
			reader.Start ();
			while (true) {
				var line = NextLine ();
				if (line == null)
					break;
				line = line.Trim ();
				if (line.Length == 0)
					continue;
				if (line == "quit")
					break;
				Guard (() => Command (line));
				RunUntilIdle ();
			}
			Exit ();
		}

		// --- lifecycle calls ---

		/// <summary>
		/// Calls a lifecycle member as the runtime does (by its Java name, so the most derived declaration
		/// takes the call, also one that hides the Android member with `new`).
		/// </summary>
		internal static object Call (object target, string name, params object [] args)
		{
			for (var t = target.GetType (); t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					if (m.Name != name || m.IsAbstract)
						continue;
					var ps = m.GetParameters ();
					if (ps.Length != args.Length)
						continue;
					bool fits = true;
					for (int i = 0; i < ps.Length && fits; i++)
						fits = args [i] == null ? !ps [i].ParameterType.IsValueType : ps [i].ParameterType.IsInstanceOfType (args [i]);
					if (!fits)
						continue;
					try {
						return m.Invoke (target, args);
					} catch (TargetInvocationException e) when (e.InnerException != null) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
						throw;
					}
				}
			}
			throw new MissingMethodException (target.GetType ().FullName, name);
		}

		internal static Activity Top => Stack.Count == 0 ? null : Stack [Stack.Count - 1];

		/// <summary>Makes the activity of an intent's component and runs it to resumed, on top of the stack.</summary>
		internal static void StartActivity (Activity caller, Intent intent, int requestCode)
		{
			var type = intent.ComponentType;
			if (type == null) {
				// No activity of the app: another app's (a browser, a camera, a gallery), which the user leaves at once,
				// with the photo of a `pick` line when it is a camera or gallery.
				Print ("intent: " + (intent.Action ?? intent.Component?.ClassName ?? "-") + (intent.Data != null ? " " + intent.Data : ""));
				var result = PhotoAnswer (intent, out var data);
				if (caller != null && requestCode >= 0)
					Guard (() => Call (caller, "OnActivityResult", requestCode, result, data));
				return;
			}
			AtHome = false;
			var flags = intent.Flags;
			var top = Top;
			if (top != null && top.GetType () == type && (flags & ActivityFlags.SingleTop) != 0) {
				Call (top, "OnNewIntent", intent);
				return;
			}
			if (top != null && top.State == Activity.LifeState.Resumed)
				top.PerformPause ();
			var activity = (Activity) Activator.CreateInstance (type, true);
			activity.Attach (App, intent, null, null);
			activity.Caller = caller;
			activity.RequestCode = requestCode;
			Print ("start: " + type.FullName);
			Stack.Add (activity);
			activity.PerformCreate (null);
			if (activity.IsFinishing)
				return;
			activity.PerformStart ();
			activity.PerformResume ();
			if (top != null && !top.IsFinishing && top.State == Activity.LifeState.Paused && Top == activity)
				top.PerformStop ();
		}

		static string picked;
		static View held;

		/// <summary>
		/// A touch at the middle of a view. The view groups around it are laid out first, inside out (Android has laid
		/// the screen out before a touch), so that their children have their places; the stand-in's touches have one point, on the screen.
		/// </summary>
		static MotionEvent Touch (MotionEventActions action, View v)
		{
			foreach (var g in TouchParents (v).Reverse ()) {
				g.Measure (View.MeasureSpec.MakeMeasureSpec (Display.ScreenWidth, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified));
				g.Layout (g.Left, g.Top, g.Left + g.MeasuredWidth, g.Top + g.MeasuredHeight);
			}
			var at = new int [2];
			v.GetLocationOnScreen (at);
			return MotionEvent.Obtain (0, 0, action, at [0] + v.Width / 2, at [1] + v.Height / 2, 0);
		}

		/// <summary>The view groups around a view, outermost first: the order in which they see a touch.</summary>
		static IEnumerable<ViewGroup> TouchParents (View v)
		{
			var all = new List<ViewGroup> ();
			for (var g = v.Parent as ViewGroup; g != null; g = g.Parent as ViewGroup)
				all.Insert (0, g);
			return all;
		}

		/// <summary>True after a `home` line: the home screen is shown, the app's activities are stopped, until one starts.</summary>
		public static bool AtHome { get; private set; }

		/// <summary>False after a `network off` line: the device has no network until `network on`.</summary>
		public static bool NetworkOn { get; private set; } = true;

		static readonly List<Intent> notifications = new List<Intent> ();

		/// <summary>Shows a notification in the status bar (prints it); `notification` opens the newest, starting its intent.</summary>
		public static void Notify (string title, string text, Intent intent)
		{
			lock (notifications)
				notifications.Add (intent);
			Print ("notification: " + OneLine (title) + ": " + OneLine (text));
		}

		/// <summary>Clears the app's notifications from the status bar.</summary>
		public static void CancelNotifications ()
		{
			lock (notifications)
				notifications.Clear ();
		}

		/// <summary>The file of the last `pick` line, taken once by the next camera or gallery; null when none.</summary>
		public static string TakePicked ()
		{
			var p = picked;
			picked = null;
			return p;
		}

		/// <summary>A camera or gallery intent's answer: Ok with the picked photo (the camera writes it to its output), else Canceled.</summary>
		static Result PhotoAnswer (Intent intent, out Intent data)
		{
			data = null;
			bool camera = intent.Action == Android.Provider.MediaStore.ActionImageCapture;
			if (!camera && intent.Action != Intent.ActionPick && intent.Action != Intent.ActionGetContent)
				return Result.Canceled;
			var path = TakePicked ();
			if (path == null)
				return Result.Canceled;
			var file = new Java.IO.File (path);
			if (camera) {
				var output = (intent.Extras?.Get (Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri)?.Path;
				if (output == null)
					return Result.Canceled;
				Directory.CreateDirectory (Path.GetDirectoryName (output));
				File.Copy (path, output, true);
			} else {
				data = new Intent ();
				data.SetDataAndType (Android.Net.Uri.FromFile (file), "image/*");
			}
			return Result.Ok;
		}

		/// <summary>Ends a finishing activity of the stack (posted by Finish, as Android ends it after the current call).</summary>
		internal static void Finished (Activity activity)
		{
			int index = Stack.IndexOf (activity);
			if (index < 0)
				return;
			bool wasTop = index == Stack.Count - 1;
			Print ("finish: " + activity.GetType ().FullName);
			if (activity.State == Activity.LifeState.Resumed)
				activity.PerformPause ();
			Stack.RemoveAt (index);
			var caller = activity.Caller;
			if (caller != null && activity.RequestCode >= 0 && (caller.State != Activity.LifeState.Destroyed))
				Guard (() => Call (caller, "OnActivityResult", activity.RequestCode, activity.ResultCode, activity.ResultData));
			if (wasTop) {
				var next = Top;
				if (next != null && next.State != Activity.LifeState.Resumed) {
					if (next.State == Activity.LifeState.Stopped)
						next.PerformRestart ();
					if (next.State != Activity.LifeState.Started)
						next.PerformStart ();
					next.PerformResume ();
				}
			}
			if (activity.State == Activity.LifeState.Paused || activity.State == Activity.LifeState.Started)
				activity.PerformStop ();
			activity.PerformDestroy ();
			List<Dialog> leaked;
			lock (Dialogs)
				leaked = Dialogs.Where (d => d.Owner == activity).ToList ();
			foreach (var d in leaked)
				d.Leak ();
		}

		/// <summary>The dialogs on the screen: those shown over the top activity, last shown first.</summary>
		static List<Dialog> ShownDialogs ()
		{
			var top = Top;
			lock (Dialogs)
				return Dialogs.Where (d => d.Visible && (d.Owner == null || d.Owner == top)).Reverse ().ToList ();
		}

		/// <summary>The popup windows shown over the top activity's views, last shown first.</summary>
		static List<PopupWindow> ShownPopups ()
		{
			var top = Top;
			if (top == null)
				return new List<PopupWindow> ();
			var roots = new List<View> { top.Window.DecorView };
			if (top is IHostWindows extra)
				roots.AddRange (extra.ExtraWindows ?? Enumerable.Empty<View> ());
			lock (PopupWindow.Showing)
				return PopupWindow.Showing.Where (p => p.IsShowing && p.ContentView != null && (p.Anchor == null || roots.Contains (p.Anchor.RootView))).Reverse ().ToList ();
		}

		// --- input lines ---

		static void Command (string line)
		{
			var parts = line.Split ((char []) null, 2, StringSplitOptions.RemoveEmptyEntries);
			var cmd = parts [0];
			var rest = parts.Length > 1 ? parts [1].Trim () : "";
			switch (cmd) {
			case "tap": {
					var p = rest.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries);
					var v = FindVisible (p.Length > 0 ? p [0] : "", p.Length > 1 && int.TryParse (p [1], out int n) ? n : 0);
					if (v == null)
						return;
					// A touch that the view doesn't take goes to the clickable view around it.
					for (var t = v; ; t = t.Parent as View) {
						if (t == null || t is Window.DecorFrame) { Print ("error: " + rest + " has no click listener"); break; }
						if (!t.Enabled) { Print ("error: " + rest + " is disabled"); break; }
						if (t.PerformClick ())
							break;
					}
					break;
				}
			case "text": {
					var p = rest.Split ((char []) null, 2, StringSplitOptions.RemoveEmptyEntries);
					if (p.Length == 0) { Print ("error: text <id> <words>"); return; }
					var found = FindVisible (p [0]);
					if (found == null)
						return;
					var v = found as TextView;
					if (v == null) { Print ("error: " + p [0] + " is no text view"); return; }
					v.Text = p.Length > 1 ? p [1] : "";
					break;
				}
			case "item": {
					var p = rest.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries);
					if (p.Length != 2 || !int.TryParse (p [1], out var n)) { Print ("error: item <id> <n>"); return; }
					var v = FindVisible (p [0]);
					if (v == null)
						return;
					var list = v as AdapterView;
					if (list == null) { Print ("error: " + p [0] + " is no list"); return; }
					if (n < 0 || n >= list.Count) { Print ($"error: {p [0]} has no row {n}"); return; }
					list.ClickRow (n);
					break;
				}
			case "back":
				Back ();
				break;
			case "button": {
					if (!int.TryParse (rest, out var n)) { Print ("error: button <n>"); return; }
					var d = ShownDialogs ().FirstOrDefault ();
					if (d == null) { Print ("error: no dialog"); return; }
					if (!d.TapButton (n))
						Print ($"error: the dialog has no button {n}");
					break;
				}
			case "url": {
					var web = FindVisibleOfType ("Android.Webkit.WebView");
					if (web == null) { Print ("error: no visible web view"); return; }
					var nav = web.GetType ().GetMethod ("Navigate", new [] { typeof (string) });
					if (nav == null) { Print ("error: the web view cannot navigate"); return; }
					try {
						nav.Invoke (web, new object [] { rest });
					} catch (TargetInvocationException e) when (e.InnerException != null) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					}
					break;
				}
			case "swipe": {
					var p = rest.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries);
					if (p.Length != 2 || (p [1] != "left" && p [1] != "right" && p [1] != "up" && p [1] != "down")) { Print ("error: swipe <id> left|right|up|down"); return; }
					var v = FindVisible (p [0]);
					if (v == null)
						return;
					bool sideways = p [1] == "left" || p [1] == "right";
					var pager = v as Android.Support.V4.View.ViewPager;
					var list = v as AbsListView;
					if (sideways && pager == null) { Print ("error: " + p [0] + " is no pager"); return; }
					if (!sideways && list == null) { Print ("error: " + p [0] + " is no list"); return; }
					// A finger moving left shows the next page; moving up scrolls a list to its end, moving down pulls it.
					if (sideways)
						pager.SetCurrentItem (pager.CurrentItem + (p [1] == "left" ? 1 : -1), true);
					else
						list.Swipe (p [1] == "down");
					break;
				}
			case "hold": {
					var p = rest.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries);
					var found = FindVisible (p.Length > 0 ? p [0] : "", p.Length > 1 && int.TryParse (p [1], out int n) ? n : 0);
					if (found == null)
						return;
					// A press that the view doesn't take goes to the view around it that takes long presses.
					var v = found;
					while (v != null && !v.LongClickable)
						v = v.Parent as View;
					if (v == null) { Print ("error: " + rest + " has no long-click listener"); return; }
					// A finger goes down on the view (the view groups around it see it first), then stays: a long press.
					var down = Touch (MotionEventActions.Down, v);
					foreach (var g in TouchParents (v))
						g.OnInterceptTouchEvent (down);
					if (!v.PerformLongClick ()) { Print ("error: " + rest + " has no long-click listener"); return; }
					held = v;
					break;
				}
			case "drop": {
					var p = rest.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries);
					if (held == null) { Print ("error: drop <id> [n]: nothing is held"); return; }
					var v = FindVisible (p.Length > 0 ? p [0] : "", p.Length > 1 && int.TryParse (p [1], out int n) ? n : 0);
					if (v == null)
						return;
					// The held finger moves over the view and lets go: the view group that takes the move gets the gesture.
					var from = held;
					held = null;
					var move = Touch (MotionEventActions.Move, v);
					var taker = TouchParents (from).FirstOrDefault (g => g.OnInterceptTouchEvent (move));
					if (taker == null) { Print ("error: nothing takes the drag of " + rest); return; }
					taker.OnTouchEvent (move);
					taker.OnTouchEvent (Touch (MotionEventActions.Up, v));
					break;
				}
			case "enter": {
					var v = FindVisible (rest);
					if (v == null)
						return;
					if (v is TextView field)
						field.PressImeAction ();
					else
						Print ("error: " + rest + " is no text view");
					break;
				}
			case "press":
			case "release": {
					var v = FindVisible (rest);
					if (v == null)
						return;
					// A finger down on the view, or lifted from it (on the view, not in the zone above it).
					var action = cmd == "press" ? MotionEventActions.Down : MotionEventActions.Up;
					v.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, 0, 0, MetaKeyStates.None));
					break;
				}
			case "notification": {
					Intent intent;
					lock (notifications) {
						intent = notifications.LastOrDefault ();
						notifications.Remove (intent);
					}
					if (intent == null) { Print ("error: no notification"); return; }
					StartActivity (null, intent, -1);
					break;
				}
			case "home": {
					var top = Top;
					if (top == null || AtHome) { Print ("error: no activity"); return; }
					AtHome = true;
					if (top.State == Activity.LifeState.Resumed)
						top.PerformPause ();
					top.PerformStop ();
					break;
				}
			case "network":
				if (rest != "on" && rest != "off") { Print ("error: network on|off"); return; }
				NetworkOn = rest == "on";
				break;
			case "pick": {
					var path = Path.GetFullPath (rest);
					if (rest.Length == 0 || !File.Exists (path)) { Print ("error: pick <file>: no such file " + rest); return; }
					picked = path;
					break;
				}
			case "screen":
				Screen ();
				break;
			case "wait": {
					if (!int.TryParse (rest, out var ms)) { Print ("error: wait <ms>"); return; }
					RunFor (ms);
					break;
				}
			default:
				Print ("error: unknown command " + cmd);
				break;
			}
		}

		/// <summary>The back key: a showing dialog is cancelled; else the focused activity (a tab's, inside out) gets the key.</summary>
		static void Back ()
		{
			var d = ShownDialogs ().FirstOrDefault ();
			if (d != null) {
				d.OnBackPressedInternal ();
				return;
			}
			var top = Top;
			if (top == null) { Print ("error: no activity"); return; }
			var chain = new List<Activity> ();
			for (var a = FocusedActivity (top); a != null; a = a.Parent)
				chain.Add (a);
			var down = new KeyEvent (KeyEventActions.Down, Keycode.Back);
			foreach (var a in chain)
				if (a.DispatchKey (down))
					break;
			var up = new KeyEvent (KeyEventActions.Up, Keycode.Back);
			foreach (var a in chain)
				if (a.DispatchKey (up))
					break;
		}

		/// <summary>The activity whose window has the focus: the current tab's activity, inside out.</summary>
		static Activity FocusedActivity (Activity a)
		{
			while (true) {
				var tabs = VisibleViews (a.Window.DecorView).OfType<TabHost> ().FirstOrDefault (t => t.CurrentActivity != null);
				if (tabs == null)
					return a;
				a = tabs.CurrentActivity;
			}
		}

		/// <summary>The windows that take touches: a shown dialog's (it is modal), else the top activity's and its extra windows.</summary>
		static IEnumerable<View> Windows ()
		{
			var d = ShownDialogs ().FirstOrDefault ();
			if (d != null) {
				if (d.ContentView != null)
					yield return d.ContentView;
				yield break;
			}
			var top = Top;
			if (top == null || AtHome)
				yield break;
			foreach (var p in ShownPopups ())
				yield return p.ContentView;
			yield return top.Window.DecorView;
			if (top is IHostWindows extra)
				foreach (var w in extra.ExtraWindows ?? Enumerable.Empty<View> ())
					if (w != null)
						yield return w;
		}

		/// <summary>A view and its visible views inside, depth-first: children, a list's header and footer views, and (withRows) its rows.</summary>
		internal static IEnumerable<View> VisibleViews (View v) => VisibleViews (v, false);

		static IEnumerable<View> VisibleViews (View v, bool withRows)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				yield break;
			yield return v;
			foreach (var c in Inside (v, withRows))
				foreach (var d in VisibleViews (c, withRows))
					yield return d;
		}

		static IEnumerable<View> Inside (View v, bool withRows)
		{
			if (v is ViewGroup g)
				foreach (var c in g.ShownChildren)
					yield return c;
			if (v is ListView lv) {
				foreach (var h in lv.HeaderViews)
					yield return h;
				foreach (var f in lv.FooterViews)
					yield return f;
			}
			if (withRows && v is AdapterView av) {
				int leading = (v as ListView)?.HeaderViews.Count ?? 0, trailing = (v as ListView)?.FooterViews.Count ?? 0;
				for (int n = leading; n < av.Count - trailing; n++) {
					View row;
					try { row = av.RowView (n); } catch (Exception) { continue; }
					if (row != null)
						yield return row;
				}
			}
		}

		/// <summary>The first (or the index-th) visible view with the id in the top windows; else prints the error and gives null.</summary>
		static View FindVisible (string idName, int index = 0)
		{
			int id = ResourceId ("Id", idName);
			if (id == 0) {
				Print ("error: unknown id " + idName);
				return null;
			}
			// The windows' views first; then also the rows that their lists' adapters make.
			var v = Windows ().SelectMany (VisibleViews).Where (x => x.Id == id).ElementAtOrDefault (index)
				?? Windows ().SelectMany (w => VisibleViews (w, true)).Where (x => x.Id == id).ElementAtOrDefault (index);
			if (v == null)
				Print ("error: no visible view " + idName);
			return v;
		}

		static View FindVisibleOfType (string fullName)
		{
			return Windows ().SelectMany (VisibleViews).FirstOrDefault (v => {
				for (var t = v.GetType (); t != null; t = t.BaseType)
					if (t.FullName == fullName)
						return true;
				return false;
			});
		}

		// --- screen ---

		static void Screen ()
		{
			var top = Top;
			if (top == null || AtHome) { Print (top == null ? "screen: (none)" : "screen: (home screen)"); return; }
			var sb = new StringBuilder ();
			sb.Append ("screen: ").Append (top.GetType ().FullName);
			PrintTree (sb, top.Window.DecorView, 0);
			if (top is IHostWindows extra) {
				var ws = (extra.ExtraWindows ?? Enumerable.Empty<View> ()).Where (w => w != null).ToList ();
				if (ws.Count > 0) {
					sb.Append ("\nmenu:");
					foreach (var w in ws)
						PrintTree (sb, w, 0);
				}
			}
			foreach (var p in Enumerable.Reverse (ShownPopups ())) {
				sb.Append ("\nwindow: PopupWindow");
				PrintTree (sb, p.ContentView, 0);
			}
			foreach (var d in Enumerable.Reverse (ShownDialogs ())) {
				var type = d.GetType ();
				while (!type.IsPublic && !type.IsNestedPublic)
					type = type.BaseType;
				sb.Append ("\nwindow: ").Append (type.Name).Append (": ").Append (d.Describe ());
				if (d.ContentView != null)
					PrintTree (sb, d.ContentView, 0);
			}
			Print (sb.ToString ());
		}

		static void PrintTree (StringBuilder sb, View v, int depth)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				return;
			if (v is Window.DecorFrame) {
				var g = (ViewGroup) v;
				for (int i = 0; i < g.ChildCount; i++)
					PrintTree (sb, g.GetChildAt (i), depth);
				return;
			}
			sb.Append ('\n').Append (' ', depth * 2).Append (Describe (v));
			if (v is ViewGroup group)
				foreach (var c in group.ShownChildren)
					PrintTree (sb, c, depth + 1);
			if (v is AdapterView list) {
				int count;
				try { count = list.Count; } catch (Exception e) { sb.Append ('\n').Append (' ', depth * 2 + 2).Append ("rows: " + Failure (e)); return; }
				var fixedRows = v is ListView lv ? lv.HeaderViews.Concat (lv.FooterViews).ToList () : new List<View> ();
				for (int n = 0; n < count; n++) {
					View row = null;
					string texts;
					try {
						row = list.RowView (n);
						texts = string.Join (" / ", VisibleViews (row).OfType<TextView> ().Select (t => OneLine (t.Text)).Where (t => t.Length > 0));
					} catch (Exception e) {
						texts = Failure (e);
					}
					sb.Append ('\n').Append (' ', depth * 2 + 2).Append ("row ").Append (n).Append (": ").Append (texts);
					// A header or footer view is the list's own: its views are printed too (they can be tapped).
					if (row != null && fixedRows.Contains (row))
						PrintTree (sb, row, depth + 2);
				}
			}
		}

		static string Failure (Exception e)
		{
			while ((e is TargetInvocationException || e is TypeInitializationException) && e.InnerException != null)
				e = e.InnerException;
			return "crash: " + e.GetType ().FullName + ": " + OneLine (e.Message);
		}

		static string Describe (View v)
		{
			var sb = new StringBuilder ();
			sb.Append (ResourceName (v.Id) ?? "-").Append (' ').Append (v.GetType ().Name);
			if (v is TextView tv) {
				var text = OneLine (tv.Text);
				if (text.Length > 0)
					sb.Append (" \"").Append (text).Append ('"');
			}
			if (v is Android.Webkit.WebView web && web.Url != null)
				sb.Append (" url=").Append (web.Url);
			var bg = Prop (v, "BackgroundColorSet");
			if (bg != null)
				sb.Append (" bg=").Append (Rgb (bg));
			if (v is TextView) {
				var fg = Prop (v, "TextColorSet");
				if (fg != null)
					sb.Append (" color=").Append (Rgb (fg));
				var hint = Prop (v, "Hint")?.ToString ();
				if (!string.IsNullOrEmpty (hint))
					sb.Append (" hint=\"").Append (OneLine (hint)).Append ('"');
			}
			return sb.ToString ();
		}

		static object Prop (object o, string name)
		{
			var p = o.GetType ().GetProperty (name, BindingFlags.Public | BindingFlags.Instance);
			try { return p?.GetValue (o); } catch { return null; }
		}

		static string Rgb (object color)
		{
			int r = Convert.ToInt32 (Prop (color, "R") ?? 0), g = Convert.ToInt32 (Prop (color, "G") ?? 0), b = Convert.ToInt32 (Prop (color, "B") ?? 0);
			return $"#{r:x2}{g:x2}{b:x2}";
		}
	}
}
