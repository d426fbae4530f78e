// Stand-in for Android's android.content.Intent: the managed binding (reading a boolean extra) and its Java-side
// stand-in, which keeps its extras.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/content/Intent", ref java_class_handle);
		static IntPtr id_getBooleanExtra;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Intent);

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe bool GetBooleanExtra (string name, bool defaultValue)
		{
			if (id_getBooleanExtra == IntPtr.Zero)
				id_getBooleanExtra = JNIEnv.GetMethodID (class_ref, "getBooleanExtra", "(Ljava/lang/String;Z)Z");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (JNIEnv.NewString (name));
			args [1] = new JValue (defaultValue);
			return JNIEnv.CallBooleanMethod (Handle, id_getBooleanExtra, args);
		}
	}
}

namespace android.content {
	[JavaClass ("android/content/Intent")]
	public class Intent : JavaObject {
		public readonly Dictionary<string, object> mExtras = new Dictionary<string, object> ();

		public Intent putExtra (string name, bool value)
		{
			mExtras [name] = value;
			return this;
		}

		public bool getBooleanExtra (string name, bool defaultValue) => mExtras.GetValueOrDefault (name) is bool value ? value : defaultValue;
	}
}
