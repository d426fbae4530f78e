// Stand-in for Android's android.widget.ImageView: the managed binding and its Java-side stand-in (which holds nothing of its own).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/ImageView", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ImageView);

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/ImageView")]
	public class ImageView : android.view.View {
		public ImageView (android.content.Context context) : base (context) { }
	}
}
