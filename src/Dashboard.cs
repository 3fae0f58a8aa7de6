/*
 * Polls the observatory log API on a timer and turns each returned row into an event entry fed to
 * the static State. State's events drive the status label and toasts here, and the log table is
 * then redrawn through the type filter switches. OnCreate replaces State and wires its handlers
 * before any polling starts, whether from Autolog or the connect button. Poll only fetches on the
 * timer thread; parsing, state updates and every view change happen inside RunOnUiThread. The
 * timer field doubles as the connection flag: null means disconnected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Json;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Widget;

namespace TalvaVik
{
	[Activity (Label = "Dashboard", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Dashboard : GenericActivity
	{
		// L'état de l'observatoire, que lit aussi l'écran HFR
		public static ObservatoryState State = new ObservatoryState ();

		// Le filtre (interrupteur) de chaque type d'entrée du journal
		private static readonly Dictionary<Tools.Event_type_enum, int> filters = new Dictionary<Tools.Event_type_enum, int> {
			{ Tools.Event_type_enum.Event_Status, Resource.Id.switchDashboardFilterStatus },
			{ Tools.Event_type_enum.Event_Warning, Resource.Id.switchDashboardFilterWarning },
			{ Tools.Event_type_enum.Event_Error, Resource.Id.switchDashboardFilterError }
		};

		private Timer timer;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Dashboard);
			AddActionBar ();
			SetActionBarTitle (Resources.GetStringArray (Resource.Array.observatoire_array) [Memory.Observatoire]);

			// A new State on each creation drops the entries of any earlier instance, and the HFR
			// screen reads whichever instance was set last.
			State = new ObservatoryState ();
			State.OnNewPing += (sender, e) => FindViewById<TextView> (Resource.Id.textViewDashboardPingResult).Text = e.heure.ToString ("HH:mm:ss");
			State.OnNewStatus += (sender, e) => SetStatus (Resource.String.status_ok);
			State.OnNewWarning += (sender, e) => Alarm (Resource.String.status_warning, e);
			State.OnNewError += (sender, e) => Alarm (Resource.String.status_error, e);
			State.OnStartSequence += (sender, e) => SetStatus (Resource.String.status_ok);
			State.OnEndSequence += (sender, e) => {
				SetStatus (Resource.String.status_complete);
				if (Memory.WarningEndSequence)
					Toast.MakeText (this, GetString (Resource.String.status_complete), ToastLength.Long).Show ();
			};

			// With no timer the tap connects; otherwise it disconnects.
			FindViewById<Button> (Resource.Id.buttonConnect).Click += (sender, e) => Connect (timer == null);
			foreach (var filter in filters.Values)
				FindViewById<Switch> (filter).CheckedChange += (sender, e) => ShowLogs ();
			if (Memory.Autolog)
				Connect (true);
		}

		// Lance ou arrête l'interrogation de l'API toutes les Memory.Refresh ms
		private void Connect (bool connect)
		{
			var button = FindViewById<Button> (Resource.Id.buttonConnect);
			if (connect) {
				// Due time 0 runs the first poll at once; later polls follow every Memory.Refresh
				// milliseconds, for example every 5 s when Refresh is 5000.
				timer = new Timer (Poll, null, 0, Memory.Refresh);
				button.Text = GetString (Resource.String.button_disconnect);
				Toast.MakeText (this, GetString (Resource.String.dashboard_toast_connection), ToastLength.Short).Show ();
			} else {
				timer.Dispose ();
				timer = null;
				button.Text = GetString (Resource.String.button_connect);
				Toast.MakeText (this, GetString (Resource.String.dashboard_toast_deconnection), ToastLength.Short).Show ();
			}
		}

		// Hors du fil de l'interface : les nouvelles entrées depuis la dernière connue, ou sur Memory.History heures
		private void Poll (object state)
		{
			// With no entry yet, the first poll reaches back Memory.History hours, so 12 gives now
			// minus 12 h; later polls start at State.LastLogDateTime.
			var since = State.LastLogDateTime == DateTime.MinValue ? DateTime.Now.AddHours (-Memory.History) : State.LastLogDateTime;
			var rows = SqlAPI.SelectFromApi (since, Memory.Observatoire.ToString ());
			RunOnUiThread (() => {
				// A null result leaves State untouched and only puts the disconnected text in the
				// ping field.
				if (rows == null) {
					FindViewById<TextView> (Resource.Id.textViewDashboardPingResult).Text = GetString (Resource.String.ping_disconnected);
					return;
				}
				foreach (JsonValue row in rows) {
					var log = new Tools.Observatory_Event_struct ();
					// ParseExact with the invariant culture accepts only this exact pattern and
					// throws on anything else.
					log.heure = DateTime.ParseExact (row ["heure"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
					log.type = (Tools.Event_type_enum) (int) row ["type"];
					log.observatoire = row ["observatoire"].ToString ();
					log.phase = row ["phase"].ToString ();
					log.texte = row ["texte"].ToString ();
					log.fonction = row ["fonction"].ToString ();
					State.ProcessNewLog (log);
				}
				// Checked after all rows are processed: if the last ping is older than
				// Memory.Timeout ms, say 90 s against 60000, the timeout status replaces whatever
				// the row events set.
				if ((DateTime.Now - State.LastPing.heure).TotalMilliseconds > Memory.Timeout)
					SetStatus (Resource.String.status_timeout);
				ShowLogs ();
			});
		}

		private void SetStatus (int status)
		{
			FindViewById<TextView> (Resource.Id.textViewDashboardStatusGlobal).Text = GetString (status);
		}

		private void Alarm (int status, Tools.Observatory_Event_struct log)
		{
			SetStatus (status);
			// The status label always changes; the toast with the entry's text appears only when
			// Memory.WarningAlarm is set.
			if (Memory.WarningAlarm)
				Toast.MakeText (this, log.texte, ToastLength.Long).Show ();
		}

		// Une ligne par entrée du journal dont le filtre est ouvert
		private void ShowLogs ()
		{
			var table = FindViewById<TableLayout> (Resource.Id.tableLayoutDashboardStatus);
			table.RemoveAllViews ();
			foreach (var log in State.LogEvents) {
				// An unchecked switch hides entries of its type; toggling it redraws through the
				// handler wired in OnCreate.
				if (FindViewById<Switch> (filters [log.type]).Checked == false)
					continue;
				var row = new TextView (this);
				row.Text = log.heure.ToString ("HH:mm:ss") + " " + log.texte;
				table.AddView (row);
			}
		}
	}
}
