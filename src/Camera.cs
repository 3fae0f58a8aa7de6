/*
 * Inflates the Camera layout and adds the action bar from GenericActivity on creation; it has no
 * other behavior.
 */
using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Camera", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Camera : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Camera);
			AddActionBar ();
		}
	}
}
