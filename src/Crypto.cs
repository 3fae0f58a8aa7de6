namespace TalvaVik
{
	// Le déchiffrement des valeurs par défaut chiffrées de Memory n'est pas fourni : Decrypt ne décode
	// rien et rend une chaîne vide, de sorte que Memory.ApiLogs et Memory.HelpUrl donnent les
	// préférences ApiLogs et HelpUrl.
	public static class Crypto
	{
		public static string Decrypt (string text, string key)
		{
			return string.Empty;
		}
	}
}
