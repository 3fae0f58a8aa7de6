/*
 * Screen where the user enters the app password. The error label starts hidden, and Save checks
 * the entry with Tools.CheckPassword. A valid entry is stored in Memory.Password, which
 * GenericActivity.OnResume checks and Memory uses as the key for its encrypted defaults, and then
 * MainActivity is brought forward. An invalid entry shows the error and clears the field.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace TalvaVik
{
    [Activity(Label = "Password", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Password : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState) { base.OnCreate(savedInstanceState); 
            
            SetContentView(Resource.Layout.Password);
            // Get our button from the layout resource,
            // and attach an event to it
            Button btnSave = FindViewById<Button>(Resource.Id.buttonPasswordSave);
            btnSave.Click += new EventHandler(BtnSave_Click);
            TextView textErrorPassword = FindViewById<TextView>(Resource.Id.textViewPasswordError);
            textErrorPassword.Visibility = ViewStates.Invisible;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            var passwordEntry = FindViewById<EditText>(Resource.Id.editTextPasswordPassword);
            string pwd = passwordEntry.Text;
            if (Tools.CheckPassword(pwd))
            {
                // The password is saved before MainActivity starts, so any later resume check
                // reads the new value.
                Memory.Password = pwd;
                var intent = new Intent(this, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ReorderToFront);
                this.StartActivity(intent);
            }
            else
            {
                TextView textErrorPassword = FindViewById<TextView>(Resource.Id.textViewPasswordError);
                textErrorPassword.Visibility = ViewStates.Visible;
                // The error label stays visible after this, even while the user types a new
                // attempt.
                passwordEntry.Text = string.Empty;
            }
        }


    }
}
