using Android.App;
using Android.OS;

namespace TalvaVik
{
	[Activity (Label = "HFR", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class HFR : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.HFR);
			AddActionBar ();
		}
	}
}
