// Stand-in for Android's android.widget.PopupWindow: the managed binding and its Java-side stand-in, made with a context.
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/widget/PopupWindow", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (PopupWindow);

		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/PopupWindow")]
	public class PopupWindow : JavaObject {
		public android.content.Context mContext;

		public PopupWindow (android.content.Context context)
		{
			mContext = context;
		}
	}
}
