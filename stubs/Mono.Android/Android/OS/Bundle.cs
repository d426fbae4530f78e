// Stand-in for Android's android.os.Bundle: the managed binding (putting strings) and its Java-side
// stand-in, which keeps each value under its key.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/os/Bundle", ref java_class_handle);
		static IntPtr id_ctor;
		static IntPtr id_putString;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Bundle);

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public unsafe void PutString (string key, string value)
		{
			if (id_putString == IntPtr.Zero)
				id_putString = JNIEnv.GetMethodID (class_ref, "putString", "(Ljava/lang/String;Ljava/lang/String;)V");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (JNIEnv.NewString (key));
			args [1] = new JValue (JNIEnv.NewString (value));
			JNIEnv.CallVoidMethod (Handle, id_putString, args);
		}
	}
}

namespace android.os {
	[JavaClass ("android/os/Bundle")]
	public class Bundle : JavaObject {
		public readonly Dictionary<string, object> mMap = new Dictionary<string, object> ();

		/// <summary>
		/// A null key makes Dictionary throw ArgumentNullException here, whereas Android's Bundle
		/// accepts and stores a value under a null key.
		/// </summary>
		public void putString (string key, string value) => mMap [key] = value;

		public string getString (string key) => mMap.GetValueOrDefault (key) as string;

		public int getInt (string key) => mMap.GetValueOrDefault (key) is int value ? value : 0;
	}
}
