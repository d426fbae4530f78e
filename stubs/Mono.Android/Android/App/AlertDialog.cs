// Stand-in for Android's android.app.AlertDialog: the managed binding (only what its subclasses' bindings need)
// and its Java-side stand-in, made with a context.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/app/AlertDialog", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (AlertDialog);

		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.app {
	[JavaClass ("android/app/AlertDialog")]
	public class AlertDialog : JavaObject {
		public android.content.Context mContext;

		public AlertDialog (android.content.Context context)
		{
			mContext = context;
		}

		public android.content.Context getContext () => mContext;
	}
}
