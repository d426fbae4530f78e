// Stand-in for Android's android.widget.PopupWindow: the managed binding and its Java-side stand-in, which keeps its
// content view, its height and whether it is showing.
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/widget/PopupWindow", ref java_class_handle);
		static IntPtr id_isShowing;
		static IntPtr id_getHeight;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (PopupWindow);

		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsShowing {
			get {
				if (id_isShowing == IntPtr.Zero)
					id_isShowing = JNIEnv.GetMethodID (class_ref, "isShowing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShowing);
			}
		}

		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}
	}
}

namespace android.widget {
	[JavaClass ("android/widget/PopupWindow")]
	public class PopupWindow : JavaObject {
		public android.view.View mContentView;
		public int mWidth;
		public int mHeight;
		public bool mIsShowing;

		public PopupWindow (android.content.Context context) { }

		public void setContentView (android.view.View contentView) => mContentView = contentView;
		public void setWidth (int width) => mWidth = width;
		public void setHeight (int height) => mHeight = height;
		public int getHeight () => mHeight;
		public bool isShowing () => mIsShowing;
		/// <summary>
		/// Showing only sets the flag: anchor, offsets, gravity and position are ignored and
		/// nothing is attached to a window as in Android; dismiss likewise only clears the flag.
		/// </summary>
		public void showAsDropDown (android.view.View anchor, int xoff, int yoff) => mIsShowing = true;
		public void showAtLocation (android.view.View parent, int gravity, int x, int y) => mIsShowing = true;
		public void dismiss () => mIsShowing = false;
	}
}
