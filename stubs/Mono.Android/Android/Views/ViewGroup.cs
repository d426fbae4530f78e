// Stand-in for Android's android.view.ViewGroup: the managed binding (with its overridable onLayout) and its Java-side stand-in.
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

		static Delegate cb_onLayout;
		static IntPtr id_onLayout;

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			return cb_onLayout ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout);
		}

		static void n_OnLayout (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			GetObject<ViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLayout (changed, l, t, r, b);
		}

		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected virtual unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			if (id_onLayout == IntPtr.Zero)
				id_onLayout = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			JValue* args = stackalloc JValue [5];
			args [0] = new JValue (changed);
			args [1] = new JValue (l);
			args [2] = new JValue (t);
			args [3] = new JValue (r);
			args [4] = new JValue (b);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLayout, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), args);
		}
	}
}

namespace android.view {
	/// <summary>
	/// This class adds nothing to View, so onLayout stays View's empty method; in Android,
	/// ViewGroup declares onLayout abstract and holds child views, which this stub does not.
	/// </summary>
	[JavaClass ("android/view/ViewGroup")]
	public class ViewGroup : View {
		public ViewGroup (android.content.Context context) : base (context) { }
	}
}
