/*
 * Base activity for the app's screens. It keeps the screen on and sends the user to the Password
 * screen whenever the stored password fails Tools.CheckPassword on resume. It also routes the
 * shared top menu to the other activities. Subclasses that call AddActionBar or SetActionBarTitle
 * must first set a layout that contains a view with id toolbar.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace TalvaVik
{
	[Activity (Label = "GenericActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class GenericActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// The flag is passed as both value and mask, so only the KeepScreenOn bit of the
			// window flags changes, and it holds while this window is visible.
			Window.SetFlags (WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.top_menus, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		protected override void OnResume ()
		{
			// This runs on every resume, including a return from another activity, so a cleared or
			// changed stored password sends the user to Password again. This activity still
			// finishes resuming underneath that screen.
			if (Tools.CheckPassword (Memory.Password) == false) {
				var intent = new Intent (this, typeof (Password));
				this.StartActivity (intent);
			}
			base.OnResume ();
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			Intent intent;
			// Items are matched by their displayed title against the localized string resources,
			// not by item id, so each menu title must stay identical to its string resource.
			// ReorderToFront brings an existing instance of the target activity forward instead of
			// stacking a new one.
			if (item.TitleFormatted.ToString () == GetString (Resource.String.app_dashboard)) {
				intent = new Intent (this, typeof (Dashboard));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_preferences)) {
				intent = new Intent (this, typeof (Preferences));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_home)) {
				intent = new Intent (this, typeof (MainActivity));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_help)) {
				// Help gets no ReorderToFront: it hands Memory.HelpUrl to whichever app handles
				// viewing that URI.
				var uri = Android.Net.Uri.Parse (Memory.HelpUrl);
				intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_camera)) {
				intent = new Intent (this, typeof (Camera));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_hfr)) {
				intent = new Intent (this, typeof (HFR));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_meteo)) {
				intent = new Intent (this, typeof (Meteo));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_allsky)) {
				intent = new Intent (this, typeof (Allsky));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			} else if (item.TitleFormatted.ToString () == GetString (Resource.String.app_cloudwatcher)) {
				intent = new Intent (this, typeof (Cloudwatcher));
				intent.AddFlags (ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			}
			return base.OnOptionsItemSelected (item);
		}

		protected void AddActionBar ()
		{
			// The layout must already be set, since FindViewById returns null when no toolbar is
			// present. The activity label is copied into the toolbar before the toolbar becomes
			// the action bar.
			var toolbar = FindViewById<Toolbar> (Resource.Id.toolbar);
			toolbar.Title = Title;
			SetActionBar (toolbar);
		}

		protected void SetActionBarTitle (string title)
		{
			var toolbar = FindViewById<Toolbar> (Resource.Id.toolbar);
			toolbar.Title = title;
		}
	}
}
