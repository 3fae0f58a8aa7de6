using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Preferences", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Preferences : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Preferences);
			AddActionBar ();
		}
	}
}
