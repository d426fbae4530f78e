/*
 * Checks the .NET bindings of a colour picker dialog, a search results adapter, a thumbnail slider
 * and a thumbnails fragment against their Java side. Each test builds a control, gets its Java
 * peer through JavaVm, plays user actions there, and then checks .NET events, overrides and
 * document state. Documents builds documents whose pages carry one annotation each, "p1" to "pN",
 * and prints page order and rotation as text, so page edits compare as strings like "p2@90 p3 p1".
 * The .NET subclasses record what Java calls on them and then call base, which exercises both
 * directions of the bridge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using ixratra.PDF.Controls;
using Xunit;
using JavaColorPicker = com.pdftron.pdf.controls.SimpleColorPickerDialog;
using JavaSearchResults = com.pdftron.pdf.controls.SearchResultsAdapter;
using JavaThumbnailSlider = com.pdftron.pdf.controls.ThumbnailSlider;
using JavaThumbnailsView = com.pdftron.pdf.controls.ThumbnailsViewFragment;

namespace Tools.Tests {
	/// <summary>A .NET subclass of the colour picker: it has its own Java peer and its base call reaches Java.</summary>
	class CountingColorPicker : SimpleColorPickerDialog {
		/// <summary>
		/// Counts the listener sets that pass through this override. Subscribing to ColorClick goes
		/// through it once.
		/// </summary>
		public int ListenerSets;

		public CountingColorPicker (Android.Content.Context context, int color) : base (context, color) { }

		public override void SetOnColorClickListener (IOnColorClickListener p0)
		{
			ListenerSets++;
			base.SetOnColorClickListener (p0);
		}
	}

	public class ColorPickerTests {
		[Fact]
		public void ColorClickCarriesTheColourAndTheLastRemovalClearsTheListener ()
		{
			var dialog = new SimpleColorPickerDialog (Android.App.Application.Context, 0x00ff00, 6);
			var user = JavaVm.Peer<JavaColorPicker> (dialog);
			var colours = new List<int> ();
			EventHandler<SimpleColorPickerDialog.ColorClickEventArgs> handler = (s, e) => colours.Add (e.P0);

			dialog.ColorClick += handler;
			// The tap on the Java side raises ColorClick with the tapped colour as P0.
			user.userTapColor (0xff0000);
			// Removing the only handler leaves Java's mOnColorClickListener null, which the test
			// checks below.
			dialog.ColorClick -= handler;

			Assert.Equal (new [] { 0xff0000 }, colours);
			Assert.Null (user.mOnColorClickListener);
		}

		[Fact]
		public void SubclassCallsTheJavaImplementationNonvirtually ()
		{
			var dialog = new CountingColorPicker (Android.App.Application.Context, 0x0000ff);
			var user = JavaVm.Peer<JavaColorPicker> (dialog);
			int colour = 0;

			dialog.ColorClick += (s, e) => colour = e.P0;
			user.userTapColor (0x123456);

			// A count of 1 shows that subscribing set the Java listener through the override. The
			// colour arriving shows that the base call reached Java.
			Assert.Equal (1, dialog.ListenerSets);
			Assert.Equal (0x123456, colour);
			// The peer's Java class is not the base Java class, because a .NET subclass gets a
			// Java peer class of its own.
			Assert.NotEqual ("com/pdftron/pdf/controls/SimpleColorPickerDialog", JavaVm.ClassOf (user).Name);
		}

		[Fact]
		public void ListenerInvokerRefusesAnObjectOfAnotherClass ()
		{
			var view = new Android.Views.View (Android.App.Application.Context);

			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<SimpleColorPickerDialog.IOnColorClickListener> (view.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}

	public class SearchResultsTests {
		[Fact]
		public void JavaMadeAdapterArrivesTypedAndItsHoldersCarryTheResults ()
		{
			var results = new java.util.ArrayList ();
			// Each Result holds a page, a text and a section title. Row 0 should therefore show
			// page "3", and row 1 should show "12", "and here" and "Chapter 2".
			results.add (new JavaSearchResults.Result (3, "found here", "Chapter 1"));
			results.add (new JavaSearchResults.Result (12, "and here", "Chapter 2"));
			var javaAdapter = new JavaSearchResults (android.app.Application.Instance, 0, results);

			// The Java-made adapter comes back as its registered .NET type, SearchResultsAdapter,
			// even though ArrayAdapter is asked for.
			var adapter = JavaVm.Managed<Android.Widget.ArrayAdapter> (javaAdapter);
			// Builds the row view in Java and converts its tag into the .NET ViewHolder.
			SearchResultsAdapter.ViewHolder Row (int position) => JavaVm.Managed<SearchResultsAdapter.ViewHolder> (javaAdapter.getView (position, null, null).getTag ());
			// Builds row 1 again on each call, so it sees the RTL mode in force at that time:
			// RIGHT by default and LEFT after SetRtlMode(true).
			int PageNumberGravity () => JavaVm.Peer<android.widget.TextView> (Row (1).MPageNumber).getGravity ();

			var holder = Row (1);
			Assert.IsType<SearchResultsAdapter> (adapter);
			Assert.Equal (new [] { "12", "and here", "Chapter 2" }, new [] { holder.MPageNumber.Text, holder.MSearchText.Text, holder.MSectionTitle.Text });
			Assert.Equal ("3", Row (0).MPageNumber.Text);
			Assert.Equal (android.view.Gravity.RIGHT, PageNumberGravity ());
			((SearchResultsAdapter) adapter).SetRtlMode (true);
			Assert.Equal (android.view.Gravity.LEFT, PageNumberGravity ());
		}
	}

	static class Documents {
		/// <summary>A control showing a new document whose pages carry one annotation each, "p1", "p2", ...</summary>
		public static pdftron.PDF.PDFViewCtrl Control (int pages, out pdftron.PDF.PDFDoc doc)
		{
			var ctrl = new pdftron.PDF.PDFViewCtrl (Android.App.Application.Context);
			ctrl.SetDoc (doc = Document (pages));
			return ctrl;
		}

		public static pdftron.PDF.PDFDoc Document (int pages)
		{
			var doc = new pdftron.PDF.PDFDoc ();
			// Pages are numbered from 1, and page i gets annotation "p" + i, so each page can be
			// followed by its contents as pages move. Three pages give "p1 p2 p3".
			for (int i = 1; i <= pages; i++) {
				doc.AddPage ();
				doc.CreateAnnot (i, "p" + i);
			}
			return doc;
		}

		/// <summary>Each page as its first annotation's contents ("-" for none), with its rotation when turned.</summary>
		public static string Pages (pdftron.PDF.PDFDoc doc)
		{
			var pages = new List<string> ();
			for (int i = 1; i <= doc.GetPageCount (); i++) {
				var annots = doc.GetAnnots (i);
				// A page with no annotation, such as a newly added blank page, shows "-". A
				// rotated page gets "@" and its rotation, as in "p2@90", and an unrotated page
				// gets nothing.
				pages.Add ((annots.Length > 0 ? annots [0].GetContents () : "-") + (doc.GetPageRotation (i) != 0 ? "@" + doc.GetPageRotation (i) : ""));
			}
			return string.Join (" ", pages);
		}
	}

	/// <summary>A .NET slider that hears the control's callbacks through its overrides and passes them on to base.</summary>
	class ListeningSlider : ThumbnailSlider {
		public readonly List<string> Heard = new List<string> ();

		public ListeningSlider () : base (Android.App.Application.Context) { }

		public override void OnDocumentLoaded ()
		{
			Heard.Add ("loaded");
			base.OnDocumentLoaded ();
		}

		public override void OnThumbReceived (int p0, int[] p1, int p2, int p3)
		{
			// Records the page, the width by height, and the length of the int array. Page 3 at 6
			// by 8 with 48 entries gives "thumb 3 6x8 48".
			Heard.Add ($"thumb {p0} {p2}x{p3} {p1.Length}");
			// The base call lets the Java slider update its thumbnail state, which the second
			// slider test reads as Correct.
			base.OnThumbReceived (p0, p1, p2, p3);
		}
	}

	public class ThumbnailSliderTests {
		[Fact]
		public void DragTellsStartAndStopWithThePageAndProgressFollowsReversal ()
		{
			var ctrl = Documents.Control (5, out _);
			var slider = new ThumbnailSlider (Android.App.Application.Context);
			// Ties the slider to the five-page document through the control's handle.
			slider.SetPDFViewCtrl (ctrl.GetHandleInternal ());
			var user = JavaVm.Peer<JavaThumbnailSlider> (slider);
			var events = new List<string> ();
			slider.ThumbSliderStartTrackingTouch += (s, e) => events.Add ("start " + slider.IsProgressChanging);
			slider.ThumbSliderStopTrackingTouch += (s, e) => events.Add ("stop " + e.P0);

			// With five pages, page 2 puts mProgress at 1 going forward. Turning Reversed on moves
			// it to 3, which is 5 − 2 counted from the other end.
			slider.SetProgress (2);
			int forward = user.mProgress;
			slider.Reversed = true;
			int backward = user.mProgress;
			// While reversed, progress 3 is page 2 again. The start event fires while
			// IsProgressChanging is true, the stop event carries page 2, and afterwards the flag
			// is false.
			user.userDrag (3);

			Assert.Equal ((1, 3), (forward, backward));
			Assert.True (slider.Reversed);
			Assert.False (slider.IsProgressChanging);
			Assert.Equal (new [] { "start True", "stop 2" }, events);
		}

		[Fact]
		public void ControlCallbacksReachTheOverridesAndBaseUpdatesTheSlider ()
		{
			var ctrl = Documents.Control (5, out _);
			var slider = new ListeningSlider ();
			slider.SetPDFViewCtrl (ctrl.GetHandleInternal ());
			int stopped = 0;
			slider.ThumbSliderStopTrackingTouch += (s, e) => stopped = e.P0;
			var doc = Documents.Document (3);
			// Replacing the control's document with three pages makes Java call OnDocumentLoaded
			// on the override.
			ctrl.SetDoc (doc);

			// On the three-page document the drag to 9 ends on page 3, and the thumbnail that
			// arrives is for page 3.
			JavaVm.Peer<JavaThumbnailSlider> (slider).userDrag (9);

			Assert.Equal (3, stopped);
			Assert.Equal (new [] { "loaded", "thumb 3 6x8 48" }, slider.Heard);
			Assert.Same (JavaThumbnailSlider.ThumbnailState.Correct, JavaVm.Peer<JavaThumbnailSlider> (slider).mThumbState);
		}
	}

	/// <summary>A .NET thumbnails fragment (over the alias class) whose override hears Java's page edits and passes them on to base.</summary>
	class ListeningThumbnailsView : pdftron.PDF.Controls.ThumbnailsViewFragment {
		public readonly List<string> Heard = new List<string> ();

		public override void ManageAddPages (IList<Java.Lang.Integer> p0)
		{
			// Converts the Java Integers to int for the record. The base call then performs the
			// addition in Java.
			Heard.Add ("add " + string.Join (",", p0.Select (p => (int) p)));
			base.ManageAddPages (p0);
		}
	}

	public class ThumbnailsViewTests {
		[Fact]
		public void PageManagementChangesTheDocumentThroughTheUndoRedoManager ()
		{
			var ctrl = Documents.Control (4, out var doc);
			// Built over a ToolManager of the same control. Undo below reverses only the last
			// edit, the rotation, and leaves the earlier page edits in place.
			var undoRedo = new ixratra.PDF.Tools.UndoRedoManager (new pdftron.PDF.Tools.ToolManager (ctrl));
			var view = ThumbnailsViewFragment.NewInstance (ctrl.GetHandleInternal (), 0);
			IList<Java.Lang.Integer> Pages (params int[] pages) => pages.Select (p => new Java.Lang.Integer (p)).ToList ();

			// Starting from p1 p2 p3 p4, adding at 2 inserts a blank page: "p1 - p2 p3 p4".
			view.ManageAddPages (Pages (2));
			string added = Documents.Pages (doc);
			// Deleting 2 and 5 removes the blank page and p4. Moving 1 to 3 then gives p2 p3 p1,
			// and rotating 1 and 3 gives "p2@90 p3 p1@90".
			view.ManageDeletePages (Pages (2, 5));
			view.ManageMovePage (1, 3);
			view.ManageRotatePages (Pages (1, 3));
			string edited = Documents.Pages (doc);
			// Reverts the rotation only, leaving "p2 p3 p1".
			undoRedo.Undo ();

			Assert.Equal ("p1 - p2 p3 p4", added);
			Assert.Equal ("p2@90 p3 p1@90", edited);
			Assert.Equal ("p2 p3 p1", Documents.Pages (doc));
		}

		[Fact]
		public void ReadOnlyEditExportAndDismissReachTheApp ()
		{
			var ctrl = Documents.Control (4, out var doc);
			// A true third argument makes this fragment read-only, while the false arguments below
			// leave the other one editable.
			var readOnly = ThumbnailsViewFragment.NewInstance (ctrl.GetHandleInternal (), 0, true);
			var view = ThumbnailsViewFragment.NewInstance (ctrl.GetHandleInternal (), 0, false, false);
			var heard = new List<object> ();
			// On a read-only edit attempt, the event carries the fragment itself as P0.
			readOnly.ThumbnailsEditAttemptWhileReadOnly += (s, e) => heard.Add (e.P0);
			view.ThumbnailsExportRequest += (s, e) => heard.Add (string.Join (",", Enumerable.Range (0, e.P0.Size ()).Select (i => e.P0.KeyAt (i) + "=" + e.P0.ValueAt (i))));
			view.ThumbnailsViewDialogDismiss += (s, e) => heard.Add ((e.P0, e.P1));

			// A move on the read-only fragment raises the event and leaves the document unchanged.
			JavaVm.Peer<JavaThumbnailsView> (readOnly).onPageMoved (1, 2);
			// The export request lists checked items as key=value. With item 2 checked here and
			// item 0 also checked, it reads "0=True,2=True".
			view.SetItemChecked (2);
			JavaVm.Peer<JavaThumbnailsView> (view).userExportChecked ();
			// The editable fragment does perform the move, swapping the first two pages: "p2 p1 p3
			// p4".
			JavaVm.Peer<JavaThumbnailsView> (view).onPageMoved (1, 2);
			// The dismiss event's two values arrive together as the tuple (3, true).
			JavaVm.Peer<JavaThumbnailsView> (view).dismiss ();

			Assert.Equal (new object [] { readOnly, "0=True,2=True", (3, true) }, heard);
			Assert.Equal ("p2 p1 p3 p4", Documents.Pages (doc));
		}

		[Fact]
		public void AliasSubclassHearsJavaEditsAndBaseReachesJava ()
		{
			var ctrl = Documents.Control (2, out var doc);
			var view = new ListeningThumbnailsView ();
			var dismissed = (0, false);
			view.ThumbnailsViewDialogDismiss += (s, e) => dismissed = (e.P0, e.P1);

			// SetPDFViewCtrl returns the same .NET object, so the call through Java comes back as
			// the subclass.
			Assert.Same (view, view.SetPDFViewCtrl (ctrl.GetHandleInternal ()));
			var user = JavaVm.Peer<JavaThumbnailsView> (view);
			// Java calls the override, which records "add 1". The base call then inserts a blank
			// page first, giving "- p1 p2".
			user.onPagesAdded (new java.util.ArrayList (new object [] { new java.lang.Integer (1) }));
			user.dismiss ();

			Assert.Equal (new [] { "add 1" }, view.Heard);
			Assert.Equal ("- p1 p2", Documents.Pages (doc));
			Assert.Equal ((1, true), dismissed);
		}
	}
}
