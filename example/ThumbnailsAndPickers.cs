// Thumbnails and pickers: a thumbnail slider the user drags over a control's document, the thumbnails view editing
// that document, a colour picker the user taps, and the search popup's results adapter seen from .NET.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using ixratra.PDF.Controls;
using JavaSearchResults = com.pdftron.pdf.controls.SearchResultsAdapter;

static class ThumbnailsAndPickersExample {
	public static void Run ()
	{
		Console.WriteLine ("Thumbnails and pickers");
		var ctrl = new pdftron.PDF.PDFViewCtrl (Android.App.Application.Context);
		// This four-page document is set here and again at the start of ThumbnailsView, because
		// Slider swaps in a seven-page one.
		var doc = Document (4);
		ctrl.SetDoc (doc);
		Slider (ctrl);
		ThumbnailsView (ctrl, doc);
		ColorPicker ();
		SearchResults ();
	}

	/// <summary>
	/// Page i gets one annotation with the contents "page i", so Pages can show where each original
	/// page ended up after the edits.
	/// </summary>
	static pdftron.PDF.PDFDoc Document (int pages)
	{
		var doc = new pdftron.PDF.PDFDoc ();
		for (int i = 1; i <= pages; i++) {
			doc.AddPage ();
			doc.CreateAnnot (i, "page " + i);
		}
		return doc;
	}

	/// <summary>
	/// Lists each page by the contents of its first annotation, or "new page" when it has none, and
	/// adds the rotation when it is not zero; for example, after page 1 of four is deleted, the
	/// list starts with "page 2".
	/// </summary>
	static string Pages (pdftron.PDF.PDFDoc doc) => string.Join (", ", Enumerable.Range (1, doc.GetPageCount ()).Select (i =>
		(doc.GetAnnots (i).FirstOrDefault ()?.GetContents () ?? "new page") + (doc.GetPageRotation (i) != 0 ? $" (turned {doc.GetPageRotation (i)})" : "")));

	static void Slider (pdftron.PDF.PDFViewCtrl ctrl)
	{
		var slider = new ThumbnailSlider (Android.App.Application.Context);
		slider.SetPDFViewCtrl (ctrl.GetHandleInternal ());
		slider.ThumbSliderStartTrackingTouch += (s, e) => Console.WriteLine ($"  slider: tracking starts (progress changing: {slider.IsProgressChanging})");
		slider.ThumbSliderStopTrackingTouch += (s, e) => Console.WriteLine ($"  slider: tracking stops at page {e.P0}");
		var user = JavaVm.Peer<com.pdftron.pdf.controls.ThumbnailSlider> (slider);
		// Progress is set to 2 and the user drags to 2; the slider is then reversed and dragged to
		// 0, and dragged to 0 again after the control switches to seven pages. The printed
		// thumbnail fields show the state after the last drag.
		slider.SetProgress (2);
		user.userDrag (2);
		slider.Reversed = true;
		Console.WriteLine ($"  slider reversed: {slider.Reversed}");
		user.userDrag (0);
		ctrl.SetDoc (Document (7));
		user.userDrag (0);
		Console.WriteLine ($"  slider thumbnail: {user.mThumbState} for page {user.mThumbPage}, {user.mThumbWidth}x{user.mThumbHeight}");
	}

