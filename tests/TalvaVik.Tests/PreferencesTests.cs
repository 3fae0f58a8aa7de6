/*
 * Drives the Preferences screen through its three number fields and three checkboxes, whose order
 * is fixed by the fields and boxes arrays, and checks that what is saved reaches Memory and is
 * shown again by a new screen. Each test starts from an emptied data folder, so defaults are what
 * a fresh screen shows.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Xunit;

namespace TalvaVik.Tests
{
	public class PreferencesTests : DeviceTest
	{
		/// <summary>
		/// Save fills these in this order, so the texts passed to it follow it.
		/// </summary>
		static readonly int[] fields = { Resource.Id.editTextPreferencesRefresh, Resource.Id.editTextPreferencesTimeout, Resource.Id.editTextPreferencesHistory };
		static readonly int[] boxes = { Resource.Id.checkBoxAutolog, Resource.Id.checkBoxWarningAlarm, Resource.Id.checkBoxWarningEndSequence };

		static string[] Fields (Activity screen) => fields.Select (id => screen.FindViewById<EditText> (id).Text).ToArray ();

		static bool[] Boxes (Activity screen) => boxes.Select (id => screen.FindViewById<CheckBox> (id).Checked).ToArray ();

		static void Save (Activity screen, params string[] texts)
		{
			// Only the first texts.Length fields are changed; the rest keep what the screen shows.
			for (var i = 0; i < texts.Length; i++)
				screen.FindViewById<EditText> (fields [i]).Text = texts [i];
			screen.FindViewById<Button> (Resource.Id.buttonPreferencesSave).PerformClick ();
		}

		[Fact]
		public void ShowsTheDefaultsThenSavesAndReloadsTheSettings ()
		{
			var screen = Device.Start (typeof (Preferences));
			Assert.Equal (new [] { "5000", "180000", "12" }, Fields (screen));
			Assert.Equal (new [] { false, true, true }, Boxes (screen));

			// Toggles Autolog from its default false to true.
			screen.FindViewById<CheckBox> (Resource.Id.checkBoxAutolog).PerformClick ();
			Save (screen, "2000", "60000", "24");

			Assert.Equal (new [] { 2000, 60000, 24 }, new [] { Memory.Refresh, Memory.Timeout, Memory.History });
			Assert.True (Memory.Autolog);
			// A new instance can only show the new values by reading them back from storage.
			var again = Device.Start (typeof (Preferences));
			Assert.NotSame (screen, again);
			Assert.Equal (new [] { "2000", "60000", "24" }, Fields (again));
			Assert.Equal (new [] { true, true, true }, Boxes (again));
		}

		[Fact]
		public void AnEmptyOrNonNumberFieldKeepsItsSetting ()
		{
			var screen = Device.Start (typeof (Preferences));
			// Each value is refused, the empty text, the decimal and the negative one, so fields
			// and Memory stay at 5000, 180000 and 12.
			Save (screen, "", "1.5", "-3");

			Assert.Equal (new [] { "5000", "180000", "12" }, Fields (screen));
			Assert.Equal (new [] { 5000, 180000, 12 }, new [] { Memory.Refresh, Memory.Timeout, Memory.History });
		}

		[Fact]
		public void AddressesComeFromThePreferencesAndTheEncryptedDefaultsGiveNothing ()
		{
			// With no stored preference, both addresses come back as empty strings.
			Assert.Equal ("", Memory.ApiLogs);
			Assert.Equal ("", Memory.HelpUrl);
			Memory.SavePreference ("ApiLogs", "http://127.0.0.1:8080/logs?");
			Assert.Equal ("http://127.0.0.1:8080/logs?", Memory.ApiLogs);
		}
	}
}
