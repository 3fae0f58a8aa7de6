// Remplacement de l'API web des journaux de l'observatoire, sur HttpListener, au-dessus d'un fichier
// JSON (un tableau de lignes au format que lit SqlAPI). Il répond à ?observatoire=<n>&date=<yyyy-MM-dd HH:mm:ss>
// par les lignes de cet observatoire à cette date ou après, les plus anciennes d'abord, en UTF-8.
// Le fichier est relu à chaque requête.
// Usage : LogsServer <fichier.json> [préfixe, par défaut http://127.0.0.1:8080/]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace TalvaVik
{
	public static class LogsServer
	{
		// Les lettres accentuées partent telles quelles, en UTF-8
		static readonly JsonSerializerOptions utf8 = new JsonSerializerOptions { Encoder = JavaScriptEncoder.Create (UnicodeRanges.All) };

		public static void Main (string[] args)
		{
			var listener = new HttpListener ();
			listener.Prefixes.Add (args.Length > 1 ? args [1] : "http://127.0.0.1:8080/");
			listener.Start ();
			Console.WriteLine ("serving " + args [0] + " on " + listener.Prefixes.First ());
			while (true) {
				var context = listener.GetContext ();
				var query = context.Request.QueryString;
				var rows = JsonDocument.Parse (File.ReadAllText (args [0])).RootElement.EnumerateArray ()
					.Where (row => row.GetProperty ("observatoire").GetString () == query ["observatoire"]
						&& string.CompareOrdinal (row.GetProperty ("heure").GetString (), query ["date"] ?? "") >= 0)
					.OrderBy (row => row.GetProperty ("heure").GetString (), StringComparer.Ordinal);
				var body = Encoding.UTF8.GetBytes (JsonSerializer.Serialize (rows, utf8));
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write (body);
				context.Response.Close ();
			}
		}
	}
}
