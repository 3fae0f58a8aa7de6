/*
 * Edits the polling settings kept in Memory. ShowPreferences copies Memory into the fields; Save
 * writes each field back, then shows Memory again so that a rejected number reappears as the value
 * that was kept.
 */
using System.Globalization;
using Android.App;
using Android.OS;
using Android.Widget;

namespace TalvaVik
{
	[Activity (Label = "Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Preferences : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Preferences);
			AddActionBar ();
			ShowPreferences ();
			FindViewById<Button> (Resource.Id.buttonPreferencesSave).Click += delegate {
				// Each number is read on its own, so one bad field does not stop the others from
				// being saved.
				Memory.Refresh = ReadNumber (Resource.Id.editTextPreferencesRefresh, Memory.Refresh);
				Memory.Timeout = ReadNumber (Resource.Id.editTextPreferencesTimeout, Memory.Timeout);
				Memory.History = ReadNumber (Resource.Id.editTextPreferencesHistory, Memory.History);
				Memory.Autolog = FindViewById<CheckBox> (Resource.Id.checkBoxAutolog).Checked;
				Memory.WarningAlarm = FindViewById<CheckBox> (Resource.Id.checkBoxWarningAlarm).Checked;
				Memory.WarningEndSequence = FindViewById<CheckBox> (Resource.Id.checkBoxWarningEndSequence).Checked;
				ShowPreferences ();
			};
		}

		// Le nombre entier du champ, ou la valeur gardée quand le champ n'en est pas un
		private int ReadNumber (int id, int value)
		{
			int number;
			// NumberStyles.None allows digits only: "-5", " 5", "5.0", an empty field or a value
			// over int.MaxValue all fail, so the previous value, for example 5000, is kept.
			return int.TryParse (FindViewById<EditText> (id).Text, NumberStyles.None, CultureInfo.InvariantCulture, out number) ? number : value;
		}

		private void ShowPreferences ()
		{
			FindViewById<EditText> (Resource.Id.editTextPreferencesRefresh).Text = Memory.Refresh.ToString ();
			FindViewById<EditText> (Resource.Id.editTextPreferencesTimeout).Text = Memory.Timeout.ToString ();
			FindViewById<EditText> (Resource.Id.editTextPreferencesHistory).Text = Memory.History.ToString ();
			FindViewById<CheckBox> (Resource.Id.checkBoxAutolog).Checked = Memory.Autolog;
			FindViewById<CheckBox> (Resource.Id.checkBoxWarningAlarm).Checked = Memory.WarningAlarm;
			FindViewById<CheckBox> (Resource.Id.checkBoxWarningEndSequence).Checked = Memory.WarningEndSequence;
		}
	}
}
