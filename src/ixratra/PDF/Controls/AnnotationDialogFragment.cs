/*
 * Managed binding for the Java class com/pdftron/pdf/controls/AnnotationDialogFragment, a
 * support-library DialogFragment that adds no members of its own. The JNI class reference is
 * looked up once and cached, and ThresholdClass and ThresholdType report this class to the base
 * types. The public constructor creates the Java object, using the cached constructor ID for this
 * exact type and the runtime type for a .NET subclass.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationDialogFragment']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/AnnotationDialogFragment", DoNotGenerateAcw=true)]
	public class AnnotationDialogFragment : global::Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// Cache for the JNI class reference; FindClass fills it on first use through the ref
		/// argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/AnnotationDialogFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotationDialogFragment); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer states who owns the reference.
		/// </summary>
		protected AnnotationDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationDialogFragment']/constructor[@name='AnnotationDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AnnotationDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper sits around an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass needs its own Java type, so the instance is created from GetType()
			// with the ()V signature instead of the cached constructor ID.
			if (GetType () != typeof (AnnotationDialogFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and then kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
