// Stand-in for the core PDF library's document: its .NET API (pdftron.PDF.PDFDoc, over an in-memory native
// document of pages with annotations), the managed binding of its Java class (ixratra.PDF.PDFDoc) and the Java
// class com/pdftron/pdf/PDFDoc.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace pdftron.PDF {
	public class PDFDoc {
		readonly NativeDoc doc = new NativeDoc ();
		internal readonly IntPtr Pointer;

		public PDFDoc ()
		{
			Pointer = Native.Add (doc);
		}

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

		/// <summary>The pages in order, each with its rotation (when turned) and its annotations' contents and rectangles.</summary>
		public override string ToString () => string.Join (" | ", doc.Pages.Select ((page, i) =>
			(i + 1) + (doc.Rotations.GetValueOrDefault (page) is int r && r != 0 ? "@" + r : "") + ":" +
			string.Concat (page.Select (a => $" {a.Contents} [{a.X1} {a.Y1} {a.X2} {a.Y2}]"))));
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
		public long mImpl;

		internal PDFDoc (long impl)
		{
			mImpl = impl;
		}

		public int getPageCount () => global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (mImpl).Pages.Count;

		/// <summary>The page with that number (from 1).</summary>
		public Page getPage (int pageNumber) => new Page (global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (mImpl), pageNumber);
	}
}
