// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object. It keeps the handle, registers
// itself as the object's peer, creates the Java peer of a .NET subclass, and wraps handles through GetObject<T>.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		IntPtr handle;

		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.RegisterPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JavaVm.GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JavaVm.GetObject<T> (handle, transfer);
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVm.GetObject<Object> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Dispose here only unregisters the peer, so Handle keeps its value. Mono.Android's
			// Object.Dispose deletes the JNI reference and sets Handle to IntPtr.Zero.
			JavaVm.UnregisterPeer (handle, this);
		}

		public override bool Equals (object obj)
		{
			if (!(obj is IJavaObject other))
				return false;
			var mine = JavaVm.Object (handle);
			return ReferenceEquals (this, obj) || (mine != null && mine.Equals (JavaVm.Object (other.Handle)));
		}

		public override int GetHashCode ()
		{
			return JavaVm.Object (handle)?.GetHashCode () ?? 0;
		}

		public override string ToString ()
		{
			return JavaVm.Object (handle)?.ToString () ?? base.ToString ();
		}
	}
}
