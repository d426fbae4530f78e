// Stand-in for the core PDF library's annotation: its .NET API (pdftron.PDF.Annot, owning a native pointer until
// Release gives it up), the managed binding of its Java class (ixratra.PDF.Annot, whose __Create wraps a native
// pointer on the Java side) and the Java class com/pdftron/pdf/Annot. Both sides name one native annotation.
using System;
using Android.Runtime;

namespace pdftron.PDF {
	public class Annot {
		IntPtr pointer;

		internal Annot (IntPtr pointer)
		{
			this.pointer = pointer;
		}

		public string GetContents () => Native.Get<NativeAnnot> (pointer.ToInt64 ()).Contents;

		/// <summary>Gives up the native pointer to the caller; this object no longer refers to it.</summary>
		public IntPtr Release ()
		{
			var released = pointer;
			pointer = IntPtr.Zero;
			return released;
		}
	}
}

namespace ixratra.PDF {
	[Register ("com/pdftron/pdf/Annot", DoNotGenerateAcw = true)]
	public class Annot : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/pdftron/pdf/Annot", ref java_class_handle);
		static IntPtr id___Create_JLjava_lang_Object_;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Annot);

		protected Annot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("__Create", "(JLjava/lang/Object;)Lcom/pdftron/pdf/Annot;", "")]
		public static unsafe Annot __Create (long p0, Java.Lang.Object p1)
		{
			if (id___Create_JLjava_lang_Object_ == IntPtr.Zero)
				id___Create_JLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLjava/lang/Object;)Lcom/pdftron/pdf/Annot;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return GetObject<Annot> (JNIEnv.CallStaticObjectMethod (class_ref, id___Create_JLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/Annot")]
	public class Annot : JavaObject {
		public long mImpl;

		Annot (long impl)
		{
			mImpl = impl;
		}

		/// <summary>Wraps a native annotation (the second argument is not needed here).</summary>
		public static Annot __Create (long impl, object reference) => new Annot (impl);

		public string getContents () => global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeAnnot> (mImpl).Contents;

		public Rect getRect ()
		{
			var annot = global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeAnnot> (mImpl);
			return new Rect (annot.X1, annot.Y1, annot.X2, annot.Y2);
		}

		public void setRect (Rect rect)
		{
			var annot = global::pdftron.PDF.Native.Get<global::pdftron.PDF.NativeAnnot> (mImpl);
			(annot.X1, annot.Y1, annot.X2, annot.Y2) = (rect.x1, rect.y1, rect.x2, rect.y2);
		}

		public override bool Equals (object obj) => obj is Annot other && other.mImpl == mImpl;

		public override int GetHashCode () => mImpl.GetHashCode ();
	}
}
