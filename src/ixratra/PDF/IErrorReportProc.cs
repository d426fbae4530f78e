/*
 * Binds the Java interface named in the Register attribute as IErrorReportProc, together with an
 * invoker class that wraps a Java object implementing it. Calls from C# go through ReportError,
 * which converts the message to a Java string and invokes reportError over JNI. Calls from Java to
 * a C# implementation arrive through the connector and n_ReportError, which convert the arguments
 * back. Each invoker holds a global reference to its object's Java class and releases it in
 * Dispose.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register("com/pdftron/pdf/ErrorReportProc", "", "ixratra.PDF.IErrorReportProcInvoker")]
	public interface IErrorReportProc : IJavaObject, IDisposable
	{
		[Register("reportError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Object_Handler:ixratra.PDF.IErrorReportProcInvoker, Tools")]
		void ReportError(string message, Java.Lang.Object data);
	}

	[global::Android.Runtime.Register ("com/pdftron/pdf/ErrorReportProc", DoNotGenerateAcw=true)]
	internal class IErrorReportProcInvoker : global::Java.Lang.Object, IErrorReportProc {
		/// <summary>
		/// Resolved once when the type initializes, and used only by Validate to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/ErrorReportProc");
		/// <summary>
		/// A per-instance global reference to the wrapped object's runtime class, used for method
		/// lookup and as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IErrorReportProcInvoker); }
		}

		public static IErrorReportProc GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IErrorReportProc> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not an instance of the Java interface. This runs
			// before the base constructor, so a mismatched handle is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.ErrorReportProc"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the reference after deleting it means a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IErrorReportProcInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid after the
			// constructor returns, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_reportError_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReportError_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_reportError_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_reportError_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportError_Ljava_lang_String_Ljava_lang_Object_);
			return cb_reportError_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_ReportError_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_data)
		{
			// The references belong to the Java caller, hence DoNotTransfer; message is copied
			// into a managed string.
			IErrorReportProc __this = global::Java.Lang.Object.GetObject<IErrorReportProc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (message, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance because it is looked up on this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_reportError_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe void ReportError (string message, global::Java.Lang.Object data)
		{
			if (id_reportError_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_reportError_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// native_message is a new local reference that is deleted after the call, while data
			// is passed as its existing handle.
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_message);
			__args [1] = new JValue (data);
			JNIEnv.CallVoidMethod (Handle, id_reportError_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
}
