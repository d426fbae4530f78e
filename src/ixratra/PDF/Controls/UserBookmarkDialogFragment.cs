/*
 * Managed binding for the Java class com/pdftron/pdf/controls/UserBookmarkDialogFragment, a
 * support-library DialogFragment that adds no members of its own. Its JNI class reference is found
 * once and cached, ThresholdClass and ThresholdType identify this class to the base types, and the
 * public constructor builds the Java object, with the cached constructor ID for this type and the
 * runtime type for a .NET subclass.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UserBookmarkDialogFragment']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/UserBookmarkDialogFragment", DoNotGenerateAcw=true)]
	public class UserBookmarkDialogFragment : global::Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// Holds the JNI class reference after the first FindClass call fills it through the ref
		/// argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/UserBookmarkDialogFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserBookmarkDialogFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with transfer stating ownership of the
		/// reference.
		/// </summary>
		protected UserBookmarkDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UserBookmarkDialogFragment']/constructor[@name='UserBookmarkDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UserBookmarkDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass is created from its own runtime type, so its Java type is the one
			// instantiated.
			if (GetType () != typeof (UserBookmarkDialogFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the ()V constructor only once and keeps it in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
