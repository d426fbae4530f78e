// Stand-in for the Java class com/pdftron/pdf/tools/UndoRedoManager: the undo/redo manager of a tool manager. It
// listens to the tool manager's annotation changes and takes the page edits it is handed; each change is an action
// on its undo stack with an info string (JSON: the kind of action, its pages, its annotations' pages and rectangles)
// and the document's state before and after it. undo and redo put the document back into that state and return the
// info; the static helpers read the info strings back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;
using org.json;
using pdftron.PDF;
using Annot = com.pdftron.pdf.Annot;
using PDFDoc = com.pdftron.pdf.PDFDoc;
using PDFViewCtrl = com.pdftron.pdf.PDFViewCtrl;
using Rect = com.pdftron.pdf.Rect;

namespace com.pdftron.pdf.tools {
	[JavaClass ("com/pdftron/pdf/tools/UndoRedoManager", Interfaces = new [] { "com/pdftron/pdf/tools/ToolManager$AnnotationModificationListener" })]
	public class UndoRedoManager : JavaObject {
		public const string ADD_ANNOTATIONS = "add annotations", MODIFY_ANNOTATIONS = "modify annotations",
			REMOVE_ANNOTATIONS = "remove annotations", ANNOTATION_ACTION = "annotation action", ADD_PAGES = "add pages",
			DELETE_PAGES = "delete pages", MOVE_PAGE = "move page", ROTATE_PAGES = "rotate pages", CROP_PAGES = "crop pages",
			MODIFY_BOOKMARK = "modify bookmark";
		static readonly string[] EditPageActions = { ADD_PAGES, DELETE_PAGES, MOVE_PAGE, ROTATE_PAGES, CROP_PAGES };

		/// <summary>What a document holds at one moment: its pages in order, their annotations and rotations, the annotations' rectangles.</summary>
		sealed class DocState {
			readonly NativeDoc doc;
			readonly List<(List<NativeAnnot> Page, NativeAnnot[] Annots, int Rotation)> pages;
			readonly List<(NativeAnnot Annot, (double, double, double, double) Rect)> rects;

			public DocState (NativeDoc doc)
			{
				this.doc = doc;
				pages = doc.Pages.Select (p => (p, p.ToArray (), doc.Rotations.GetValueOrDefault (p))).ToList ();
				rects = pages.SelectMany (p => p.Annots).Select (a => (a, (a.X1, a.Y1, a.X2, a.Y2))).ToList ();
			}

			public void Restore ()
			{
				doc.Pages.Clear ();
				foreach (var (page, annots, rotation) in pages) {
					page.Clear ();
					page.AddRange (annots);
					doc.Rotations [page] = rotation;
					doc.Pages.Add (page);
				}
				foreach (var (annot, rect) in rects)
					(annot.X1, annot.Y1, annot.X2, annot.Y2) = rect;
			}
		}

		sealed class Action {
			public JSONObject Info;
			public DocState Before, After;
		}

		public ToolManager mToolManager;
		public bool mDebug;
		readonly List<Action> undoStack = new List<Action> ();
		readonly List<Action> redoStack = new List<Action> ();
		DocState state;
		DocState preState;
		(Rect Rect, int Page) preModified = (null, -1);

		public UndoRedoManager (ToolManager toolManager)
		{
			mToolManager = toolManager;
			toolManager.mUndoRedoManager = this;
			toolManager.addAnnotationModificationListener (this);
			takeInitialUndoSnapshot ();
		}

		public PDFViewCtrl getPdfViewCtrl () => mToolManager.mPdfViewCtrl;

		public void setDebug (bool debug) => mDebug = debug;

		DocState Snapshot () => getPdfViewCtrl ().getDoc () is PDFDoc doc ? new DocState (Native.Get<NativeDoc> (doc.mImpl)) : null;

		PDFDoc Document => getPdfViewCtrl ().getDoc () ?? throw new Java.Lang.IllegalStateException ("the PDFViewCtrl has no document");
		NativeDoc Doc => Native.Get<NativeDoc> (Document.mImpl);

		/// <summary>Puts an action on the undo stack: the document as it was (before a pre-event, else after the last action) and as it is now.</summary>
		void Record (JSONObject info)
		{
			var after = Snapshot ();
			undoStack.Add (new Action { Info = info, Before = preState ?? state, After = after });
			redoStack.Clear ();
			state = after;
			preState = null;
		}

		public void takeInitialUndoSnapshot () => state = Snapshot ();

