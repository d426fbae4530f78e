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
	}
}
