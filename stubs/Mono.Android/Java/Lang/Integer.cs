// Stand-in for the Java.Lang.Integer and Java.Lang.Boolean bindings of Mono.Android: managed peers of the
// java/lang/Integer and java/lang/Boolean stand-ins, created and read through JNIEnv.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		static IntPtr class_ref;
		static IntPtr id_ctor_I;
		static IntPtr id_intValue;

		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JNIEnv.FindClass ("java/lang/Integer", ref class_ref);
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, args);
		}

		public int IntValue ()
		{
			JNIEnv.FindClass ("java/lang/Integer", ref class_ref);
			if (id_intValue == IntPtr.Zero)
				id_intValue = JNIEnv.GetMethodID (class_ref, "intValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_intValue);
		}

		public static implicit operator int (Integer value) => value.IntValue ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		static IntPtr class_ref;
		static IntPtr id_ctor_Z;
		static IntPtr id_booleanValue;

		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JNIEnv.FindClass ("java/lang/Boolean", ref class_ref);
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, args);
		}

		public bool BooleanValue ()
		{
			JNIEnv.FindClass ("java/lang/Boolean", ref class_ref);
			if (id_booleanValue == IntPtr.Zero)
				id_booleanValue = JNIEnv.GetMethodID (class_ref, "booleanValue", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_booleanValue);
		}
	}
}
