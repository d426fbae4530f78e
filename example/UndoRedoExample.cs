// Undo and redo: a tool manager's annotation changes and page edits go on the undo/redo manager's stacks; the app
// undoes and redoes them, reads their info, and the user taps the undo/redo popup.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using ixratra.PDF;
using ixratra.PDF.Controls;
using ixratra.PDF.Tools;

static class UndoRedoExample {
	class Listener : Java.Lang.Object, UndoRedoPopupWindow.IOnUndoRedoListener {
		public void OnUndoRedoCalled () => Console.WriteLine ("  popup: undo/redo called");
	}

	static Dictionary<Annot, Java.Lang.Integer> On (int page, Annot annot) =>
		new Dictionary<Annot, Java.Lang.Integer> { [annot] = new Java.Lang.Integer (page) };

	static List<Java.Lang.Integer> Pages (params int[] pages) => pages.Select (p => new Java.Lang.Integer (p)).ToList ();

	public static void Run ()
	{
		Console.WriteLine ("Undo and redo");
		var doc = new pdftron.PDF.PDFDoc ();
		doc.AddPage ();
		doc.AddPage ();
		var ctrl = new pdftron.PDF.PDFViewCtrl (Application.Context);
		ctrl.SetDoc (doc);
		var toolManager = new pdftron.PDF.Tools.ToolManager (ctrl);
		var manager = new UndoRedoManager (toolManager);
		Console.WriteLine ($"  undo on an empty stack: {manager.Undo () ?? "(none)"}");

		// The user draws a note on page 1 and moves it; the tool manager tells the undo/redo manager.
		var note = Annot.__Create (doc.CreateAnnot (1, "note").Release ().ToInt64 (), null);
		var user = JavaVm.Peer<com.pdftron.pdf.Annot> (note);
		user.setRect (new com.pdftron.pdf.Rect (10, 10, 50, 30));
		toolManager.RaiseAnnotationAddedEvent (On (1, note));
		toolManager.RaiseAnnotationPreModifyEvent (On (1, note));
		user.setRect (new com.pdftron.pdf.Rect (20, 40, 60, 60));
		toolManager.RaiseAnnotationModifiedEvent (On (1, note));
		Console.WriteLine ($"  document: {doc}");
		string modify = manager.Undo ();
		Console.WriteLine ($"  undo: {modify}\n  document: {doc}");
		Console.WriteLine ($"  a modification: {UndoRedoManager.IsModifyAnnotationAction (Application.Context, modify)}, moved from page {UndoRedoManager.GetPreModifiedAnnotPageNumber (modify)} {UndoRedoManager.GetPreModifiedAnnotRect (modify)}" +
			$" to {UndoRedoManager.GetAnnotRects (modify) [0]}");
		Console.WriteLine ($"  redo: {manager.Redo ()}\n  document: {doc}");

		// The user deletes the note.
		toolManager.RaiseAnnotationPreRemoveEvent (On (1, note));
		JavaVm.Peer<com.pdftron.pdf.PDFViewCtrl> (ctrl.GetHandleInternal ()).getDoc ().getPage (1).annotRemove (user);
		toolManager.RaiseAnnotationRemovedEvent (On (1, note));
		Console.WriteLine ($"  document: {doc}\n  undo: {manager.Undo ()}\n  document: {doc}");

		// Page edits.
		manager.AddPages (Pages (1));
		manager.MovePage (2, 3);
		manager.RotatePages (Pages (3));
		manager.DeletePages (Pages (1));
		Console.WriteLine ($"  after page edits: {doc}");
		Console.WriteLine ($"  next undo is a page edit: {manager.IsNextUndoEditPageAction}");
		while (manager.IsNextUndoEditPageAction) {
			string info = manager.Undo ();
			Console.WriteLine ($"  undo: {info} (pages {string.Join (",", UndoRedoManager.GetPageList (info).Select (p => (int) p))})");
		}
		Console.WriteLine ($"  document: {doc}");

		// The user taps undo in the popup.
		var popup = new UndoRedoPopupWindow (Application.Context, manager, new Listener ());
		JavaVm.Peer<com.pdftron.pdf.controls.UndoRedoPopupWindow> (popup).tapUndo ();
		Console.WriteLine ($"  document: {doc}\n  next redo: {manager.NextRedoAction}");
	}
}
