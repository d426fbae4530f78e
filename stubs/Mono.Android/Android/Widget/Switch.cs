// Stand-in for Android's android.widget.Switch: the managed binding and its Java-side stand-in (which holds nothing of its own; its CompoundButton and Button super classes, which nothing here calls, are left out).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public class Switch : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/Switch", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Switch);

		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/Switch")]
	public class Switch : android.view.View {
		public Switch (android.content.Context context) : base (context) { }
	}
}
