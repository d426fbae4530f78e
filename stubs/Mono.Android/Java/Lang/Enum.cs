// Stand-in for Java.Lang.Enum of Mono.Android: the managed peer of a Java enum constant, and the Java-side
// java/lang/Enum stand-in, which keeps the constant's name and ordinal.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Enum", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Enum);

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace java.lang {
	[JavaClass ("java/lang/Enum")]
	public abstract class Enum : JavaObject {
		public readonly string mName;
		public readonly int mOrdinal;

		protected Enum (string name, int ordinal)
		{
			mName = name;
			mOrdinal = ordinal;
		}

		public string name () => mName;

		public int ordinal () => mOrdinal;

		public override string ToString () => mName;
	}
}
