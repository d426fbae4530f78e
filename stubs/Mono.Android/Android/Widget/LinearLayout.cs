// Stand-in for Android's android.widget.LinearLayout: the managed binding and its Java-side stand-in (which holds nothing of its own).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/LinearLayout", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (LinearLayout);

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/LinearLayout")]
	public class LinearLayout : android.view.ViewGroup {
		public LinearLayout (android.content.Context context) : base (context) { }
	}
}
