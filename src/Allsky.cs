/*
 * Inflates the Allsky layout and adds the action bar from GenericActivity on creation; it has no
 * other behavior.
 */
using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Allsky", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Allsky : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Allsky);
			AddActionBar ();
		}
	}
}
