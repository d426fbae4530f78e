// Stand-in for Android.Runtime.JNIEnv: the Call*Method family, each form going to the in-process Java VM.
using System;

namespace Android.Runtime {
	public static partial class JNIEnv {
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Instance (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Instance (jobject, IntPtr.Zero, jmethod, p);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Instance (jobject, jclass, jmethod, parms);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Instance (jobject, jclass, jmethod, p);
		}

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Static (jclass, jmethod, parms);
		}

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Static (jclass, jmethod, p);
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) Instance (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (bool) Instance (jobject, IntPtr.Zero, jmethod, p);
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) Instance (jobject, jclass, jmethod, parms);
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (bool) Instance (jobject, jclass, jmethod, p);
		}

		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) Static (jclass, jmethod, parms);
		}

		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (bool) Static (jclass, jmethod, p);
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (int) Instance (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (int) Instance (jobject, IntPtr.Zero, jmethod, p);
		}

		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (int) Instance (jobject, jclass, jmethod, parms);
		}

		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (int) Instance (jobject, jclass, jmethod, p);
		}

		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (int) Static (jclass, jmethod, parms);
		}

		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (int) Static (jclass, jmethod, p);
		}

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (float) Instance (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (float) Instance (jobject, IntPtr.Zero, jmethod, p);
		}

		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (float) Instance (jobject, jclass, jmethod, parms);
		}

		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return (float) Instance (jobject, jclass, jmethod, p);
		}

		/// <summary>
		/// JNI hands back a new local reference from each such call. Here the result is the
		/// object's fixed handle in JavaVm's table, so the same object always gives the same handle
		/// and it never needs deleting.
		/// </summary>
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return JavaVm.Handle (Instance (jobject, IntPtr.Zero, jmethod, parms));
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return JavaVm.Handle (Instance (jobject, IntPtr.Zero, jmethod, p));
		}

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return JavaVm.Handle (Instance (jobject, jclass, jmethod, parms));
		}

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return JavaVm.Handle (Instance (jobject, jclass, jmethod, p));
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return JavaVm.Handle (Static (jclass, jmethod, parms));
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return JavaVm.Handle (Static (jclass, jmethod, p));
		}
	}
}
