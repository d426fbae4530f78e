// Stand-in for the core PDF library's document: its .NET API (pdftron.PDF.PDFDoc, over an in-memory native
// document of pages with annotations), the managed binding of its Java class (ixratra.PDF.PDFDoc) and the Java
// class com/pdftron/pdf/PDFDoc.
using System;
using Android.Runtime;

namespace pdftron.PDF {
	public class PDFDoc {
		readonly NativeDoc doc = new NativeDoc ();

		public int GetPageCount () => doc.Pages.Count;

		/// <summary>Adds an empty page at the end.</summary>
		public void AddPage ()
		{
			doc.Pages.Add (new System.Collections.Generic.List<NativeAnnot> ());
		}

		/// <summary>Creates an annotation with the given contents on a page (numbered from 1).</summary>
		public Annot CreateAnnot (int pageNumber, string contents)
		{
			var annot = new NativeAnnot { Contents = contents };
			doc.Pages [pageNumber - 1].Add (annot);
			return new Annot (Native.Add (annot));
		}
	}
}

namespace ixratra.PDF {
	[Register ("com/pdftron/pdf/PDFDoc", DoNotGenerateAcw = true)]
	public class PDFDoc : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/pdftron/pdf/PDFDoc", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (PDFDoc);

		protected PDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/PDFDoc")]
	public class PDFDoc : JavaObject {
	}
}
