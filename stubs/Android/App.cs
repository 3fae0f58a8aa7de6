// Substitut de l'API Android (Android.App) : seuls les membres appelés par l'application,
// et le « téléphone » (Device) qui fait vivre les activités et lit les commandes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public static class Application
	{
		public static Context Context { get; } = new Context ();
	}

	public class Activity : Context
	{
		internal readonly Menu Menu = new Menu ();
		internal View Content;

		public Window Window { get; } = new Window ();
		public MenuInflater MenuInflater => new MenuInflater (this);
		public string Title => GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnResume () { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		/// <summary>
		/// Layouts come from embedded XML resources parsed at run time, not from compiled layout
		/// files.
		/// </summary>
		public void SetContentView (int layoutResID) => Content = Res.Inflate (this, Res.Load (GetType ().Assembly, "layout/" + Res.Name (GetType ().Assembly, "Layout", layoutResID) + ".xml"));
		public T FindViewById<T> (int id) where T : View => Content?.Find (id) as T;
		/// <summary>
		/// Does nothing in this stub; Android makes the toolbar the activity's action bar.
		/// </summary>
		public void SetActionBar (Toolbar toolbar) { }
		public void StartActivity (Intent intent) => Device.Start (intent);
		/// <summary>
		/// Runs the action at once on the calling thread, under the device lock, whereas Android
		/// posts it to the main thread's queue when called from another thread.
		/// </summary>
		public void RunOnUiThread (Action action) { lock (Device.UiLock) action (); }

		/// <summary>
		/// Only OnCreate, with a null bundle, then OnCreateOptionsMenu straight away; this stub has
		/// no OnStart, OnPause, OnStop or OnDestroy.
		/// </summary>
		internal void Create () { OnCreate (null); OnCreateOptionsMenu (Menu); }
		internal void Resume () => OnResume ();
	}

	// Le téléphone : une pile d'activités, un seul fil « UI » (le verrou), et les commandes de l'utilisateur
	public static class Device
	{
		public static readonly object UiLock = new object ();
		static readonly List<Activity> stack = new List<Activity> ();

		public static IReadOnlyList<Activity> BackStack => stack;

		public static Activity Start (Type type) => Start (new Intent (Application.Context, type));

		internal static Activity Start (Intent intent)
		{
			lock (UiLock) {
				// A view intent is printed instead of opening any viewer app.
				if (intent.Action == Intent.ActionView) {
					Console.WriteLine ("view " + intent.Data);
					return null;
				}
				var activity = (intent.Flags & ActivityFlags.ReorderToFront) != 0 ? stack.FindLast (a => a.GetType () == intent.Type) : null;
				if (activity != null) {
					stack.Remove (activity);
				} else {
					activity = (Activity) Activator.CreateInstance (intent.Type);
					activity.Create ();
				}
				stack.Add (activity);
				activity.Resume ();
				return activity;
			}
		}

		// Démarre l'activité MainLauncher de l'application, puis exécute une commande par ligne
		public static void Run (Assembly app, TextReader input)
		{
			Start (app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true));
			Print ();
			string line;
			while (stack.Count > 0 && (line = input.ReadLine ()) != null) {
				var words = line.Trim ().Split (' ', 2);
				var rest = words.Length > 1 ? words [1] : "";
				if (words [0] == "wait" && double.TryParse (rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
					Thread.Sleep (TimeSpan.FromSeconds (seconds));
				lock (UiLock) {
					try {
						Command (stack [stack.Count - 1], words [0], rest);
					} catch (Exception e) {
						Console.WriteLine ("error " + e.Message);
					}
					Print ();
				}
			}
		}

		static void Command (Activity top, string verb, string rest)
		{
			var args = rest.Split (' ', 2);
			var view = top.Content?.Find (Res.Id (top.GetType ().Assembly, "Id", args [0]));
			switch (verb) {
			case "set" when view is Spinner spinner:
				spinner.SetSelection (int.Parse (args [1]));
				break;
			case "set" when view is EditText edit:
				edit.Text = args.Length > 1 ? args [1] : "";
				break;
			case "tap" when view is Button button:
				button.PerformClick ();
				break;
			case "menu":
				var item = top.Menu.Items.Find (i => i.TitleFormatted == rest);
				if (item == null)
					Console.WriteLine ("no menu item " + rest);
				else
					top.OnOptionsItemSelected (item);
				break;
			case "back":
				// Back pops the activity with no pause or destroy callback, unlike Android.
				stack.RemoveAt (stack.Count - 1);
				if (stack.Count > 0)
					stack [stack.Count - 1].Resume ();
				break;
			case "wait":
				break;
			default:
				Console.WriteLine ("no such command or view: " + verb + " " + rest);
				break;
			}
		}

		static void Print ()
		{
			if (stack.Count == 0)
				return;
			var top = stack [stack.Count - 1];
			Console.WriteLine ("== " + top.Title + " ==");
			if (top.Content != null)
				Print (top.GetType ().Assembly, top.Content, "");
		}

		static void Print (Assembly app, View view, string indent)
		{
			var line = indent + (Res.Name (app, "Id", view.Id) ?? "-") + " " + view.GetType ().Name;
			if (view.Shown != null)
				line += " \"" + view.Shown + "\"";
			if (view is EditText { Text: "", Hint: not null } edit)
				line += " hint \"" + edit.Hint + "\"";
			if (view is CompoundButton { Checked: true })
				line += " checked";
			if (view.Visibility != ViewStates.Visible)
				line += " " + view.Visibility.ToString ().ToLowerInvariant ();
			Console.WriteLine (line);
			if (view is ViewGroup group)
				foreach (var child in group.Children)
					Print (app, child, indent + "  ");
		}
	}

	// Les ressources embarquées dans l'assemblage de l'application (Resources/...), nommées par sa classe Resource
	static class Res
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		static Type Kind (Assembly app, string kind) => app.GetTypes ().FirstOrDefault (t => t.Name == "Resource")?.GetNestedType (kind);

		internal static string Name (Assembly app, string kind, int id) => Kind (app, kind)?.GetFields ().FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id)?.Name;

		internal static int Id (Assembly app, string kind, string name) => (int?) Kind (app, kind)?.GetField (name)?.GetRawConstantValue () ?? 0;

		internal static XElement Load (Assembly app, string path)
		{
			using (var stream = app.GetManifestResourceStream ("Resources/" + path) ?? throw new FileNotFoundException ("Resources/" + path))
				return XElement.Load (stream);
		}

		// <string> ou <string-array> de values/Strings.xml
		internal static XElement Value (Assembly app, string name) => Load (app, "values/Strings.xml").Elements ().First (e => (string) e.Attribute ("name") == name);

		internal static string[] Items (Assembly app, string name) => Value (app, name).Elements ("item").Select (e => e.Value).ToArray ();

		static string Attribute (Assembly app, XElement element, string name)
		{
			var value = (string) element.Attribute (android + name);
			return value != null && value.StartsWith ("@string/") ? Value (app, value.Substring (8)).Value : value;
		}

		internal static View Inflate (Activity activity, XElement element)
		{
			var app = activity.GetType ().Assembly;
			var view = (View) Activator.CreateInstance (typeof (View).Assembly.GetType ("Android.Widget." + element.Name.LocalName, true), activity);
			view.Id = Id (app, "Id", Attribute (app, element, "id")?.Split ('/').Last () ?? "");
			if (view is TextView text)
				text.Text = Attribute (app, element, "text") ?? "";
			if (view is EditText edit)
				edit.Hint = Attribute (app, element, "hint");
			if (view is CompoundButton button)
				button.Checked = Attribute (app, element, "checked") == "true";
			if (view is Spinner spinner)
				spinner.Entries = Items (app, Attribute (app, element, "entries").Split ('/').Last ());
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					group.AddView (Inflate (activity, child));
			return view;
		}

		internal static void InflateMenu (Activity activity, string name, Menu menu)
		{
			var app = activity.GetType ().Assembly;
			foreach (var item in Load (app, "menu/" + name + ".xml").Elements ("item"))
				menu.Items.Add (new MenuItem (Attribute (app, item, "title")));
		}
	}
}
