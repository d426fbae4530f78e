// The tool manager: set up on a control over a document; the app selects an annotation and raises its changes, the
// user picks a tool, long-presses, taps a quick-menu item.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using JavaToolManager = com.pdftron.pdf.tools.ToolManager;

static class ToolManagerExample {
	/// <summary>
	/// Reads an annotation's contents through its Java peer's getContents.
	/// </summary>
	static string Contents (ixratra.PDF.Annot annot) => JavaVm.Peer<com.pdftron.pdf.Annot> (annot).getContents ();

	public static void Run ()
	{
		Console.WriteLine ("Tool manager");
		var doc = new pdftron.PDF.PDFDoc ();
		doc.AddPage ();
		doc.AddPage ();
		var manager = new pdftron.PDF.Tools.ToolManager (new pdftron.PDF.PDFViewCtrl (Android.App.Application.Context));
		manager.AuthorId = "Ann";
		manager.AnnotPermissionCheckEnabled = true;
		Console.WriteLine ($"  author: {manager.AuthorId}, permission check: {manager.AnnotPermissionCheckEnabled}, pages: {doc.GetPageCount ()}");

		// All handlers are attached before any act, so each of the acts below can print through
		// them.
		manager.AnnotationSelected += (s, e) => Console.WriteLine ($"  selected: '{Contents (e.P0)}' on page {e.P1}");
		manager.AnnotationsModified += (s, e) => Console.WriteLine ("  modified: " + string.Join (", ", e.P0.Select (a => $"'{Contents (a.Key)}' on page {a.Value.IntValue ()}")));
		manager.ToolChanged += (s, e) => Console.WriteLine ($"  tool changed: {JavaVm.Peer<com.pdftron.pdf.tools.Tool> (e.P0).mMode} (was {JavaVm.Peer<com.pdftron.pdf.tools.Tool> (e.P1).mMode})");
		manager.LongPress += (s, e) => Console.WriteLine ($"  long press at {e.P0.GetX ()},{e.P0.GetY ()}");
		// Only the Copy item is marked handled, and that flag is what onQuickMenuClicked returns
		// and the app prints.
		manager.QuickMenu += (s, e) => { Console.WriteLine ($"  quick menu: {e.P1}"); e.Handled = e.P1 == "Copy"; };

		var note = doc.CreateAnnot (2, "Check this figure");
		manager.SelectAnnot (note, 2);
		// The result of CreateAnnot is released and its raw pointer wrapped as an ixratra Annot,
		// because RaiseAnnotationModifiedEvent takes a map from ixratra annotations to page
		// numbers.
		var typo = ixratra.PDF.Annot.__Create (doc.CreateAnnot (1, "Typo").Release ().ToInt64 (), null);
		manager.RaiseAnnotationModifiedEvent (new Dictionary<ixratra.PDF.Annot, Java.Lang.Integer> { [typo] = new Java.Lang.Integer (1) });

		var user = JavaVm.Peer<JavaToolManager> (manager);
		// Creates an InkCreate tool from the current one and sets it; the ToolChanged handler
		// prints the mode of the new tool and of the previous one.
		user.setTool (user.createTool ((int) pdftron.PDF.Tools.ToolManager.ToolMode.InkCreate, user.getTool ()));
		// A synthetic motion event at (120, 80), with every other argument of obtain zero.
		user.onLongPress (android.view.MotionEvent.obtain (0, 0, 0, 120, 80, 0));
		Console.WriteLine ($"  'Copy' handled: {user.onQuickMenuClicked (1, "Copy")}");

		// Enables the collaboration manager with null, then prints the managed type that
		// AnnotCollabManager arrives as.
		user.enableAnnotCollabManager (null);
		Console.WriteLine ($"  collaboration manager: {manager.AnnotCollabManager?.GetType ().FullName}");
		// A tool manager built on the Java side over the peer's control, used to see which managed
		// type wraps it.
		Console.WriteLine ($"  a Java-made tool manager arrives as: {JavaVm.Managed<Java.Lang.Object> (new JavaToolManager (user.mPdfViewCtrl)).GetType ().FullName}");
	}
}
