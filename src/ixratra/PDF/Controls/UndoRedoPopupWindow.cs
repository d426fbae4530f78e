/*
 * Binds a Java popup window class so that managed code can build it and call its annotation-jump
 * method through JNI, and so that Java can call back into managed overrides. The Java class handle
 * is looked up once and kept, and each JNI method ID is looked up on first use and then reused.
 * The constructor either creates the exact Java class or creates a Java peer for a managed
 * subclass. The nested listener interface has two helpers. The invoker wraps a Java listener
 * object so managed code can call it. The implementor turns the Java callback into a call to a
 * managed EventHandler.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Controls
{
	/// <summary>
	/// A popup window for undo/redo of annotation changes.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/UndoRedoPopupWindow", DoNotGenerateAcw=true)]
	public class UndoRedoPopupWindow : global::Android.Widget.PopupWindow {
		/// <summary>
		/// Holds the class handle. JNIEnv.FindClass fills it through its ref argument, and
		/// class_ref reads it back on each access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/UndoRedoPopupWindow", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let a call tell whether the runtime object is this
		/// binding itself or a managed subclass of it. JumpToAnnotation compares GetType() against
		/// ThresholdType to choose how it dispatches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UndoRedoPopupWindow); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected UndoRedoPopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the JNI method ID of the three-argument Java constructor. It is resolved on the
		/// first direct construction and reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_pdftron_pdf_tools_UndoRedoManager_Lcom_pdftron_pdf_controls_UndoRedoPopupWindow_OnUndoRedoListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UndoRedoPopupWindow']/constructor[@name='UndoRedoPopupWindow' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.pdftron.pdf.tools.UndoRedoManager'] and parameter[3][@type='com.pdftron.pdf.controls.UndoRedoPopupWindow.OnUndoRedoListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/pdftron/pdf/tools/UndoRedoManager;Lcom/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener;)V", "")]
		public unsafe UndoRedoPopupWindow (global::Android.Content.Context p0, global::ixratra.PDF.Tools.UndoRedoManager p1, global::ixratra.PDF.Controls.UndoRedoPopupWindow.IOnUndoRedoListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with IntPtr.Zero. If Handle is already set at this point,
			// a Java peer exists, so returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/pdftron/pdf/tools/UndoRedoManager;Lcom/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener;)V";

			try {
				// Uses a stack buffer of three JValue slots. Their order must match the JNI
				// signature in __id: context, undo/redo manager, then listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				 __args [1] = new JValue (p1);
				 __args [2] = new JValue (p2);
				// A managed subclass needs a Java peer of its own type. It is therefore created
				// from GetType() and the signature string, not from the base class's cached
				// constructor ID.
				if (GetType () != typeof (UndoRedoPopupWindow)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up on first use only. Later instances of the exact
				// type reuse the cached value.
				if (id_ctor_Landroid_content_Context_Lcom_pdftron_pdf_tools_UndoRedoManager_Lcom_pdftron_pdf_controls_UndoRedoPopupWindow_OnUndoRedoListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_pdftron_pdf_tools_UndoRedoManager_Lcom_pdftron_pdf_controls_UndoRedoPopupWindow_OnUndoRedoListener_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_pdftron_pdf_tools_UndoRedoManager_Lcom_pdftron_pdf_controls_UndoRedoPopupWindow_OnUndoRedoListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_pdftron_pdf_tools_UndoRedoManager_Lcom_pdftron_pdf_controls_UndoRedoPopupWindow_OnUndoRedoListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes when a managed subclass overrides
		/// JumpToAnnotation. The Register attribute on that method names its getter.
		/// </summary>
		static Delegate cb_jumpToAnnotation_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper around n_JumpToAnnotation once and returns the same
		/// delegate on every later call.
		/// </summary>
		static Delegate GetJumpToAnnotation_Ljava_lang_String_ZHandler ()
		{
			if (cb_jumpToAnnotation_Ljava_lang_String_Z == null)
				cb_jumpToAnnotation_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_JumpToAnnotation_Ljava_lang_String_Z);
			return cb_jumpToAnnotation_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point from Java. It maps the native this pointer and the Java string to managed
		/// values without taking ownership of either reference. It then calls the virtual
		/// JumpToAnnotation so that a managed override runs.
		/// </summary>
		static void n_JumpToAnnotation_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Controls.UndoRedoPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JumpToAnnotation (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_jumpToAnnotation_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UndoRedoPopupWindow']/method[@name='jumpToAnnotation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("jumpToAnnotation", "(Ljava/lang/String;Z)V", "GetJumpToAnnotation_Ljava_lang_String_ZHandler")]
		public virtual unsafe void JumpToAnnotation (string p0, bool p1) {
			if (id_jumpToAnnotation_Ljava_lang_String_Z == IntPtr.Zero)
				id_jumpToAnnotation_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "jumpToAnnotation", "(Ljava/lang/String;Z)V");
			// Creates the Java string as a local reference. The finally block deletes it even when
			// the JNI call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// When the object is exactly this binding type, a normal virtual JNI call is made.
				// For a managed subclass, a non-virtual call on ThresholdClass reaches the Java
				// implementation directly, so the call does not loop back into the managed
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_jumpToAnnotation_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jumpToAnnotation", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call
		/// onUndoRedoCalled on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener", DoNotGenerateAcw=true)]
		internal class IOnUndoRedoListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Controls.UndoRedoPopupWindow.IOnUndoRedoListener {
			IntPtr class_ref;

			public static global::ixratra.PDF.Controls.UndoRedoPopupWindow.IOnUndoRedoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ixratra.PDF.Controls.UndoRedoPopupWindow.IOnUndoRedoListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException when the handle is
			/// not an instance of the listener interface, so a wrapper is never built over a wrong
			/// type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.UndoRedoPopupWindow.OnUndoRedoListener"));
				return handle;
			}

			/// <summary>
			/// Releases this wrapper's global reference to the object's class before the base
			/// disposal. Zeroing the field keeps a repeated Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the wrapped object's runtime class as a local reference and promotes it to a
			/// global one, so it stays valid after the current JNI frame. The local reference is
			/// then freed.
			/// </summary>
			public IOnUndoRedoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The interface class, resolved once when the type is initialized. Validate checks
			/// handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnUndoRedoListenerInvoker); }
			}

			static Delegate cb_onUndoRedoCalled;
#pragma warning disable 0169
			/// <summary>
			/// Creates the Java-to-managed callback delegate for onUndoRedoCalled once and returns
			/// it on every later call.
			/// </summary>
			static Delegate GetOnUndoRedoCalledHandler ()
			{
				if (cb_onUndoRedoCalled == null)
					cb_onUndoRedoCalled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUndoRedoCalled);
				return cb_onUndoRedoCalled;
			}

			/// <summary>
			/// Resolves the managed listener behind the Java this pointer without taking ownership
			/// of it, then forwards the call to that listener.
			/// </summary>
			static void n_OnUndoRedoCalled (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<ixratra.PDF.Controls.UndoRedoPopupWindow.IOnUndoRedoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUndoRedoCalled ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static, because it is looked up on class_ref, and
			/// class_ref is the runtime class of each wrapped object.
			/// </summary>
			IntPtr id_onUndoRedoCalled;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UndoRedoPopupWindow']/interface[@name='UndoRedoPopupWindow.OnUndoRedoListener']/method[@name='onUndoRedoCalled' and count(parameter)=0]"
			[Register ("onUndoRedoCalled", "()V", "GetOnUndoRedoCalledHandler:ixratra.PDF.Controls.UndoRedoPopupWindow/IOnUndoRedoListenerInvoker, Tools")]
			public unsafe void OnUndoRedoCalled ()
			{
				if (id_onUndoRedoCalled == IntPtr.Zero)
					id_onUndoRedoCalled = JNIEnv.GetMethodID (class_ref, "onUndoRedoCalled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onUndoRedoCalled);
			}
		}

		[Register ("mono/com/pdftron/pdf/controls/UndoRedoPopupWindow_OnUndoRedoListenerImplementor")]
		internal sealed class IOnUndoRedoListenerImplementor : global::Java.Lang.Object, IOnUndoRedoListener {

			/// <summary>
			/// Passed as the sender argument to Handler each time the callback fires.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the matching Java peer class through its no-argument constructor. Java
			/// callbacks on that peer reach OnUndoRedoCalled here.
			/// </summary>
			public IOnUndoRedoListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/UndoRedoPopupWindow_OnUndoRedoListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public EventHandler Handler;
#pragma warning restore 0169

			public void OnUndoRedoCalled ()
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot cause a null invocation. With no handler attached, the callback
				// does nothing.
				EventHandler __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true when no handler is attached to the given implementor.
			/// </summary>
			internal static bool __IsEmpty (IOnUndoRedoListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UndoRedoPopupWindow']/interface[@name='UndoRedoPopupWindow.OnUndoRedoListener']"
		[Register ("com/pdftron/pdf/controls/UndoRedoPopupWindow$OnUndoRedoListener", "", "ixratra.PDF.Controls.UndoRedoPopupWindow/IOnUndoRedoListenerInvoker")]
		public interface IOnUndoRedoListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='UndoRedoPopupWindow']/interface[@name='UndoRedoPopupWindow.OnUndoRedoListener']/method[@name='onUndoRedoCalled' and count(parameter)=0]"
			[Register ("onUndoRedoCalled", "()V", "GetOnUndoRedoCalledHandler:ixratra.PDF.Controls.UndoRedoPopupWindow/IOnUndoRedoListenerInvoker, Tools")]
			void OnUndoRedoCalled ();

		}
	}
}
