// Stand-in for Android's android.widget.TextView: the managed binding (its text) and its Java-side stand-in, which
// holds its text and gravity.
using System;
using Android.Runtime;

namespace Android.Widget {
	/// <summary>
	/// The gravity starts as START alone here, where Android's TextView starts at TOP | START.
	/// </summary>
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/TextView", ref java_class_handle);
		static IntPtr id_getText;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (TextView);

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Text {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/CharSequence;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace android.widget {
	[JavaClass ("android/widget/TextView")]
	public class TextView : android.view.View {
		public string mText = "";
		public int mGravity = android.view.Gravity.START;

		public TextView (android.content.Context context) : base (context) { }

		public string getText () => mText;

		public void setText (string text)
		{
			mText = text ?? "";
		}

		public int getGravity () => mGravity;

		public void setGravity (int gravity)
		{
			mGravity = gravity;
		}
	}
}
