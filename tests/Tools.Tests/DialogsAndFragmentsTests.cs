/*
 * Checks the managed bindings of the PDF dialogs and fragments against their Java-side peers. The
 * cases cover a tab fragment that opens a password-protected file and saves its view state, and
 * the outline dialog that lists bookmarks and moves the control. They also cover the password,
 * print summary and crop selection dialogs reporting through events, target fragments or
 * listeners, and the pdftron.PDF.Controls aliases reaching their Java classes. Each test builds
 * what an app would build, then plays the system's or the user's part through the Java peer with
 * onAttach, onCreate, userTap, userPick and dismiss calls. It then asserts what the app side
 * heard, in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using ixratra.PDF.Controls;
using Xunit;
using Fragment = Android.Support.V4.App.Fragment;
using JavaOutline = com.pdftron.pdf.controls.OutlineDialogFragment;
using JavaPassword = com.pdftron.pdf.controls.PasswordDialogFragment;
using JavaPrintSummary = com.pdftron.pdf.controls.PrintAnnotationsSummaryDialogFragment;
using JavaCropSelection = com.pdftron.pdf.controls.UserCropSelectionDialogFragment;

namespace Tools.Tests {
	/// <summary>An app's fragment that opens the print summary dialog and hears its result.</summary>
	class PrintHost : Fragment {
		/// <summary>
		/// Each result is one line with the request code, the result code and the three checkbox
		/// extras. The extras are read with false as the default, so a missing extra shows as
		/// False.
		/// </summary>
		public readonly List<string> Results = new List<string> ();

		public override void OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data)
		{
			bool Box (string extra) => data.GetBooleanExtra (extra, false);
			Results.Add ($"{requestCode} {resultCode}: document {Box (PrintAnnotationsSummaryDialogFragment.ExtraPrintDocumentChecked)}, annotations {Box (PrintAnnotationsSummaryDialogFragment.ExtraPrintAnnotationsChecked)}, summary {Box (PrintAnnotationsSummaryDialogFragment.ExtraPrintSummaryChecked)}");
		}
	}

	/// <summary>An app's fragment that shows the crop selection dialog and is its listener.</summary>
	class CropHost : Fragment, UserCropSelectionDialogFragment.IUserCropSelectionDialogFragmentListener {
		/// <summary>
		/// Entries keep the order of the listener calls, which the crop test compares exactly.
		/// </summary>
		public readonly List<string> Heard = new List<string> ();

		public void OnUserCropMethodSelected (int mode) => Heard.Add ("mode " + mode);

		public void OnUserCropSelectionDialogFragmentDismiss () => Heard.Add ("dismissed");
	}

	/// <summary>An app's tab: it reads what its tab was opened with and saves its control's state into a map it keeps.</summary>
	class AppTab : PDFViewCtrlTabFragment {
		/// <summary>
		/// MTabTitle and MCustomObjects are protected. These members expose the title the tab was
		/// opened with and the map the app may replace.
		/// </summary>
		public string Title => MTabTitle;

		public System.Collections.IDictionary CustomObjects { get => MCustomObjects; set => MCustomObjects = value; }

		/// <summary>
		/// SaveCurrentPDFViewCtrlState fills the dictionary it is given. The test reads it by keys
		/// such as current_page and zoom.
		/// </summary>
		public IDictionary<string, Java.Lang.Object> SaveState ()
		{
			var state = new JavaDictionary<string, Java.Lang.Object> ();
			SaveCurrentPDFViewCtrlState (state);
			return state;
		}
	}

	public class DialogsAndFragmentsTests {
		/// <summary>Saves a document of three pages that opens with the password.</summary>
		static string SavedDocument (string password)
		{
			var doc = new pdftron.PDF.PDFDoc ();
			for (int i = 0; i < 3; i++)
				doc.AddPage ();
			doc.SetUserPassword (password);
			// A new random name in the temp folder for each call keeps repeated runs from
			// clashing. The tab test deletes the file at the end.
			var path = Path.Combine (Path.GetTempPath (), "tab-" + Guid.NewGuid () + ".pdf");
			doc.Save (path);
			return path;
		}

		/// <summary>Opens a file in a tab: the tab's arguments, then the host attaches and creates it (the system's part).</summary>
		static T OpenTab<T> (T tab, string path, string password) where T : PDFViewCtrlTabFragment
		{
			// These are the four things a tab is opened with: the path as its tag, the file name
			// without extension as its title, the extension and the password.
			var args = new Android.OS.Bundle ();
			args.PutString (PDFViewCtrlTabFragment.BundleTabTag, path);
			args.PutString (PDFViewCtrlTabFragment.BundleTabTitle, Path.GetFileNameWithoutExtension (path));
			args.PutString (PDFViewCtrlTabFragment.BundleFileExtension, "pdf");
			args.PutString (PDFViewCtrlTabFragment.BundleTabPassword, password);
			tab.Arguments = args;
			// Attach and create go through the Java peer, as the system would call them. The tab
			// is expected to have its file open afterwards, so its Arguments are set before.
			var system = JavaVm.Peer<android.support.v4.app.Fragment> (tab);
			system.onAttach (android.app.Application.Instance);
			system.onCreate (null);
			return tab;
		}

		[Fact]
		public void TabOpensItsFileAndSavesTheCurrentPage ()
		{
			var path = SavedDocument ("secret");
			var tab = OpenTab (new AppTab (), path, "secret");
			// The control is moved to page 2 through its Java peer. The saved state must then show
			// "2" for current_page and "1" for zoom, which was never changed.
			JavaVm.Peer<com.pdftron.pdf.PDFViewCtrl> (tab.PDFViewCtrl).setCurrentPage (2);
			var state = tab.SaveState ();
			// CustomObjects is replaced after the save, and reading it back must give the same
			// entry.
			tab.CustomObjects = new Dictionary<string, string> { ["theme"] = "night" };

			Assert.False (tab.IsOpenFileFailed);
			Assert.Equal (Path.GetFileNameWithoutExtension (path), tab.Title);
			Assert.Equal (3, tab.PDFDoc.PageCount);
			Assert.NotNull (tab.ToolManager);
			Assert.Equal ("2", state ["current_page"].ToString ());
			Assert.Equal ("1", state ["zoom"].ToString ());
			Assert.Equal ("night", tab.CustomObjects ["theme"]);
			File.Delete (path);
		}

		static pdftron.PDF.PDFViewCtrl ControlWithOutline ()
		{
			var doc = new pdftron.PDF.PDFDoc ();
			for (int i = 0; i < 4; i++)
				doc.AddPage ();
			// Bookmarks sit on pages 1 and 3 of four, so picking the second one must move the
			// control to page 3.
			doc.AddBookmark ("Introduction", 1);
			doc.AddBookmark ("Results", 3);
			var ctrl = new pdftron.PDF.PDFViewCtrl (Android.App.Application.Context);
			ctrl.SetDoc (doc);
			return ctrl;
		}

		[Fact]
		public void OutlineListsTheBookmarksAndPickingOneMovesTheControl ()
		{
			var ctrl = ControlWithOutline ();
			// The dialog is built from the control's internal handle. Each row is read through the
			// Java adapter's view, whose tag maps back to a managed ViewHolder that holds the
			// bookmark text.
			var outline = OutlineDialogFragment.NewInstance (ctrl.GetHandleInternal ());
			var user = JavaVm.Peer<JavaOutline> (outline);
			var rows = new List<string> ();
			for (int i = 0; i < user.mBookmarkListAdapter.getCount (); i++)
				rows.Add (JavaVm.Managed<OutlineDialogFragment.BookmarkListAdapter.ViewHolder> (user.mBookmarkListAdapter.getView (i, null, null).getTag ()).BookmarkText.Text);

			user.userPickBookmark (1);

			Assert.Equal (new [] { "Introduction", "Results" }, rows);
			Assert.Equal (3, ctrl.GetCurrentPage ());
		}

		[Fact]
		public void OutlineAliasSetsItsControlThroughTheJavaImplementation ()
		{
			var ctrl = ControlWithOutline ();
			// The alias is made with no control. SetPDFViewCtrl returns the same dialog, and the
			// picked bookmark moving the control shows the handle reached the Java side.
			var outline = new pdftron.PDF.Controls.OutlineDialogFragment ();

			Assert.Same (outline, outline.SetPDFViewCtrl (ctrl.GetHandleInternal ()));
			JavaVm.Peer<JavaOutline> (outline).userPickBookmark (1);
			Assert.Equal (3, ctrl.GetCurrentPage ());
		}

		[Fact]
		public void PasswordEventsCarryWhatTheDialogWasMadeWith ()
		{
			var heard = new List<string> ();
			var file = new Java.IO.File ("/docs/locked.pdf");
			var ok = PasswordDialogFragment.NewInstance (1, file, "/docs", "tab-1");
			// The OK event's P0 to P4 carry back the number, the file, the folder, the typed
			// password and the id given to NewInstance. So this line reads "ok 1 /docs/locked.pdf
			// /docs [open sesame] tab-1".
			ok.PasswordDialogPositiveClick += (s, e) => heard.Add ($"ok {e.P0} {e.P1.Path} {e.P2} [{e.P3}] {e.P4}");
			ok.PasswordDialogDismiss += (s, e) => heard.Add ($"dismissed, password entered: {e.P0}");
			var cancel = PasswordDialogFragment.NewInstance (2, file, "/docs", "tab-2", "Locked");
			cancel.PasswordDialogNegativeClick += (s, e) => heard.Add ($"cancel {e.P0} {e.P1.Path} {e.P2}");
			cancel.PasswordDialogDismiss += (s, e) => heard.Add ($"dismissed, password entered: {e.P0}");

			// OK fires the positive click and then a dismissal with True. Cancel fires the
			// negative click and then a dismissal with False.
			JavaVm.Peer<JavaPassword> (ok).userTapOk ("open sesame");
			JavaVm.Peer<JavaPassword> (cancel).userTapCancel ();

			Assert.Equal (new [] {
				"ok 1 /docs/locked.pdf /docs [open sesame] tab-1", "dismissed, password entered: True",
				"cancel 2 /docs/locked.pdf /docs", "dismissed, password entered: False",
			}, heard);
		}

		[Fact]
		public void PasswordListenerIsClearedWithTheLastHandler ()
		{
			var dialog = PasswordDialogFragment.NewInstance (0, new Java.IO.File ("/a.pdf"), "/", "id");
			EventHandler<PasswordDialogFragment.PasswordDialogDismissEventArgs> dismissed = (s, e) => { };
			EventHandler<PasswordDialogFragment.PasswordDialogPositiveClickEventArgs> ok = (s, e) => { };
			dialog.PasswordDialogDismiss += dismissed;
			dialog.PasswordDialogPositiveClick += ok;
			// Both handlers share this one Java listener. Removing the first keeps the same
			// listener object, and removing the second clears it.
			var listener = JavaVm.Peer<JavaPassword> (dialog).mListener;

			dialog.PasswordDialogDismiss -= dismissed;
			Assert.Same (listener, JavaVm.Peer<JavaPassword> (dialog).mListener);
			dialog.PasswordDialogPositiveClick -= ok;
			Assert.Null (JavaVm.Peer<JavaPassword> (dialog).mListener);
		}

		[Fact]
		public void PrintSummaryReturnsTheBoxesAsTheUserLeftThem ()
		{
			var host = new PrintHost ();
			// The boxes start as document on, annotations off, summary on. Tapping annotations and
			// summary flips them, so OK sends on, on, off to the target fragment with request code
			// 7 and result code -1, Android's RESULT_OK.
			var dialog = PrintAnnotationsSummaryDialogFragment.NewInstance (true, false, true);
			dialog.SetTargetFragment (host, 7);
			var user = JavaVm.Peer<JavaPrintSummary> (dialog);

			user.userTapBox (JavaPrintSummary.EXTRA_PRINT_ANNOTATIONS_CHECKED);
			user.userTapBox (JavaPrintSummary.EXTRA_PRINT_SUMMARY_CHECKED);
			user.userTapOk ();

			Assert.Equal (new [] { "7 -1: document True, annotations True, summary False" }, host.Results);
		}

		[Fact]
		public void CropSelectionTellsTheHostTheModeAndTheDismissal ()
		{
			var host = new CropHost ();
			var picked = UserCropSelectionDialogFragment.NewInstance ();
			picked.SetTargetFragment (host, 0);
			// The same host gets two dialogs. Picking manual crop in the first tells the host the
			// mode and then the dismissal, and closing the second without a pick tells only the
			// dismissal.
			var closed = UserCropSelectionDialogFragment.NewInstance ();
			closed.SetTargetFragment (host, 0);

			JavaVm.Peer<JavaCropSelection> (picked).userPickMode (UserCropSelectionDialogFragment.ModeManualCrop);
			JavaVm.Peer<JavaCropSelection> (closed).dismiss ();
			// The adapter gets one entry map holding a managed Integer. Its Java peer's first item
			// must be a HashMap whose "mode" is a java.lang.Integer of the same value.
			var entry = new Dictionary<string, Java.Lang.Object> { ["mode"] = new Java.Lang.Integer (UserCropSelectionDialogFragment.ModeResetCrop) };
			var adapter = new UserCropSelectionDialogFragment.CropModeEntryAdapter (picked, Android.App.Application.Context, new List<IDictionary<string, Java.Lang.Object>> { entry });

			Assert.Equal (new [] { "mode " + UserCropSelectionDialogFragment.ModeManualCrop, "dismissed", "dismissed" }, host.Heard);
			Assert.Equal (UserCropSelectionDialogFragment.ModeResetCrop, ((java.lang.Integer) ((java.util.HashMap) JavaVm.Peer<android.widget.ArrayAdapter> (adapter).getItem (0)).get ("mode")).value);
		}

		[Fact]
		public void AliasesAndBindingsReachTheirJavaClasses ()
		{
			// IsA checks the Java class of each fragment's handle, showing that each alias type
			// creates a peer of the Java class it names.
			bool IsA (Java.Lang.Object fragment, string javaClass) => JNIEnv.IsInstanceOf (fragment.Handle, JNIEnv.FindClass ("com/pdftron/pdf/controls/" + javaClass));

			Assert.True (IsA (new pdftron.PDF.Controls.AnnotationDialogFragment (), "AnnotationDialogFragment"));
			Assert.True (IsA (new pdftron.PDF.Controls.UserBookmarkDialogFragment (), "UserBookmarkDialogFragment"));
			Assert.True (IsA (new pdftron.PDF.Controls.OutlineDialogFragment (), "OutlineDialogFragment"));
			Assert.True (IsA (new pdftron.PDF.Controls.ThumbnailsViewFragment (), "ThumbnailsViewFragment"));
			// Made from the ixratra bindings, these fragments must have peers of exactly the
			// com.pdftron Java classes of the same name.
			Assert.IsType<com.pdftron.pdf.controls.AnnotationDialogFragment> (JavaVm.Peer<object> (new AnnotationDialogFragment ()));
			Assert.IsType<com.pdftron.pdf.controls.UserBookmarkDialogFragment> (JavaVm.Peer<object> (new UserBookmarkDialogFragment ()));
		}
	}
}
