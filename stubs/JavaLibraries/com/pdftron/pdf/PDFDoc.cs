// Stand-in for the core PDF library's document: its .NET API (pdftron.PDF.PDFDoc, over an in-memory native
// document of pages with annotations), the managed binding of its Java class (ixratra.PDF.PDFDoc) and the Java
// class com/pdftron/pdf/PDFDoc.
using System;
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

		/// <summary>Adds an outline entry that leads to a page (numbered from 1).</summary>
		public void AddBookmark (string title, int pageNumber)
		{
			doc.Bookmarks.Add (new NativeBookmark { Title = title, Page = pageNumber });
		}

		/// <summary>Makes the document open only with this password (null: with none).</summary>
		public void SetUserPassword (string password)
		{
			doc.Password = password;
		}

		public void Save (string path) => doc.Save (path);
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

		static IntPtr id_getPageCount;
		public int PageCount {
			[Register ("getPageCount", "()I", "")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPageCount);
			}
		}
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

		/// <summary>Opens a document file; a file that cannot be read throws an IOException.</summary>
		public PDFDoc (string filepath)
		{
			mImpl = global::pdftron.PDF.Native.Add (global::pdftron.PDF.NativeDoc.Load (filepath)).ToInt64 ();
		}

		public int getPageCount () => global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (mImpl).Pages.Count;

		/// <summary>Opens the document's security with a password: true when it is the document's (or it has none).</summary>
		public bool initStdSecurityHandler (string password)
		{
			var doc = global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (mImpl);
			return doc.Password == null || doc.Password == password;
		}
	}
}
