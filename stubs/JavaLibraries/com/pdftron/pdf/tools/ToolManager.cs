// Stand-in for the Java class com/pdftron/pdf/tools/ToolManager: the tool manager of a PDFViewCtrl. It keeps its
// settings, its current tool, its selected annotation and page and its listeners; it tells the modification
// listeners of the annotation events raised on it, the basic annotation listener of selections, the tool-changed
// listeners of a new tool (with the old one); the gestures the control passes on go first to the pre-tool-manager
// listener and, unless it handles them, to the current tool; quick-menu clicks go to the quick-menu listener and
// the toolbar calls to the annotation toolbar listener.
using System.Collections.Generic;
using Android.Runtime;
using android.view;
using com.pdftron.pdf;

namespace com.pdftron.pdf.tools {
	[JavaClass ("com/pdftron/pdf/tools/ToolManager")]
	public class ToolManager : JavaObject, PDFViewCtrl.ToolManager {
		public const int e_pan = 1;

		public static bool sAddImageStamperTool;
		public static bool sEditInkAnnots;
		public static bool sExtraTextSelectMenuOptions;

		public PDFViewCtrl mPdfViewCtrl;
		public string mAuthorId;
		public bool mAnnotPermissionCheckEnabled;
		public bool mBuiltInPageNumberIndicatorVisible;
		public bool mBuiltInPanModeToolbarEnable;
		public bool mBuiltInTopToolbarShown;
		public bool mBuiltInBottomToolbarShown;
		public AnnotCollabManager mAnnotCollabManager;
		public Tool mTool;
		public Annot mSelectedAnnot;
		public int mSelectedAnnotPageNum = -1;
		public readonly List<object> mAnnotationModificationListeners = new List<object> ();
		public readonly List<object> mToolChangedListeners = new List<object> ();
		public object mBasicAnnotationListener;
		public object mAnnotationToolbarListener;
		public object mPreToolManagerListener;
		public object mQuickMenuListener;
		public UndoRedoManager mUndoRedoManager;

		/// <summary>The undo/redo manager made for this tool manager, if any.</summary>
		public UndoRedoManager getUndoRedoManger () => mUndoRedoManager;

		public ToolManager (PDFViewCtrl pdfViewCtrl)
		{
			mPdfViewCtrl = pdfViewCtrl;
			mTool = createDefaultTool ();
			pdfViewCtrl.setToolManager (this);
		}

		public static bool getAddImageStamperTool () => sAddImageStamperTool;
		public static void setAddImageStamperTool (bool value) => sAddImageStamperTool = value;
		public static void setEditInkAnnots (bool value) => sEditInkAnnots = value;
		public static void setExtraTextSelectMenuOptions (bool value) => sExtraTextSelectMenuOptions = value;
		public static bool showExtraTextSelectMenuOptions () => sExtraTextSelectMenuOptions;

		public string getAuthorId () => mAuthorId;
		public void setAuthorId (string authorId) => mAuthorId = authorId;
		public bool isAnnotPermissionCheckEnabled () => mAnnotPermissionCheckEnabled;
		public void setAnnotPermissionCheckEnabled (bool enabled) => mAnnotPermissionCheckEnabled = enabled;
		public void setBuiltInPageNumberIndicatorVisible (bool visible) => mBuiltInPageNumberIndicatorVisible = visible;
		public void setBuiltInPanModeToolbarEnable (bool enable) => mBuiltInPanModeToolbarEnable = enable;
		public void showBuiltInTopToolbar () => mBuiltInTopToolbarShown = true;
		public void showBuiltInBottomToolbar () => mBuiltInBottomToolbarShown = true;

		public void enableAnnotCollabManager (object listener) => mAnnotCollabManager = new AnnotCollabManager (this, listener);
		public AnnotCollabManager getAnnotCollabManager () => mAnnotCollabManager;

		// ---- annotation modifications ----

		public void addAnnotationModificationListener (object listener)
		{
			if (!mAnnotationModificationListeners.Contains (listener))
				mAnnotationModificationListeners.Add (listener);
		}

		public void removeAnnotationModificationListener (object listener) => mAnnotationModificationListeners.Remove (listener);

		void TellModificationListeners (string method, string signature, params object[] args)
		{
			foreach (var listener in mAnnotationModificationListeners.ToArray ())
				JavaVm.Call (listener, method, signature, args);
		}

		public void raiseAnnotationAddedEvent (java.util.Map annots) => TellModificationListeners ("annotationsAdded", "(Ljava/util/Map;)V", annots);
		public void raiseAnnotationModifiedEvent (java.util.Map annots) => TellModificationListeners ("annotationsModified", "(Ljava/util/Map;)V", annots);
		public void raiseAnnotationPreModifyEvent (java.util.Map annots) => TellModificationListeners ("annotationsPreModify", "(Ljava/util/Map;)V", annots);
		public void raiseAnnotationPreRemoveEvent (java.util.Map annots) => TellModificationListeners ("annotationsPreRemove", "(Ljava/util/Map;)V", annots);
		public void raiseAnnotationRemovedEvent (java.util.Map annots) => TellModificationListeners ("annotationsRemoved", "(Ljava/util/Map;)V", annots);
		public void raiseAnnotationActionEvent () => TellModificationListeners ("annotationAction", "()V");
		public void annotationCouldNotBeAdded (string error) => TellModificationListeners ("annotationsCouldNotBeAdded", "(Ljava/lang/String;)V", error);

