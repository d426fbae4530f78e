/*
 * Connects the Java listener interfaces nested in ToolManager to C#, in both directions. Each
 * Invoker class wraps a Java object that already implements one listener. It checks the object's
 * type, keeps a global reference to its class, looks up each Java method ID on first use and
 * forwards C# calls through JNI. The static n_ methods run the other way: from raw JNI handles
 * they find the managed listener, convert the arguments and call it. Each Implementor class is a
 * Java peer whose callbacks raise C# delegate fields with a stored sender and an EventArgs object
 * defined here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace ixratra.PDF.Tools {
	public partial class ToolManager : global::Java.Lang.Object, PDFViewCtrl.IToolManager {

	internal partial class IAnnotationModificationListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {
		/// <summary>
		/// The Java class of this listener interface, looked up once when the type's static fields
		/// are initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$AnnotationModificationListener");

#pragma warning disable 0169
		/// <summary>
		/// Entry point for a Java call to annotationsRemoved. It resolves the managed listener
		/// behind the receiver handle, wraps the incoming Java map as an IDictionary and forwards
		/// it. DoNotTransfer leaves both incoming references owned by the caller, so nothing is
		/// released here.
		/// </summary>
		static void n_AnnotationsRemoved_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<Annot, Integer> p0 = global::Android.Runtime.JavaDictionary<Annot, Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsRemoved (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls annotationsRemoved on the wrapped Java object. The method ID is looked up on the
		/// first call and kept, so later calls skip the lookup; a zero ID means it has not been
		/// looked up yet.
		/// </summary>
		public unsafe void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			if (id_annotationsRemoved_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsRemoved_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsRemoved", "(Ljava/util/Map;)V");
			// Builds a Java map from the dictionary under a local reference that this method owns
			// and must release itself.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<Annot, Integer>.ToLocalJniHandle (p0);
			// One JNI argument slot on the stack, matching the single Map parameter in the
			// "(Ljava/util/Map;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (  Handle, id_annotationsRemoved_Ljava_util_Map_, __args);
			// Deleted only after the call returns, because the Java method may read the map during
			// the call. Without this step every call would leave one more local reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
	/// <summary>
	/// Carries the dictionary from an annotationsRemoved callback to C# handlers. P0 returns
	/// exactly the instance given to the constructor, null included.
	/// </summary>
	public class AnnotationsRemovedEventArgs : global::System.EventArgs {

		public AnnotationsRemovedEventArgs (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<Annot, Integer> p0;
		public global::System.Collections.Generic.IDictionary<Annot, Integer> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the dictionary from an annotationsAdded callback. It is stored as passed and only
	/// exposed read-only through P0.
	/// </summary>
	public class AnnotationsAddedEventArgs : global::System.EventArgs {

		public AnnotationsAddedEventArgs (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<Annot, Integer> p0;
		public global::System.Collections.Generic.IDictionary<Annot, Integer> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from an annotationsCouldNotBeAdded callback. It is stored unchanged, so
	/// handlers must allow for null.
	/// </summary>
	public class AnnotationsCouldNotBeAddedEventArgs : global::System.EventArgs {

		public AnnotationsCouldNotBeAddedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the dictionary from an annotationsModified callback; P0 is read-only and set once in
	/// the constructor.
	/// </summary>
	public class AnnotationsModifiedEventArgs : global::System.EventArgs {

		public AnnotationsModifiedEventArgs (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<Annot, Integer> p0;
		public global::System.Collections.Generic.IDictionary<Annot, Integer> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the dictionary from an annotationsPreModify callback, with the same read-only P0
	/// pattern as the other annotation argument types.
	/// </summary>
	public class AnnotationsPreModifyEventArgs : global::System.EventArgs {

		public AnnotationsPreModifyEventArgs (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<Annot, Integer> p0;
		public global::System.Collections.Generic.IDictionary<Annot, Integer> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the dictionary from an annotationsPreRemove callback; P0 returns the constructor
	/// argument unchanged.
	/// </summary>
	public class AnnotationsPreRemoveEventArgs : global::System.EventArgs {

		public AnnotationsPreRemoveEventArgs (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<Annot, Integer> p0;
		public global::System.Collections.Generic.IDictionary<Annot, Integer> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registers this managed type under a Java class name, so the peer created in the constructor
	/// has a matching Java type whose callbacks land in the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationModificationListenerImplementor")]
	internal sealed class IAnnotationModificationListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {

		/// <summary>
		/// Passed as the sender argument to every handler this listener raises; set once in the
		/// constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor in two steps.
		/// StartCreateInstance allocates it and hands a local reference to the base constructor,
		/// which takes ownership (TransferLocalRef). FinishCreateInstance then runs the Java
		/// constructor once Handle is set. The sender is stored after both steps.
		/// </summary>
		public IAnnotationModificationListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationModificationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handler for the annotationsModified callback; while null, that callback does nothing on
		/// the C# side.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs> AnnotationsModifiedHandler;

		public void AnnotationsModified (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			// The field is copied into a local before the null check. If another thread clears the
			// field between the check and the call, the invocation still uses the non-null copy.
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs> __h = AnnotationsModifiedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs (p0));
		}

		/// <summary>
		/// Plain EventHandler because annotationAction carries no data.
		/// </summary>
		public EventHandler AnnotationActionHandler;

		public void AnnotationAction ()
		{
			// A new empty EventArgs is passed on each call, since the callback supplies no values.
			EventHandler __h = AnnotationActionHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler for annotationsRemoved; it receives the Java map wrapped as an IDictionary
		/// inside AnnotationsRemovedEventArgs.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs> AnnotationsRemovedHandler;

		public void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs> __h = AnnotationsRemovedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs (p0));
		}

		/// <summary>
		/// Handler for annotationsAdded; same copy-then-check pattern as the other callbacks.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs> AnnotationsAddedHandler;

		public void AnnotationsAdded (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs> __h = AnnotationsAddedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs (p0));
		}

		/// <summary>
		/// Handler for annotationsCouldNotBeAdded; the string argument is forwarded unchanged
		/// inside its args object.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs> AnnotationsCouldNotBeAddedHandler;

		public void AnnotationsCouldNotBeAdded (string p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs> __h = AnnotationsCouldNotBeAddedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs (p0));
		}

		/// <summary>
		/// Handler for annotationsPreModify; an args object is created only when a handler is
		/// attached.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs> AnnotationsPreModifyHandler;

		public void AnnotationsPreModify (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs> __h = AnnotationsPreModifyHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs (p0));
		}

		/// <summary>
		/// Handler for annotationsPreRemove; with no handler the callback returns without
		/// allocating anything.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs> AnnotationsPreRemoveHandler;

		public void AnnotationsPreRemove (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs> __h = AnnotationsPreRemoveHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs (p0));
		}

		/// <summary>
		/// True only when all seven handler fields are null, that is, when no callback of this
		/// listener reaches any C# code.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor value)
		{
			return value.AnnotationActionHandler == null && value.AnnotationsAddedHandler == null && value.AnnotationsCouldNotBeAddedHandler == null && value.AnnotationsModifiedHandler == null && value.AnnotationsPreModifyHandler == null && value.AnnotationsPreRemoveHandler == null && value.AnnotationsRemovedHandler == null;
		}
	}

	/// <summary>
	/// Maps this wrapper to the existing Java interface. DoNotGenerateAcw=true means no Java class
	/// is generated for this type, because it only wraps Java objects that already implement the
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener", DoNotGenerateAcw=true)]
	internal class IAnnotationToolbarListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener {
		/// <summary>
		/// The interface's Java class, read by Validate to check incoming handles before any
		/// wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, used for method ID lookups.
		/// It is created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Supplies the wrapped object's Java class to the Java.Lang.Object base class, paired with
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Supplies this wrapper's managed type to the base class, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationToolbarListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed listener for a JNI handle; whether the handle's reference is taken
		/// over depends on transfer.
		/// </summary>
		public static global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the base takes the handle. A Java object
		/// that does not implement the interface is rejected with an InvalidCastException naming
		/// its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.AnnotationToolbarListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete. The base class then releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference tied to the current native frame. It is
		/// promoted to a global reference that lives as long as the wrapper, and the local one is
		/// deleted right away.
		/// </summary>
		public IAnnotationToolbarListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the toolbarVisible entry point, null until first requested.
		/// </summary>
		static Delegate cb_toolbarVisible;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate with JNINativeWrapper.CreateDelegate on the first call, then
		/// returns the same instance on every later call.
		/// </summary>
		static Delegate GetToolbarVisibleHandler ()
		{
			if (cb_toolbarVisible == null)
				cb_toolbarVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ToolbarVisible);
			return cb_toolbarVisible;
		}

		/// <summary>
		/// Java-to-C# entry for toolbarVisible. It resolves the managed listener for the receiver
		/// handle and returns that listener's answer as the Java boolean result.
		/// </summary>
		static bool n_ToolbarVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarVisible ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onHideToolBar entry point.
		/// </summary>
		static Delegate cb_onHideToolBar;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the onHideToolBar delegate, the same way as
		/// GetToolbarVisibleHandler.
		/// </summary>
		static Delegate GetOnHideToolBarHandler ()
		{
			if (cb_onHideToolBar == null)
				cb_onHideToolBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHideToolBar);
			return cb_onHideToolBar;
		}

		/// <summary>
		/// Java-to-C# entry for onHideToolBar; no arguments to convert, so it only resolves the
		/// listener and calls it.
		/// </summary>
		static void n_OnHideToolBar (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHideToolBar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onInkEditSelected entry point, which takes one object argument.
		/// </summary>
		static Delegate cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-argument delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetOnInkEditSelected_Lcom_pdftron_pdf_Annot_Handler ()
		{
			if (cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_ == null)
				cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInkEditSelected_Lcom_pdftron_pdf_Annot_);
			return cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
		}

		/// <summary>
		/// Java-to-C# entry for onInkEditSelected. It resolves the listener, then the Annot
		/// argument, and passes that on.
		/// </summary>
		static void n_OnInkEditSelected_Lcom_pdftron_pdf_Annot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets the managed Annot for the incoming handle without taking over the caller's
			// reference (DoNotTransfer).
			Annot p0 = global::Java.Lang.Object.GetObject<Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInkEditSelected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches, zero until the matching method is first called. The IDs
		/// come from class_ref, the wrapped object's own class.
		/// </summary>
		IntPtr id_toolbarVisible;
		IntPtr id_onHideToolBar;
		IntPtr id_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
		/// <summary>
		/// Calls toolbarVisible with signature "()Z". There are no parameters, so no argument array
		/// is built, and the Java boolean is returned directly.
		/// </summary>
		public unsafe bool ToolbarVisible ()
		{
			if (id_toolbarVisible == IntPtr.Zero)
				id_toolbarVisible = JNIEnv.GetMethodID (class_ref, "toolbarVisible", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_toolbarVisible);
		}

		/// <summary>
		/// Calls onHideToolBar with signature "()V"; no arguments and no result.
		/// </summary>
		public unsafe void OnHideToolBar ()
		{
			if (id_onHideToolBar == IntPtr.Zero)
				id_onHideToolBar = JNIEnv.GetMethodID (class_ref, "onHideToolBar", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onHideToolBar);
		}

		/// <summary>
		/// Calls onInkEditSelected. The JValue is built from the Annot's existing handle, so no new
		/// local reference is created and none has to be deleted.
		/// </summary>
		public unsafe void OnInkEditSelected (Annot p0)
		{
			if (id_onInkEditSelected_Lcom_pdftron_pdf_Annot_ == IntPtr.Zero)
				id_onInkEditSelected_Lcom_pdftron_pdf_Annot_ = JNIEnv.GetMethodID (class_ref, "onInkEditSelected", "(Lcom/pdftron/pdf/Annot;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (  Handle, id_onInkEditSelected_Lcom_pdftron_pdf_Annot_, __args);
		}
	}

	/// <summary>
	/// Carries the Annot from an onInkEditSelected callback; P0 returns it as given.
	/// </summary>
	public class InkEditSelectedEventArgs : global::System.EventArgs {

		public InkEditSelectedEventArgs (Annot p0)
		{
			this.p0 = p0;
		}

		Annot p0;
		public Annot P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Used for the one toolbar callback that returns a value. Handled is settable, and its final
	/// value becomes toolbarVisible's result.
	/// </summary>
	public class ToolbarVisibleEventArgs : global::System.EventArgs {

		public ToolbarVisibleEventArgs (bool handled)
		{
			this.handled = handled;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	/// <summary>
	/// Registers the Java peer type for the toolbar listener implementor created below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationToolbarListenerImplementor")]
	internal sealed class IAnnotationToolbarListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener {

		/// <summary>
		/// Sender handed to every toolbar handler.
		/// </summary>
		object sender;

		/// <summary>
		/// Same two-step peer creation as the annotation modification implementor: allocate with a
		/// transferred local reference, then run the no-argument Java constructor.
		/// </summary>
		public IAnnotationToolbarListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationToolbarListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handler consulted by ToolbarVisible; its args object decides the return value.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs> ToolbarVisibleHandler;

		/// <summary>
		/// Returns false when no handler is attached. Otherwise the args start with Handled = true,
		/// so a handler that leaves Handled alone makes this return true, and one that sets it to
		/// false makes it return false. With several handlers subscribed they share one args
		/// object, so the last assignment wins.
		/// </summary>
		public bool ToolbarVisible ()
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs> __h = ToolbarVisibleHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs (true);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Handler for onHideToolBar, invoked with an empty EventArgs.
		/// </summary>
		public EventHandler OnHideToolBarHandler;

		public void OnHideToolBar ()
		{
			EventHandler __h = OnHideToolBarHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler for onInkEditSelected, which receives the Annot inside InkEditSelectedEventArgs.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs> OnInkEditSelectedHandler;

		public void OnInkEditSelected (Annot p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs> __h = OnInkEditSelectedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs (p0));
		}

		/// <summary>
		/// True only when all three toolbar handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor value)
		{
			return value.OnHideToolBarHandler == null && value.OnInkEditSelectedHandler == null && value.ToolbarVisibleHandler == null;
		}
	}

	/// <summary>
	/// Wrapper for Java objects that implement the basic annotation listener; no Java class is
	/// generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$BasicAnnotationListener", DoNotGenerateAcw=true)]
	internal class IBasicAnnotationListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener {
		/// <summary>
		/// Java class used by Validate to check that wrapped handles implement this interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$BasicAnnotationListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBasicAnnotationListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed IBasicAnnotationListener for a handle, with ownership given by
		/// transfer.
		/// </summary>
		public static global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real class, when the handle's object does not
		/// implement the interface; otherwise returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.BasicAnnotationListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then lets the base release the
		/// instance.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first. Then the object's class is promoted from a local to a global
		/// reference, and the local reference is deleted.
		/// </summary>
		public IBasicAnnotationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the annotationUnselected entry point.
		/// </summary>
		static Delegate cb_annotationUnselected;
#pragma warning disable 0169
		static Delegate GetAnnotationUnselectedHandler ()
		{
			if (cb_annotationUnselected == null)
				cb_annotationUnselected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnnotationUnselected);
			return cb_annotationUnselected;
		}

		/// <summary>
		/// Java-to-C# entry for annotationUnselected: resolves the listener and calls it with no
		/// arguments.
		/// </summary>
		static void n_AnnotationUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationUnselected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for annotationSelected, whose Java signature takes an object and an int.
		/// </summary>
		static Delegate cb_annotationSelected_Lcom_pdftron_pdf_Annot_I;
#pragma warning disable 0169
		static Delegate GetAnnotationSelected_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_annotationSelected_Lcom_pdftron_pdf_Annot_I == null)
				cb_annotationSelected_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AnnotationSelected_Lcom_pdftron_pdf_Annot_I);
			return cb_annotationSelected_Lcom_pdftron_pdf_Annot_I;
		}

		/// <summary>
		/// Java-to-C# entry for annotationSelected. The Annot handle is resolved without taking
		/// ownership, and the int arrives as a plain value that is forwarded unchanged.
		/// </summary>
		static void n_AnnotationSelected_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Annot p0 = global::Java.Lang.Object.GetObject<Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationSelected (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the two Java methods, each zero until first use.
		/// </summary>
		IntPtr id_annotationUnselected;
		IntPtr id_annotationSelected_Lcom_pdftron_pdf_Annot_I;
		public unsafe void AnnotationUnselected ()
		{
			if (id_annotationUnselected == IntPtr.Zero)
				id_annotationUnselected = JNIEnv.GetMethodID (class_ref, "annotationUnselected", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_annotationUnselected);
		}

		/// <summary>
		/// Fills two JValue slots in signature order, object first and int second, then calls the
		/// void Java method.
		/// </summary>
		public unsafe void AnnotationSelected (Annot p0, int p1)
		{
			if (id_annotationSelected_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_annotationSelected_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "annotationSelected", "(Lcom/pdftron/pdf/Annot;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_annotationSelected_Lcom_pdftron_pdf_Annot_I, __args);
		}
	}

	/// <summary>
	/// Carries both annotationSelected arguments; P0 and P1 return the constructor values in order.
	/// </summary>
	public class AnnotationSelectedEventArgs : global::System.EventArgs {

		public AnnotationSelectedEventArgs (Annot p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Annot p0;
		public Annot P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer type for the basic annotation listener implementor.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_BasicAnnotationListenerImplementor")]
	internal sealed class IBasicAnnotationListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener {

		object sender;

		public IBasicAnnotationListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_BasicAnnotationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handler for annotationSelected; it receives both arguments in
		/// AnnotationSelectedEventArgs.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs> AnnotationSelectedHandler;

		public void AnnotationSelected (Annot p0, int p1)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs> __h = AnnotationSelectedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs (p0, p1));
		}

		/// <summary>
		/// Handler for annotationUnselected, invoked with an empty EventArgs.
		/// </summary>
		public EventHandler AnnotationUnselectedHandler;

		public void AnnotationUnselected ()
		{
			EventHandler __h = AnnotationUnselectedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when both handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor value)
		{
			return value.AnnotationSelectedHandler == null && value.AnnotationUnselectedHandler == null;
		}
	}

	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$PreToolManagerListener", DoNotGenerateAcw=true)]
	internal partial class IPreToolManagerListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every method ID lookup
		/// in this wrapper.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPreToolManagerListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed IPreToolManagerListener for a handle under the given ownership rule.
		/// </summary>
		public static global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (handle, transfer);
		}

		/// <summary>
		/// Reads java_class_ref, which is declared further down. C# runs static field initializers
		/// before any static field is first read, so the reference is already set when this check
		/// runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.PreToolManagerListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once, then the instance handle through the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Rejects handles that do not implement the interface, then keeps a global reference to
		/// the object's class for later method lookups.
		/// </summary>
		public IPreToolManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for onLongPress, the first of six entry points in this wrapper.
		/// </summary>
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-C# entry for onLongPress. It wraps the MotionEvent handle without ownership and
		/// returns the listener's boolean to Java.
		/// </summary>
		static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onMove, which takes two objects and two floats.
		/// </summary>
		static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
		static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// Both MotionEvent handles are resolved separately without taking ownership; the two
		/// floats are forwarded as they are.
		/// </summary>
		static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnMove (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate caches for the other four entry points, each filled by its Get...Handler method
		/// on first request.
		/// </summary>
		static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		static Delegate cb_onScrollChanged_IIII;
		static Delegate cb_onUp_Landroid_view_MotionEvent_I;
		static Delegate cb_onScaleBegin_FF;
		/// <summary>
		/// Method ID caches for the six Java methods this wrapper can call, each starting at zero.
		/// </summary>
		IntPtr id_onLongPress_Landroid_view_MotionEvent_;
		IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		IntPtr id_onScaleBegin_FF;
		IntPtr id_onScrollChanged_IIII;
		IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		IntPtr id_onUp_Landroid_view_MotionEvent_I;

		/// <summary>
		/// Calls onLongPress with one MotionEvent argument built from its existing handle and
		/// returns the Java boolean.
		/// </summary>
		public unsafe bool OnLongPress (global::Android.Views.MotionEvent p0)
		{
			if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (  Handle, id_onLongPress_Landroid_view_MotionEvent_, __args);
		}

		/// <summary>
		/// The interface's Java class, read by Validate above.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$PreToolManagerListener");

#pragma warning disable 0169
		/// <summary>
		/// Creates the onScaleBegin delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnScaleBegin_FFHandler ()
		{
			if (cb_onScaleBegin_FF == null)
				cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
			return cb_onScaleBegin_FF;
		}

		/// <summary>
		/// Java-to-C# entry for onScaleBegin; the two floats need no conversion and the boolean
		/// result goes back to Java.
		/// </summary>
		static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnScaleBegin (p0, p1);
		}

		/// <summary>
		/// Creates the onScrollChanged delegate once. Its Action shape reflects the void Java
		/// method.
		/// </summary>
		static Delegate GetOnScrollChanged_IIIIHandler ()
		{
			if (cb_onScrollChanged_IIII == null)
				cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
			return cb_onScrollChanged_IIII;
		}

		/// <summary>
		/// Java-to-C# entry for onScrollChanged; the four ints are passed straight through.
		/// </summary>
		static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollChanged (p0, p1, p2, p3);
		}

		/// <summary>
		/// Creates the onSingleTapConfirmed delegate once.
		/// </summary>
		static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
			return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-C# entry for onSingleTapConfirmed; wraps the MotionEvent and returns the
		/// listener's boolean.
		/// </summary>
		static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapConfirmed (p0);
		}

		/// <summary>
		/// Creates the onUp delegate once; it takes an object and an int and returns a boolean.
		/// </summary>
		static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
		{
			if (cb_onUp_Landroid_view_MotionEvent_I == null)
				cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
			return cb_onUp_Landroid_view_MotionEvent_I;
		}

		/// <summary>
		/// Java-to-C# entry for onUp; the MotionEvent is wrapped without ownership and the int is
		/// passed unchanged.
		/// </summary>
		static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnUp (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four JValue slots in signature order: two MotionEvents, then two floats. The Java
		/// boolean is returned.
		/// </summary>
		public unsafe bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
				id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return JNIEnv.CallBooleanMethod (  Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, __args);
		}

		/// <summary>
		/// Two float arguments for onScaleBegin, passed in order; returns the Java boolean.
		/// </summary>
		public unsafe bool OnScaleBegin (float p0, float p1)
		{
			if (id_onScaleBegin_FF == IntPtr.Zero)
				id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (  Handle, id_onScaleBegin_FF, __args);
		}

		/// <summary>
		/// Four int arguments in order; the Java method returns nothing.
		/// </summary>
		public unsafe void OnScrollChanged (int p0, int p1, int p2, int p3)
		{
			if (id_onScrollChanged_IIII == IntPtr.Zero)
				id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (  Handle, id_onScrollChanged_IIII, __args);
		}

		/// <summary>
		/// One MotionEvent argument; returns whether the Java side reports the tap as handled.
		/// </summary>
		public unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
		{
			if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (  Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, __args);
		}

		/// <summary>
		/// A MotionEvent and an int in signature order; returns the Java boolean.
		/// </summary>
		public unsafe bool OnUp (global::Android.Views.MotionEvent p0, int p1)
		{
			if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
				id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (  Handle, id_onUp_Landroid_view_MotionEvent_I, __args);
		}
	}

	/// <summary>
	/// Args for onLongPress. The implementor creates it with Handled = true, and Handled's final
	/// value is what OnLongPress returns.
	/// </summary>
	public class LongPressEventArgs : global::System.EventArgs {

		public LongPressEventArgs (bool handled, global::Android.Views.MotionEvent p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Args for onMove, holding both MotionEvents and both floats. Handled decides the boolean
	/// returned to Java.
	/// </summary>
	public class MoveEventArgs : global::System.EventArgs {

		public MoveEventArgs (bool handled, global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}

		global::Android.Views.MotionEvent p1;
		public global::Android.Views.MotionEvent P1 {
			get { return p1; }
		}

		float p2;
		public float P2 {
			get { return p2; }
		}

		float p3;
		public float P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Args for onScaleBegin. Handled starts as the value the implementor passes and can be changed
	/// by handlers.
	/// </summary>
	public class ScaleBeginEventArgs : global::System.EventArgs {

		public ScaleBeginEventArgs (bool handled, float p0, float p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Args for onScrollChanged. There is no Handled property because that callback returns void.
	/// </summary>
	public class ScrollChangedEventArgs : global::System.EventArgs {

		public ScrollChangedEventArgs (int p0, int p1, int p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Args for onSingleTapConfirmed; handlers set Handled to choose the result sent back to Java.
	/// </summary>
	public class SingleTapConfirmedEventArgs : global::System.EventArgs {

		public SingleTapConfirmedEventArgs (bool handled, global::Android.Views.MotionEvent p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Args for onUp, holding the MotionEvent and the int. Handled becomes the return value.
	/// </summary>
	public class UpEventArgs : global::System.EventArgs {

		public UpEventArgs (bool handled, global::Android.Views.MotionEvent p0, int p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer type for the pre-tool-manager listener implementor.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_PreToolManagerListenerImplementor")]
	internal sealed class IPreToolManagerListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener {

		/// <summary>
		/// Sender passed to each of the six handlers.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates and finishes the Java peer through its no-argument constructor, then stores the
		/// sender.
		/// </summary>
		public IPreToolManagerListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_PreToolManagerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Handler for onLongPress; when null, OnLongPress returns false.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.LongPressEventArgs> OnLongPressHandler;

		/// <summary>
		/// Returns false with no handler. Otherwise it returns Handled, which starts as true.
		/// Example: a handler that only logs the event yields true, and one that sets e.Handled =
		/// false yields false.
		/// </summary>
		public bool OnLongPress (global::Android.Views.MotionEvent p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.LongPressEventArgs> __h = OnLongPressHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.LongPressEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.MoveEventArgs> OnMoveHandler;

		/// <summary>
		/// Same rule as OnLongPress: false with no handler, otherwise Handled, which is true unless
		/// a handler clears it.
		/// </summary>
		public bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.MoveEventArgs> __h = OnMoveHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.MoveEventArgs (true, p0, p1, p2, p3);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.ScaleBeginEventArgs> OnScaleBeginHandler;

		/// <summary>
		/// False with no handler; otherwise the final Handled value, which defaults to true.
		/// </summary>
		public bool OnScaleBegin (float p0, float p1)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.ScaleBeginEventArgs> __h = OnScaleBeginHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.ScaleBeginEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.ScrollChangedEventArgs> OnScrollChangedHandler;

		/// <summary>
		/// Void callback: nothing is returned, and no args object is created when no handler is
		/// attached.
		/// </summary>
		public void OnScrollChanged (int p0, int p1, int p2, int p3)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.ScrollChangedEventArgs> __h = OnScrollChangedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.ScrollChangedEventArgs (p0, p1, p2, p3));
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.SingleTapConfirmedEventArgs> OnSingleTapConfirmedHandler;

		/// <summary>
		/// False with no handler; otherwise Handled, which starts at true.
		/// </summary>
		public bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.SingleTapConfirmedEventArgs> __h = OnSingleTapConfirmedHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.SingleTapConfirmedEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.UpEventArgs> OnUpHandler;

		/// <summary>
		/// False with no handler; otherwise the Handled value left by the last handler to set it.
		/// </summary>
		public bool OnUp (global::Android.Views.MotionEvent p0, int p1)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.UpEventArgs> __h = OnUpHandler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.UpEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True only when all six handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor value)
		{
			return value.OnLongPressHandler == null && value.OnMoveHandler == null && value.OnScaleBeginHandler == null && value.OnScrollChangedHandler == null && value.OnSingleTapConfirmedHandler == null && value.OnUpHandler == null;
		}
	}

	/// <summary>
	/// Wrapper for Java objects that implement the quick menu listener; no Java class is generated
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$QuickMenuListener", DoNotGenerateAcw=true)]
	internal class IQuickMenuListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener {
		/// <summary>
		/// Java class checked by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$QuickMenuListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IQuickMenuListenerInvoker); }
		}

		public static global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real class when the handle does not implement the
		/// quick menu listener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.QuickMenuListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then releases the instance through the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, then keeps a global reference to its class and drops the local
		/// one.
		/// </summary>
		public IQuickMenuListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onQuickMenuClicked_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onQuickMenuClicked delegate once, for an int and a string argument with a
		/// boolean result.
		/// </summary>
		static Delegate GetOnQuickMenuClicked_ILjava_lang_String_Handler ()
		{
			if (cb_onQuickMenuClicked_ILjava_lang_String_ == null)
				cb_onQuickMenuClicked_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnQuickMenuClicked_ILjava_lang_String_);
			return cb_onQuickMenuClicked_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for onQuickMenuClicked. The int is forwarded unchanged and the Java
		/// string is read into a managed string, without taking the caller's reference.
		/// </summary>
		static bool n_OnQuickMenuClicked_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnQuickMenuClicked (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onQuickMenuClicked_ILjava_lang_String_;
		/// <summary>
		/// Copies the managed string into a new Java string held by a local reference. The boolean
		/// result is kept in __ret so that the reference can be deleted before returning.
		/// </summary>
		public unsafe bool OnQuickMenuClicked (int p0, string p1)
		{
			if (id_onQuickMenuClicked_ILjava_lang_String_ == IntPtr.Zero)
				id_onQuickMenuClicked_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onQuickMenuClicked", "(ILjava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (  Handle, id_onQuickMenuClicked_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
	}

	/// <summary>
	/// Args for onQuickMenuClicked, holding the int and string arguments plus the settable Handled
	/// value returned to Java.
	/// </summary>
	public class QuickMenuEventArgs : global::System.EventArgs {

		public QuickMenuEventArgs (bool handled, int p0, string p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer type for the quick menu listener implementor.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_QuickMenuListenerImplementor")]
	internal sealed class IQuickMenuListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener {

		object sender;

		public IQuickMenuListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_QuickMenuListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// The only handler field, since this listener has just one callback.
		/// </summary>
		public EventHandler<global::ixratra.PDF.Tools.ToolManager.QuickMenuEventArgs> Handler;

		/// <summary>
		/// Returns false when no handler is attached. Otherwise handlers see Handled = true, and
		/// its final value is returned to Java.
		/// </summary>
		public bool OnQuickMenuClicked (int p0, string p1)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.QuickMenuEventArgs> __h = Handler;
			if (__h == null)
				return false;
			var __e = new global::ixratra.PDF.Tools.ToolManager.QuickMenuEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True when the single handler field is null.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	}
}
