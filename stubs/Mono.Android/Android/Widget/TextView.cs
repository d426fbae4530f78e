// Stand-in for Android's android.widget.TextView: the managed binding and its Java-side stand-in (which holds nothing of its own).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/TextView", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (TextView);

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/TextView")]
	public class TextView : android.view.View {
		public TextView (android.content.Context context) : base (context) { }
	}
}
