// Stand-in for Android's android.view.ViewGroup: the managed binding and its Java-side stand-in.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ViewGroup);

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ViewGroup (Android.Content.Context context) : base (context) { }
	}
}

namespace android.view {
	[JavaClass ("android/view/ViewGroup")]
	public class ViewGroup : View {
		public ViewGroup (android.content.Context context) : base (context) { }
	}
}
