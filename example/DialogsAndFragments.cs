// Dialogs and fragments: an outline the user picks from, a document tab, a password dialog, the print summary, the crop
// selection, and the aliases in the pdftron namespace.
using System;
using System.IO;
using Android.Runtime;
using ixratra.PDF.Controls;
using Fragment = Android.Support.V4.App.Fragment;

static class DialogsAndFragmentsExample {
	/// <summary>The app's screen: it opens the print summary and the crop selection, and hears what they give back.</summary>
	class Screen : Fragment, UserCropSelectionDialogFragment.IUserCropSelectionDialogFragmentListener {
		/// <summary>
		/// Reads the three print choices from the result Intent; each GetBooleanExtra returns false
		/// when its extra is absent. requestCode is the 42 given to SetTargetFragment in
		/// PrintSummary.
		/// </summary>
		public override void OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data)
		{
			Console.WriteLine ($"  print summary result {requestCode}: document {data.GetBooleanExtra (PrintAnnotationsSummaryDialogFragment.ExtraPrintDocumentChecked, false)}, " +
				$"annotations {data.GetBooleanExtra (PrintAnnotationsSummaryDialogFragment.ExtraPrintAnnotationsChecked, false)}, " +
				$"summary {data.GetBooleanExtra (PrintAnnotationsSummaryDialogFragment.ExtraPrintSummaryChecked, false)}");
		}

		/// <summary>
		/// The Screen is the crop dialog's target fragment and implements its listener, so the
		/// picked mode arrives here.
		/// </summary>
		public void OnUserCropMethodSelected (int mode) => Console.WriteLine ($"  crop mode picked: {mode}");

