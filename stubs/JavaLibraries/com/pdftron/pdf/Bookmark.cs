// Stand-in for the core PDF library's Java class com/pdftron/pdf/Bookmark: one entry of a document's outline, with
// its title and the page it leads to.
using Android.Runtime;
using pdftron.PDF;

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/Bookmark")]
	public class Bookmark : JavaObject {
		internal readonly NativeBookmark bookmark;

		internal Bookmark (NativeBookmark bookmark)
		{
			this.bookmark = bookmark;
		}

		public string getTitle () => bookmark.Title;
	}
}
