/*
 * Static store of the app's settings, backed by the private SharedPreferences file "TalvaVik".
 * Each property getter re-reads its key from that file into the backing field, falling back to a
 * default constant. Each setter writes the field and commits the key at once, so values survive
 * restarts and the fields only cache the last read. Booleans are kept as ints 0 or 1. The log API
 * and help URL defaults are encrypted and are decrypted on each read with the stored Password as
 * key.
 */
using System;
using System.Text;
using Android.Content;
using Android.App;

namespace TalvaVik
{
	public static class Memory
	{

		/// <summary>
		/// Every getter call overwrites these backing fields, so their initial values matter only
		/// until the first read.
		/// </summary>
		private static string password = "";
		private static int observatoire = default_observatoire;
		private static int timeout = default_Timeout;
		private static int refresh = default_Refresh;
		private static int history = default_History;
		const int default_mediavolume = 100;  //  100 %
		/// <summary>
		/// Timeout and Refresh are stored in milliseconds, so 180000 / 1000 gives 180 s and 5000
		/// gives 5 s.
		/// </summary>
		const int default_Timeout = 180000;  //  3 min 00 s
		const int default_Refresh = 5000;    //  5 sec
		const int default_History = 12;    //  12 heures
		const int default_warningalarm = 1;    //  alarme visuelle alerte erreur activée
		const int default_warningendsequence = 1;    //  alarme visuelle fermeture du toit activée
		const int default_observatoire = 0;    //  index de l'observatoire (0 ou 1)
		const int default_notifications = 0;    //  notifications désactivées
		const int default_autolog = 0;    //  connexion automatique désactivée
		const string default_apiLogs = "QZTgOLhnc/UfR+4plzrTbx2UjDG1G9x6xxiwTCljTSqsso9bFiv2xF1QrcQvMDaM";    // API to use for LOGS
		const string default_helpurl = "QZTgOLhnc/UfR+4plzrTb6aOTD2LP+QW9skKDWzswLJkFdMfKhIgXRqc2tvXxCJK";    // URL for Help
		const string default_password = "";
		const string default_hash_password = "A75A261BAC5443448DD0A191D9D6667E975CCE07ABF8C472EF01992A0123B78F";
		const string default_home = "";
		const string default_alarmeUri = "";
		private static string apiLogs = "QZTgOLhnc/UfR+4plzrTbx2UjDG1G9x6xxiwTCljTSqsso9bFiv2xF1QrcQvMDaM";
		private static string helpurl = "QZTgOLhnc/UfR+4plzrTb6aOTD2LP+QW9skKDWzswLJkFdMfKhIgXRqc2tvXxCJK";
		private static string hash_password = "A75A261BAC5443448DD0A191D9D6667E975CCE07ABF8C472EF01992A0123B78F";
		private static string home;
		private static int mediavolume = default_mediavolume;
		private static int warningalarm = default_warningalarm;
		private static int warningendsequence = default_warningendsequence;
		private static int notifications = default_notifications;
		private static int autolog = default_autolog;
		private static string alarmUri = "";

		public static string AlarmeUri
		{
			get { RetrievePreference("AlarmeUri", default_alarmeUri, out alarmUri); return alarmUri; }
			set { alarmUri = value; SavePreference("AlarmeUri", alarmUri); }
		}

		public static int Observatoire
		{
			get { RetrievePreference("Observatoire", default_observatoire, out observatoire); return observatoire; }
			set { observatoire = value; SavePreference("Observatoire", observatoire); }
		}

		public static int Timeout
		{
			get { RetrievePreference("Timeout", default_Timeout, out timeout); return timeout; }
			set { timeout = value; SavePreference("Timeout", timeout); }
		}

		public static int History
		{
			get { RetrievePreference("History", default_History, out history); return history; }
			set { history = value; SavePreference("History", history); }
		}
		public static bool WarningAlarm
		{
			// This value is stored as an int through the int overloads. Only the value 1 reads as
			// true, so any other stored number, such as 2, reads as false; the setter writes only
			// 1 or 0.
			get { RetrievePreference("WarningAlarm", default_warningalarm, out warningalarm); return (warningalarm == 1); }
			set { warningalarm = (value ? 1 : 0); SavePreference("WarningAlarm", warningalarm); }
		}

