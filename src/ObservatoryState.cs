/*
 * Builds the observatory state from incoming log events. ProcessNewLog drops duplicates and
 * HFR-function entries and tracks the newest time overall and per type. It keeps status, warning
 * and error entries sorted by time in LogEvents and raises the matching event. A status text
 * carrying an HFR reading and a file name adds a Picture to Pictures, grouped by filter and sorted
 * by id. Texts mentioning a sequence end or an automated start raise OnEndSequence, and a sequence
 * start raises OnStartSequence. Each event is invoked directly, so handlers must be attached
 * before logs are processed.
 */
using Android.App;
using System;
using System.Collections.Generic;

namespace TalvaVik
{
	public class ObservatoryState
	{
		public delegate void ObservatoryStateEventHandler (object sender, Tools.Observatory_Event_struct e);
		public event ObservatoryStateEventHandler OnNewStatus;
		public event ObservatoryStateEventHandler OnNewPing;
		public event ObservatoryStateEventHandler OnNewWarning;
		public event ObservatoryStateEventHandler OnNewError;
		public event ObservatoryStateEventHandler OnEndSequence;
		public event ObservatoryStateEventHandler OnStartSequence;

		private Dictionary<string, List<Picture>> _Pictures;
		private DateTime _lastLogDateTime;
		private List<Tools.Observatory_Event_struct> _LogEvents;
		private Tools.Observatory_Event_struct _lastPing;
		private Tools.Observatory_Event_struct _lastError;
		private Tools.Observatory_Event_struct _lastWarning;
		private Tools.Observatory_Event_struct _lastStatus;




		public List<Tools.Observatory_Event_struct> LogEvents
		{
			get { return _LogEvents; }
			set { _LogEvents = value; }
		}


		public Tools.Observatory_Event_struct LastPing
		{
			get { return _lastPing; }
			set { _lastPing = value; }
		}


		public Tools.Observatory_Event_struct LastError
		{
			get { return _lastError; }
			set { _lastError = value; }
		}

		public Tools.Observatory_Event_struct LastWarning
		{
			get { return _lastWarning; }
			set { _lastWarning = value; }
		}

		public Tools.Observatory_Event_struct LastStatus
		{
			get { return _lastStatus; }
			set { _lastStatus = value; }
		}

		public DateTime LastLogDateTime
		{
			get { return _lastLogDateTime; }
			set { _lastLogDateTime = value; }
		}

		public Dictionary<string, List<Picture>> Pictures
		{
			get { return _Pictures; }
			set { _Pictures = value; }
		}

		public ObservatoryState()
		{

			// Each "last" entry starts at DateTime.MinValue, so the first log of its type is
			// always newer and replaces it.
			_lastPing = new Tools.Observatory_Event_struct();
			_lastPing.heure = DateTime.MinValue;
			_lastPing.type = Tools.Event_type_enum.Event_Ping;

			_lastError = new Tools.Observatory_Event_struct();
			_lastError.heure = DateTime.MinValue;
			_lastError.type = Tools.Event_type_enum.Event_Error;

			_lastWarning = new Tools.Observatory_Event_struct();
			_lastWarning.heure = DateTime.MinValue;
			_lastWarning.type = Tools.Event_type_enum.Event_Warning;

			_lastStatus = new Tools.Observatory_Event_struct();
			_lastStatus.heure = DateTime.MinValue;
			_lastStatus.type = Tools.Event_type_enum.Event_Status;

			_lastLogDateTime = DateTime.MinValue;
			_LogEvents = new List<Tools.Observatory_Event_struct>();
			_Pictures = new Dictionary<string, List<Picture>>();
		}

		/// <summary>
		/// Removes one pair of surrounding double quotes from texte, phase and fonction, so
		/// "\"abc\"" becomes "abc" while inner quotes and unquoted values stay as they are.
		/// </summary>
		private Tools.Observatory_Event_struct ManageLogTexte(Tools.Observatory_Event_struct log)
		{
			var result = log;
			if (result.texte.StartsWith("\"") && result.texte.EndsWith("\""))
			{
				result.texte = log.texte.Substring(1, log.texte.Length - 2);
			}
			if (result.phase.StartsWith("\"") && result.phase.EndsWith("\""))
			{
				result.phase = log.phase.Substring(1, log.phase.Length - 2);
			}
			if (result.fonction.StartsWith("\"") && result.fonction.EndsWith("\""))
			{
				result.fonction = log.fonction.Substring(1, log.fonction.Length - 2);
			}
			return result; 
		}

		const string SGP_SequenceEnded = "Sequence has ended";
		const string PWS_Started = "Démarrage automatisé...";
		const string SGP_SequenceStarted = "Sequence has started";
		const string SGP_HFR = "HFR =";