		public void takeUndoSnapshotForSafety (PDFDoc doc) => state = new DocState (Native.Get<NativeDoc> (doc.mImpl));

		// ---- annotation changes (ToolManager$AnnotationModificationListener) ----

		public void annotationsAdded (java.util.Map annots) => Record (prepareAnnotSnapshot (annots, ADD_ANNOTATIONS));

		public void annotationsPreModify (java.util.Map annots)
		{
			preState = Snapshot ();
			var first = ((java.util.HashMap) annots).Items.FirstOrDefault ();
			preModified = first.Key is Annot annot ? (annot.getRect (), ((java.lang.Integer) first.Value).value) : (null, -1);
		}

		public void annotationsModified (java.util.Map annots) => Record (prepareAnnotSnapshot (annots, MODIFY_ANNOTATIONS, preModified.Rect, preModified.Page));

		public void annotationsPreRemove (java.util.Map annots) => preState = Snapshot ();

		public void annotationsRemoved (java.util.Map annots) => Record (prepareAnnotSnapshot (annots, REMOVE_ANNOTATIONS));

		public void annotationAction () => Record (Info (ANNOTATION_ACTION));

		/// <summary>Nothing was added, so there is nothing to undo.</summary>
		public void annotationsCouldNotBeAdded (string error)
		{
		}

		/// <summary>Removes every annotation of the document, as one action.</summary>
		public void removeAnnotations ()
		{
			var info = AnnotInfo (REMOVE_ANNOTATIONS, Doc.Pages.SelectMany ((page, i) => page.Select (a => (a, i + 1))).ToList ());
			foreach (var page in Doc.Pages)
				page.Clear ();
			Record (info);
		}

		public JSONObject prepareAnnotSnapshot (java.util.Map annots, string action) => prepareAnnotSnapshot (annots, action, null, -1);

		public JSONObject prepareAnnotSnapshot (java.util.Map annots, string action, Rect preRect, int prePage) => AnnotInfo (action, Entries (annots), preRect, prePage);

		public void takeAnnotSnapshot (java.util.Map annots, string action) => takeAnnotSnapshot (prepareAnnotSnapshot (annots, action));

		public void takeAnnotSnapshot (JSONObject info) => Record (info);

		public static string embedAnnotInfo (PDFViewCtrl pdfViewCtrl, java.util.Map annots, Rect preRect, int prePage)
		{
			return AnnotInfo (null, Entries (annots), preRect, prePage).ToString ();
		}

		public static string embedCollabAnnotInfo (string p0, string p1, string p2, string p3, string p4)
		{
			return new JsonObject { ["collab"] = new JsonArray (p0, p1, p2, p3, p4) }.ToJsonString ();
		}

		// ---- page edits ----

		static JSONObject PageInfo (string action, IEnumerable<int> pages)
		{
			var info = Info (action);
			info.Values ["pages"] = new JsonArray (pages.Select (p => (JsonNode) p).ToArray ());
			return info;
		}

		/// <summary>Inserts an empty page at each of the page numbers.</summary>
		public void addPages (java.util.List pages)
		{
			var numbers = PDFDoc.PageNumbers (pages);
			Document.InsertPages (numbers);
			Record (PageInfo (ADD_PAGES, numbers));
		}

		public void deletePages (java.util.List pages)
		{
			var numbers = PDFDoc.PageNumbers (pages);
			Document.RemovePages (numbers);
			Record (PageInfo (DELETE_PAGES, numbers));
		}

		public void movePage (int from, int to)
		{
			Document.MovePage (from, to);
			var info = Info (MOVE_PAGE);
			info.Values ["from"] = from;
			info.Values ["to"] = to;
			Record (info);
		}

		/// <summary>Turns each of the pages a quarter turn clockwise.</summary>
		public void rotatePages (java.util.List pages)
		{
			var numbers = PDFDoc.PageNumbers (pages);
			Document.RotatePages (numbers);
			Record (PageInfo (ROTATE_PAGES, numbers));
		}

		/// <summary>Records the pages' crop as it now stands (the crop itself is made by the caller).</summary>
		public void cropPages () => Record (PageInfo (CROP_PAGES, Enumerable.Range (1, Doc.Pages.Count)));

		public void modifyBookmark () => Record (Info (MODIFY_BOOKMARK));

		// ---- undo and redo ----

		public string undo () => Move (undoStack, redoStack, a => a.Before);

		public string redo () => Move (redoStack, undoStack, a => a.After);

