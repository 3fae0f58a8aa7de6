/*
 * Feeds log entries into one ObservatoryState and checks its sorted LogEvents, Last* values,
 * Pictures and the order of its events. The constructor records each raised event in raised, and
 * xUnit builds a new instance per test, so both start empty. Process wraps strings in quotes the
 * way they arrive, and tests check they come back unquoted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static TalvaVik.Tools.Event_type_enum;

namespace TalvaVik.Tests
{
	public class ObservatoryStateTests
	{
		/// <summary>
		/// Its order is the order the events fired.
		/// </summary>
		readonly List<string> raised = new List<string> ();
		readonly ObservatoryState state = new ObservatoryState ();

		public ObservatoryStateTests ()
		{
			state.OnNewPing += (sender, e) => raised.Add ("ping");
			state.OnNewStatus += (sender, e) => raised.Add ("status");
			state.OnNewWarning += (sender, e) => raised.Add ("warning");
			state.OnNewError += (sender, e) => raised.Add ("error");
			state.OnStartSequence += (sender, e) => raised.Add ("start");
			state.OnEndSequence += (sender, e) => raised.Add ("end");
		}

		// Les chaînes arrivent entre guillemets, comme les rend JsonValue.ToString ()
		void Process (int minute, Tools.Event_type_enum type, string texte, string fonction = "Capture") =>
			state.ProcessNewLog (new Tools.Observatory_Event_struct {
				heure = new DateTime (2026, 12, 13, 21, minute, 0), observatoire = "\"0\"", type = type,
				phase = "\"Sequence\"", texte = "\"" + texte + "\"", fonction = "\"" + fonction + "\""
			});

		[Fact]
		public void KeepsTheLastOfEachKindByDateAndSortsLogsWithoutDuplicatesQuotesOrHfrFunction ()
		{
			// Processed out of date order on purpose: LogEvents must come out by time (10, 15, 20,
			// 30), the second status at 20 must be dropped, the HFR-function status at 40 must
			// stay out, and pings must not be listed.
			Process (30, Event_Warning, "late warning");
			Process (10, Event_Warning, "early warning");
			Process (20, Event_Status, "status");
			Process (20, Event_Status, "status");
			Process (40, Event_Status, "focus", "HFR");
			Process (25, Event_Ping, "ping");
			Process (5, Event_Ping, "old ping");
			Process (15, Event_Error, "error");

			Assert.Equal (new [] { "early warning", "error", "status", "late warning" }, state.LogEvents.Select (l => l.texte));
			// Quotes added by Process are expected stripped from phase and fonction.
			Assert.Equal (new [] { "Sequence", "Capture" }, new [] { state.LogEvents [0].phase, state.LogEvents [0].fonction });
			Assert.Equal ("late warning", state.LastWarning.texte);
			// LastWarning and LastPing are the latest by date (30 and 25), not the last processed;
			// LastLogDateTime is 30, because the status at 40 is left out.
			Assert.Equal (new [] { 25, 20, 15, 30 }, new [] { state.LastPing.heure, state.LastStatus.heure, state.LastError.heure, state.LastLogDateTime }.Select (d => d.Minute));
			// The duplicate status and the HFR status raise nothing, while the older ping still
			// raises "ping".
			Assert.Equal (new [] { "warning", "warning", "status", "ping", "ping", "error" }, raised);
		}

		[Fact]
		public void HfrStatusGivesFilterIdAndHfrWithEachFiltersPicturesSortedById ()
		{
			// "Red_Ha_7.fit" is expected to split into filter " Red Ha", id 7 and HFR 3.05 from
			// "3,05".
			Process (1, Event_Status, "Image \\\"Luminance_12.fit\\\" HFR = 2,35");
			Process (2, Event_Status, "Image \\\"Red_Ha_7.fit\\\" HFR = 3,05");
			Process (3, Event_Status, "Image \\\"Luminance_3.fit\\\" HFR = 1,90");
			// Sans nom de fichier entre guillemets, pas d'image
			Process (4, Event_Status, "Autofocus HFR = 2,10");

			Assert.Equal (new [] { " Luminance", " Red Ha" }, state.Pictures.Keys);
			// Sorted by id, so 3 comes before 12 although 12 was processed first.
			Assert.Equal (new [] { 3, 12 }, state.Pictures [" Luminance"].Select (p => p.Id));
			Assert.Equal (new [] { 1.90, 2.35 }, state.Pictures [" Luminance"].Select (p => p.HFR));
			Assert.Equal (new [] { " Red Ha", "7", "3.05" }, state.Pictures [" Red Ha"].SelectMany (p => new [] { p.Filter, p.Id.ToString (), p.HFR.ToString (System.Globalization.CultureInfo.InvariantCulture) }));
		}

		[Fact]
		public void SequenceStartAndEndAreRaised ()
		{
			Process (1, Event_Status, "Sequence has started");
			Process (2, Event_Status, "Sequence has ended");
			Process (3, Event_Warning, "Démarrage automatisé...");

			// Each start or end text raises its own kind first, then start or end; the automated
			// warning also raises "end".
			Assert.Equal (new [] { "status", "start", "status", "end", "warning", "end" }, raised);
		}
	}
}
