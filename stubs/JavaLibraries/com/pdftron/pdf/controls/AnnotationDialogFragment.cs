// Stand-in for the Java class com/pdftron/pdf/controls/AnnotationDialogFragment (the dialog that lists a document's annotations): only what its
// binding's no-argument constructor needs.
using Android.Runtime;
using android.support.v4.app;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/AnnotationDialogFragment")]
	public class AnnotationDialogFragment : DialogFragment {
		public AnnotationDialogFragment ()
		{
		}
	}
}
