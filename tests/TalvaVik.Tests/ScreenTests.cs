/*
 * Starts screens with Device.Start and reads Device.BackStack, where [^1] is the top screen and
 * [^2] the one below it. The tests check that Password is pushed above the started screen, that
 * menu items push their screen under Password, and that Help writes a view request to the console,
 * caught by Output.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace TalvaVik.Tests
{
	public class ScreenTests : DeviceTest
	{
		[Fact]
		public void StartShowsPasswordOverMainActivityAndRefusesAWrongPassword ()
		{
			var main = Device.Start (typeof (MainActivity));
			// Starting MainActivity is expected to push Password right above it.
			var password = Assert.IsType<Password> (Device.BackStack [^1]);
			Assert.Same (main, Device.BackStack [^2]);
			var field = password.FindViewById<EditText> (Resource.Id.editTextPasswordPassword);
			var error = password.FindViewById<TextView> (Resource.Id.textViewPasswordError);
			Assert.Equal (ViewStates.Invisible, error.Visibility);

			field.Text = "wrong";
			password.FindViewById<Button> (Resource.Id.buttonPasswordSave).PerformClick ();

			Assert.Equal (ViewStates.Visible, error.Visibility);
			// A refused password clears the field, shows the error, and leaves Password on top.
			Assert.Equal ("", field.Text);
			Assert.Same (password, Device.BackStack [^1]);
		}

		[Fact]
		public void EachMenuItemBringsItsScreenAndHelpViewsTheHelpUrl ()
		{
			Memory.SavePreference ("HelpUrl", "http://127.0.0.1/help");
			var camera = Device.Start (typeof (Camera));
			Assert.Equal ("Camera", camera.FindViewById<Toolbar> (Resource.Id.toolbar).Title);
			var screens = new Dictionary<string, Type> {
				{ "Dashboard", typeof (Dashboard) }, { "Settings", typeof (Preferences) }, { "Home", typeof (MainActivity) },
				{ "Camera", typeof (Camera) }, { "HFR", typeof (HFR) }, { "Meteo", typeof (Meteo) },
				{ "AllSky", typeof (Allsky) }, { "CloudWatcher", typeof (Cloudwatcher) }
			};
			var menu = new Menu ();
			camera.OnCreateOptionsMenu (menu);
			// Nine items: the eight mapped screens plus Help.
			Assert.Equal (9, menu.Size ());

			for (var i = 0; i < menu.Size (); i++) {
				var item = menu.GetItem (i);
				// Output catches console text, which is how the Help item shows its URL.
				var shown = Output (() => camera.OnOptionsItemSelected (item));
				if (item.TitleFormatted == "Help") {
					Assert.Equal ("view http://127.0.0.1/help", shown.Trim ());
				} else {
					// Every other item is expected to push its screen, with Password on top.
					Assert.IsType (screens [item.TitleFormatted], Device.BackStack [^2]);
					Assert.IsType<Password> (Device.BackStack [^1]);
				}
			}
		}

		[Fact]
		public void MainActivityChoiceSavesTheObservatoryAndStartsTheDashboard ()
		{
			var main = Device.Start (typeof (MainActivity));
			main.FindViewById<Spinner> (Resource.Id.spnMainObservatoire).SetSelection (1);
			main.FindViewById<Button> (Resource.Id.buttonMainChoix).PerformClick ();

			// Spinner position 1 is saved as observatory 1.
			Assert.Equal (1, Memory.Observatoire);
			Assert.IsType<Dashboard> (Device.BackStack [^2]);
		}
	}
}