		public void OnUserCropSelectionDialogFragmentDismiss () => Console.WriteLine ("  crop selection dismissed");
	}

	/// <summary>The app's document tab, which keeps its control's state when asked.</summary>
	class Tab : PDFViewCtrlTabFragment {
		/// <summary>
		/// Exposes the protected MTabTitle so Tabs can print it after opening.
		/// </summary>
		public string Title => MTabTitle;

		public void PrintState ()
		{
			var state = new JavaDictionary<string, Java.Lang.Object> ();
			// SaveCurrentPDFViewCtrlState writes into the dictionary it is passed; the
			// current_page and zoom keys are then read back from it.
			SaveCurrentPDFViewCtrlState (state);
			Console.WriteLine ($"  saved state: page {state ["current_page"]}, zoom {state ["zoom"]}");
		}
	}

	public static void Run ()
	{
		Console.WriteLine ("Dialogs and fragments");
		Outline ();
		Tabs ();
		Password ();
		var screen = new Screen ();
		PrintSummary (screen);
		CropSelection (screen);
		Aliases ();
	}

	/// <summary>
	/// Builds a new document with the requested number of blank pages, adding them one AddPage call
	/// at a time.
	/// </summary>
	static pdftron.PDF.PDFDoc Document (int pages)
	{
		var doc = new pdftron.PDF.PDFDoc ();
		for (int i = 0; i < pages; i++)
			doc.AddPage ();
		return doc;
	}

	static void Outline ()
	{
		// Five pages, so that the three bookmarks can point at pages 1, 2 and 4.
		var doc = Document (5);
		doc.AddBookmark ("Contents", 1);
		doc.AddBookmark ("Methods", 2);
		doc.AddBookmark ("Results", 4);
		var ctrl = new pdftron.PDF.PDFViewCtrl (Android.App.Application.Context);
		ctrl.SetDoc (doc);
		// The fragment is given the control's handle rather than the control; the Java peer's
		// bookmark adapter is then read row by row.
		var outline = OutlineDialogFragment.NewInstance (ctrl.GetHandleInternal ());
		var user = JavaVm.Peer<com.pdftron.pdf.controls.OutlineDialogFragment> (outline);
		for (int i = 0; i < user.mBookmarkListAdapter.getCount (); i++) {
			// Each row view is built with no convertView and no parent, and its tag is turned into
			// the managed ViewHolder so its bookmark text can be read.
			var row = JavaVm.Managed<OutlineDialogFragment.BookmarkListAdapter.ViewHolder> (user.mBookmarkListAdapter.getView (i, null, null).getTag ());
			Console.WriteLine ($"  outline row {i}: {row.BookmarkText.Text}");
		}
		// Index 2 is the third bookmark added, Results, which points at page 4.
		user.userPickBookmark (2);
		Console.WriteLine ($"  picked \"Results\": the control shows page {ctrl.GetCurrentPage ()}");
		// Repeats the pick through the alias class in the pdftron namespace; SetPDFViewCtrl
		// returns the fragment, and index 1 is Methods, which points at page 2.
		var alias = new pdftron.PDF.Controls.OutlineDialogFragment ().SetPDFViewCtrl (ctrl.GetHandleInternal ());
		JavaVm.Peer<com.pdftron.pdf.controls.OutlineDialogFragment> (alias).userPickBookmark (1);
		Console.WriteLine ($"  picked \"Methods\" in the alias: the control shows page {ctrl.GetCurrentPage ()}");
	}

	/// <summary>Opens a tab: the host activity attaches and creates it (the system's part).</summary>
	static T Open<T> (T tab, Android.OS.Bundle args) where T : PDFViewCtrlTabFragment
	{
		// The bundle is set before the lifecycle calls that follow, and onCreate is passed a null
		// saved state, as it would be for a fresh tab.
		tab.Arguments = args;
		var system = JavaVm.Peer<android.support.v4.app.Fragment> (tab);
		system.onAttach (android.app.Application.Instance);
		system.onCreate (null);
		return tab;
	}

	static void Tabs ()
	{
		// A unique temporary path keeps separate runs apart; the file is deleted near the end of
		// this method to test the missing-file case.
		var path = Path.Combine (Path.GetTempPath (), "report-" + Guid.NewGuid () + ".pdf");
		var doc = Document (6);
		// The saved file is protected with this password, and BundleTabPassword then carries the
		// same text.
		doc.SetUserPassword ("open sesame");
		doc.Save (path);
		var args = new Android.OS.Bundle ();
		args.PutString (PDFViewCtrlTabFragment.BundleTabTag, path);
		args.PutString (PDFViewCtrlTabFragment.BundleTabTitle, "Report");
		args.PutString (PDFViewCtrlTabFragment.BundleFileExtension, "pdf");
		args.PutString (PDFViewCtrlTabFragment.BundleTabPassword, "open sesame");
		var tab = Open (new Tab (), args);
		Console.WriteLine ($"  tab \"{tab.Title}\": open failed {tab.IsOpenFileFailed}, {tab.PDFDoc.PageCount} pages, tool manager {tab.ToolManager != null}");
		// Moves the Java control to page 5 directly, so the saved state printed next holds a page
		// other than the first.
		JavaVm.Peer<com.pdftron.pdf.PDFViewCtrl> (tab.PDFViewCtrl).setCurrentPage (5);
		tab.PrintState ();
		// The same bundle is reused with a wrong password and then, once the file is deleted, for
		// a missing file; each case opens a fresh base tab and prints IsOpenFileFailed.
		args.PutString (PDFViewCtrlTabFragment.BundleTabPassword, "guess");
		Console.WriteLine ($"  with a wrong password: open failed {Open (new PDFViewCtrlTabFragment (), args).IsOpenFileFailed}");
		File.Delete (path);
		Console.WriteLine ($"  a missing file: open failed {Open (new PDFViewCtrlTabFragment (), args).IsOpenFileFailed}");
	}

	static void Password ()
	{
		// Runs twice, once confirmed with a password and once cancelled, each time with a new
		// dialog and new handlers.
		foreach (bool ok in new [] { true, false }) {
			var dialog = PasswordDialogFragment.NewInstance (1, new Java.IO.File ("/sdcard/locked.pdf"), "/sdcard", "tab-7", "This file is locked");
			dialog.PasswordDialogPositiveClick += (s, e) => Console.WriteLine ($"  password OK: {e.P1.Path} (id {e.P4}), password \"{e.P3}\"");
			dialog.PasswordDialogNegativeClick += (s, e) => Console.WriteLine ($"  password cancelled: {e.P1.Path}");
			dialog.PasswordDialogDismiss += (s, e) => Console.WriteLine ($"  password dialog dismissed, password entered: {e.P0}");
			var user = JavaVm.Peer<com.pdftron.pdf.controls.PasswordDialogFragment> (dialog);
			if (ok)
				user.userTapOk ("open sesame");
			else
				user.userTapCancel ();
		}
	}

	static void PrintSummary (Screen screen)
	{
		// Begins with three box states; the document and summary boxes are then tapped before OK,
		// and the result reaches the Screen under request code 42.
		var dialog = PrintAnnotationsSummaryDialogFragment.NewInstance (true, true, false);
		dialog.SetTargetFragment (screen, 42);
		var user = JavaVm.Peer<com.pdftron.pdf.controls.PrintAnnotationsSummaryDialogFragment> (dialog);
		user.userTapBox (PrintAnnotationsSummaryDialogFragment.ExtraPrintDocumentChecked);
		user.userTapBox (PrintAnnotationsSummaryDialogFragment.ExtraPrintSummaryChecked);
		user.userTapOk ();
	}

	static void CropSelection (Screen screen)
	{
		var dialog = UserCropSelectionDialogFragment.NewInstance ();
		// The Screen, as the target, implements the crop listener that receives the picked mode.
		dialog.SetTargetFragment (screen, 0);
		JavaVm.Peer<com.pdftron.pdf.controls.UserCropSelectionDialogFragment> (dialog).userPickMode (UserCropSelectionDialogFragment.ModeAutoCrop);
	}

	static void Aliases ()
	{
		// Each alias is built with its public no-argument constructor; the loop prints the managed
		// type next to the Java peer's type to show which Java class each alias maps to.
		Java.Lang.Object[] aliases = {
			new pdftron.PDF.Controls.AnnotationDialogFragment (), new pdftron.PDF.Controls.OutlineDialogFragment (),
			new pdftron.PDF.Controls.ThumbnailsViewFragment (), new pdftron.PDF.Controls.UserBookmarkDialogFragment (),
		};
		foreach (var alias in aliases)
			Console.WriteLine ($"  new {alias.GetType ().FullName} () reaches Java {JavaVm.Peer<object> (alias).GetType ().FullName}");
	}
}
