using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "Dashboard", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Dashboard : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Dashboard);
			AddActionBar ();
		}
	}
}
