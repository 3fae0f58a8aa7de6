// Le rôle de l'hôte : démarre l'activité MainLauncher de TalvaVik sur le téléphone (stubs/Android)
// et lui passe les commandes lues sur l'entrée standard.
using System;

Android.App.Device.Run (typeof (TalvaVik.MainActivity).Assembly, Console.In);
