/*
 * Inflates the layout named Cloud, not Cloudwatcher, and adds the action bar from GenericActivity
 * on creation; nothing more.
 */
using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Cloudwatcher", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Cloudwatcher : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Cloud);
			AddActionBar ();
		}
	}
}
