// Stand-in for Android's android.view.View: the managed binding and its Java-side stand-in, made with a context;
// laying it out keeps its bounds and calls its onLayout.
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
		public int mLeft, mTop, mRight, mBottom;

		public View (android.content.Context context)
		{
			mContext = context;
		}

		public android.content.Context getContext () => mContext;

		public void layout (int l, int t, int r, int b)
		{
			bool changed = l != mLeft || t != mTop || r != mRight || b != mBottom;
			mLeft = l;
			mTop = t;
			mRight = r;
			mBottom = b;
			// onLayout runs on every call here, even with unchanged bounds, while Android calls it
			// only when the frame changed or a layout was requested.
			JavaVm.Call (this, "onLayout", "(ZIIII)V", changed, l, t, r, b);
		}

		public virtual void onLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		public object mTag;

		public object getTag () => mTag;

		public void setTag (object tag)
		{
			mTag = tag;
		}
	}
}
