/*
 * Exercises the .NET ToolManager binding from both sides: settings, annotation selection and
 * modification events, tool changes, gesture callbacks and how Java objects map to .NET types.
 * Tests either act on the .NET object and read the Java peer's fields through JavaSide, or call
 * Java methods on the peer and check which .NET handlers and overrides ran and what Java got back.
 * NewAnnot and Contents create annotations and read their text, so events can be logged as
 * "contents@page". SigningToolManager and ErrorLog are .NET implementations that Java calls back
 * into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using ixratra.PDF;
using ixratra.PDF.Tools;
using Xunit;
using JavaAnnot = com.pdftron.pdf.Annot;
using JavaTool = com.pdftron.pdf.tools.Tool;
using JavaToolManager = com.pdftron.pdf.tools.ToolManager;
using MotionEvent = android.view.MotionEvent;

namespace Tools.Tests {
	/// <summary>An app's error log, handed to the core library as its error report callback.</summary>
	class ErrorLog : Java.Lang.Object, IErrorReportProc {
		public readonly List<string> Errors = new List<string> ();

		/// <summary>
		/// Keeps only the message and ignores data.
		/// </summary>
		public void ReportError (string message, Java.Lang.Object data) => Errors.Add (message);
	}

	/// <summary>An app's tool manager that signs with a fixed author, always checks permissions and counts the collaboration lookups.</summary>
	class SigningToolManager : ToolManager {
		public int CollabAsked;

		public SigningToolManager (PDFViewCtrl ctrl) : base (ctrl) { }

		/// <summary>
		/// Only the getter is overridden, so setting AuthorId still stores into Java's mAuthorId,
		/// while Java reading through getAuthorId gets "Reviewer".
		/// </summary>
		public override string AuthorId {
			get { return "Reviewer"; }
		}

		public override bool AnnotPermissionCheckEnabled {
			get { return true; }
		}

		public override AnnotCollabManager AnnotCollabManager {
			// Counts each lookup before returning the base's value, so one getAnnotCollabManager
			// call from Java gives 1.
			get { CollabAsked++; return base.AnnotCollabManager; }
		}
	}

	public class ToolManagerTests {
		static pdftron.PDF.Tools.ToolManager NewToolManager () => new pdftron.PDF.Tools.ToolManager (new pdftron.PDF.PDFViewCtrl (Application.Context));

		static JavaToolManager JavaSide (ToolManager manager) => JavaVm.Peer<JavaToolManager> (manager);

		/// <summary>An annotation of a new two-page document, as the binding names it.</summary>
		static Annot NewAnnot (string contents)
		{
			var doc = new pdftron.PDF.PDFDoc ();
			doc.AddPage ();
			doc.AddPage ();
			// The annotation is made on page 2, and its handle, as an Int64, becomes the binding's
			// Annot.
			return Annot.__Create (doc.CreateAnnot (2, contents).Release ().ToInt64 (), null);
		}

		/// <summary>
		/// Reads the text through the Java peer, so it works for an Annot however it was made.
		/// </summary>
		static string Contents (Annot annot) => JavaVm.Peer<JavaAnnot> (annot).getContents ();

		/// <summary>
		/// Two entries give a string such as "square@2,text@5", in the dictionary's enumeration
		/// order.
		/// </summary>
		static string Describe (IDictionary<Annot, Java.Lang.Integer> annots) =>
			string.Join (",", annots.Select (e => Contents (e.Key) + "@" + e.Value.IntValue ()));

		[Fact]
		public void ToolManagerSetUpOnAControlKeepsWhatIsSet ()
		{
			var ctrl = new ixratra.PDF.PDFViewCtrl (Application.Context);
			// Runs the same checks for a manager over pdftron.PDF.PDFViewCtrl and for one over
			// ixratra.PDF.PDFViewCtrl. In both, the control's mToolManager must point back at this
			// manager's Java peer.
			foreach (var manager in new ToolManager [] { NewToolManager (), new ToolManager (ctrl) }) {
				manager.AuthorId = "Ann";
				manager.AnnotPermissionCheckEnabled = true;
				manager.SetBuiltInPanModeToolbarEnable (true);
				manager.SetBuiltInPageNumberIndicatorVisible (true);
				manager.ShowBuiltInTopToolbar ();

				var java = JavaSide (manager);
				Assert.Same (java, java.mPdfViewCtrl.mToolManager);
				Assert.Equal ("Ann", manager.AuthorId);
				Assert.True (manager.AnnotPermissionCheckEnabled);
				Assert.True (java.mBuiltInPanModeToolbarEnable && java.mBuiltInPageNumberIndicatorVisible && java.mBuiltInTopToolbarShown);
				// Only the top toolbar was shown, so the bottom one stays false.
				Assert.False (java.mBuiltInBottomToolbarShown);
			}

			// These settings are static and shared by every manager. The two that are turned back
			// to false are checked to read false again.
			ToolManager.AddImageStamperTool = true;
			ToolManager.SetExtraTextSelectMenuOptions (true);
			ToolManager.SetEditInkAnnots (true);
			Assert.True (ToolManager.AddImageStamperTool);
			Assert.True (ToolManager.ShowExtraTextSelectMenuOptions ());
			Assert.True (JavaToolManager.sEditInkAnnots);
			ToolManager.AddImageStamperTool = false;
			ToolManager.SetExtraTextSelectMenuOptions (false);
			Assert.False (ToolManager.AddImageStamperTool || ToolManager.ShowExtraTextSelectMenuOptions ());
		}

		[Fact]
		public void JavaAsksAManagedSubclassForTheSettingsItOverrides ()
		{
			var manager = new SigningToolManager (new ixratra.PDF.PDFViewCtrl (Application.Context));
			var java = JavaSide (manager);
			manager.AuthorId = "Ann";
			java.enableAnnotCollabManager (null);

			// JavaVm.Call invokes the method by JNI name and signature, so the call dispatches
			// virtually in Java and reaches the .NET overrides.
			Assert.Equal ("Reviewer", JavaVm.Call<string> (java, "getAuthorId", "()Ljava/lang/String;"));
			Assert.True (JavaVm.Call<bool> (java, "isAnnotPermissionCheckEnabled", "()Z"));
			Assert.Same (java.mAnnotCollabManager, JavaVm.Call (java, "getAnnotCollabManager", "()Lcom/pdftron/pdf/tools/AnnotCollabManager;"));
			Assert.Equal (1, manager.CollabAsked);
			Assert.Equal ("Ann", java.mAuthorId);
		}

		[Fact]
		public void SelectingAnAnnotationTellsWhichAndOnWhichPage ()
		{
			var manager = NewToolManager ();
			var heard = new List<string> ();
			manager.AnnotationSelected += (s, e) => heard.Add (Contents (e.P0) + "@" + e.P1);
			manager.AnnotationUnselected += (s, e) => heard.Add ("unselected");
			var doc = new pdftron.PDF.PDFDoc ();
			doc.AddPage ();
			doc.AddPage ();
			var line = NewAnnot ("line");
			Annot selected = null;
			manager.AnnotationSelected += (s, e) => selected = e.P0;

			manager.SelectAnnot (doc.CreateAnnot (2, "circle"), 2);
			// The event carries the page handed to SelectAnnot, 1, even though the annotation was
			// made on page 2.
			manager.SelectAnnot (line, 1);
			Assert.Same (line, selected);
			manager.SetSelectedAnnot (NewAnnot ("ink"), 2);
			// Raises AnnotationSelected again for the current "ink@2".
			manager.ReselectAnnot ();
			// Passing null with page 0 raises AnnotationUnselected and clears mSelectedAnnot.
			manager.SetSelectedAnnot (null, 0);

			Assert.Equal (new [] { "circle@2", "line@1", "ink@2", "ink@2", "unselected" }, heard);
			Assert.Null (JavaSide (manager).mSelectedAnnot);
		}

		[Fact]
		public void AnnotationEventsReachTheirHandlersUntilRemoved ()
		{
			var manager = NewToolManager ();
			var heard = new List<string> ();
			EventHandler<ToolManager.AnnotationsAddedEventArgs> added = (s, e) => heard.Add ("added " + Describe (e.P0));
			manager.AnnotationsAdded += added;
			manager.AnnotationsModified += (s, e) => heard.Add ("modified " + Describe (e.P0));
			manager.AnnotationsPreModify += (s, e) => heard.Add ("preModify " + Describe (e.P0));
			manager.AnnotationsPreRemove += (s, e) => heard.Add ("preRemove " + Describe (e.P0));
			manager.AnnotationsRemoved += (s, e) => heard.Add ("removed " + Describe (e.P0));
			manager.AnnotationsCouldNotBeAdded += (s, e) => heard.Add ("couldNotBeAdded " + e.P0);
			manager.AnnotationAction += (s, e) => heard.Add ("action");
			// Maps two annotations to Java Integer pages. Each Raise call below passes this same
			// map.
			var annots = new Dictionary<Annot, Java.Lang.Integer> { [NewAnnot ("square")] = new Java.Lang.Integer (2), [NewAnnot ("text")] = new Java.Lang.Integer (5) };

			manager.RaiseAnnotationAddedEvent (annots);
			manager.RaiseAnnotationPreModifyEvent (annots);
			manager.RaiseAnnotationModifiedEvent (annots);
			manager.RaiseAnnotationPreRemoveEvent (annots);
			manager.RaiseAnnotationRemovedEvent (annots);
			JavaSide (manager).annotationCouldNotBeAdded ("read-only document");
			JavaSide (manager).raiseAnnotationActionEvent ();
			// After this handler is removed, the next raise adds nothing to heard.
			manager.AnnotationsAdded -= added;
			manager.RaiseAnnotationAddedEvent (annots);

			Assert.Equal (new [] {
				"added square@2,text@5", "preModify square@2,text@5", "modified square@2,text@5",
				"preRemove square@2,text@5", "removed square@2,text@5", "couldNotBeAdded read-only document", "action"
			}, heard);
			// The four modification events that are still subscribed share a single Java listener
			// registration.
			Assert.Single (JavaSide (manager).mAnnotationModificationListeners);
		}

		[Fact]
		public void ToolChangeCarriesTheNewAndTheOldTool ()
		{
			var manager = NewToolManager ();
			var java = JavaSide (manager);
			ToolManager.ToolChangedEventArgs change = null;
			manager.ToolChanged += (s, e) => change = e;
			var pan = java.getTool ();
			// Makes an ink tool, with the current pan tool passed as its previous tool.
			var ink = java.createTool ((int) pdftron.PDF.Tools.ToolManager.ToolMode.InkCreate, pan);

			// setTool in Java raises ToolChanged with the new tool as P0 and the old one as P1.
			java.setTool (ink);

			Assert.Same (ink, JavaVm.Peer<JavaTool> (change.P0));
			Assert.Same (pan, JavaVm.Peer<JavaTool> (change.P1));
			// Calls on the .NET tool wrapper reach the Java tool, which stores the call in
			// mLastEvent.
			change.P0.OnScrollChanged (1, 2, 3, 4);
			Assert.Equal ("scrollChanged 1 2 3 4", ink.mLastEvent);
			// The ink tool answers true to a scale begin. The pan tool answers false but still
			// records the call.
			Assert.True (change.P0.OnScaleBegin (5, 6));
			Assert.False (change.P1.OnScaleBegin (5, 6));
			Assert.Equal ("scaleBegin 5 6", pan.mLastEvent);
		}

		[Fact]
		public void OnlyAToolIsTakenForATool ()
		{
			// A Rect is not a tool, so asking for it as ITool throws InvalidCastException.
			Assert.Throws<InvalidCastException> (() => JavaVm.Managed<ToolManager.ITool> (new com.pdftron.pdf.Rect ()));
		}

		[Fact]
		public void GesturesQuickMenuAndToolbarReachTheirHandlersAndJavaGetsHandled ()
		{
			var manager = NewToolManager ();
			var java = JavaSide (manager);
			var heard = new List<string> ();
			// A handler that leaves Handled alone makes Java return true, as for the long press
			// and the tap. A handler that sets it to false makes Java return false.
			manager.LongPress += (s, e) => heard.Add ($"longPress {e.P0.GetX ()}");
			manager.Move += (s, e) => { heard.Add ($"move {e.P0.GetX ()} {e.P1.GetX ()} {e.P2} {e.P3}"); e.Handled = false; };
			manager.ScaleBegin += (s, e) => { heard.Add ($"scaleBegin {e.P0} {e.P1}"); e.Handled = false; };
			manager.ScrollChanged += (s, e) => heard.Add ($"scroll {e.P0} {e.P1} {e.P2} {e.P3}");
			manager.SingleTapConfirmed += (s, e) => heard.Add ($"tap {e.P0.GetY ()}");
			// Up counts as handled only when P1 > 0, so onUp(moved, 3) is true and onUp(moved, 0)
			// is false, and both are heard.
			manager.Up += (s, e) => { heard.Add ($"up {e.P1}"); e.Handled = e.P1 > 0; };
			manager.QuickMenu += (s, e) => { heard.Add ($"menu {e.P0} {e.P1}"); e.Handled = e.P1 == "Copy"; };
			manager.InkEditSelected += (s, e) => heard.Add ("inkEdit " + Contents (e.P0));
			manager.ToolbarVisibleEvent += (s, e) => { heard.Add ("toolbarVisible"); e.Handled = false; };
			manager.HideToolBar += (s, e) => heard.Add ("hide");
			// Uses MotionEvent.obtain(downTime, eventTime, action, x, y, metaState): down is
			// ACTION_DOWN at (10, 20) and moved is ACTION_MOVE at (30, 40), so the move is heard
			// as "move 10 30 20 20".
			var down = MotionEvent.obtain (0, 0, 0, 10, 20, 0);
			var moved = MotionEvent.obtain (0, 9, 2, 30, 40, 0);

			Assert.True (java.onLongPress (down));
			Assert.False (java.onMove (down, moved, 20, 20));
			Assert.False (java.onScaleBegin (1.5f, 2));
			java.onScrollChanged (0, 100, 0, 0);
			Assert.True (java.onSingleTapConfirmed (down));
			Assert.True (java.onUp (moved, 3));
			Assert.False (java.onUp (moved, 0));
			Assert.True (java.onQuickMenuClicked (1, "Copy"));
			Assert.False (java.onQuickMenuClicked (2, "Note"));
			java.onInkEditSelected (JavaVm.Peer<JavaAnnot> (NewAnnot ("ink")));
			// Returns false because the ToolbarVisibleEvent handler sets Handled to false.
			Assert.False (manager.ToolbarVisible ());
			java.hideToolbar ();

			Assert.Equal (new [] {
				"longPress 10", "move 10 30 20 20", "scaleBegin 1.5 2", "scroll 0 100 0 0", "tap 20", "up 3", "up 0",
				"menu 1 Copy", "menu 2 Note", "inkEdit ink", "toolbarVisible", "hide"
			}, heard);
		}

		[Fact]
		public void AGestureWithoutItsHandlerGoesOnToTheToolAndTheLastHandlerLetsGo ()
		{
			var manager = NewToolManager ();
			var java = JavaSide (manager);
			// Makes a rectangle tool current, so gestures without a handler go on to it.
			java.setTool (java.createTool ((int) pdftron.PDF.Tools.ToolManager.ToolMode.RectCreate, java.getTool ()));
			EventHandler<ToolManager.LongPressEventArgs> longPress = (s, e) => { };
			manager.LongPress += longPress;

			// SingleTapConfirmed has no handler, so the tap reaches the tool, which records the
			// event with coordinates 7 and 8.
			Assert.True (java.onSingleTapConfirmed (MotionEvent.obtain (0, 0, 0, 7, 8, 0)));
			Assert.Equal ("singleTapConfirmed 7 8", java.mTool.mLastEvent);
			// mPreToolManagerListener is set while the LongPress handler is attached and becomes
			// null once that handler, the last one, is removed.
			Assert.NotNull (java.mPreToolManagerListener);
			manager.LongPress -= longPress;
			Assert.Null (java.mPreToolManagerListener);
		}

		[Fact]
		public void AJavaObjectComesToDotNetAsItsRegisteredTypeElseAsAsked ()
		{
			var javaManager = new JavaToolManager (new com.pdftron.pdf.PDFViewCtrl (android.app.Application.Instance));

			// The Java manager comes back as its registered .NET ToolManager even when
			// Java.Lang.Object is asked for. Its tool comes back as exactly the asked type.
			Assert.IsType<ToolManager> (JavaVm.Managed<Java.Lang.Object> (javaManager));
			Assert.Equal (typeof (Java.Lang.Object), JavaVm.Managed<Java.Lang.Object> (javaManager.getTool ()).GetType ());
		}

		[Fact]
		public void ADotNetErrorReportProcHandedToJavaIsCalledBack ()
		{
			var log = new ErrorLog ();

			// Calling reportError on the log's Java peer with null data reaches ReportError, which
			// stores the message.
			JavaVm.Call (JavaVm.Peer<object> (log), "reportError", "(Ljava/lang/String;Ljava/lang/Object;)V", "damaged page", null);

			Assert.Equal (new [] { "damaged page" }, log.Errors);
		}
	}
}
