// Stand-in for the core PDF library's native layer, which both its .NET API (pdftron.PDF) and its Java classes
// (com/pdftron/pdf) wrap: in-memory documents of pages with annotations, each object named by a pointer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace pdftron.PDF {
	internal static class Native {
		static readonly List<object> objects = new List<object> { null };
		static readonly Dictionary<object, IntPtr> pointers = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);

		/// <summary>The pointer of a native object: one for each object, given on its first use.</summary>
		public static IntPtr Add (object nativeObject)
		{
			if (!pointers.TryGetValue (nativeObject, out var pointer)) {
				objects.Add (nativeObject);
				pointers [nativeObject] = pointer = new IntPtr (objects.Count - 1);
			}
			return pointer;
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
		public readonly List<NativeBookmark> Bookmarks = new List<NativeBookmark> ();
		/// <summary>The password that opens the document, or null when it has none.</summary>
		public string Password;

		/// <summary>Writes the document in this stand-in's own plain file form, a line for each page, annotation, bookmark and the password.</summary>
		public void Save (string path)
		{
			var lines = new List<string> ();
			if (Password != null)
				lines.Add ("password " + Password);
			foreach (var page in Pages) {
				lines.Add ("page");
				lines.AddRange (page.Select (a => "annot " + a.Contents));
			}
			lines.AddRange (Bookmarks.Select (b => "bookmark " + b.Page + " " + b.Title));
			File.WriteAllLines (path, lines);
		}

		/// <summary>Reads a document that Save wrote; a missing file or another kind of file throws an IOException.</summary>
		public static NativeDoc Load (string path)
		{
			var doc = new NativeDoc ();
			foreach (var line in File.ReadAllLines (path)) {
				var parts = line.Split (' ', 2);
				switch (parts [0]) {
				case "password": doc.Password = parts [1]; break;
				case "page": doc.Pages.Add (new List<NativeAnnot> ()); break;
				case "annot": doc.Pages [doc.Pages.Count - 1].Add (new NativeAnnot { Contents = parts [1] }); break;
				case "bookmark":
					var bookmark = parts [1].Split (' ', 2);
					doc.Bookmarks.Add (new NativeBookmark { Page = int.Parse (bookmark [0]), Title = bookmark [1] });
					break;
				default: throw new IOException ("Not a document: " + path);
				}
			}
			return doc;
		}
	}

	/// <summary>An outline entry: a title that leads to a page.</summary>
	internal sealed class NativeBookmark {
		public string Title;
		public int Page;
	}

	internal sealed class NativeAnnot {
		public string Contents;
		public double X1, Y1, X2, Y2;
	}
}
