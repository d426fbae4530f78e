// Stand-in for Android's android.view.View: the managed binding and its Java-side stand-in, made with a context.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/View", ref java_class_handle);
		static IntPtr id_ctor;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (View);

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (context);
			if (GetType () != typeof (View)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", args);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
		}
	}
}

namespace android.view {
	[JavaClass ("android/view/View")]
	public class View : JavaObject {
		public android.content.Context mContext;

		public View (android.content.Context context)
		{
			mContext = context;
		}

		public android.content.Context getContext () => mContext;
	}
}
