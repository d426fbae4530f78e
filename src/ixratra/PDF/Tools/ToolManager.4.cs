using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace ixratra.PDF.Tools {
	public partial class ToolManager : global::Java.Lang.Object, PDFViewCtrl.IToolManager {

	internal partial class IAnnotationModificationListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$AnnotationModificationListener");

#pragma warning disable 0169
		static void n_AnnotationsRemoved_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java owns the references passed into a native callback, so both are wrapped with
			// DoNotTransfer. Taking ownership would make the managed side delete references the
			// Java caller still holds.
			global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<Annot, Integer> p0 = global::Android.Runtime.JavaDictionary<Annot, Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsRemoved (p0);
		}
#pragma warning restore 0169

		public unsafe void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			// The method ID is looked up once and cached. The name and JNI signature must match
			// the Java method exactly; (Ljava/util/Map;)V means one Map argument and no return
			// value.
			if (id_annotationsRemoved_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsRemoved_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsRemoved", "(Ljava/util/Map;)V");
			// ToLocalJniHandle creates a local reference for the Java map. It is deleted only
			// after CallVoidMethod returns, because Java reads the map during the call; deleting
			// it earlier would pass a freed reference.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<Annot, Integer>.ToLocalJniHandle (p0);
			// One JValue per Java parameter, filled in the order of the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (  Handle, id_annotationsRemoved_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
	/// <summary>
	/// Holds the map handed to the callback as it was received. Keys are annotations and values are
	/// Java Integer objects, not C# ints.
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
	/// Carries the single string Java passes when annotations could not be added.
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
	/// The Register name is the Java class this type appears as on the Java side. It must stay the
	/// same as the name passed to StartCreateInstance below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationModificationListenerImplementor")]
	internal sealed class IAnnotationModificationListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {

		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object, and TransferLocalRef lets the base take
		/// over that local reference as this peer's handle. The Java constructor only runs in
		/// FinishCreateInstance, which needs Handle to be set already, so the base call has to come
		/// first.
		/// </summary>
		public IAnnotationModificationListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationModificationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// The stored sender is what every handler below receives as its sender argument, not
			// this implementor.
			this.sender = sender;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs> AnnotationsModifiedHandler;

		public void AnnotationsModified (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			// Copying the delegate to a local means a handler removed on another thread after the
			// null check cannot lead to a null call.
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs> __h = AnnotationsModifiedHandler;
			// When no handler is attached, the callback is dropped and nothing is reported back to
			// Java.
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs (p0));
		}

		public EventHandler AnnotationActionHandler;

		public void AnnotationAction ()
		{
			EventHandler __h = AnnotationActionHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs> AnnotationsRemovedHandler;

		public void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs> __h = AnnotationsRemovedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs (p0));
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs> AnnotationsAddedHandler;

		public void AnnotationsAdded (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs> __h = AnnotationsAddedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs (p0));
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs> AnnotationsCouldNotBeAddedHandler;

		public void AnnotationsCouldNotBeAdded (string p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs> __h = AnnotationsCouldNotBeAddedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs (p0));
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs> AnnotationsPreModifyHandler;

		public void AnnotationsPreModify (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs> __h = AnnotationsPreModifyHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs (p0));
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs> AnnotationsPreRemoveHandler;

		public void AnnotationsPreRemove (global::System.Collections.Generic.IDictionary<Annot, Integer> p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs> __h = AnnotationsPreRemoveHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null; a single attached handler
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor value)
		{
			return value.AnnotationActionHandler == null && value.AnnotationsAddedHandler == null && value.AnnotationsCouldNotBeAddedHandler == null && value.AnnotationsModifiedHandler == null && value.AnnotationsPreModifyHandler == null && value.AnnotationsPreRemoveHandler == null && value.AnnotationsRemovedHandler == null;
		}
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java class is generated for this type. It only wraps Java objects
	/// that already implement the Java interface and forwards managed calls to them.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener", DoNotGenerateAcw=true)]
	internal class IAnnotationToolbarListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener");
		IntPtr class_ref;

		/// <summary>
		/// Reports the object's own Java class, captured in the constructor, rather than the
		/// interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnnotationToolbarListenerInvoker); }
		}

		public static global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class looked up once in the static field, so any
			// Java class that implements the interface passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.AnnotationToolbarListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is a global reference owned by this invoker. Zeroing it after the delete makes
		/// a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs while the base-constructor arguments are evaluated, so a handle of the
		/// wrong Java type throws InvalidCastException before any peer is built.
		/// </summary>
		public IAnnotationToolbarListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference so method lookups in later calls can use
			// it, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_toolbarVisible;
#pragma warning disable 0169
		static Delegate GetToolbarVisibleHandler ()
		{
			// The delegate is built once and kept in a static field, so the same instance is
			// reused every time and stays reachable for as long as Java may call it.
			if (cb_toolbarVisible == null)
				cb_toolbarVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ToolbarVisible);
			return cb_toolbarVisible;
		}

		/// <summary>
		/// Entry point from Java. native__this is resolved to its managed listener, and the boolean
		/// result goes straight back to the Java caller.
		/// </summary>
		static bool n_ToolbarVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarVisible ();
		}
