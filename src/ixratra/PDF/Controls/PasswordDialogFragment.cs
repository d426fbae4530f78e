/*
 * Exposes a Java password-dialog fragment class to C# by forwarding each call over JNI and mapping
 * Java callbacks back into managed code. The static factories and the setters look up class and
 * method IDs on first use and cache them, turn strings into temporary Java local references, and
 * then call into Java. The listener interface crosses in both directions. The invoker class wraps
 * a Java listener object so that C# can call it, and the implementor class is a Java-visible
 * object whose callbacks raise the three C# events. All three events share one implementor, which
 * is held through a weak reference and installed with SetListener, and it is detached with
 * SetListener(null) once its last handler is removed.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace ixratra.PDF.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']"
	[global::Android.Runtime.Register("com/pdftron/pdf/controls/PasswordDialogFragment", DoNotGenerateAcw=true)]
	public class PasswordDialogFragment : global::Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Cached JNI class handle. It stays zero until class_ref is first read, and that read
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref field resolves the class only while the cached handle is zero,
		/// and later reads return the cached value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/PasswordDialogFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares this class and ThresholdType with the runtime type to tell calls on
		/// this exact wrapper from calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PasswordDialogFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one, and transfer decides
		/// whether the wrapper takes ownership of the reference.
		/// </summary>
		protected PasswordDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up only on the exact-type path and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/constructor[@name='PasswordDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PasswordDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and the runtime is building its managed peer, so a second Java instance
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type, so it is created by runtime type and no-argument signature instead of
			// through this class's cached constructor ID.
			if (GetType () != typeof (PasswordDialogFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two steps. StartCreateInstance allocates the object and
			// SetHandle takes ownership of its local reference, so the managed peer is attached
			// before FinishCreateInstance runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static method ID for the four-argument factory, resolved on the first call.
		/// </summary>
		static IntPtr id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("newInstance", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/controls/PasswordDialogFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.PasswordDialogFragment NewInstance (int p0, global::Java.IO.File p1, string p2, string p3)
		{
			if (id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/controls/PasswordDialogFragment;");
			// Both strings become Java local references that must be released, and the finally
			// block deletes them whether the call returns or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Arguments follow the Java signature order of int, File, String, String. The File
				// is passed by its existing handle, so it needs no cleanup here.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// TransferLocalRef gives the returned local reference to the managed wrapper that
				// GetObject produces, so it is not deleted here.
				var __rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Separate cache for the five-argument overload, because its signature differs and so does
		/// its method ID.
		/// </summary>
		static IntPtr id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/method[@name='newInstance' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("newInstance", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/controls/PasswordDialogFragment;", "")]
		public static unsafe global::ixratra.PDF.Controls.PasswordDialogFragment NewInstance (int p0, global::Java.IO.File p1, string p2, string p3, string p4)
		{
			if (id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pdftron/pdf/controls/PasswordDialogFragment;");
			// Three temporary string references are created here, and the finally block releases
			// all three.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				var __rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate that Java invokes when it calls setListener on a managed subclass. It is built
		/// once by the getter that the Register attribute on SetListener names.
		/// </summary>
		static Delegate cb_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter by name while registering native methods for a subclass.
		/// CreateDelegate wraps the static callback for use across the JNI boundary, and the result
		/// is cached.
		/// </summary>
		static Delegate GetSetListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_Handler ()
		{
			if (cb_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_ == null)
				cb_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_);
			return cb_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peers of the fragment and the listener
		/// without taking ownership of the borrowed JNI references, then calls the virtual
		/// SetListener so that a C# override runs.
		/// </summary>
		static void n_SetListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.PasswordDialogFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.controls.PasswordDialogFragment.PasswordDialogFragmentListener']]"
		[Register ("setListener", "(Lcom/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener;)V", "GetSetListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_Handler")]
		public virtual unsafe void SetListener (global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener p0)
		{
			if (id_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_ == IntPtr.Zero)
				id_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// On the exact wrapper type a normal virtual Java call is made. For a managed subclass
			// a nonvirtual call to this Java class's method is made instead, because a virtual
			// call would reach the subclass's Java override, which forwards back to the C#
			// override and would recurse. That nonvirtual method ID is looked up on every such
			// call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_pdftron_pdf_controls_PasswordDialogFragment_PasswordDialogFragmentListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setMessage, built once by its getter and used only when Java calls
		/// setMessage on a managed subclass.
		/// </summary>
		static Delegate cb_setMessage_I;
#pragma warning disable 0169
		static Delegate GetSetMessage_IHandler ()
		{
			if (cb_setMessage_I == null)
				cb_setMessage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMessage_I);
			return cb_setMessage_I;
		}

		/// <summary>
		/// Only an int crosses the boundary, so no conversion is needed beyond resolving the
		/// fragment peer.
		/// </summary>
		static void n_SetMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.PasswordDialogFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMessage (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMessage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMessage", "(I)V", "GetSetMessage_IHandler")]
		public virtual unsafe void SetMessage (int p0)
		{
			if (id_setMessage_I == IntPtr.Zero)
				id_setMessage_I = JNIEnv.GetMethodID (class_ref, "setMessage", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as SetListener: a virtual call on the exact type and a nonvirtual
			// call for subclasses, to avoid recursing into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMessage_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessage", "(I)V"), __args);
		}

		/// <summary>
		/// Shared by all three events. The implementor is held weakly, so this field alone does not
		/// keep it alive, and once it has been collected the next add builds a new one.
		/// </summary>
		global::System.WeakReference weak_implementor_SetListener;

		/// <summary>
		/// Adding a handler reuses the live implementor from the weak reference or builds one with
		/// the factory and passes it to SetListener, then attaches the handler to the dismiss slot.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogDismissEventArgs> PasswordDialogDismiss {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIPasswordDialogFragmentListenerImplementor,
						SetListener,
						__h => __h.OnPasswordDialogDismissHandler += value);
			}
			// Removing a handler detaches it, and once __IsEmpty reports all three slots empty,
			// SetListener(null) clears the listener on the Java side.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnPasswordDialogDismissHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow as PasswordDialogDismiss, but on the negative-click slot of the
		/// same shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogNegativeClickEventArgs> PasswordDialogNegativeClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIPasswordDialogFragmentListenerImplementor,
						SetListener,
						__h => __h.OnPasswordDialogNegativeClickHandler += value);
			}
			// The listener is cleared only when the dismiss and positive-click slots are empty as
			// well.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnPasswordDialogNegativeClickHandler -= value);
			}
		}

		/// <summary>
		/// Same flow on the positive-click slot, so any mix of the three events runs through one
		/// listener object.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogPositiveClickEventArgs> PasswordDialogPositiveClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						__CreateIPasswordDialogFragmentListenerImplementor,
						SetListener,
						__h => __h.OnPasswordDialogPositiveClickHandler += value);
			}
			// Clearing waits until the other two slots are empty as well.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener, global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor>(
						ref weak_implementor_SetListener,
						global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnPasswordDialogPositiveClickHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It supplies this fragment as the sender that each raised
		/// event reports.
		/// </summary>
		IPasswordDialogFragmentListenerImplementor __CreateIPasswordDialogFragmentListenerImplementor ()
		{
			return new IPasswordDialogFragmentListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/interface[@name='PasswordDialogFragment.PasswordDialogFragmentListener']"
		[Register ("com/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener", "", "ixratra.PDF.Controls.PasswordDialogFragment/IPasswordDialogFragmentListenerInvoker")]
		public interface IPasswordDialogFragmentListener : IJavaObject
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/interface[@name='PasswordDialogFragment.PasswordDialogFragmentListener']/method[@name='onPasswordDialogDismiss' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onPasswordDialogDismiss", "(Z)V", "GetOnPasswordDialogDismiss_ZHandler:ixratra.PDF.Controls.PasswordDialogFragment/IPasswordDialogFragmentListenerInvoker, Tools")]
			void OnPasswordDialogDismiss (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/interface[@name='PasswordDialogFragment.PasswordDialogFragmentListener']/method[@name='onPasswordDialogNegativeClick' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String']]"
			[Register ("onPasswordDialogNegativeClick", "(ILjava/io/File;Ljava/lang/String;)V", "GetOnPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_Handler:ixratra.PDF.Controls.PasswordDialogFragment/IPasswordDialogFragmentListenerInvoker, Tools")]
			void OnPasswordDialogNegativeClick (int p0, global::Java.IO.File p1, string p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='PasswordDialogFragment']/interface[@name='PasswordDialogFragment.PasswordDialogFragmentListener']/method[@name='onPasswordDialogPositiveClick' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register ("onPasswordDialogPositiveClick", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:ixratra.PDF.Controls.PasswordDialogFragment/IPasswordDialogFragmentListenerInvoker, Tools")]
			void OnPasswordDialogPositiveClick (int p0, global::Java.IO.File p1, string p2, string p3, string p4);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code can call its
		/// three methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener", DoNotGenerateAcw=true)]
		internal class IPasswordDialogFragmentListenerInvoker : global::Java.Lang.Object, IPasswordDialogFragmentListener
		{
			/// <summary>
			/// The interface class, used only by Validate to check that a handle really implements
			/// the listener.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener");

			/// <summary>
			/// Returns the instance field class_ref, the concrete class of the wrapped object,
			/// which hides the outer static class_ref inside this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPasswordDialogFragmentListenerInvoker); }
			}

			/// <summary>
			/// This holds the concrete class of the wrapped Java object as a global reference, not
			/// the interface class. Method IDs are looked up on it, which is why the ID fields are
			/// per instance rather than static.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves an existing managed wrapper for the handle or creates one through the
			/// runtime's object lookup.
			/// </summary>
			public static IPasswordDialogFragmentListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPasswordDialogFragmentListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object of the wrong type
			/// throws InvalidCastException naming its actual Java class, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.PasswordDialogFragment.PasswordDialogFragmentListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal, and zeroing the field
			/// makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPasswordDialogFragmentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only during this call, so
				// it is promoted to a global reference kept for the wrapper's lifetime and the
				// local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Used when a managed type implementing the listener is called from Java, and the
			/// interface method's Register attribute names this getter.
			/// </summary>
			static Delegate cb_onPasswordDialogDismiss_Z;
#pragma warning disable 0169
			static Delegate GetOnPasswordDialogDismiss_ZHandler ()
			{
				if (cb_onPasswordDialogDismiss_Z == null)
					cb_onPasswordDialogDismiss_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnPasswordDialogDismiss_Z);
				return cb_onPasswordDialogDismiss_Z;
			}

			/// <summary>
			/// Resolves the managed listener from the caller's reference without taking ownership
			/// and calls its implementation, with the boolean already converted.
			/// </summary>
			static void n_OnPasswordDialogDismiss_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPasswordDialogDismiss (p0);
			}
#pragma warning restore 0169

			IntPtr id_onPasswordDialogDismiss_Z;
			public unsafe void OnPasswordDialogDismiss (bool p0)
			{
				if (id_onPasswordDialogDismiss_Z == IntPtr.Zero)
					id_onPasswordDialogDismiss_Z = JNIEnv.GetMethodID (class_ref, "onPasswordDialogDismiss", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPasswordDialogDismiss_Z, __args);
			}

			static Delegate cb_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_Handler ()
			{
				if (cb_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_ == null)
					cb_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_);
				return cb_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the File handle to its managed wrapper and the Java string to a C# string,
			/// without taking ownership of the caller's references.
			/// </summary>
			static void n_OnPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnPasswordDialogNegativeClick (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_;
			public unsafe void OnPasswordDialogNegativeClick (int p0, global::Java.IO.File p1, string p2)
			{
				if (id_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_ == IntPtr.Zero)
					id_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPasswordDialogNegativeClick", "(ILjava/io/File;Ljava/lang/String;)V");
				// Only the string needs a temporary local reference, which is deleted right after
				// the call, while the File is passed by its handle.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onPasswordDialogNegativeClick_ILjava_io_File_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			static Delegate cb_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion as the negative-click callback, but for three strings, none of them
			/// owned.
			/// </summary>
			static void n_OnPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.PasswordDialogFragment.IPasswordDialogFragmentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnPasswordDialogPositiveClick (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			IntPtr id_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			public unsafe void OnPasswordDialogPositiveClick (int p0, global::Java.IO.File p1, string p2, string p3, string p4)
			{
				if (id_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPasswordDialogPositiveClick", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// Three temporary string references are created, and each is deleted after the
				// Java call returns.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				JNIEnv.CallVoidMethod (Handle, id_onPasswordDialogPositiveClick_ILjava_io_File_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}

		}

		/// <summary>
		/// Carries the single boolean reported by the Java dismiss callback.
		/// </summary>
		public class PasswordDialogDismissEventArgs : global::System.EventArgs
		{

			public PasswordDialogDismissEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the negative-click callback arguments unchanged and in callback order.
		/// </summary>
		public class PasswordDialogNegativeClickEventArgs : global::System.EventArgs
		{

			public PasswordDialogNegativeClickEventArgs (int p0, global::Java.IO.File p1, string p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			global::Java.IO.File p1;
			public global::Java.IO.File P1 {
				get { return p1; }
			}

			string p2;
			public string P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Carries the five positive-click callback arguments unchanged and in callback order.
		/// </summary>
		public class PasswordDialogPositiveClickEventArgs : global::System.EventArgs
		{

			public PasswordDialogPositiveClickEventArgs (int p0, global::Java.IO.File p1, string p2, string p3, string p4)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			global::Java.IO.File p1;
			public global::Java.IO.File P1 {
				get { return p1; }
			}

			string p2;
			public string P2 {
				get { return p2; }
			}

			string p3;
			public string P3 {
				get { return p3; }
			}

			string p4;
			public string P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// Managed object with a Java peer registered under its own Java name. Java calls the
		/// listener methods on that peer, and they arrive in the methods below, which raise the
		/// handler fields.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/controls/PasswordDialogFragment_PasswordDialogFragmentListenerImplementor")]
		internal sealed class IPasswordDialogFragmentListenerImplementor : global::Java.Lang.Object, IPasswordDialogFragmentListener {
	
			/// <summary>
			/// The fragment supplied by the factory, reported as the sender of every event.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by its registered name through the no-argument constructor,
			/// taking ownership of the local reference, and stores the sender afterward.
			/// </summary>
			public IPasswordDialogFragmentListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/PasswordDialogFragment_PasswordDialogFragmentListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
	
			public global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogDismissEventArgs> OnPasswordDialogDismissHandler;
			public void OnPasswordDialogDismiss (bool p0)
			{
				// Copying the delegate into a local first means a handler removed between the null
				// check and the call cannot cause a null invocation. With no handlers attached,
				// the callback does nothing.
				global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogDismissEventArgs> handler = OnPasswordDialogDismissHandler;
				if (handler != null)
					handler (sender, new global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogDismissEventArgs (p0));
			}
	
			public global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogNegativeClickEventArgs> OnPasswordDialogNegativeClickHandler;
			public void OnPasswordDialogNegativeClick (int p0, global::Java.IO.File p1, string p2)
			{
				// Same copy-then-check pattern, which builds the event arguments only when a
				// handler is attached.
				global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogNegativeClickEventArgs> handler = OnPasswordDialogNegativeClickHandler;
				if (handler != null)
					handler (sender, new global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogNegativeClickEventArgs (p0, p1, p2));
			}
	
			public global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogPositiveClickEventArgs> OnPasswordDialogPositiveClickHandler;
			public void OnPasswordDialogPositiveClick (int p0, global::Java.IO.File p1, string p2, string p3, string p4)
			{
				// Same pattern, and all five callback values pass into the event arguments
				// unchanged.
				global::System.EventHandler<global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogPositiveClickEventArgs> handler = OnPasswordDialogPositiveClickHandler;
				if (handler != null)
					handler (sender, new global::ixratra.PDF.Controls.PasswordDialogFragment.PasswordDialogPositiveClickEventArgs (p0, p1, p2, p3, p4));
			}
	
			/// <summary>
			/// True only when all three handler slots are null, and EventHelper checks it on each
			/// remove. For example, removing the last dismiss handler while a positive-click
			/// handler remains gives false, so the listener stays set.
			/// </summary>
			internal static bool __IsEmpty (IPasswordDialogFragmentListenerImplementor value)
			{
				return value.OnPasswordDialogDismissHandler == null && value.OnPasswordDialogNegativeClickHandler == null && value.OnPasswordDialogPositiveClickHandler == null;
			}
		}
	}
}
