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

		/// <summary>The rotation of a page (numbered from 1) in degrees.</summary>
		public int GetPageRotation (int pageNumber) => doc.Rotations.GetValueOrDefault (doc.Pages [pageNumber - 1]);

		/// <summary>The annotations on a page (numbered from 1).</summary>
		public Annot[] GetAnnots (int pageNumber) => doc.Pages [pageNumber - 1].Select (a => new Annot (Native.Add (a))).ToArray ();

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
	/// <summary>Wraps a native document; pages are numbered from 1.</summary>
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

		/// <summary>Opens the document's security with a password: true when it is the document's (or it has none).</summary>
		public bool initStdSecurityHandler (string password) => Doc.Password == null || Doc.Password == password;

		global::pdftron.PDF.NativeDoc Doc => global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeDoc> (mImpl);

		public int getPageCount () => Doc.Pages.Count;

		/// <summary>The page numbers in a Java list of Integers.</summary>
		internal static List<int> PageNumbers (java.util.List pages) => ((java.util.ArrayList) pages).Items.Select (p => ((java.lang.Integer) p).value).ToList ();

		/// <summary>Inserts an empty page at each of the page numbers.</summary>
		internal void InsertPages (IEnumerable<int> pageNumbers)
		{
			foreach (int number in pageNumbers.OrderBy (n => n))
				Doc.Pages.Insert (number - 1, new List<global::pdftron.PDF.NativeAnnot> ());
		}

		internal void RemovePages (IEnumerable<int> pageNumbers)
		{
			foreach (int number in pageNumbers.OrderByDescending (n => n))
				Doc.Pages.RemoveAt (number - 1);
		}

		internal void MovePage (int from, int to)
		{
			var page = Doc.Pages [from - 1];
			Doc.Pages.RemoveAt (from - 1);
			Doc.Pages.Insert (to - 1, page);
		}

		/// <summary>Turns each of the pages a quarter turn clockwise.</summary>
		internal void RotatePages (IEnumerable<int> pageNumbers)
		{
			foreach (int number in pageNumbers)
				Doc.Rotations [Doc.Pages [number - 1]] = (getPage (number).getRotation () + 90) % 360;
		}

		/// <summary>The page with that number (from 1).</summary>
		public Page getPage (int pageNumber) => new Page (Doc, pageNumber);
	}
}
