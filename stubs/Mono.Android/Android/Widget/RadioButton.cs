// Stand-in for Android's android.widget.RadioButton: the managed binding and its Java-side stand-in (which holds nothing of its own; its CompoundButton and Button super classes, which nothing here calls, are left out).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/RadioButton", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (RadioButton);

		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/RadioButton")]
	public class RadioButton : android.view.View {
		public RadioButton (android.content.Context context) : base (context) { }
	}
}