#pragma warning restore 0169

		static Delegate cb_onHideToolBar;
#pragma warning disable 0169
		static Delegate GetOnHideToolBarHandler ()
		{
			if (cb_onHideToolBar == null)
				cb_onHideToolBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHideToolBar);
			return cb_onHideToolBar;
		}

		static void n_OnHideToolBar (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHideToolBar ();
		}
#pragma warning restore 0169

		static Delegate cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
#pragma warning disable 0169
		static Delegate GetOnInkEditSelected_Lcom_pdftron_pdf_Annot_Handler ()
		{
			if (cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_ == null)
				cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInkEditSelected_Lcom_pdftron_pdf_Annot_);
			return cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
		}

		static void n_OnInkEditSelected_Lcom_pdftron_pdf_Annot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Annot reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			Annot p0 = global::Java.Lang.Object.GetObject<Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInkEditSelected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are kept per invoker and stay zero until the matching method is first called.
		/// </summary>
		IntPtr id_toolbarVisible;
		IntPtr id_onHideToolBar;
		IntPtr id_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
		public unsafe bool ToolbarVisible ()
		{
			if (id_toolbarVisible == IntPtr.Zero)
				id_toolbarVisible = JNIEnv.GetMethodID (class_ref, "toolbarVisible", "()Z");
			// ()Z is the JNI signature for a method with no arguments that returns a boolean.
			return JNIEnv.CallBooleanMethod (Handle, id_toolbarVisible);
		}

		public unsafe void OnHideToolBar ()
		{
			if (id_onHideToolBar == IntPtr.Zero)
				id_onHideToolBar = JNIEnv.GetMethodID (class_ref, "onHideToolBar", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onHideToolBar);
		}

		public unsafe void OnInkEditSelected (Annot p0)
		{
			if (id_onInkEditSelected_Lcom_pdftron_pdf_Annot_ == IntPtr.Zero)
				id_onInkEditSelected_Lcom_pdftron_pdf_Annot_ = JNIEnv.GetMethodID (class_ref, "onInkEditSelected", "(Lcom/pdftron/pdf/Annot;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (  Handle, id_onInkEditSelected_Lcom_pdftron_pdf_Annot_, __args);
		}
	}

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
	/// Handled has a setter because handlers use it to return a value to the Java caller of
	/// ToolbarVisible.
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

	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationToolbarListenerImplementor")]
	internal sealed class IAnnotationToolbarListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener {

		object sender;

		public IAnnotationToolbarListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_AnnotationToolbarListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs> ToolbarVisibleHandler;

		public bool ToolbarVisible ()
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs> __h = ToolbarVisibleHandler;
			// With no handler attached, the Java caller gets false rather than the true that
			// handlers start from.
			if (__h == null)
				return false;
			// Handled starts as true, so a handler that never touches it reports true to Java. All
			// handlers share this one args object, so the last write wins: if the first handler
			// sets false and the second sets true, Java gets true.
			var __e = new global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs (true);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler OnHideToolBarHandler;

		public void OnHideToolBar ()
		{
			EventHandler __h = OnHideToolBarHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs> OnInkEditSelectedHandler;

		public void OnInkEditSelected (Annot p0)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs> __h = OnInkEditSelectedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs (p0));
		}

		/// <summary>
		/// Same rule as above, for the three toolbar handlers.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor value)
		{
			return value.OnHideToolBarHandler == null && value.OnInkEditSelectedHandler == null && value.ToolbarVisibleHandler == null;
		}
	}

	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$BasicAnnotationListener", DoNotGenerateAcw=true)]
	internal class IBasicAnnotationListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$BasicAnnotationListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBasicAnnotationListenerInvoker); }
		}

		public static global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.BasicAnnotationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBasicAnnotationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_annotationUnselected;
