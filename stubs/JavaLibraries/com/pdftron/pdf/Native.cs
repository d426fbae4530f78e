// Stand-in for the core PDF library's native layer, which both its .NET API (pdftron.PDF) and its Java classes
// (com/pdftron/pdf) wrap: in-memory documents of pages with annotations, each object named by a pointer.
using System;
using System.Collections.Generic;

namespace pdftron.PDF {
	internal static class Native {
		static readonly List<object> objects = new List<object> { null };

		/// <summary>Gives a native object its pointer.</summary>
		public static IntPtr Add (object nativeObject)
		{
			objects.Add (nativeObject);
			return new IntPtr (objects.Count - 1);
		}

		/// <summary>The native object behind a pointer.</summary>
		public static T Get<T> (long pointer) where T : class
		{
			return (T) objects [(int) pointer];
		}
	}

	/// <summary>A document: its pages, each a list of annotations, and the rotation of each page (0 when not set).</summary>
	internal sealed class NativeDoc {
		public readonly List<List<NativeAnnot>> Pages = new List<List<NativeAnnot>> ();
		public readonly Dictionary<List<NativeAnnot>, int> Rotations = new Dictionary<List<NativeAnnot>, int> ();
	}

	internal sealed class NativeAnnot {
		public string Contents;
		public double X1, Y1, X2, Y2;
	}
}
