// Stand-in for the Java class com/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment: a dialog with three
// boxes (print the document, its annotations, a summary of them) that starts as it was made; the user ticks or
// unticks them, and OK hands the fragment that opened it the boxes' final states as the result, under the three
// EXTRA_PRINT_*_CHECKED keys.
using System.Collections.Generic;
using Android.Runtime;
using android.support.v4.app;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment")]
	public class PrintAnnotationsSummaryDialogFragment : DialogFragment {
		public const string EXTRA_PRINT_DOCUMENT_CHECKED = "PrintAnnotationsSummaryDialogFragment.DOCUMENT_CHECKED";
		public const string EXTRA_PRINT_ANNOTATIONS_CHECKED = "PrintAnnotationsSummaryDialogFragment.ANNOTATIONS_CHECKED";
		public const string EXTRA_PRINT_SUMMARY_CHECKED = "PrintAnnotationsSummaryDialogFragment.SUMMARY_CHECKED";
		/// <summary>Activity.RESULT_OK.</summary>
		const int RESULT_OK = -1;

		/// <summary>Each box's state, under its extra's key.</summary>
		public readonly Dictionary<string, bool> mChecked = new Dictionary<string, bool> ();

		public PrintAnnotationsSummaryDialogFragment ()
		{
		}

		/// <summary>The Java method named like its class; there is nothing for it to set up here.</summary>
		[JavaMember ("PrintAnnotationsSummaryDialogFragment", "()V")]
		public void PrintAnnotationsSummaryDialogFragmentMethod ()
		{
		}

		public static PrintAnnotationsSummaryDialogFragment newInstance (bool documentChecked, bool annotationsChecked, bool summaryChecked)
		{
			var fragment = new PrintAnnotationsSummaryDialogFragment ();
			fragment.mChecked [EXTRA_PRINT_DOCUMENT_CHECKED] = documentChecked;
			fragment.mChecked [EXTRA_PRINT_ANNOTATIONS_CHECKED] = annotationsChecked;
			fragment.mChecked [EXTRA_PRINT_SUMMARY_CHECKED] = summaryChecked;
			return fragment;
		}

		/// <summary>The user taps the box of that extra, ticking or unticking it.</summary>
		public void userTapBox (string extra)
		{
			mChecked [extra] = !mChecked [extra];
		}

		/// <summary>The user taps OK: the fragment that opened the dialog gets the boxes as they are.</summary>
		public void userTapOk ()
		{
			var data = new android.content.Intent ();
			foreach (var box in mChecked)
				data.putExtra (box.Key, box.Value);
			if (getTargetFragment () != null)
				JavaVm.Call (getTargetFragment (), "onActivityResult", "(IILandroid/content/Intent;)V", getTargetRequestCode (), RESULT_OK, data);
			dismiss ();
		}
	}
}
