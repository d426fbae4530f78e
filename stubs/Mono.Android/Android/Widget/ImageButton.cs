// Stand-in for Android's android.widget.ImageButton: the managed binding and its Java-side stand-in (which holds
// nothing of its own; its ImageView super class, which nothing here calls, is left out).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/ImageButton", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ImageButton);

		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/ImageButton")]
	public class ImageButton : android.view.View {
		public ImageButton (android.content.Context context) : base (context) { }
	}
}
