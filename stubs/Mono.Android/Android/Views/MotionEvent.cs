// Stand-in for Android's android.view.MotionEvent: the managed binding and its Java-side stand-in, an event that
// keeps its action and position.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/MotionEvent", ref java_class_handle);
		static IntPtr id_getX;
		static IntPtr id_getY;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (MotionEvent);

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float GetX ()
		{
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_getX);
		}

		public float GetY ()
		{
			if (id_getY == IntPtr.Zero)
				id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_getY);
		}
	}
}

namespace android.view {
	[JavaClass ("android/view/MotionEvent")]
	public class MotionEvent : JavaObject {
		public int mAction;
		public float mX;
		public float mY;

		MotionEvent (int action, float x, float y)
		{
			mAction = action;
			mX = x;
			mY = y;
		}

		/// <summary>
		/// The downTime, eventTime and metaState arguments are dropped; a real MotionEvent keeps
		/// them. Only the action and position are kept.
		/// </summary>
		public static MotionEvent obtain (long downTime, long eventTime, int action, float x, float y, int metaState) => new MotionEvent (action, x, y);

		public float getX () => mX;

		public float getY () => mY;
	}
}
