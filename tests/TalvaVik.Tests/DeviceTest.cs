using System;
using System.IO;

// Un seul téléphone : les tests passent l'un après l'autre
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace TalvaVik.Tests
{
	public abstract class DeviceTest
	{
		// Un dossier de données vide à chaque test : les préférences partent de leurs valeurs par défaut
		protected DeviceTest ()
		{
			var data = Path.Combine (Path.GetTempPath (), "TalvaVik.Tests");
			if (Directory.Exists (data))
				Directory.Delete (data, true);
			Environment.SetEnvironmentVariable ("ANDROID_DATA", data);
		}

		// Ce que le téléphone affiche pendant l'action
		protected static string Output (Action action)
		{
			var output = new StringWriter ();
			var console = Console.Out;
			Console.SetOut (output);
			try {
				action ();
			} finally {
				Console.SetOut (console);
			}
			return output.ToString ();
		}
	}
}