		// ---- tools ----

		public Tool createTool (int mode, Tool current) => new Tool (mode);
		public Tool createDefaultTool () => createTool (e_pan, null);
		public Tool getTool () => mTool;

		/// <summary>Makes a tool current (as the user's pick in a toolbar does) and tells the tool-changed listeners.</summary>
		public void setTool (Tool tool)
		{
			var old = mTool;
			mTool = tool;
			foreach (var listener in mToolChangedListeners.ToArray ())
				JavaVm.Call (listener, "toolChanged", "(Lcom/pdftron/pdf/tools/ToolManager$Tool;Lcom/pdftron/pdf/tools/ToolManager$Tool;)V", tool, old);
		}

		public void addToolChangedListener (object listener)
		{
			if (!mToolChangedListeners.Contains (listener))
				mToolChangedListeners.Add (listener);
		}

		public void removeToolChangedListener (object listener) => mToolChangedListeners.Remove (listener);

		// ---- selection ----

		public void setBasicAnnotationListener (object listener) => mBasicAnnotationListener = listener;

		/// <summary>Selects an annotation on a page, or with null unselects; tells the basic annotation listener.</summary>
		public void setSelectedAnnot (Annot annot, int pageNum)
		{
			mSelectedAnnot = annot;
			mSelectedAnnotPageNum = annot == null ? -1 : pageNum;
			if (mBasicAnnotationListener == null)
				return;
			if (annot == null)
				JavaVm.Call (mBasicAnnotationListener, "annotationUnselected", "()V");
			else
				JavaVm.Call (mBasicAnnotationListener, "annotationSelected", "(Lcom/pdftron/pdf/Annot;I)V", annot, pageNum);
		}

		public void selectAnnot (Annot annot, int pageNum) => setSelectedAnnot (annot, pageNum);
		public void reselectAnnot () => setSelectedAnnot (mSelectedAnnot, mSelectedAnnotPageNum);

		// ---- gestures the control passes on ----

		public void setPreToolManagerListener (object listener) => mPreToolManagerListener = listener;

		bool PreHandled (string method, string signature, params object[] args)
		{
			return mPreToolManagerListener != null && JavaVm.Call<bool> (mPreToolManagerListener, method, signature, args);
		}

		public bool onLongPress (MotionEvent e) => PreHandled ("onLongPress", "(Landroid/view/MotionEvent;)Z", e);
		public bool onMove (MotionEvent e1, MotionEvent e2, float x, float y) => PreHandled ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", e1, e2, x, y);
		public bool onScaleBegin (float x, float y) => PreHandled ("onScaleBegin", "(FF)Z", x, y) || mTool.onScaleBegin (x, y);
		public bool onSingleTapConfirmed (MotionEvent e) => PreHandled ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", e) || mTool.onSingleTapConfirmed (e);
		public bool onUp (MotionEvent e, int priorEventMode) => PreHandled ("onUp", "(Landroid/view/MotionEvent;I)Z", e, priorEventMode) || mTool.onUp (e, priorEventMode);

		public void onScrollChanged (int l, int t, int oldl, int oldt)
		{
			if (mPreToolManagerListener != null)
				JavaVm.Call (mPreToolManagerListener, "onScrollChanged", "(IIII)V", l, t, oldl, oldt);
			mTool.onScrollChanged (l, t, oldl, oldt);
		}

		// ---- quick menu and toolbar ----

		public void setQuickMenuListener (object listener) => mQuickMenuListener = listener;

		public bool onQuickMenuClicked (int menuId, string menuTitle)
		{
			return mQuickMenuListener != null && JavaVm.Call<bool> (mQuickMenuListener, "onQuickMenuClicked", "(ILjava/lang/String;)Z", menuId, menuTitle);
		}

		public void setAnnotationToolbarListener (object listener) => mAnnotationToolbarListener = listener;

		public bool toolbarVisible ()
		{
			return mAnnotationToolbarListener != null && JavaVm.Call<bool> (mAnnotationToolbarListener, "toolbarVisible", "()Z");
		}

		public void hideToolbar ()
		{
			if (mAnnotationToolbarListener != null)
				JavaVm.Call (mAnnotationToolbarListener, "onHideToolBar", "()V");
		}

		public void onInkEditSelected (Annot inkAnnot)
		{
			if (mAnnotationToolbarListener != null)
				JavaVm.Call (mAnnotationToolbarListener, "onInkEditSelected", "(Lcom/pdftron/pdf/Annot;)V", inkAnnot);
		}
	}
}
