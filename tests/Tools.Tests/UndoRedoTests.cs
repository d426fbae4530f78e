/*
 * Tests for the undo/redo manager that sits on a tool manager and a PDF view control. Each test
 * starts from a new three-page document with an annotation "old" on page 3. It makes annotation
 * edits by changing the document and raising the tool manager's events, and page edits by calling
 * the manager's page methods. It then compares `doc.ToString ()` snapshots after each `Undo` and
 * `Redo`. The popup tests tap through the Java peer, so Java calls reach the C# subclasses and
 * their base calls go back to Java.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using ixratra.PDF;
using ixratra.PDF.Controls;
using ixratra.PDF.Tools;
using Xunit;
using JavaAnnot = com.pdftron.pdf.Annot;
using JavaPopup = com.pdftron.pdf.controls.UndoRedoPopupWindow;
using JavaRect = com.pdftron.pdf.Rect;
using JavaViewCtrl = com.pdftron.pdf.PDFViewCtrl;

namespace Tools.Tests {
	/// <summary>The app's listener of the undo/redo popup: it counts the calls.</summary>
	class UndoRedoListener : Java.Lang.Object, UndoRedoPopupWindow.IOnUndoRedoListener {
		/// <summary>
		/// The number of times the popup has called the listener; the tests expect 1 after an undo
		/// tap and 2 after a redo tap.
		/// </summary>
		public int Calls;

		public void OnUndoRedoCalled () => Calls++;
	}

	/// <summary>An app's manager that logs each undo and leaves the work to the Java class.</summary>
	class LoggingUndoRedoManager : UndoRedoManager {
		public readonly List<string> Log = new List<string> ();

		public LoggingUndoRedoManager (ToolManager toolManager) : base (toolManager) { }

		public override string Undo ()
		{
			// Returns the info string of the action just undone, or null when there is nothing to
			// undo. It is logged before it is returned, so the test can compare it with
			// `NextRedoAction`.
			var info = base.Undo ();
			Log.Add (info);
			return info;
		}
	}

	/// <summary>An app's popup that remembers where it was asked to jump.</summary>
	class LoggingUndoRedoPopup : UndoRedoPopupWindow {
		public readonly List<(string, bool)> Jumps = new List<(string, bool)> ();

		public LoggingUndoRedoPopup (UndoRedoManager manager, IOnUndoRedoListener listener) : base (Application.Context, manager, listener) { }

		public override void JumpToAnnotation (string info, bool isUndo)
		{
			Jumps.Add ((info, isUndo));
			// The pair is stored first, and then the base call still does the jump; an undo tap
			// records `(info, true)`.
			base.JumpToAnnotation (info, isUndo);
		}
	}

	public class UndoRedoTests {
		/// <summary>
		/// xUnit builds a new instance for each fact, so every test gets its own document, control
		/// and tool manager.
		/// </summary>
		readonly pdftron.PDF.PDFDoc doc = new pdftron.PDF.PDFDoc ();
		readonly pdftron.PDF.PDFViewCtrl ctrl = new pdftron.PDF.PDFViewCtrl (Application.Context);
		readonly pdftron.PDF.Tools.ToolManager toolManager;

		/// <summary>A control showing a three-page document, its tool manager, and an annotation "old" on page 3.</summary>
		public UndoRedoTests ()
		{
			for (int i = 0; i < 3; i++)
				doc.AddPage ();
			Draw (3, "old", 0, 0, 10, 10);
			ctrl.SetDoc (doc);
			toolManager = new pdftron.PDF.Tools.ToolManager (ctrl);
		}

		/// <summary>The user draws an annotation; the binding names it.</summary>
		Annot Draw (int page, string contents, double x1, double y1, double x2, double y2)
		{
			// Wraps the newly created annotation as an `Annot`. Its rectangle appears in
			// `doc.ToString ()` as "[x1 y1 x2 y2]".
			var annot = Annot.__Create (doc.CreateAnnot (page, contents).Release ().ToInt64 (), null);
			JavaVm.Peer<JavaAnnot> (annot).setRect (new JavaRect (x1, y1, x2, y2));
			return annot;
		}

		/// <summary>The user moves an annotation between the tool manager's pre-modify and modified events.</summary>
		void Move (int page, Annot annot, double x1, double y1, double x2, double y2)
		{
			// The pre-modify event is raised before the rectangle changes, which lets the manager
			// keep the old rectangle. `GetPreModifiedAnnotRect` later reads back "[10, 10, 50,
			// 30]" from this.
			toolManager.RaiseAnnotationPreModifyEvent (On (page, annot));
			JavaVm.Peer<JavaAnnot> (annot).setRect (new JavaRect (x1, y1, x2, y2));
			toolManager.RaiseAnnotationModifiedEvent (On (page, annot));
		}

		/// <summary>
		/// Maps one annotation to its page number as a Java `Integer`, the form the raise-event
		/// methods take.
		/// </summary>
		static Dictionary<Annot, Java.Lang.Integer> On (int page, Annot annot) =>
			new Dictionary<Annot, Java.Lang.Integer> { [annot] = new Java.Lang.Integer (page) };

		/// <summary>
		/// For example, `Pages (1, 2)` gives a list of the Java integers 1 and 2.
		/// </summary>
		static List<Java.Lang.Integer> Pages (params int[] pages) => pages.Select (p => new Java.Lang.Integer (p)).ToList ();

		[Fact]
		public void UndoAndRedoRevertAndReapplyAnnotationChanges ()
		{
			var manager = new UndoRedoManager (toolManager);
			// On an empty history, `Undo` returns null and there is no next undo action.
			Assert.Null (manager.Undo ());
			Assert.Null (manager.NextUndoAction);
			string before = doc.ToString ();

			var note = Draw (1, "note", 10, 10, 50, 30);
			toolManager.RaiseAnnotationAddedEvent (On (1, note));
			string added = doc.ToString ();
			Move (1, note, 20, 40, 60, 60);
			string modified = doc.ToString ();
			// "old" is fetched through the Java view's document so that it can be removed there.
			// The same dictionary is used for both the pre-remove and the removed events.
			var old = JavaVm.Peer<JavaViewCtrl> (ctrl.GetHandleInternal ()).getDoc ().getPage (3).getAnnot (0);
			var removed = On (3, JavaVm.Managed<Annot> (old));
			toolManager.RaiseAnnotationPreRemoveEvent (removed);
			JavaVm.Peer<JavaViewCtrl> (ctrl.GetHandleInternal ()).getDoc ().getPage (3).annotRemove (old);
			toolManager.RaiseAnnotationRemovedEvent (removed);
			string all = doc.ToString ();

			Assert.Equal ("1: | 2: | 3: old [0 0 10 10]", before);
			Assert.Equal ("1: note [20 40 60 60] | 2: | 3:", all);
			// `NextUndoAction` only previews the top entry. `Undo` then returns that same string,
			// and it becomes `NextRedoAction`.
			string removal = manager.NextUndoAction;
			Assert.Equal (removal, manager.Undo ());
			Assert.Equal (modified, doc.ToString ());
			Assert.Contains ("remove annotations", removal);
			Assert.Equal (removal, manager.NextRedoAction);
			Assert.Contains ("modify annotations", manager.Undo ());
			Assert.Equal (added, doc.ToString ());
			Assert.Contains ("add annotations", manager.Undo ());
			Assert.Equal (before, doc.ToString ());
			// After three undos the history is used up, so `Undo` returns null again.
			Assert.Null (manager.Undo ());

			// Redo repeats the edits in their first order: add, modify, then remove.
			Assert.Contains ("add annotations", manager.Redo ());
			Assert.Equal (added, doc.ToString ());
			Assert.Contains ("modify annotations", manager.Redo ());
			Assert.Equal (removal, manager.Redo ());
			Assert.Equal (all, doc.ToString ());
			Assert.Null (manager.NextRedoAction);
			Assert.Null (manager.Redo ());
		}
	
		[Fact]
		public void UndoAndRedoPageEdits ()
		{
			var manager = new UndoRedoManager (toolManager);
			var states = new List<string> { doc.ToString () };
			// The page edits trace as follows: adding page 2 shifts "old" to page 4; deleting page
			// 1 leaves "old" on page 3; moving page 3 to 1 puts it first; rotating pages 1 and 2
			// shows them as "@90".
			manager.AddPages (Pages (2));
			states.Add (doc.ToString ());
			manager.DeletePages (Pages (1));
			states.Add (doc.ToString ());
			manager.MovePage (3, 1);
			states.Add (doc.ToString ());
			manager.RotatePages (Pages (1, 2));
			states.Add (doc.ToString ());

			Assert.Equal (new [] { "1: | 2: | 3: old [0 0 10 10]", "1: | 2: | 3: | 4: old [0 0 10 10]", "1: | 2: | 3: old [0 0 10 10]",
				"1: old [0 0 10 10] | 2: | 3:", "1@90: old [0 0 10 10] | 2@90: | 3:" }, states);
			// Goes from the second-to-last snapshot down to the first. Each of the four undos must
			// restore the snapshot taken before its edit.
			for (int i = states.Count - 2; i >= 0; i--) {
				Assert.True (manager.IsNextUndoEditPageAction);
				manager.Undo ();
				Assert.Equal (states [i], doc.ToString ());
				Assert.True (manager.IsNextRedoEditPageAction);
			}
			Assert.False (manager.IsNextUndoEditPageAction);
			// Redoing once reapplies only the page add, which puts "old" back on page 4.
			manager.Redo ();
			Assert.Equal (states [1], doc.ToString ());

			// A new annotation after a redo makes it the next undo and clears the pending redos.
			toolManager.RaiseAnnotationAddedEvent (On (1, Draw (1, "note", 1, 1, 2, 2)));
			Assert.False (manager.IsNextUndoEditPageAction);
			Assert.False (manager.IsNextRedoEditPageAction);
			Assert.Null (manager.NextRedoAction);
		}

		[Fact]
		public void StaticHelpersReadTheManagersInfo ()
		{
			var manager = new UndoRedoManager (toolManager);
			var context = Application.Context;
			var note = Draw (2, "note", 10, 10, 50, 30);
			toolManager.RaiseAnnotationAddedEvent (On (2, note));
			string add = manager.NextUndoAction;
			Move (2, note, 20, 40, 60, 60);
			string modify = manager.NextUndoAction;
			// The page move is undone straight away, which is how its info string is captured; the
			// rotation that follows is recorded on top.
			manager.MovePage (3, 1);
			string move = manager.Undo ();
			manager.RotatePages (Pages (1, 3));
			string rotate = manager.NextUndoAction;
			// The page add and the page delete are undone in reverse order, giving the delete info
			// first and the add info second.
			manager.AddPages (Pages (1));
			manager.DeletePages (Pages (1));
			string delete = manager.Undo ();
			string addPages = manager.Undo ();

			// The static helpers parse info strings: the page and new rectangle of the modified
			// note, and its page and rectangle before the move.
			Assert.Equal (new [] { 2 }, UndoRedoManager.GetAnnotPageNumbers (modify).Select (p => (int) p));
			Assert.Equal ("[20, 40, 60, 60]", UndoRedoManager.GetAnnotRects (modify).Single ().ToString ());
			Assert.Equal (2, UndoRedoManager.GetPreModifiedAnnotPageNumber (modify));
			Assert.Equal ("[10, 10, 50, 30]", UndoRedoManager.GetPreModifiedAnnotRect (modify).ToString ());
			Assert.Equal ((3, 1), (UndoRedoManager.GetPageFrom (move), UndoRedoManager.GetPageTo (move)));
			Assert.Equal (new [] { 1, 3 }, UndoRedoManager.GetPageList (rotate).Select (p => (int) p));
			Assert.True (UndoRedoManager.IsAddAnnotationAction (context, add));
			Assert.True (UndoRedoManager.IsModifyAnnotationAction (context, modify));
			Assert.True (UndoRedoManager.IsMovePageAction (context, move));
			Assert.True (UndoRedoManager.IsRotatePagesAction (context, rotate));
			Assert.True (UndoRedoManager.IsDeletePagesAction (context, delete));
			Assert.True (UndoRedoManager.IsAddPagesAction (context, addPages));
			Assert.True (UndoRedoManager.IsEditPageAction (context, rotate));

			// Helpers applied to the wrong kind of info return false, an empty list, -1 or null.
			Assert.False (UndoRedoManager.IsEditPageAction (context, modify));
			Assert.False (UndoRedoManager.IsRemoveAnnotationAction (context, add));
			Assert.Empty (UndoRedoManager.GetPageList (modify));
			Assert.Equal (-1, UndoRedoManager.GetPageFrom (rotate));
			Assert.Equal (-1, UndoRedoManager.GetPreModifiedAnnotPageNumber (add));
			Assert.Null (UndoRedoManager.GetPreModifiedAnnotRect (add));
		}

		[Fact]
		public void AnnotationInfoBuiltByTheAppIsTakenAsItsAction ()
		{
			var manager = new UndoRedoManager (toolManager);
			var note = Draw (1, "note", 10, 10, 50, 30);
			// The app builds the snapshot info itself with the tag "stamp", and
			// `TakeAnnotSnapshot` makes it the next undo action.
			var info = manager.PrepareAnnotSnapshot (On (1, note), "stamp");
			manager.TakeAnnotSnapshot (info);
			// Embeds the note's own rectangle as the pre-modified one on page 1, so it reads back
			// as "[10, 10, 50, 30]".
			string before = UndoRedoManager.EmbedAnnotInfo (ctrl.GetHandleInternal (), On (1, note), UndoRedoManager.GetAnnotRects (info.ToString ()) [0], 1);

			Assert.Equal (info.ToString (), manager.NextUndoAction);
			Assert.Equal (new [] { 1 }, UndoRedoManager.GetAnnotPageNumbers (info.ToString ()).Select (p => (int) p));
			Assert.Equal ("[10, 10, 50, 30]", UndoRedoManager.GetPreModifiedAnnotRect (before).ToString ());
			Assert.Equal (info.ToString (), manager.Undo ());
			// Undoing the app's snapshot leaves the document as it was built in the constructor.
			Assert.Equal ("1: | 2: | 3: old [0 0 10 10]", doc.ToString ());
		}

		[Fact]
		public void TapOnUndoRunsTheManagersUndoAndTellsTheListener ()
		{
			var manager = new UndoRedoManager (toolManager);
			var listener = new UndoRedoListener ();
			var popup = new UndoRedoPopupWindow (Application.Context, manager, listener);
			string before = doc.ToString ();
			var note = Draw (2, "note", 10, 10, 50, 30);
			toolManager.RaiseAnnotationAddedEvent (On (2, note));
			string added = doc.ToString ();
			// The Java peers stand in for the user's taps and let the test read the view's current
			// page.
			var user = JavaVm.Peer<JavaPopup> (popup);
			var view = JavaVm.Peer<JavaViewCtrl> (ctrl.GetHandleInternal ());

			user.tapUndo ();
			Assert.Equal (1, listener.Calls);
			Assert.Equal (before, doc.ToString ());
			// The undo also moves the view to page 2, where the note is.
			Assert.Equal (2, view.getCurrentPage ());
			user.tapRedo ();
			Assert.Equal (2, listener.Calls);
			Assert.Equal (added, doc.ToString ());

			// With a null rectangle and -1, the embedded info still names page 3, and the jump
			// goes there.
			popup.JumpToAnnotation (UndoRedoManager.EmbedAnnotInfo (ctrl.GetHandleInternal (), On (3, note), null, -1), false);
			Assert.Equal (3, view.getCurrentPage ());
		}

		[Fact]
		public void JavaCallsReachTheAppsOverridesAndTheirBaseCallsReachJava ()
		{
			var manager = new LoggingUndoRedoManager (toolManager);
			var listener = new UndoRedoListener ();
			var popup = new LoggingUndoRedoPopup (manager, listener);
			string before = doc.ToString ();
			var note = Draw (1, "note", 10, 10, 50, 30);
			// No added event is raised, so the only history entry is the modify.
			Move (1, note, 20, 40, 60, 60);

			// The tap goes from Java into `LoggingUndoRedoManager.Undo` and
			// `LoggingUndoRedoPopup.JumpToAnnotation`.
			JavaVm.Peer<JavaPopup> (popup).tapUndo ();

			string info = Assert.Single (manager.Log);
			Assert.True (UndoRedoManager.IsModifyAnnotationAction (Application.Context, info));
			Assert.Equal (new [] { (info, true) }, popup.Jumps);
			// The note is back at its rectangle from before the move.
			Assert.Equal ("1: note [10 10 50 30] | 2: | 3: old [0 0 10 10]", doc.ToString ());
			Assert.Equal (1, listener.Calls);
			Assert.Equal (info, manager.NextRedoAction);
		}
	}
}