		public static bool Notifications
		{
			get { RetrievePreference("Notifications", default_notifications, out notifications); return (notifications == 1); }
			set { notifications = (value ? 1 : 0); SavePreference("Notifications", notifications); }
		}

		public static bool Autolog
		{
			get { RetrievePreference("Autolog", default_autolog, out autolog); return (autolog == 1); }
			set { autolog = (value ? 1 : 0); SavePreference("Autolog", autolog); }
		}

		public static bool WarningEndSequence
		{
			get { RetrievePreference("WarningEndSequence", default_warningendsequence, out warningendsequence); return (warningendsequence == 1); }
			set { warningendsequence = (value ? 1 : 0); SavePreference("WarningEndSequence", warningendsequence); }
		}

		public static int Refresh
		{
			get { RetrievePreference("Refresh", default_Refresh, out refresh); return refresh; }
			set { refresh = value; SavePreference("Refresh", refresh); }
		}

		public static int MediaVolume
		{
			get { RetrievePreference("MediaVolume", default_mediavolume, out mediavolume); return mediavolume; }
			set { mediavolume = value; SavePreference("MediaVolume", mediavolume); }
		}

		public static string ApiLogs
		{
			get
			{
				// The encrypted default is decrypted on every read with the current Password as
				// key. A value saved under "ApiLogs" takes precedence and is returned unchanged.
				// There is no setter, so overriding the default means writing that key with
				// SavePreference.
				var dec = Crypto.Decrypt(default_apiLogs, Password);
				RetrievePreference("ApiLogs", dec, out apiLogs); return apiLogs;
			}
		}

		public static string HelpUrl
		{
			get
			{
				// Uses the same scheme as ApiLogs: a decrypted default, overridden by a stored
				// "HelpUrl" value. GenericActivity opens the result as a URI.
				var dec = Crypto.Decrypt(default_helpurl, Password);
				RetrievePreference("HelpUrl", dec, out helpurl); return helpurl;
			}
		}

		public static string Password
		{
			// Holds the password as entered on the Password screen. GenericActivity.OnResume
			// checks it, and ApiLogs and HelpUrl use it as their decryption key.
			get { RetrievePreference("Password", default_password, out password); return password; }
			set { password = value; SavePreference("Password", password); }
		}

		public static string Hash_password
		{
			// Returns the constant hash directly; it is never read from or written to the
			// preferences file.
			get { return hash_password; }
		}

		public static string Home
		{
			get { RetrievePreference("Home", default_home, out home); return home; }
			set { home = value; SavePreference("Home", home); }
		}

		public static void SavePreference(string pref, string value)
		{
			// Each call opens the same private file. Commit writes synchronously and returns only
			// once the edit is stored; its boolean result is ignored here.
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			var prefEdit = prefs.Edit();
			prefEdit.PutString(pref, value);
			prefEdit.Commit();
		}

		public static void SavePreference(string pref, int value)
		{
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			var prefEdit = prefs.Edit();
			prefEdit.PutInt(pref, value);
			prefEdit.Commit();
		}

		/// <summary>
		/// The bool properties above go through the int overloads, not these, so their keys hold
		/// ints rather than booleans.
		/// </summary>
		public static void SavePreference(string pref, bool value)
		{
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			var prefEdit = prefs.Edit();
			prefEdit.PutBoolean(pref, value);
			prefEdit.Commit();
		}

		public static void RetrievePreference(string pref, string def, out string value)
		{
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			// Returns def when the key is absent. The caller computes the default before the
			// lookup, so ApiLogs and HelpUrl decrypt even when a stored value exists.
			value = prefs.GetString(pref, def);
		}

		public static void RetrievePreference(string pref, int def, out int value)
		{
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			value = prefs.GetInt(pref, def);
		}

		public static void RetrievePreference(string pref, bool def, out bool value)
		{
			var prefs = Application.Context.GetSharedPreferences("TalvaVik", FileCreationMode.Private);
			value = prefs.GetBoolean(pref, def);
		}


	}
}
