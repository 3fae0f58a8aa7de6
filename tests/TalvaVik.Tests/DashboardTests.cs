/*
 * Runs the Dashboard and HFR screens against a local HTTP log server, started once on a background
 * thread, that is handed the temp JSON file and a loopback prefix. Each test writes its rows to
 * that file with Serve, then ConnectUntil starts a Dashboard, clicks connect, polls a view for the
 * expected text and clicks again to disconnect. The constructor runs after the DeviceTest
 * constructor has wiped the data folder, so it must store the ApiLogs preference again for every
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace TalvaVik.Tests
{
	public class DashboardTests : DeviceTest
	{
		/// <summary>
		/// Path handed to LogsServer.Main and rewritten by Serve, so each test changes what the
		/// shared server answers.
		/// </summary>
		static readonly string data = Path.Combine (Path.GetTempPath (), "TalvaVik.Logs.json");
		static readonly string server = StartServer ();

		public DashboardTests ()
		{
			Memory.SavePreference ("ApiLogs", server + "logs?");
		}

		static int FreePort ()
		{
			// Port 0 lets the OS choose a free port, which is read back and released for the
			// server or for an address nothing listens on.
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			var port = ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop ();
			return port;
		}

		static string StartServer ()
		{
			var port = FreePort ();
			var prefix = "http://127.0.0.1:" + port + "/";
			// IsBackground keeps the server thread from holding the test process open.
			new Thread (() => LogsServer.Main (new [] { data, prefix })) { IsBackground = true }.Start ();
			// Prêt quand il accepte une connexion
			for (var i = 0; i < 50; i++) {
				// A refused connection throws SocketException and is retried after 100 ms, so the
				// wait is capped near 5 s (50 × 100 ms); the prefix is returned even if the server
				// never answered.
				try {
					new TcpClient ("127.0.0.1", port).Dispose ();
					break;
				} catch (SocketException) {
					Thread.Sleep (100);
				}
			}
			return prefix;
		}

		/// <summary>
		/// Overwrites the whole file with a JSON array of the rows.
		/// </summary>
		static void Serve (params object[] rows) => File.WriteAllText (data, JsonSerializer.Serialize (rows));

		/// <summary>
		/// Property names of the anonymous type become the JSON keys; heure keeps its seconds, so
		/// the dashboard can show HH:mm:ss.
		/// </summary>
		static object Row (DateTime heure, string observatoire, int type, string texte) =>
			new { heure = heure.ToString ("yyyy-MM-dd HH:mm:ss"), observatoire, type, phase = "Sequence", texte, fonction = "Capture" };

		static string[] Texts (Activity screen, int id)
		{
			var group = screen.FindViewById<ViewGroup> (id);
			// Every child is cast to TextView; any other kind of child throws
			// InvalidCastException.
			return Enumerable.Range (0, group.ChildCount).Select (i => ((TextView) group.GetChildAt (i)).Text).ToArray ();
		}

		// Connecte un tableau de bord, attend que la vue montre le texte, puis le déconnecte
		static Dashboard ConnectUntil (int viewId, string text)
		{
			var dashboard = (Dashboard) Device.Start (typeof (Dashboard));
			var view = dashboard.FindViewById<TextView> (viewId);
			var button = dashboard.FindViewById<Button> (Resource.Id.buttonConnect);
			dashboard.RunOnUiThread (() => button.PerformClick ());
			// Polls up to 100 × 100 ms, about 10 s.
			for (var i = 0; i < 100 && view.Text != text; i++)
				Thread.Sleep (100);
			// Disconnecting before the assert stops polling even when the text never showed.
			dashboard.RunOnUiThread (() => button.PerformClick ());
			Assert.Equal (text, view.Text);
			return dashboard;
		}

		[Fact]
		public void DashboardShowsTheObservatoryRowsSinceTheHistoryAndHfrTheirPictures ()
		{
			var now = DateTime.Now;
			// Expected in the table: only observatory "0" rows inside the default 12-hour history,
			// oldest first; the type 0 row is expected only as the ping time, and the "1" row and
			// the 13-hour-old row are dropped.
			Serve (Row (now.AddMinutes (-2), "0", 0, "Ping"),
				Row (now.AddMinutes (-10), "0", 3, "Ciel voilé"),
				Row (now.AddMinutes (-20), "0", 2, "Guiding lost"),
				Row (now.AddMinutes (-25), "0", 1, "Image \"Luminance_11.fit\" HFR = 2,50"),
				Row (now.AddMinutes (-30), "0", 1, "Image \"Red_3.fit\" HFR = 2,80"),
				Row (now.AddMinutes (-40), "0", 1, "Sequence has started"),
				Row (now.AddMinutes (-15), "1", 1, "Other observatory"),
				Row (now.AddHours (-13), "0", 1, "Older than the history"));

			var dashboard = ConnectUntil (Resource.Id.textViewDashboardPingResult, now.AddMinutes (-2).ToString ("HH:mm:ss"));

			dashboard.RunOnUiThread (() => {
				Assert.Equal ("Observatory 0", dashboard.FindViewById<Toolbar> (Resource.Id.toolbar).Title);
				Assert.Equal ("Error", dashboard.FindViewById<TextView> (Resource.Id.textViewDashboardStatusGlobal).Text);
				// Quotes are expected still backslash-escaped, as they stand in the served JSON
				// text.
				Assert.Equal (new [] { -40, -30, -25, -20, -10 }.Select (m => now.AddMinutes (m).ToString ("HH:mm:ss")).Zip (new [] {
					"Sequence has started", "Image \\\"Red_3.fit\\\" HFR = 2,80", "Image \\\"Luminance_11.fit\\\" HFR = 2,50", "Guiding lost", "Ciel voilé"
				}, (heure, texte) => heure + " " + texte), Texts (dashboard, Resource.Id.tableLayoutDashboardStatus));

				// Turning the warning filter on is expected to drop the type 2 row, leaving 4 of
				// 5.
				dashboard.FindViewById<Switch> (Resource.Id.switchDashboardFilterWarning).PerformClick ();
				Assert.Equal (4, Texts (dashboard, Resource.Id.tableLayoutDashboardStatus).Length);
				Assert.DoesNotContain (Texts (dashboard, Resource.Id.tableLayoutDashboardStatus), t => t.EndsWith ("Guiding lost"));
			});

			var hfr = Device.Start (typeof (HFR));
			// One line per picture: filter name with its leading space, id, and HFR with a decimal
			// point, so "2,80" shows as 2.8.
			Assert.Equal (new [] { "Red  3 : 2.8", "Luminance  11 : 2.5" }, Texts (hfr, Resource.Id.linearLayoutHFR));
		}

		[Fact]
		public void DashboardShowsTimeoutWithoutARecentPingAndDisconnectedWithoutTheServer ()
		{
			// The only row is type 1, so no recent ping is served and the global status is
			// expected to become Timeout.
			Serve (Row (DateTime.Now.AddMinutes (-1), "0", 1, "Sequence has started"));
			ConnectUntil (Resource.Id.textViewDashboardStatusGlobal, "Timeout");

			// A freshly freed port has no server behind it, so the connection is expected to fail.
			Memory.SavePreference ("ApiLogs", "http://127.0.0.1:" + FreePort () + "/logs?");
			ConnectUntil (Resource.Id.textViewDashboardPingResult, "Disconnected");
		}
	}
}