		private void ManageHFR(string log)
		{
			// Manage HOCUS FOCUS 
			if (log.IndexOf(SGP_HFR) >= 0)
			{
				// The whole rest of the text after "HFR =" is parsed, with dots removed and commas
				// turned into dots, so " 2,35" gives 2.35 and "1.234,5" gives 1234.5. If anything
				// other than the number follows, TryParse fails and HFR stays 0.
				var HFRStr = log.Substring(log.IndexOf(SGP_HFR) + SGP_HFR.Length).Replace(".", "").Replace(",", ".");
				double HFR;
				double.TryParse(HFRStr, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out HFR);

				// The file name sits between the first two \" markers. If fewer than four
				// characters lie before the closing marker, or the marker is missing (index -1),
				// there is no picture and the method returns. Otherwise the last four characters
				// before the marker are dropped.
				var pictureHFRStr = log.Substring(log.IndexOf("\\\"") + 2);
				// Sans nom de fichier entre \" et \", pas d'image
				if (pictureHFRStr.IndexOf("\\\"") < 4)
				{
					return;
				}
				pictureHFRStr = pictureHFRStr.Substring(0, pictureHFRStr.IndexOf("\\\"") - 4);

				// For example, \"Lum_12.fit\" leaves "Lum_12". All parts but the last, each
				// prefixed with a space, form the filter " Lum", and the last part parses as Id
				// 12; an id that does not parse leaves Id at 0.
				var picturePart = pictureHFRStr.Split('_');

				var filter = string.Empty;
				for (var i = 0; i < picturePart.Length - 1; i++)
				{
					filter += " " + picturePart[i];
				}

				var picture = new Picture();
				picture.HFR = HFR;
				int.TryParse(picturePart[picturePart.Length - 1], out picture.Id);
				picture.Filter = filter;
				// The filter's list is created on first use and re-sorted by Id after every
				// insert.
				if (Pictures.ContainsKey(picture.Filter) == false)
				{
					Pictures.Add(picture.Filter, new List<Picture>());
				}
				Pictures[picture.Filter].Add(picture);
				SortPicturesById(picture.Filter);

			}
		}

		public void ProcessNewLog(Tools.Observatory_Event_struct log)
		{
			// Quotes are stripped before the duplicate check, so quoted and unquoted copies of the
			// same entry compare equal.
			log = ManageLogTexte(log);

			// 1 . Check if log is already existing
			if (IsInCollection(log))
				return;

			// 2. Ignore HFR log
			if (log.fonction == "HFR")
			{
				// Entries with fonction "HFR" return before the time update, so they never move
				// LastLogDateTime.
				return;
			}


			//  3. Compute LastLogDateTime
			if (log.heure > _lastLogDateTime)
			{
				_lastLogDateTime = log.heure;
			}

			// 4 . Process Log depending on type
			switch (log.type)
			{
				// Pings only update LastPing and are never stored in LogEvents, so IsInCollection
				// cannot match them and a repeated ping raises OnNewPing again. The time check
				// guards only the stored value, so an older ping is still raised. A type outside
				// these four cases is neither stored nor raised, but it still updates the time and
				// is checked for sequence texts.
				case Tools.Event_type_enum.Event_Ping:

					if (log.heure > _lastPing.heure)
					{
						_lastPing = log;
					}
					OnNewPing(this, log);
					break;

				case Tools.Event_type_enum.Event_Status:

					if (log.heure > _lastStatus.heure)
					{
						_lastStatus = log;
					}
					// Only status texts are scanned for an HFR reading.
					ManageHFR(log.texte);
					LogEvents.Add(log);
					OnNewStatus(this, log);
					break;

				case Tools.Event_type_enum.Event_Warning:

					if (log.heure > _lastWarning.heure)
					{
						_lastWarning = log;
					}
					LogEvents.Add(log);
					OnNewWarning(this, log);
					break;


				case Tools.Event_type_enum.Event_Error:

					if (log.heure > _lastError.heure)
					{
						_lastError = log;
					}
					LogEvents.Add(log);
					OnNewError(this, log);
					break;
			}

			// 5 . Sort Event by date

			SortLogEventsByDate();

			// 6. Manage specific log entry 

			if (log.texte.ToUpper().Contains(SGP_SequenceEnded.ToUpper()) || log.texte.ToUpper().Contains(PWS_Started.ToUpper()))
			{
				// Both sides are upper-cased, so matching ignores case. An automated start message
				// also counts as an end of sequence, and a text containing both phrases raises
				// both events.
				OnEndSequence(this, log);
			}

			if (log.texte.ToUpper().Contains(SGP_SequenceStarted.ToUpper()))
			{
				OnStartSequence(this, log);
			}

		}


		/// <summary>
		/// Duplicates are matched on time, observatory, type, phase and text; fonction is not
		/// compared.
		/// </summary>
		private bool IsInCollection(Tools.Observatory_Event_struct log)
		{
			foreach (var logEvent in _LogEvents)
			{
				if (logEvent.heure == log.heure && logEvent.observatoire == log.observatoire && logEvent.type == log.type && logEvent.phase == log.phase && logEvent.texte == log.texte)
				{
					return true;
				}
			}
			return false;
		}

		private void SortLogEventsByDate()
		{
			// List.Sort is not stable, so entries with equal times may change their relative order
			// on each call.
			LogEvents.Sort(delegate (Tools.Observatory_Event_struct ps1, Tools.Observatory_Event_struct ps2)
			{
				return DateTime.Compare(ps1.heure, ps2.heure);
			});
		}

		private void SortPicturesById(string filter)
		{
			Pictures[filter].Sort(delegate (Picture ps1, Picture ps2)
			{
				// Sorts ascending by Id, so 3 comes before 12.
				return ps1.Id - ps2.Id;
			});
		}

	}
}
