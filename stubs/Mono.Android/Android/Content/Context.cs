// Stand-in for Android's android.content.Context: the managed binding and its Java-side stand-in (which holds nothing).
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/content/Context", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Context);

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.content {
	/// <summary>
	/// Concrete and memberless here; Android's Context is abstract and declares many methods.
	/// </summary>
	[JavaClass ("android/content/Context")]
	public class Context : JavaObject {
	}
}
