// Stand-in for the Java class com/pdftron/pdf/controls/UndoRedoPopupWindow: a popup with an undo and a redo button
// over an UndoRedoManager. A tap on a button (played from the Java side through tapUndo / tapRedo) runs the
// manager's undo or redo, jumps to the page of the annotation it changed and tells the listener.
using Android.Runtime;
using android.widget;
using com.pdftron.pdf.tools;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/UndoRedoPopupWindow")]
	public class UndoRedoPopupWindow : PopupWindow {
		public UndoRedoManager mUndoRedoManager;
		[JavaMember ("mListener", "Lcom/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener;")]
		public object mListener;

		[JavaMember ("<init>", "(Landroid/content/Context;Lcom/pdftron/pdf/tools/UndoRedoManager;Lcom/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener;)V")]
		public UndoRedoPopupWindow (android.content.Context context, UndoRedoManager undoRedoManager, object listener) : base (context)
		{
			mUndoRedoManager = undoRedoManager;
			mListener = listener;
		}

		public void tapUndo () => Done (JavaVm.Call<string> (mUndoRedoManager, "undo", "()Ljava/lang/String;"), true);

		public void tapRedo () => Done (JavaVm.Call<string> (mUndoRedoManager, "redo", "()Ljava/lang/String;"), false);

		void Done (string info, bool isUndo)
		{
			if (info != null)
				JavaVm.Call (this, "jumpToAnnotation", "(Ljava/lang/String;Z)V", info, isUndo);
			if (mListener != null)
				JavaVm.Call (mListener, "onUndoRedoCalled", "()V");
		}

		/// <summary>Shows the page of the action's annotation: where it was before a modification when undoing it, else its page now.</summary>
		public void jumpToAnnotation (string info, bool isUndo)
		{
			int page = UndoRedoManager.getPreModifiedAnnotPageNumber (info);
			var pages = UndoRedoManager.getAnnotPageNumbers (info).Items;
			if (!isUndo || page < 1)
				page = pages.Count > 0 ? ((java.lang.Integer) pages [0]).value : -1;
			if (page >= 1)
				mUndoRedoManager.getPdfViewCtrl ().setCurrentPage (page);
		}
	}
}
