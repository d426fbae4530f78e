/*
 * Wraps a Java dialog fragment class for C#, forwarding each managed call to the Java object
 * through JNI and, for managed subclasses, routing Java calls back into their C# overrides. Each
 * instance wrapper looks up its Java method ID once and caches it in a static field, then packs
 * its arguments into a stack-allocated JValue array. It then makes either a virtual or a
 * non-virtual call, depending on whether the runtime type equals ThresholdType. Lists and strings
 * become temporary Java local references that are released once the call returns. The nested
 * listener interface, its implementor and its invoker bridge Java listener callbacks to three C#
 * events, which share one implementor and the single listener setter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace ixratra.PDF.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailsViewFragment", DoNotGenerateAcw=true)]
	public class ThumbnailsViewFragment : global::Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// Cache for the Java class reference, filled on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref field looks the class up on the first read and stores the handle
		/// in java_class_handle; later reads return the cached handle. Every method ID in this
		/// class is resolved against it, so all the static ID caches depend on this one lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/ThumbnailsViewFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used in every wrapper method for the non-virtual Java call. It must stay this Java
		/// class, not a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returning the Java class itself, not the instance's runtime class, lets a
			// non-virtual call made for a managed subclass reach this class's Java implementation.
			// Otherwise it would dispatch back into the subclass override.
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares GetType() with this value. Equal means the object is exactly this
		/// class and a normal virtual JNI call is made; any managed subclass takes the non-virtual
		/// path through ThresholdClass instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailsViewFragment); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer tells the
		/// wrapper whether it takes over the passed JNI reference or leaves it to the caller.
		/// </summary>
		protected ThumbnailsViewFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is resolved only on the first
		/// construction of this exact type and reused by every later one.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/constructor[@name='ThumbnailsViewFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ThumbnailsViewFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this managed object, so
			// creating a second Java instance would orphan it; the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass the Java object is created from the subclass's own Java
				// type, so that Java-side calls to overridden methods arrive back in the subclass.
				// The cached id_ctor of this class is not used on that path.
				if (GetType () != typeof (ThumbnailsViewFragment)) {
					// The new object arrives as a local reference; TransferLocalRef hands it to
					// this wrapper, which manages its lifetime from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Construction is split in two so the handle is bound to this managed object
					// before the Java constructor runs, letting any callbacks made during
					// construction find the managed peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is fetched once from class_ref and kept in
				// id_ctor for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step order as the subclass path: the handle is bound by SetHandle
				// first, then the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java-to-C# calls of manageAddPages, built on first request and shared by
		/// every instance of every subclass.
		/// </summary>
		static Delegate cb_manageAddPages_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ManageAddPages, so the runtime can fetch this
		/// delegate and bind it as the native method when a managed subclass overrides
		/// ManageAddPages.
		/// </summary>
		static Delegate GetManageAddPages_Ljava_util_List_Handler ()
		{
			if (cb_manageAddPages_Ljava_util_List_ == null)
				cb_manageAddPages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ManageAddPages_Ljava_util_List_);
			return cb_manageAddPages_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point Java calls on a managed subclass. It recovers the managed wrapper and the
		/// list from the raw handles, then calls the virtual ManageAddPages, which reaches the
		/// override.
		/// </summary>
		static void n_ManageAddPages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller still owns these references; the wrapper must
			// not release them.
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list of Integer as an IList without taking ownership
			// of the handle, so the list stays owned by the caller.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ManageAddPages (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for manageAddPages, resolved on the first call against class_ref rather
		/// than the instance's runtime class.
		/// </summary>
		static IntPtr id_manageAddPages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='manageAddPages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("manageAddPages", "(Ljava/util/List;)V", "GetManageAddPages_Ljava_util_List_Handler")]
		public virtual unsafe void ManageAddPages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_manageAddPages_Ljava_util_List_ == IntPtr.Zero)
				id_manageAddPages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "manageAddPages", "(Ljava/util/List;)V");
			// Builds a Java list from the managed one and holds it as a local reference, which
			// must be deleted once the call is done.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				// One JValue slot for the single list argument; stackalloc keeps it on the stack
				// only for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: ordinary virtual call. Subclass: non-virtual call on ThresholdClass,
				// so an override that calls base.ManageAddPages reaches the Java implementation
				// instead of dispatching back to itself without end. The subclass path looks up
				// its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_manageAddPages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "manageAddPages", "(Ljava/util/List;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so the local list reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of manageDeletePages; created once and shared.
		/// </summary>
		static Delegate cb_manageDeletePages_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in ManageDeletePages' Register attribute when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetManageDeletePages_Ljava_util_List_Handler ()
		{
			if (cb_manageDeletePages_Ljava_util_List_ == null)
				cb_manageDeletePages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ManageDeletePages_Ljava_util_List_);
			return cb_manageDeletePages_Ljava_util_List_;
		}

		/// <summary>
		/// Converts the raw JNI handles back into the managed fragment and a list view, then calls
		/// the virtual method so a subclass override runs.
		/// </summary>
		static void n_ManageDeletePages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list handle is borrowed from the Java caller (DoNotTransfer); it is not freed
			// here.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ManageDeletePages (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for manageDeletePages, filled on first use and kept for the process.
		/// </summary>
		static IntPtr id_manageDeletePages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='manageDeletePages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("manageDeletePages", "(Ljava/util/List;)V", "GetManageDeletePages_Ljava_util_List_Handler")]
		public virtual unsafe void ManageDeletePages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_manageDeletePages_Ljava_util_List_ == IntPtr.Zero)
				id_manageDeletePages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "manageDeletePages", "(Ljava/util/List;)V");
			// The managed list is turned into a new Java list local reference; it lives only until
			// the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as ManageAddPages: virtual call for the exact type,
				// non-virtual call on ThresholdClass for subclasses to avoid recursion through an
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_manageDeletePages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "manageDeletePages", "(Ljava/util/List;)V"), __args);
			} finally {
				// Releases the temporary list reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls of manageMovePage on managed subclasses, built lazily.
		/// </summary>
		static Delegate cb_manageMovePage_II;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by the name in ManageMovePage's Register attribute.
		/// </summary>
		static Delegate GetManageMovePage_IIHandler ()
		{
			if (cb_manageMovePage_II == null)
				cb_manageMovePage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ManageMovePage_II);
			return cb_manageMovePage_II;
		}

		/// <summary>
		/// Both ints arrive as JNI primitives, so no conversion or ownership handling is needed;
		/// only the fragment wrapper is recovered.
		/// </summary>
		static void n_ManageMovePage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ManageMovePage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for manageMovePage with its two int parameters, cached on first call.
		/// </summary>
		static IntPtr id_manageMovePage_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='manageMovePage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("manageMovePage", "(II)V", "GetManageMovePage_IIHandler")]
		public virtual unsafe void ManageMovePage (int p0, int p1)
		{
			if (id_manageMovePage_II == IntPtr.Zero)
				id_manageMovePage_II = JNIEnv.GetMethodID (class_ref, "manageMovePage", "(II)V");
			// Two slots, filled in parameter order; the order must match the Java signature (II).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for the exact type, non-virtual call on ThresholdClass for subclasses.
			// No finally block is needed because no local references were created.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_manageMovePage_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "manageMovePage", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of manageRotatePages, created on first request.
		/// </summary>
		static Delegate cb_manageRotatePages_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the runtime via the handler name in ManageRotatePages' Register attribute.
		/// </summary>
		static Delegate GetManageRotatePages_Ljava_util_List_Handler ()
		{
			if (cb_manageRotatePages_Ljava_util_List_ == null)
				cb_manageRotatePages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ManageRotatePages_Ljava_util_List_);
			return cb_manageRotatePages_Ljava_util_List_;
		}

		/// <summary>
		/// Rebuilds the managed fragment and a borrowed list view, then calls the virtual method so
		/// an override receives the call.
		/// </summary>
		static void n_ManageRotatePages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ManageRotatePages (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for manageRotatePages.
		/// </summary>
		static IntPtr id_manageRotatePages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='manageRotatePages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("manageRotatePages", "(Ljava/util/List;)V", "GetManageRotatePages_Ljava_util_List_Handler")]
		public virtual unsafe void ManageRotatePages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_manageRotatePages_Ljava_util_List_ == IntPtr.Zero)
				id_manageRotatePages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "manageRotatePages", "(Ljava/util/List;)V");
			// Creates a temporary Java list from the managed list; it is freed in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual or non-virtual dispatch chosen by comparing the runtime type with
				// ThresholdType, as in the other list methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_manageRotatePages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "manageRotatePages", "(Ljava/util/List;)V"), __args);
			} finally {
				// Deletes the temporary list reference even if the Java call failed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID of the one-argument static factory. Static calls have no receiver, so the
		/// factories make no threshold check and cannot be overridden from C#.
		/// </summary>
		static IntPtr id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl']]"
		[Register ("newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.ThumbnailsViewFragment NewInstance (global::ixratra.PDF.PDFViewCtrl p0)
		{
			// GetStaticMethodID is required here; an instance method ID would not fit a static
			// call.
			if (id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
				id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;");
			// The view control wrapper is passed by its Java handle in the single JValue slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java factory returns a local reference. TransferLocalRef lets GetObject take
			// ownership of it and wrap it as this type.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Factory overload that also takes an int, passed straight through to Java.
		/// </summary>
		static IntPtr id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl'] and parameter[2][@type='int']]"
		[Register ("newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;I)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.ThumbnailsViewFragment NewInstance (global::ixratra.PDF.PDFViewCtrl p0, int p1)
		{
			// Resolved against the static signature with the extra int; each overload keeps its
			// own cached ID because the signatures differ.
			if (id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_I == IntPtr.Zero)
				id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_I = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;I)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;");
			// Two slots in signature order: the control handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is owned by the resulting wrapper, as in the other
			// factories.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Factory overload adding a boolean after the int.
		/// </summary>
		static IntPtr id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;IZ)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.ThumbnailsViewFragment NewInstance (global::ixratra.PDF.PDFViewCtrl p0, int p1, bool p2)
		{
			// Static method ID for the (control, int, boolean) signature, cached once.
			if (id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZ == IntPtr.Zero)
				id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;IZ)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;");
			// Three slots filled in signature order; JValue converts the bool to a JNI boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Returned object is wrapped with ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Widest factory overload: the control, an int and two booleans.
		/// </summary>
		static IntPtr id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;IZZ)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.ThumbnailsViewFragment NewInstance (global::ixratra.PDF.PDFViewCtrl p0, int p1, bool p2, bool p3)
		{
			// Cached static method ID for the four-argument signature.
			if (id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZZ == IntPtr.Zero)
				id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZZ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;IZZ)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;");
			// Four slots, in the order the Java signature (IZZ after the control) expects.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Wraps the returned Java object, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_IZZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of onPageMoved on managed subclasses.
		/// </summary>
		static Delegate cb_onPageMoved_II;
#pragma warning disable 0169
		/// <summary>
		/// Supplied to the runtime by the name in OnPageMoved's Register attribute.
		/// </summary>
		static Delegate GetOnPageMoved_IIHandler ()
		{
			if (cb_onPageMoved_II == null)
				cb_onPageMoved_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPageMoved_II);
			return cb_onPageMoved_II;
		}

		/// <summary>
		/// Recovers the managed fragment and calls the virtual OnPageMoved with the two ints
		/// unchanged.
		/// </summary>
		static void n_OnPageMoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageMoved (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPageMoved, cached on first call.
		/// </summary>
		static IntPtr id_onPageMoved_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='onPageMoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onPageMoved", "(II)V", "GetOnPageMoved_IIHandler")]
		public virtual unsafe void OnPageMoved (int p0, int p1)
		{
			if (id_onPageMoved_II == IntPtr.Zero)
				id_onPageMoved_II = JNIEnv.GetMethodID (class_ref, "onPageMoved", "(II)V");
			// Two int slots in parameter order; only primitives, so nothing needs freeing
			// afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same threshold rule: virtual call for the exact type, non-virtual on ThresholdClass
			// for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPageMoved_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageMoved", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of onPagesAdded, built on first request.
		/// </summary>
		static Delegate cb_onPagesAdded_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in OnPagesAdded' Register attribute.
		/// </summary>
		static Delegate GetOnPagesAdded_Ljava_util_List_Handler ()
		{
			if (cb_onPagesAdded_Ljava_util_List_ == null)
				cb_onPagesAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPagesAdded_Ljava_util_List_);
			return cb_onPagesAdded_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list handle and passes it to the virtual OnPagesAdded so a subclass
		/// override sees it.
		/// </summary>
		static void n_OnPagesAdded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPagesAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onPagesAdded.
		/// </summary>
		static IntPtr id_onPagesAdded_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='onPagesAdded' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onPagesAdded", "(Ljava/util/List;)V", "GetOnPagesAdded_Ljava_util_List_Handler")]
		public virtual unsafe void OnPagesAdded (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_onPagesAdded_Ljava_util_List_ == IntPtr.Zero)
				id_onPagesAdded_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPagesAdded", "(Ljava/util/List;)V");
			// The managed list becomes a temporary Java list local reference for the duration of
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch mirrors the other list wrappers, avoiding recursion when an override
				// calls the base method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPagesAdded_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPagesAdded", "(Ljava/util/List;)V"), __args);
			} finally {
				// The temporary list reference is always deleted, even on failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls of setItemChecked on managed subclasses.
		/// </summary>
		static Delegate cb_setItemChecked_I;
#pragma warning disable 0169
		/// <summary>
		/// Created once and returned by the handler name in SetItemChecked's Register attribute.
		/// </summary>
		static Delegate GetSetItemChecked_IHandler ()
		{
			if (cb_setItemChecked_I == null)
				cb_setItemChecked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetItemChecked_I);
			return cb_setItemChecked_I;
		}

		/// <summary>
		/// Recovers the fragment and forwards the int to the virtual SetItemChecked.
		/// </summary>
		static void n_SetItemChecked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItemChecked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setItemChecked, looked up on first use.
		/// </summary>
		static IntPtr id_setItemChecked_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='setItemChecked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setItemChecked", "(I)V", "GetSetItemChecked_IHandler")]
		public virtual unsafe void SetItemChecked (int p0)
		{
			if (id_setItemChecked_I == IntPtr.Zero)
				id_setItemChecked_I = JNIEnv.GetMethodID (class_ref, "setItemChecked", "(I)V");
			// Single int slot; the value is passed as a JNI primitive.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type; non-virtual call through ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setItemChecked_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemChecked", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of setPDFViewCtrl; a Func because the Java method returns an
		/// object handle.
		/// </summary>
		static Delegate cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
#pragma warning disable 0169
		/// <summary>
		/// Returned under the handler name in SetPDFViewCtrl's Register attribute.
		/// </summary>
		static Delegate GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler ()
		{
			if (cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == null)
				cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_);
			return cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		}

		/// <summary>
		/// Wraps both handles, calls the virtual SetPDFViewCtrl and hands the managed result back
		/// to Java as a handle.
		/// </summary>
		static IntPtr n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.PDFViewCtrl p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is returned to the
			// Java caller as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.SetPDFViewCtrl (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setPDFViewCtrl.
		/// </summary>
		static IntPtr id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='setPDFViewCtrl' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl']]"
		[Register ("setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;", "GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler")]
		public virtual unsafe global::ixratra.PDF.Controls.ThumbnailsViewFragment SetPDFViewCtrl (global::ixratra.PDF.PDFViewCtrl p0)
		{
			if (id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
				id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;");
			// The control is passed by its Java handle in one slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both dispatch paths below assign __ret, so the single return covers the virtual and
			// the non-virtual call.
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __ret;
			// Either call returns a local reference, and TransferLocalRef gives it to the wrapper
			// that GetObject produces.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallObjectMethod  (Handle, id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls of setThumbnailsViewFragmentListener on managed subclasses.
		/// </summary>
		static Delegate cb_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime under the handler name in SetThumbnailsViewFragmentListener's
		/// Register attribute.
		/// </summary>
		static Delegate GetSetThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_Handler ()
		{
			if (cb_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_ == null)
				cb_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_);
			return cb_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_;
		}

		/// <summary>
		/// Recovers the fragment and the listener, then calls the virtual setter.
		/// </summary>
		static void n_SetThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject for the interface type yields the managed implementation bound to the
			// handle, or an IThumbnailsViewFragmentListenerInvoker when the Java object has no
			// managed peer; that invoker is the one named in the interface's Register attribute.
			global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbnailsViewFragmentListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the listener setter, cached on first call.
		/// </summary>
		static IntPtr id_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='setThumbnailsViewFragmentListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.controls.ThumbnailsViewFragment.ThumbnailsViewFragmentListener']]"
		[Register ("setThumbnailsViewFragmentListener", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener;)V", "GetSetThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_Handler")]
		public virtual unsafe void SetThumbnailsViewFragmentListener (global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener p0)
		{
			if (id_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_ == IntPtr.Zero)
				id_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_ = JNIEnv.GetMethodID (class_ref, "setThumbnailsViewFragmentListener", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its Java handle, so a managed listener must be a
			// Java.Lang.Object-backed object such as the implementor below.
			__args [0] = new JValue (p0);
			// Same threshold dispatch as the other instance wrappers. The three events below also
			// install their implementor through this setter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbnailsViewFragmentListener_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ThumbnailsViewFragmentListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbnailsViewFragmentListener", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of setTitle on managed subclasses.
		/// </summary>
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returned by the handler name in SetTitle's Register attribute.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling the virtual SetTitle.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handle stays owned by the Java caller (DoNotTransfer); only its contents
			// are copied into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTitle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setTitle.
		/// </summary>
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTitle (string p0)
		{
			if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
			// NewString makes a Java string as a local reference; it must be freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual or non-virtual call chosen by the threshold comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the temporary Java string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls of updateSpanCount on managed subclasses.
		/// </summary>
		static Delegate cb_updateSpanCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Returned under the handler name in UpdateSpanCount's Register attribute.
		/// </summary>
		static Delegate GetUpdateSpanCount_IHandler ()
		{
			if (cb_updateSpanCount_I == null)
				cb_updateSpanCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateSpanCount_I);
			return cb_updateSpanCount_I;
		}

		/// <summary>
		/// Recovers the fragment and passes the int unchanged to the virtual method.
		/// </summary>
		static void n_UpdateSpanCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSpanCount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateSpanCount, cached on first call.
		/// </summary>
		static IntPtr id_updateSpanCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='updateSpanCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateSpanCount", "(I)V", "GetUpdateSpanCount_IHandler")]
		public virtual unsafe void UpdateSpanCount (int p0)
		{
			if (id_updateSpanCount_I == IntPtr.Zero)
				id_updateSpanCount_I = JNIEnv.GetMethodID (class_ref, "updateSpanCount", "(I)V");
			// One int slot; primitives need no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Threshold dispatch as in the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateSpanCount_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSpanCount", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of updateUndoRedoIcons; takes only the env and receiver handles.
		/// </summary>
		static Delegate cb_updateUndoRedoIcons;
#pragma warning disable 0169
		/// <summary>
		/// Returned under the handler name in UpdateUndoRedoIcons' Register attribute.
		/// </summary>
		static Delegate GetUpdateUndoRedoIconsHandler ()
		{
			if (cb_updateUndoRedoIcons == null)
				cb_updateUndoRedoIcons = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateUndoRedoIcons);
			return cb_updateUndoRedoIcons;
		}

		/// <summary>
		/// No arguments to convert; only the managed fragment is recovered before the virtual call.
		/// </summary>
		static void n_UpdateUndoRedoIcons (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailsViewFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUndoRedoIcons ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument updateUndoRedoIcons.
		/// </summary>
		static IntPtr id_updateUndoRedoIcons;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/method[@name='updateUndoRedoIcons' and count(parameter)=0]"
		[Register ("updateUndoRedoIcons", "()V", "GetUpdateUndoRedoIconsHandler")]
		public virtual unsafe void UpdateUndoRedoIcons ()
		{
			if (id_updateUndoRedoIcons == IntPtr.Zero)
				id_updateUndoRedoIcons = JNIEnv.GetMethodID (class_ref, "updateUndoRedoIcons", "()V");
			// No argument array is built; the call overloads without JValue are used for both the
			// virtual and the non-virtual path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateUndoRedoIcons);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUndoRedoIcons", "()V"));
		}

		/// <summary>
		/// Holds the listener implementor shared by all three events. When it no longer refers to a
		/// live implementor, the next add creates and installs a fresh one.
		/// </summary>
		WeakReference weak_implementor_SetThumbnailsViewFragmentListener;

		/// <summary>
		/// Adding a handler reuses the live implementor, or creates one with
		/// __CreateIThumbnailsViewFragmentListenerImplementor and installs it through
		/// SetThumbnailsViewFragmentListener. It then appends the handler to the implementor's
		/// field for this callback.
		/// </summary>
		public event EventHandler<ThumbnailsViewFragment.ThumbnailsEditAttemptWhileReadOnlyEventArgs> ThumbnailsEditAttemptWhileReadOnly {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						__CreateIThumbnailsViewFragmentListenerImplementor,
						SetThumbnailsViewFragmentListener,
						(__h) => __h.OnThumbnailsEditAttemptWhileReadOnlyHandler += value);
			}
			// After the handler is removed, __IsEmpty decides whether any event still needs the
			// implementor. Only when all three handler fields are empty is the Java listener
			// cleared by passing null to the setter.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor.__IsEmpty,
						__v => { SetThumbnailsViewFragmentListener (null); },
						(__h) => __h.OnThumbnailsEditAttemptWhileReadOnlyHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor and setter as the other two events, so adding here does not
		/// replace their handlers.
		/// </summary>
		public event EventHandler<ThumbnailsViewFragment.ThumbnailsExportRequestEventArgs> ThumbnailsExportRequest {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						__CreateIThumbnailsViewFragmentListenerImplementor,
						SetThumbnailsViewFragmentListener,
						(__h) => __h.OnThumbnailsExportRequestHandler += value);
			}
			// Clears the Java listener only if this removal leaves all three handler fields empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor.__IsEmpty,
						__v => { SetThumbnailsViewFragmentListener (null); },
						(__h) => __h.OnThumbnailsExportRequestHandler -= value);
			}
		}

		/// <summary>
		/// Third event on the shared implementor; its arguments carry the int and bool of the
		/// dismiss callback.
		/// </summary>
		public event EventHandler<ThumbnailsViewFragment.ThumbnailsViewDialogDismissEventArgs> ThumbnailsViewDialogDismiss {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						__CreateIThumbnailsViewFragmentListenerImplementor,
						SetThumbnailsViewFragmentListener,
						(__h) => __h.OnThumbnailsViewDialogDismissHandler += value);
			}
			// Same removal rule: the listener stays installed while any of the three events still
			// has a handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener, global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor>(
						ref weak_implementor_SetThumbnailsViewFragmentListener,
						global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor.__IsEmpty,
						__v => { SetThumbnailsViewFragmentListener (null); },
						(__h) => __h.OnThumbnailsViewDialogDismissHandler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this fragment as sender, so every event raised through it reports
		/// this fragment as its sender.
		/// </summary>
		global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor __CreateIThumbnailsViewFragmentListenerImplementor ()
		{
			return new global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailsViewFragment']/interface[@name='ThumbnailsViewFragment.ThumbnailsViewFragmentListener']"
		[Register ("com/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener", "", "ixratra.PDF.Controls.ThumbnailsViewFragment/IThumbnailsViewFragmentListenerInvoker")]
		public interface IThumbnailsViewFragmentListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The handler named here lives in the invoker class; the runtime binds it as the
			/// native method when a managed type implements this interface, so Java calls reach the
			/// managed implementation.
			/// </summary>
			[Register ("onThumbnailsEditAttemptWhileReadOnly", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;)V", "GetOnThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_Handler:ixratra.PDF.Controls.ThumbnailsViewFragment/IThumbnailsViewFragmentListenerInvoker, Tools")]
			void OnThumbnailsEditAttemptWhileReadOnly (global::ixratra.PDF.Controls.ThumbnailsViewFragment p0);

			/// <summary>
			/// The argument is an Android SparseBooleanArray, passed through as a wrapper object.
			/// </summary>
			[Register ("onThumbnailsExportRequest", "(Landroid/util/SparseBooleanArray;)V", "GetOnThumbnailsExportRequest_Landroid_util_SparseBooleanArray_Handler:ixratra.PDF.Controls.ThumbnailsViewFragment/IThumbnailsViewFragmentListenerInvoker, Tools")]
			void OnThumbnailsExportRequest (global::Android.Util.SparseBooleanArray p0);

			/// <summary>
			/// Both arguments are JNI primitives, an int followed by a boolean.
			/// </summary>
			[Register ("onThumbnailsViewDialogDismiss", "(IZ)V", "GetOnThumbnailsViewDialogDismiss_IZHandler:ixratra.PDF.Controls.ThumbnailsViewFragment/IThumbnailsViewFragmentListenerInvoker, Tools")]
			void OnThumbnailsViewDialogDismiss (int p0, bool p1);
		}

		/// <summary>
		/// Register sets the Java type created for this implementor. Constructing it creates an
		/// instance of that Java type, whose callbacks arrive in the methods below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mono/com/pdftron/pdf/controls/ThumbnailsViewFragment_ThumbnailsViewFragmentListenerImplementor")]
		internal sealed class IThumbnailsViewFragmentListenerImplementor : global::Java.Lang.Object, IThumbnailsViewFragmentListener {
			/// <summary>
			/// Set once in the constructor and passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives a newly created Java instance of the registered type,
			/// with ownership of its local reference.
			/// </summary>
			public IThumbnailsViewFragmentListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/ThumbnailsViewFragment_ThumbnailsViewFragmentListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the two-step creation so that the Java constructor runs after the
				// handle is bound to this object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handler list for the read-only edit callback. It is a public field so that the
			/// fragment's event accessors can add and remove handlers directly.
			/// </summary>
			public EventHandler<ThumbnailsViewFragment.ThumbnailsEditAttemptWhileReadOnlyEventArgs> OnThumbnailsEditAttemptWhileReadOnlyHandler;
			public void OnThumbnailsEditAttemptWhileReadOnly (global::ixratra.PDF.Controls.ThumbnailsViewFragment p0)
			{
				// Copied to a local before the null test, so a handler removed between the test
				// and the call cannot turn into a null invocation.
				EventHandler<ThumbnailsViewFragment.ThumbnailsEditAttemptWhileReadOnlyEventArgs> __h = OnThumbnailsEditAttemptWhileReadOnlyHandler;
				if (__h != null)
					__h (sender, new ThumbnailsViewFragment.ThumbnailsEditAttemptWhileReadOnlyEventArgs (p0));
			}

			/// <summary>
			/// Handler list for the export request callback; empty means the callback is ignored.
			/// </summary>
			public EventHandler<ThumbnailsViewFragment.ThumbnailsExportRequestEventArgs> OnThumbnailsExportRequestHandler;
			public void OnThumbnailsExportRequest (global::Android.Util.SparseBooleanArray p0)
			{
				// Same local-copy pattern as above before raising the event.
				EventHandler<ThumbnailsViewFragment.ThumbnailsExportRequestEventArgs> __h = OnThumbnailsExportRequestHandler;
				if (__h != null)
					__h (sender, new ThumbnailsViewFragment.ThumbnailsExportRequestEventArgs (p0));
			}

			/// <summary>
			/// Handler list for the dismiss callback.
			/// </summary>
			public EventHandler<ThumbnailsViewFragment.ThumbnailsViewDialogDismissEventArgs> OnThumbnailsViewDialogDismissHandler;
			public void OnThumbnailsViewDialogDismiss (int p0, bool p1)
			{
				// Local copy first, then a single invocation with both values wrapped in event
				// arguments.
				EventHandler<ThumbnailsViewFragment.ThumbnailsViewDialogDismissEventArgs> __h = OnThumbnailsViewDialogDismissHandler;
				if (__h != null)
					__h (sender, new ThumbnailsViewFragment.ThumbnailsViewDialogDismissEventArgs (p0, p1));
			}

			/// <summary>
			/// Called by RemoveEventHandler. It returns true only when all three handler fields are
			/// null, which is what triggers clearing the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IThumbnailsViewFragmentListenerImplementor value)
			{
				return value.OnThumbnailsEditAttemptWhileReadOnlyHandler == null && value.OnThumbnailsExportRequestHandler == null && value.OnThumbnailsViewDialogDismissHandler == null;
			}
		}

		/// <summary>
		/// Wraps Java objects that implement the listener interface but have no managed peer, so
		/// that C# code can call their methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener", DoNotGenerateAcw=true)]
		internal class IThumbnailsViewFragmentListenerInvoker : global::Java.Lang.Object, IThumbnailsViewFragmentListener {

			/// <summary>
			/// Global reference to the interface itself, found once when the type is initialized
			/// and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/ThumbnailsViewFragment$ThumbnailsViewFragmentListener");

			/// <summary>
			/// Returns the per-instance class_ref, the wrapped object's runtime class, rather than
			/// the static interface reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IThumbnailsViewFragmentListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor and released in Dispose, and the invoker's method IDs are looked up on
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to Java.Lang.Object.GetObject for the interface type, so callers get the
			/// existing managed peer or a new invoker.
			/// </summary>
			public static IThumbnailsViewFragmentListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IThumbnailsViewFragmentListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle that is not an instance of the
			/// interface is rejected with InvalidCastException before the base class takes the
			/// reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.ThumbnailsViewFragment.ThumbnailsViewFragmentListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal; zeroing it makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already run on handle by the time this body executes.
			/// </summary>
			public IThumbnailsViewFragmentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame, so it is promoted to a global reference and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when a managed type implements the interface and Java invokes this
			/// callback on it.
			/// </summary>
			static Delegate cb_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_;
#pragma warning disable 0169
			/// <summary>
			/// Found through the handler name in the interface method's Register attribute, which
			/// points at this invoker type.
			/// </summary>
			static Delegate GetOnThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_Handler ()
			{
				if (cb_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ == null)
					cb_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_);
				return cb_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_;
			}

			/// <summary>
			/// Recovers the managed implementation as the interface and the fragment argument, then
			/// calls the implementation's method.
			/// </summary>
			static void n_OnThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ixratra.PDF.Controls.ThumbnailsViewFragment p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnThumbnailsEditAttemptWhileReadOnly (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID kept per instance, because it is resolved against this instance's own
			/// class_ref, which can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_;
			public unsafe void OnThumbnailsEditAttemptWhileReadOnly (global::ixratra.PDF.Controls.ThumbnailsViewFragment p0)
			{
				if (id_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ == IntPtr.Zero)
					id_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_ = JNIEnv.GetMethodID (class_ref, "onThumbnailsEditAttemptWhileReadOnly", "(Lcom/pdftron/pdf/controls/ThumbnailsViewFragment;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a plain virtual call: the invoker only forwards to the Java object and
				// has no managed override to protect.
				JNIEnv.CallVoidMethod  (Handle, id_onThumbnailsEditAttemptWhileReadOnly_Lcom_pdftron_pdf_controls_ThumbnailsViewFragment_, __args);
			}

			/// <summary>
			/// Delegate for Java calls of the export request callback on managed implementations.
			/// </summary>
			static Delegate cb_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request and returned by the name in the interface's Register
			/// attribute.
			/// </summary>
			static Delegate GetOnThumbnailsExportRequest_Landroid_util_SparseBooleanArray_Handler ()
			{
				if (cb_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_ == null)
					cb_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnThumbnailsExportRequest_Landroid_util_SparseBooleanArray_);
				return cb_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_;
			}

			/// <summary>
			/// Wraps the SparseBooleanArray handle without taking ownership and forwards it to the
			/// implementation.
			/// </summary>
			static void n_OnThumbnailsExportRequest_Landroid_util_SparseBooleanArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Util.SparseBooleanArray p0 = global::Java.Lang.Object.GetObject<global::Android.Util.SparseBooleanArray> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnThumbnailsExportRequest (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved on first call against this object's class.
			/// </summary>
			IntPtr id_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_;
			public unsafe void OnThumbnailsExportRequest (global::Android.Util.SparseBooleanArray p0)
			{
				if (id_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_ == IntPtr.Zero)
					id_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_ = JNIEnv.GetMethodID (class_ref, "onThumbnailsExportRequest", "(Landroid/util/SparseBooleanArray;)V");
				// One slot holding the array's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped Java object.
				JNIEnv.CallVoidMethod  (Handle, id_onThumbnailsExportRequest_Landroid_util_SparseBooleanArray_, __args);
			}

			/// <summary>
			/// Delegate for the dismiss callback, whose two arguments are primitives.
			/// </summary>
			static Delegate cb_onThumbnailsViewDialogDismiss_IZ;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime by the handler name registered on the interface method.
			/// </summary>
			static Delegate GetOnThumbnailsViewDialogDismiss_IZHandler ()
			{
				if (cb_onThumbnailsViewDialogDismiss_IZ == null)
					cb_onThumbnailsViewDialogDismiss_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnThumbnailsViewDialogDismiss_IZ);
				return cb_onThumbnailsViewDialogDismiss_IZ;
			}

			/// <summary>
			/// The int and bool arrive already converted; only the implementing object needs to be
			/// recovered.
			/// </summary>
			static void n_OnThumbnailsViewDialogDismiss_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
			{
				global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailsViewFragment.IThumbnailsViewFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnThumbnailsViewDialogDismiss (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for the dismiss callback.
			/// </summary>
			IntPtr id_onThumbnailsViewDialogDismiss_IZ;
			public unsafe void OnThumbnailsViewDialogDismiss (int p0, bool p1)
			{
				if (id_onThumbnailsViewDialogDismiss_IZ == IntPtr.Zero)
					id_onThumbnailsViewDialogDismiss_IZ = JNIEnv.GetMethodID (class_ref, "onThumbnailsViewDialogDismiss", "(IZ)V");
				// Two slots, int then boolean, matching the Java signature (IZ).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Plain virtual call on the wrapped object.
				JNIEnv.CallVoidMethod  (Handle, id_onThumbnailsViewDialogDismiss_IZ, __args);
			}
		}
		/// <summary>
		/// Carries the fragment from the read-only edit callback; set once by the constructor and
		/// exposed read-only as P0.
		/// </summary>
		public class ThumbnailsEditAttemptWhileReadOnlyEventArgs : global::System.EventArgs {

			public ThumbnailsEditAttemptWhileReadOnlyEventArgs (global::ixratra.PDF.Controls.ThumbnailsViewFragment p0)
			{
				this.p0 = p0;
			}
			global::ixratra.PDF.Controls.ThumbnailsViewFragment p0;
			public global::ixratra.PDF.Controls.ThumbnailsViewFragment P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the SparseBooleanArray from the export request callback; holds the wrapper as
		/// received, exposed read-only as P0.
		/// </summary>
		public class ThumbnailsExportRequestEventArgs : global::System.EventArgs {

			public ThumbnailsExportRequestEventArgs (global::Android.Util.SparseBooleanArray p0)
			{
				this.p0 = p0;
			}
			global::Android.Util.SparseBooleanArray p0;
			public global::Android.Util.SparseBooleanArray P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries both values from the dismiss callback in their original order: P0 is the int and
		/// P1 is the boolean.
		/// </summary>
		public class ThumbnailsViewDialogDismissEventArgs : global::System.EventArgs {

			public ThumbnailsViewDialogDismissEventArgs (int p0, bool p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}
		}
		/// <summary>
		/// Register links this constant to the Java field of the same name. Because it is a C#
		/// const, its value is compiled into callers, so changing it needs callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("PICK_PDF_FILE_REQUEST")]
		public const int PickPdfFileRequest = 23;
	}
}
