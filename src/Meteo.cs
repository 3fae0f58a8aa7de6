/*
 * Inflates the Meteo layout and adds the action bar from GenericActivity on creation; it has no
 * other behavior.
 */
using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Meteo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Meteo : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Meteo);
			AddActionBar ();
		}
	}
}