	static void ThumbnailsView (pdftron.PDF.PDFViewCtrl ctrl, pdftron.PDF.PDFDoc doc)
	{
		ctrl.SetDoc (doc);
		// The undo/redo manager wraps a new tool manager on the same control, and the Undo call
		// after the page edits goes through it.
		var undoRedo = new ixratra.PDF.Tools.UndoRedoManager (new pdftron.PDF.Tools.ToolManager (ctrl));
		var view = ThumbnailsViewFragment.NewInstance (ctrl.GetHandleInternal ());
		// The export request carries a sparse boolean array; only keys whose value is true are
		// listed.
		view.ThumbnailsExportRequest += (s, e) => Console.WriteLine ("  thumbnails: export of items " + string.Join (", ", Enumerable.Range (0, e.P0.Size ()).Where (e.P0.ValueAt).Select (e.P0.KeyAt)));
		view.ThumbnailsViewDialogDismiss += (s, e) => Console.WriteLine ($"  thumbnails: dismissed at page {e.P0}, document changed: {e.P1}");
		// Converts page numbers into the list of Java Integers that the Manage methods take.
		IList<Java.Lang.Integer> Numbers (params int[] pages) => pages.Select (p => new Java.Lang.Integer (p)).ToList ();
		view.ManageAddPages (Numbers (3));
		view.ManageDeletePages (Numbers (1));
		view.ManageMovePage (4, 1);
		view.ManageRotatePages (Numbers (2));
		Console.WriteLine ("  thumbnails: pages now " + Pages (doc));
		Console.WriteLine ("  thumbnails: undone " + undoRedo.Undo () + ", pages now " + Pages (doc));
		var user = JavaVm.Peer<com.pdftron.pdf.controls.ThumbnailsViewFragment> (view);
		// Item 2 is checked before the export, so the export request should list it.
		view.SetItemChecked (2);
		user.userExportChecked ();
		user.dismiss ();

		// The alias is built with its public constructor; SetPDFViewCtrl returns the fragment,
		// which lets the rotate call follow in the same expression.
		var alias = new pdftron.PDF.Controls.ThumbnailsViewFragment ();
		alias.SetPDFViewCtrl (ctrl.GetHandleInternal ()).ManageRotatePages (Numbers (1));
		Console.WriteLine ("  thumbnails (alias): pages now " + Pages (doc));

		// Opened read-only, so the delete attempt is meant to raise
		// ThumbnailsEditAttemptWhileReadOnly; the pages are printed afterwards to check them.
		var readOnly = ThumbnailsViewFragment.NewInstance (ctrl.GetHandleInternal (), 1, true);
		readOnly.ThumbnailsEditAttemptWhileReadOnly += (s, e) => Console.WriteLine ($"  thumbnails: edit refused, read-only (same fragment: {e.P0 == readOnly})");
		JavaVm.Peer<com.pdftron.pdf.controls.ThumbnailsViewFragment> (readOnly).userDeleteChecked ();
		Console.WriteLine ("  thumbnails: pages still " + Pages (doc));
	}

	static void ColorPicker ()
	{
		var dialog = new SimpleColorPickerDialog (Android.App.Application.Context, 0x000000, 5);
		EventHandler<SimpleColorPickerDialog.ColorClickEventArgs> handler = (s, e) => Console.WriteLine ($"  colour clicked: #{e.P0:x6}");
		// The handler is removed after one tap, and the peer's mOnColorClickListener is then
		// printed to show whether removing the last handler clears it.
		dialog.ColorClick += handler;
		var user = JavaVm.Peer<com.pdftron.pdf.controls.SimpleColorPickerDialog> (dialog);
		user.userTapColor (0xff8800);
		dialog.ColorClick -= handler;
		Console.WriteLine ($"  listener after the last handler is removed: {user.mOnColorClickListener?.ToString () ?? "none"}");
	}

	static void SearchResults ()
	{
		// The results and the adapter are created on the Java side, as the search popup creates
		// them, and then looked up as a managed ArrayAdapter to see which .NET type wraps them.
		var results = new java.util.ArrayList ();
		results.add (new JavaSearchResults.Result (2, "binding", "Introduction"));
		results.add (new JavaSearchResults.Result (7, "bindings", "Usage"));
		var javaAdapter = new JavaSearchResults (android.app.Application.Instance, 0, results);
		var adapter = JavaVm.Managed<Android.Widget.ArrayAdapter> (javaAdapter);
		Console.WriteLine ($"  adapter made by the search popup arrives as: {adapter.GetType ().Name}");
		((SearchResultsAdapter) adapter).SetRtlMode (true);
		for (int i = 0; i < javaAdapter.getCount (); i++) {
			var holder = JavaVm.Managed<SearchResultsAdapter.ViewHolder> (javaAdapter.getView (i, null, null).getTag ());
			// RTL mode is checked for each row through the page number's gravity: LEFT prints
			// left, and any other value prints right.
			var side = JavaVm.Peer<android.widget.TextView> (holder.MPageNumber).getGravity () == android.view.Gravity.LEFT ? "left" : "right";
			Console.WriteLine ($"  result: page {holder.MPageNumber.Text} ({side}), \"{holder.MSearchText.Text}\" in {holder.MSectionTitle.Text}");
		}
	}
}
