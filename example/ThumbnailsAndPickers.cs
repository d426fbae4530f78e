// Thumbnails and pickers: a colour picker the user taps, and the search popup's results adapter seen from .NET.
using System;
using Android.Runtime;
using ixratra.PDF.Controls;
using JavaSearchResults = com.pdftron.pdf.controls.SearchResultsAdapter;

static class ThumbnailsAndPickersExample {
	public static void Run ()
	{
		Console.WriteLine ("Thumbnails and pickers");
		ColorPicker ();
		SearchResults ();
	}

	static void ColorPicker ()
	{
		var dialog = new SimpleColorPickerDialog (Android.App.Application.Context, 0x000000, 5);
		EventHandler<SimpleColorPickerDialog.ColorClickEventArgs> handler = (s, e) => Console.WriteLine ($"  colour clicked: #{e.P0:x6}");
		dialog.ColorClick += handler;
		var user = JavaVm.Peer<com.pdftron.pdf.controls.SimpleColorPickerDialog> (dialog);
		user.userTapColor (0xff8800);
		dialog.ColorClick -= handler;
		Console.WriteLine ($"  listener after the last handler is removed: {user.mOnColorClickListener?.ToString () ?? "none"}");
	}

	static void SearchResults ()
	{
		var results = new java.util.ArrayList ();
		results.add (new JavaSearchResults.Result (2, "binding", "Introduction"));
		results.add (new JavaSearchResults.Result (7, "bindings", "Usage"));
		var popup = new JavaSearchResults (android.app.Application.Instance, 0, results);
		var adapter = JavaVm.Managed<Android.Widget.ArrayAdapter> (popup);
		Console.WriteLine ($"  adapter made by the search popup arrives as: {adapter.GetType ().Name}");
		((SearchResultsAdapter) adapter).SetRtlMode (true);
		for (int i = 0; i < popup.getCount (); i++) {
			var holder = JavaVm.Managed<SearchResultsAdapter.ViewHolder> (popup.getView (i, null, null).getTag ());
			var side = JavaVm.Peer<android.widget.TextView> (holder.MPageNumber).getGravity () == android.view.Gravity.LEFT ? "left" : "right";
			Console.WriteLine ($"  result: page {holder.MPageNumber.Text} ({side}), \"{holder.MSearchText.Text}\" in {holder.MSectionTitle.Text}");
		}
	}
}
