/*
 * Launcher screen: preselects the saved observatory, and on tap stores the spinner's choice in
 * Memory before opening the dashboard, which reads Memory.Observatoire for its title and its
 * queries.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace TalvaVik
{
	[Activity (Label = "TalvaVik", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainActivity : GenericActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Main);
			AddActionBar ();

			// Choix de l'observatoire, puis le tableau de bord
			var spinner = FindViewById<Spinner> (Resource.Id.spnMainObservatoire);
			spinner.SetSelection (Memory.Observatoire);
			FindViewById<Button> (Resource.Id.buttonMainChoix).Click += delegate {
				Memory.Observatoire = spinner.SelectedItemPosition;
				var intent = new Intent (this, typeof (Dashboard));
				// Brings an existing Dashboard forward instead of creating another, so its timer
				// and State survive.
				intent.AddFlags (ActivityFlags.ReorderToFront);
				StartActivity (intent);
			};
		}
	}
}
