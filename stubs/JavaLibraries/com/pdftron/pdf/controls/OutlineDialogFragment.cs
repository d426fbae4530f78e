// Stand-in for the Java class com/pdftron/pdf/controls/OutlineDialogFragment: a dialog that lists the outline
// (bookmarks) of its control's document through a BookmarkListAdapter, whose rows' ViewHolders hold an arrow and
// the bookmark's title; the bookmark the user picks moves the control to its page and closes the dialog.
using System.Linq;
using Android.Runtime;
using android.support.v4.app;
using android.view;
using android.widget;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/OutlineDialogFragment")]
	public class OutlineDialogFragment : DialogFragment {
		public PDFViewCtrl mPdfViewCtrl;
		public BookmarkListAdapter mBookmarkListAdapter;

		public OutlineDialogFragment ()
		{
		}

		public static OutlineDialogFragment newInstance (PDFViewCtrl pdfViewCtrl) => new OutlineDialogFragment ().setPDFViewCtrl (pdfViewCtrl);

		/// <summary>Shows the outline of the control's document.</summary>
		public OutlineDialogFragment setPDFViewCtrl (PDFViewCtrl pdfViewCtrl)
		{
			mPdfViewCtrl = pdfViewCtrl;
			var doc = global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (pdfViewCtrl.getDoc ().mImpl);
			var bookmarks = new java.util.ArrayList (doc.Bookmarks.Select (b => new Bookmark (b)));
			mBookmarkListAdapter = new BookmarkListAdapter (pdfViewCtrl.getContext (), 0, bookmarks);
			return this;
		}

		/// <summary>The user picks the bookmark in that row of the list.</summary>
		public void userPickBookmark (int position)
		{
			var bookmark = (Bookmark) mBookmarkListAdapter.getItem (position);
			mPdfViewCtrl.setCurrentPage (bookmark.bookmark.Page);
			dismiss ();
		}

		[JavaClass ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter")]
		public class BookmarkListAdapter : ArrayAdapter {
			public BookmarkListAdapter (android.content.Context context, int resource, java.util.List bookmarks) : base (context, resource, bookmarks)
			{
			}

			public View getView (int position, View convertView, ViewGroup parent)
			{
				var row = convertView ?? new View (getContext ());
				var holder = row.getTag () as ViewHolder;
				if (holder == null) {
					holder = new ViewHolder { bookmarkArrow = new ImageView (getContext ()), bookmarkText = new TextView (getContext ()) };
					row.setTag (holder);
				}
				holder.bookmarkText.setText (((Bookmark) getItem (position)).getTitle ());
				return row;
			}

			[JavaClass ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter$ViewHolder")]
			public class ViewHolder : JavaObject {
				public ImageView bookmarkArrow;
				public TextView bookmarkText;
			}
		}
	}
}
