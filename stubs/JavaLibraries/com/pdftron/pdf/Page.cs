// Stand-in for the core PDF library's Java class com/pdftron/pdf/Page: one page of a native document, with its
// annotations and its rotation.
using System.Collections.Generic;
using Android.Runtime;
using pdftron.PDF;

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/Page")]
	public class Page : JavaObject {
		readonly NativeDoc doc;
		readonly List<NativeAnnot> annots;

		internal Page (NativeDoc doc, int pageNumber)
		{
			this.doc = doc;
			annots = doc.Pages [pageNumber - 1];
		}

		public Annot getAnnot (int index) => Annot.__Create (Native.Add (annots [index]).ToInt64 (), null);

		public void annotRemove (Annot annot) => annots.Remove (Native.Get<NativeAnnot> (annot.mImpl));

		public int getRotation () => doc.Rotations.GetValueOrDefault (annots);
	}
}
