// Substitut de l'API Android (Android.Content, .Content.PM, .Content.Res, .Net, .OS, .Runtime, .Util) :
// seuls les membres appelés par l'application. Les préférences partagées sont gardées dans
// $ANDROID_DATA/shared_prefs/<nom>.xml, au format d'Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
	public class Context
	{
		public Res.Resources Resources => new Res.Resources (GetType ().Assembly);

		public string GetString (int resId) => Resources.GetString (resId);

		/// <summary>
		/// The mode is ignored, and each call reads the file into a new object, whereas Android
		/// returns one shared instance per name.
		/// </summary>
		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => new SharedPreferences (name);
	}

	public enum FileCreationMode { Private = 0 }

	[Flags]
	public enum ActivityFlags { ReorderToFront = 0x20000 }

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		internal readonly Type Type;
		internal readonly string Action;
		internal readonly Android.Net.Uri Data;
		internal ActivityFlags Flags;

		public Intent (Context packageContext, Type type) { Type = type; }

		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
	}

	public interface ISharedPreferences
	{
		ISharedPreferencesEditor Edit ();
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		bool GetBoolean (string key, bool defValue);
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		bool Commit ();
	}

	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal SharedPreferences (string name)
		{
			path = Path.Combine (Environment.GetEnvironmentVariable ("ANDROID_DATA") ?? ".", "shared_prefs", name + ".xml");
			if (File.Exists (path))
				foreach (var e in XElement.Load (path).Elements ())
					values [(string) e.Attribute ("name")] = e.Name.LocalName switch {
						"int" => (int) e.Attribute ("value"),
						"boolean" => (bool) e.Attribute ("value"),
						_ => e.Value
					};
		}

		T Get<T> (string key, T defValue) => values.TryGetValue (key, out var value) ? (T) value : defValue;

		ISharedPreferencesEditor Put (string key, object value) { values [key] = value; return this; }

		/// <summary>
		/// Edit returns the same object, so a Put is seen by Get before Commit, unlike Android's
		/// editor, which applies changes only on commit.
		/// </summary>
		public ISharedPreferencesEditor Edit () => this;
		public string GetString (string key, string defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
		public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
		public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);

		public bool Commit ()
		{
			// Écrit à côté puis remplace : un lecteur d'un autre fil ne voit jamais un fichier à moitié écrit
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			new XElement ("map", values.Select (p => p.Value is string
				? new XElement ("string", new XAttribute ("name", p.Key), p.Value)
				: new XElement (p.Value is int ? "int" : "boolean", new XAttribute ("name", p.Key), new XAttribute ("value", p.Value)))).Save (path + ".new");
			File.Move (path + ".new", path, true);
			return true;
		}
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		readonly Assembly app;

		internal Resources (Assembly app) { this.app = app; }

		public string GetString (int id) => Android.App.Res.Value (app, Android.App.Res.Name (app, "String", id)).Value;

		public string[] GetStringArray (int id) => Android.App.Res.Items (app, Android.App.Res.Name (app, "Array", id));
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.Net
{
	public class Uri
	{
		readonly string uri;

		Uri (string uri) { this.uri = uri; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => uri;
	}
}

namespace Android.OS
{
	public class Bundle { }
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}

namespace Android.Util
{
	// Espace de noms seulement : GenericActivity le nomme sans en rien appeler
	static class Namespace { }
}