		string Move (List<Action> from, List<Action> to, Func<Action, DocState> target)
		{
			if (from.Count == 0)
				return null;
			var action = from [^1];
			from.RemoveAt (from.Count - 1);
			to.Add (action);
			state = target (action);
			state?.Restore ();
			return action.Info.ToString ();
		}

		public string getNextUndoAction () => undoStack.LastOrDefault ()?.Info.ToString ();

		public string getNextRedoAction () => redoStack.LastOrDefault ()?.Info.ToString ();

		public bool isNextUndoEditPageAction () => EditPageActions.Contains (ActionOf (getNextUndoAction ()));

		public bool isNextRedoEditPageAction () => EditPageActions.Contains (ActionOf (getNextRedoAction ()));

		// ---- the info strings ----

		static JSONObject Info (string action) => new JSONObject (new JsonObject { ["action"] = action });

		static List<(NativeAnnot, int)> Entries (java.util.Map annots) =>
			((java.util.HashMap) annots).Items.Select (e => (Native.Get<NativeAnnot> (((Annot) e.Key).mImpl), ((java.lang.Integer) e.Value).value)).ToList ();

		/// <summary>An annotation action: the pages and rectangles of its annotations, and where the first one was before a modification.</summary>
		static JSONObject AnnotInfo (string action, List<(NativeAnnot Annot, int Page)> annots, Rect preRect = null, int prePage = -1)
		{
			var info = Info (action);
			info.Values ["annotPages"] = new JsonArray (annots.Select (a => (JsonNode) a.Page).ToArray ());
			info.Values ["annotRects"] = new JsonArray (annots.Select (a => RectJson (new Rect (a.Annot.X1, a.Annot.Y1, a.Annot.X2, a.Annot.Y2))).ToArray ());
			if (preRect != null) {
				info.Values ["preRect"] = RectJson (preRect);
				info.Values ["prePage"] = prePage;
			}
			return info;
		}

		static JsonNode RectJson (Rect rect) => new JsonArray (rect.x1, rect.y1, rect.x2, rect.y2);

		static Rect RectOf (JsonNode node) => node is JsonArray r ? new Rect ((double) r [0], (double) r [1], (double) r [2], (double) r [3]) : null;

		/// <summary>The info string as JSON; anything else reads as an info without entries.</summary>
		static JsonObject Read (string info)
		{
			try {
				return JsonNode.Parse (info ?? "{}") as JsonObject ?? new JsonObject ();
			} catch (JsonException) {
				return new JsonObject ();
			}
		}

		static string ActionOf (string info) => (string) Read (info) ["action"];

		static java.util.ArrayList Listed (string info, string key, Func<JsonNode, object> item) =>
			new java.util.ArrayList ((Read (info) [key] as JsonArray ?? new JsonArray ()).Select (item));

		public static java.util.ArrayList getPageList (string info) => Listed (info, "pages", n => new java.lang.Integer ((int) n));

		public static int getPageFrom (string info) => (int?) Read (info) ["from"] ?? -1;

		public static int getPageTo (string info) => (int?) Read (info) ["to"] ?? -1;

		public static java.util.ArrayList getAnnotPageNumbers (string info) => Listed (info, "annotPages", n => new java.lang.Integer ((int) n));

		public static java.util.ArrayList getAnnotRects (string info) => Listed (info, "annotRects", RectOf);

		public static int getPreModifiedAnnotPageNumber (string info) => (int?) Read (info) ["prePage"] ?? -1;

		public static Rect getPreModifiedAnnotRect (string info) => RectOf (Read (info) ["preRect"]);

		public static bool isAddAnnotationAction (android.content.Context context, string info) => ActionOf (info) == ADD_ANNOTATIONS;

		public static bool isModifyAnnotationAction (android.content.Context context, string info) => ActionOf (info) == MODIFY_ANNOTATIONS;

		public static bool isRemoveAnnotationAction (android.content.Context context, string info) => ActionOf (info) == REMOVE_ANNOTATIONS;

		public static bool isAddPagesAction (android.content.Context context, string info) => ActionOf (info) == ADD_PAGES;

		public static bool isDeletePagesAction (android.content.Context context, string info) => ActionOf (info) == DELETE_PAGES;

		public static bool isMovePageAction (android.content.Context context, string info) => ActionOf (info) == MOVE_PAGE;

		public static bool isRotatePagesAction (android.content.Context context, string info) => ActionOf (info) == ROTATE_PAGES;

		public static bool isEditPageAction (android.content.Context context, string info) => EditPageActions.Contains (ActionOf (info));
	}
}
