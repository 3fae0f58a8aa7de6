// Substitut de l'API Android (Android.Views, Android.Widget) : seuls les membres appelés par
// l'application ; le Device les affiche et les commande.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 128 }

	public class Window
	{
		/// <summary>
		/// Ignored here; Android applies the flags, for example keeping the screen on.
		/// </summary>
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
	}

	public interface IMenuItem
	{
		string TitleFormatted { get; }
	}

	public interface IMenu
	{
		int Size ();
		IMenuItem GetItem (int index);
	}

	class MenuItem : IMenuItem
	{
		public MenuItem (string title) { TitleFormatted = title; }
		public string TitleFormatted { get; }
	}

	public class Menu : IMenu
	{
		internal readonly List<IMenuItem> Items = new List<IMenuItem> ();
		public int Size () => Items.Count;
		public IMenuItem GetItem (int index) => Items [index];
	}

	public class MenuInflater
	{
		readonly Activity activity;

		internal MenuInflater (Activity activity) { this.activity = activity; }

		public void Inflate (int menuRes, IMenu menu) => Res.InflateMenu (activity, Res.Name (activity.GetType ().Assembly, "Menu", menuRes), (Menu) menu);
	}

	public class View
	{
		public View (Context context) { }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		internal virtual string Shown => null;
		internal virtual View Find (int id) => Id == id ? this : null;
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }
		public int ChildCount => Children.Count;
		public View GetChildAt (int index) => Children [index];
		public void AddView (View child) => Children.Add (child);
		public void RemoveAllViews () => Children.Clear ();
		internal override View Find (int id) => base.Find (id) ?? Children.Select (c => c.Find (id)).FirstOrDefault (v => v != null);
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class LinearLayout : ViewGroup { public LinearLayout (Context context) : base (context) { } }

	public class TableLayout : LinearLayout { public TableLayout (Context context) : base (context) { } }

	public class Toolbar : View
	{
		public Toolbar (Context context) : base (context) { }
		public string Title { get; set; }
		internal override string Shown => Title;
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public string Text { get; set; } = "";
		internal override string Shown => Text;
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public string Hint { get; set; }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public event EventHandler Click;
		public virtual bool PerformClick () { Click?.Invoke (this, EventArgs.Empty); return true; }
	}

	public class CompoundButton : Button
	{
		bool isChecked;
		public CompoundButton (Context context) : base (context) { }
		public event EventHandler CheckedChange;

		public bool Checked {
			get => isChecked;
			set { if (isChecked != value) { isChecked = value; CheckedChange?.Invoke (this, EventArgs.Empty); } }
		}

		public override bool PerformClick () { Checked = !Checked; return base.PerformClick (); }
	}

	public class CheckBox : CompoundButton { public CheckBox (Context context) : base (context) { } }

	public class Switch : CompoundButton { public Switch (Context context) : base (context) { } }

	public class Spinner : View
	{
		internal string[] Entries = new string[0];
		public Spinner (Context context) : base (context) { }
		public int SelectedItemPosition { get; private set; }
		public void SetSelection (int position) => SelectedItemPosition = position;
		internal override string Shown => Entries.ElementAtOrDefault (SelectedItemPosition);
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		/// <summary>
		/// Prints the text instead of showing a toast; the duration is ignored.
		/// </summary>
		public void Show () => Console.WriteLine ("toast " + text);
	}
}
