// Stand-in for the core PDF library's rectangle: the managed binding of its Java class (ixratra.PDF.Rect) and the
// Java class com/pdftron/pdf/Rect.
using System;
using Android.Runtime;

namespace ixratra.PDF {
	[Register ("com/pdftron/pdf/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/pdftron/pdf/Rect", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Rect);

		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/Rect")]
	public class Rect : JavaObject {
		public double x1, y1, x2, y2;

		public Rect ()
		{
		}

		public Rect (double x1, double y1, double x2, double y2)
		{
			(this.x1, this.y1, this.x2, this.y2) = (x1, y1, x2, y2);
		}

		public override string ToString () => $"[{x1}, {y1}, {x2}, {y2}]";
	}
}
