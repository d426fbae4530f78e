// Stand-in for the Java class com/pdftron/pdf/controls/UserBookmarkDialogFragment (the dialog of the user's own bookmarks): only what its
// binding's no-argument constructor needs.
using Android.Runtime;
using android.support.v4.app;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/UserBookmarkDialogFragment")]
	public class UserBookmarkDialogFragment : DialogFragment {
		public UserBookmarkDialogFragment ()
		{
		}
	}
}
