/*
 * Exposes a Java dialog fragment class to C# through JNI. Each member looks up a Java class or
 * method handle once, caches it in a static field, and forwards the call to the Java object behind
 * this instance. Every method ID lookup depends on class_ref. Java can call back into
 * InvokePrintAnnotationsSummaryDialogFragment through a delegate that is built on first use.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace ixratra.PDF.Controls
{
	[Register("com/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment", DoNotGenerateAcw = true)]
	public class PrintAnnotationsSummaryDialogFragment : Android.Support.V4.App.DialogFragment
	{
		[Register("EXTRA_PRINT_ANNOTATIONS_CHECKED")]
		public const string ExtraPrintAnnotationsChecked = "PrintAnnotationsSummaryDialogFragment.ANNOTATIONS_CHECKED";

		[Register("EXTRA_PRINT_DOCUMENT_CHECKED")]
		public const string ExtraPrintDocumentChecked = "PrintAnnotationsSummaryDialogFragment.DOCUMENT_CHECKED";

		[Register("EXTRA_PRINT_SUMMARY_CHECKED")]
		public const string ExtraPrintSummaryChecked = "PrintAnnotationsSummaryDialogFragment.SUMMARY_CHECKED";

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref
		{
			get
			{
				// FindClass fills java_class_handle through the ref argument, so the lookup result
				// is stored in that static field.
				return JNIEnv.FindClass("com/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(PrintAnnotationsSummaryDialogFragment);
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected PrintAnnotationsSummaryDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register(".ctor", "()V", "")]
		public unsafe PrintAnnotationsSummaryDialogFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// For a C# subclass, the Java instance is built from the subclass's own type so
				// that Java sees the derived class. The cached constructor ID applies only to the
				// exact base type.
				if (GetType() != typeof(PrintAnnotationsSummaryDialogFragment))
				{

					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and then reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
			finally
			{
			}
		}

		static Delegate cb_PrintAnnotationsSummaryDialogFragment;
		#pragma warning disable 0169
		static Delegate GetInvokePrintAnnotationsSummaryDialogFragmentHandler()
		{
			if (cb_PrintAnnotationsSummaryDialogFragment == null)
				cb_PrintAnnotationsSummaryDialogFragment = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InvokePrintAnnotationsSummaryDialogFragment);
			return cb_PrintAnnotationsSummaryDialogFragment;
		}

		/// <summary>
		/// Java calls this entry point. It finds the C# wrapper for native__this without taking
		/// ownership and calls the virtual method, so a C# override runs.
		/// </summary>
		private static void n_InvokePrintAnnotationsSummaryDialogFragment(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<PrintAnnotationsSummaryDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvokePrintAnnotationsSummaryDialogFragment();
		}
		#pragma warning restore 0169

		static IntPtr id_PrintAnnotationsSummaryDialogFragment;
		[Register("PrintAnnotationsSummaryDialogFragment", "()V", "GetInvokePrintAnnotationsSummaryDialogFragmentHandler")]
		public virtual unsafe void InvokePrintAnnotationsSummaryDialogFragment()
		{
			if (id_PrintAnnotationsSummaryDialogFragment == IntPtr.Zero)
				id_PrintAnnotationsSummaryDialogFragment = JNIEnv.GetMethodID(class_ref, "PrintAnnotationsSummaryDialogFragment", "()V");
			// An exact-type instance dispatches virtually. A subclass calls the Java base method
			// non-virtually, so an override that calls base does not loop back into itself.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_PrintAnnotationsSummaryDialogFragment);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "PrintAnnotationsSummaryDialogFragment", "()V"));
		}

		static IntPtr id_newInstance_ZZZ;
		[Register("newInstance", "(ZZZ)Lcom/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment;", "")]
		public static unsafe PrintAnnotationsSummaryDialogFragment NewInstance(bool p0, bool p1, bool p2)
		{
			if (id_newInstance_ZZZ == IntPtr.Zero)
				id_newInstance_ZZZ = JNIEnv.GetStaticMethodID(class_ref, "newInstance", "(ZZZ)Lcom/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment;");
			try
			{
				// Three stack slots carry p0, p1 and p2 in order, matching the (ZZZ) signature.
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it.
				return Java.Lang.Object.GetObject<PrintAnnotationsSummaryDialogFragment>(JNIEnv.CallStaticObjectMethod(class_ref, id_newInstance_ZZZ, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}
	}
}
