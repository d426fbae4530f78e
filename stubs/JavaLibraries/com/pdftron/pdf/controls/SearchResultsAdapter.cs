// Stand-in for the Java class com/pdftron/pdf/controls/SearchResultsAdapter: the search popup's list adapter over
// the text search results; each row's ViewHolder holds the text views of the page number, the text found and the
// section title, and in right-to-left mode the page number stands on the left instead of the right.
using Android.Runtime;
using android.view;
using android.widget;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/SearchResultsAdapter")]
	public class SearchResultsAdapter : ArrayAdapter {
		public bool mIsRtlMode;

		/// <summary>One search result as the popup hands it to the adapter.</summary>
		public class Result : JavaObject {
			public int mPageNum;
			public string mText;
			public string mSectionTitle;

			public Result (int pageNum, string text, string sectionTitle)
			{
				mPageNum = pageNum;
				mText = text;
				mSectionTitle = sectionTitle;
			}
		}

		[JavaClass ("com/pdftron/pdf/controls/SearchResultsAdapter$ViewHolder")]
		public class ViewHolder : JavaObject {
			public TextView mPageNumber;
			public TextView mSearchText;
			public TextView mSectionTitle;
		}

		public SearchResultsAdapter (android.content.Context context, int resource, java.util.List results) : base (context, resource, results)
		{
		}

		public void setRtlMode (bool isRtlMode)
		{
			mIsRtlMode = isRtlMode;
		}

		public View getView (int position, View convertView, ViewGroup parent)
		{
			var row = convertView ?? new View (getContext ());
			var holder = row.getTag () as ViewHolder;
			if (holder == null) {
				holder = new ViewHolder { mPageNumber = new TextView (getContext ()), mSearchText = new TextView (getContext ()), mSectionTitle = new TextView (getContext ()) };
				row.setTag (holder);
			}
			var result = (Result) getItem (position);
			holder.mPageNumber.setText (result.mPageNum.ToString ());
			holder.mSearchText.setText (result.mText);
			holder.mSectionTitle.setText (result.mSectionTitle);
			holder.mPageNumber.setGravity (mIsRtlMode ? Gravity.LEFT : Gravity.RIGHT);
			return row;
		}
	}
}
