// Stand-in for the Java class com/pdftron/pdf/controls/ThumbnailsViewFragment: the dialog of page thumbnails of a
// control's document. Its items are the pages (position = page number - 1); checked items are the selection. It edits
// the document's pages (add, delete, move, rotate) through the undo/redo manager of the control's tool manager, which
// records each edit, or on the document when there is none. The user's adding or moving pages, deleting or exporting
// the checked ones, and closing it are played here: a read-only fragment refuses edits and tells its listener, an
// export hands the listener the checked items, and the dismissal tells it the page to show and whether the document
// changed.
using System.Linq;
using Android.Runtime;
using android.util;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/ThumbnailsViewFragment")]
	public class ThumbnailsViewFragment : android.support.v4.app.DialogFragment {
		public PDFViewCtrl mPdfViewCtrl;
		public JavaObject mListener;
		public SparseBooleanArray mCheckedItems = new SparseBooleanArray ();
		public int mCurrentPage = 1;
		public bool mReadOnly;
		/// <summary>The fourth newInstance argument, kept as given.</summary>
		public bool mOption;
		public string mTitle;
		public int mSpanCount;
		public bool mDocumentModified;
		public bool mUndoEnabled, mRedoEnabled;

		public ThumbnailsViewFragment () { }

		public static ThumbnailsViewFragment newInstance (PDFViewCtrl pdfViewCtrl) => newInstance (pdfViewCtrl, pdfViewCtrl.getCurrentPage () - 1);

		public static ThumbnailsViewFragment newInstance (PDFViewCtrl pdfViewCtrl, int checkedItem) => newInstance (pdfViewCtrl, checkedItem, false);

		public static ThumbnailsViewFragment newInstance (PDFViewCtrl pdfViewCtrl, int checkedItem, bool readOnly) => newInstance (pdfViewCtrl, checkedItem, readOnly, false);

		public static ThumbnailsViewFragment newInstance (PDFViewCtrl pdfViewCtrl, int checkedItem, bool readOnly, bool option)
		{
			var fragment = new ThumbnailsViewFragment { mReadOnly = readOnly, mOption = option };
			fragment.setPDFViewCtrl (pdfViewCtrl);
			fragment.setItemChecked (checkedItem);
			return fragment;
		}

		public ThumbnailsViewFragment setPDFViewCtrl (PDFViewCtrl pdfViewCtrl)
		{
			mPdfViewCtrl = pdfViewCtrl;
			return this;
		}

		public void setThumbnailsViewFragmentListener (JavaObject listener)
		{
			mListener = listener;
		}

		/// <summary>Checks an item; its page becomes the one to show.</summary>
		public void setItemChecked (int position)
		{
			mCheckedItems.put (position, true);
			mCurrentPage = position + 1;
		}

		public void setTitle (string title)
		{
			mTitle = title;
		}

		public void updateSpanCount (int count)
		{
			mSpanCount = count;
		}

		/// <summary>Whether the undo/redo manager has something to undo or redo, as the icons show it.</summary>
		public void updateUndoRedoIcons ()
		{
			var undoRedo = UndoRedo;
			mUndoEnabled = undoRedo?.getNextUndoAction () != null;
			mRedoEnabled = undoRedo?.getNextRedoAction () != null;
		}

		PDFDoc Doc => mPdfViewCtrl.getDoc ();

		tools.UndoRedoManager UndoRedo => (mPdfViewCtrl.mToolManager as tools.ToolManager)?.getUndoRedoManger ();

		/// <summary>A page edit: made by the undo/redo manager, which records it, when the control's tool manager has one; else on the document.</summary>
		void Edit (string method, string signature, object[] args, System.Action edit)
		{
			var undoRedo = UndoRedo;
			if (undoRedo != null)
				JavaVm.Call (undoRedo, method, signature, args);
			else
				edit ();
			mDocumentModified = true;
			JavaVm.Call (this, "updateUndoRedoIcons", "()V");
		}

		/// <summary>Inserts an empty page at each of the page numbers.</summary>
		public void manageAddPages (java.util.List pages) => Edit ("addPages", "(Ljava/util/List;)V", new object[] { pages }, () => Doc.InsertPages (PDFDoc.PageNumbers (pages)));

		public void manageDeletePages (java.util.List pages)
		{
			Edit ("deletePages", "(Ljava/util/List;)V", new object[] { pages }, () => Doc.RemovePages (PDFDoc.PageNumbers (pages)));
			mCheckedItems = new SparseBooleanArray ();
			mCurrentPage = System.Math.Min (mCurrentPage, Doc.getPageCount ());
		}

		public void manageMovePage (int from, int to) => Edit ("movePage", "(II)V", new object[] { from, to }, () => Doc.MovePage (from, to));

		public void manageRotatePages (java.util.List pages) => Edit ("rotatePages", "(Ljava/util/List;)V", new object[] { pages }, () => Doc.RotatePages (PDFDoc.PageNumbers (pages)));

		/// <summary>False, after telling the listener, when the fragment is read-only.</summary>
		bool MayEdit ()
		{
			if (mReadOnly && mListener != null)
				JavaVm.Call (mListener, "onThumbnailsEditAttemptWhileReadOnly", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;)V", this);
			return !mReadOnly;
		}

		/// <summary>The user added pages at these page numbers (through the add-page dialog).</summary>
		public void onPagesAdded (java.util.List pages)
		{
			if (MayEdit ())
				JavaVm.Call (this, "manageAddPages", "(Ljava/util/List;)V", pages);
		}

		/// <summary>The user dragged the thumbnail of a page to another place.</summary>
		public void onPageMoved (int from, int to)
		{
			if (MayEdit ())
				JavaVm.Call (this, "manageMovePage", "(II)V", from, to);
		}

		java.util.ArrayList CheckedPages () => new java.util.ArrayList (mCheckedItems.mValues.Where (e => e.Value).Select (e => new java.lang.Integer (e.Key + 1)));

		/// <summary>The user deletes the checked pages.</summary>
		public void userDeleteChecked ()
		{
			if (MayEdit ())
				JavaVm.Call (this, "manageDeletePages", "(Ljava/util/List;)V", CheckedPages ());
		}

		/// <summary>The user exports the checked pages.</summary>
		public void userExportChecked ()
		{
			if (mListener != null)
				JavaVm.Call (mListener, "onThumbnailsExportRequest", "(Landroid/util/SparseBooleanArray;)V", new SparseBooleanArray (mCheckedItems.mValues));
		}

		/// <summary>Closes the dialog: the listener hears the page to show and whether the document changed.</summary>
		public override void dismiss ()
		{
			base.dismiss ();
			if (mListener != null)
				JavaVm.Call (mListener, "onThumbnailsViewDialogDismiss", "(IZ)V", mCurrentPage, mDocumentModified);
		}
	}
}