#pragma warning disable 0169
		static Delegate GetAnnotationUnselectedHandler ()
		{
			if (cb_annotationUnselected == null)
				cb_annotationUnselected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnnotationUnselected);
			return cb_annotationUnselected;
		}

		static void n_AnnotationUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationUnselected ();
		}
#pragma warning restore 0169

		static Delegate cb_annotationSelected_Lcom_pdftron_pdf_Annot_I;
#pragma warning disable 0169
		static Delegate GetAnnotationSelected_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_annotationSelected_Lcom_pdftron_pdf_Annot_I == null)
				cb_annotationSelected_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AnnotationSelected_Lcom_pdftron_pdf_Annot_I);
			return cb_annotationSelected_Lcom_pdftron_pdf_Annot_I;
		}

		static void n_AnnotationSelected_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Annot p0 = global::Java.Lang.Object.GetObject<Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationSelected (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_annotationUnselected;
		IntPtr id_annotationSelected_Lcom_pdftron_pdf_Annot_I;
		public unsafe void AnnotationUnselected ()
		{
			if (id_annotationUnselected == IntPtr.Zero)
				id_annotationUnselected = JNIEnv.GetMethodID (class_ref, "annotationUnselected", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_annotationUnselected);
		}

		public unsafe void AnnotationSelected (Annot p0, int p1)
		{
			if (id_annotationSelected_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_annotationSelected_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "annotationSelected", "(Lcom/pdftron/pdf/Annot;I)V");
			// Two slots in signature order, the Annot first and then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_annotationSelected_Lcom_pdftron_pdf_Annot_I, __args);
		}
	}

	/// <summary>
	/// Both values are passed on from the Java callback unchanged.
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

	[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_BasicAnnotationListenerImplementor")]
	internal sealed class IBasicAnnotationListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener {

		object sender;

		public IBasicAnnotationListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_BasicAnnotationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs> AnnotationSelectedHandler;

		public void AnnotationSelected (Annot p0, int p1)
		{
			EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs> __h = AnnotationSelectedHandler;
			if (__h != null)
				__h (sender, new global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs (p0, p1));
		}

		public EventHandler AnnotationUnselectedHandler;

		public void AnnotationUnselected ()
		{
			EventHandler __h = AnnotationUnselectedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Same rule, for the two selection handlers.
		/// </summary>
		internal static bool __IsEmpty (global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor value)
		{
			return value.AnnotationSelectedHandler == null && value.AnnotationUnselectedHandler == null;
		}
	}

	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$PreToolManagerListener", DoNotGenerateAcw=true)]
	internal partial class IPreToolManagerListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener {
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPreToolManagerListenerInvoker); }
		}

		public static global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.PreToolManagerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPreToolManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
		static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// The two MotionEvents and the two floats are forwarded in the order Java passed them, and
		/// the boolean result returns to Java.
		/// </summary>
		static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnMove (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		static Delegate cb_onScrollChanged_IIII;
		static Delegate cb_onUp_Landroid_view_MotionEvent_I;
		static Delegate cb_onScaleBegin_FF;
		/// <summary>
		/// Method IDs are kept per invoker and stay zero until the matching method is first called.
		/// </summary>
		IntPtr id_onLongPress_Landroid_view_MotionEvent_;
		IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		IntPtr id_onScaleBegin_FF;
		IntPtr id_onScrollChanged_IIII;
		IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		IntPtr id_onUp_Landroid_view_MotionEvent_I;

		/// <summary>
		/// Returns to the managed caller whatever the Java listener returns for the long press.
		/// </summary>
		public unsafe bool OnLongPress (global::Android.Views.MotionEvent p0)
		{
			if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (  Handle, id_onLongPress_Landroid_view_MotionEvent_, __args);
		}
	}
	}
}
