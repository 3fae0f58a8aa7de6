using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvaVik
{
	public static class Tools
	{
		public enum Event_type_enum
		{
			Event_Ping = 0,
			Event_Status = 1,
			Event_Warning = 2,
			Event_Error = 3
		}

		// Une entrée du journal de l'observatoire
		public struct Observatory_Event_struct
		{
			public DateTime heure;
			public string observatoire;
			public Event_type_enum type;
			public string phase;
			public string texte;
			public string fonction;
		}

		// Le mot de passe est bon quand son empreinte SHA-256 (UTF-8, hexadécimal majuscule) est celle de Memory
		public static bool CheckPassword (string password)
		{
			return Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (password))) == Memory.Hash_password;
		}
	}
}
