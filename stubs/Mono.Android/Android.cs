// Stand-in for the phone's OS as Mono.Android shows it (Android.App, Content, OS, Net, Webkit, Widget, Media): called members only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	public interface ISharedPreferences
	{
		int GetInt (string key, int defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutInt (string key, int value);
		bool Commit ();
	}

	/// <summary>Preferences kept as key=value lines in &lt;data folder&gt;/&lt;name&gt;.prefs.</summary>
	sealed class SharedPreferences : ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string path;
		readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		SharedPreferences (string name)
		{
			// Preferences live in the folder named by the FIGHTER_DATA environment variable, or
			// else in the user's local application data folder, whereas Android keeps them as XML
			// files in the app's own data directory.
			var dir = Environment.GetEnvironmentVariable ("FIGHTER_DATA");
			if (string.IsNullOrEmpty (dir))
				dir = Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData);
			path = Path.Combine (dir, name + ".prefs");
			if (File.Exists (path))
				foreach (var l in File.ReadAllLines (path).Where (l => l.Contains ('=')))
					values [l.Substring (0, l.LastIndexOf ('='))] = int.Parse (l.Substring (l.LastIndexOf ('=') + 1));
		}

		internal static SharedPreferences Open (string name)
		{
			lock (open) {
				if (!open.TryGetValue (name, out var p))
					open [name] = p = new SharedPreferences (name);
				return p;
			}
		}

		public int GetInt (string key, int defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) ? v : defValue;
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, int> changes = new Dictionary<string, int> ();
			public Editor (SharedPreferences p) { prefs = p; }

			public ISharedPreferencesEditor PutInt (string key, int value)
			{
				changes [key] = value;
				return this;
			}

			/// <summary>Applies the changes and writes the whole file (through a temporary file, so a crash keeps the old one).</summary>
			public bool Commit ()
			{
				lock (prefs.values) {
					foreach (var c in changes)
						prefs.values [c.Key] = c.Value;
					Directory.CreateDirectory (Path.GetDirectoryName (prefs.path));
					File.WriteAllLines (prefs.path + ".tmp", prefs.values.Select (kv => kv.Key + "=" + kv.Value));
					File.Move (prefs.path + ".tmp", prefs.path, true);
				}
				// This point is reached only after every write succeeded, since a failed write
				// throws, whereas Android's Commit returns false on failure.
				return true;
			}
		}
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public const string VibratorService = "vibrator";
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		/// <summary>
		/// Only the vibrator service exists here and every other name gives null, whereas Android
		/// returns a service for each name it knows.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name) => name == VibratorService ? new Android.OS.Vibrator () : null;

		/// <summary>The device has no app for any intent: prints it and throws.</summary>
		public void StartActivity (Intent intent)
		{
			Console.WriteLine ("startActivity " + intent.Action + " " + intent.Data);
			throw new ActivityNotFoundException ("No Activity found to handle " + intent.Action + " " + intent.Data);
		}
	}

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Vibrator", DoNotGenerateAcw = true)]
	public class Vibrator : Java.Lang.Object
	{
		/// <summary>
		/// Only prints the length, whereas Android vibrates the device and requires the VIBRATE
		/// permission.
		/// </summary>
		public void Vibrate (long milliseconds) => Console.WriteLine ("vibrate " + milliseconds + " ms");
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString ?? throw new ArgumentNullException (nameof (uriString)));
		public override string ToString () => text;
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Java.Lang.Object
	{
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : Java.Lang.Object
	{
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Java.Lang.Object
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public class VideoView : Java.Lang.Object
	{
		protected VideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
