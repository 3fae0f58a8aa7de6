/*
 * Lists one line per filter key of Dashboard.State.Pictures, giving each picture's number and HFR.
 * It never polls: it shows only what the dashboard's State already holds, rebuilt on creation and
 * on each tap of the connect button, which here only refreshes the list.
 */
using Android.App;
using Android.OS;
using Android.Widget;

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
			FindViewById<Button> (Resource.Id.buttonHFRConnect).Click += (sender, e) => ShowPictures ();
			ShowPictures ();
		}

		// Une ligne par filtre : le filtre, puis le numéro et le HFR de chaque image
		private void ShowPictures ()
		{
			var layout = FindViewById<LinearLayout> (Resource.Id.linearLayoutHFR);
			layout.RemoveAllViews ();
			foreach (var filter in Dashboard.State.Pictures) {
				var line = new TextView (this);
				line.Text = filter.Key.Trim ();
				foreach (var picture in filter.Value)
					line.Text += "  " + picture.Id + " : " + picture.HFR;
				layout.AddView (line);
			}
		}
	}
}
