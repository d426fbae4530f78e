/*
 * Wraps a Java color-picker alert dialog so managed code can construct it, set its color-click
 * listener and subscribe to a ColorClick event. Every call crosses JNI: constructor and method IDs
 * are looked up on first use and cached in static fields, class_ref resolves the Java class, and
 * ThresholdType/ThresholdClass decide whether a call dispatches virtually or non-virtually.
 * ColorClick is backed by one Java-side listener object, IOnColorClickListenerImplementor, which
 * turns each onColorClicked callback into a ColorClickEventArgs raised to managed handlers.
 * IOnColorClickListenerInvoker works the other way, letting managed code call onColorClicked on a
 * listener implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Controls
{
	/// <summary>
	/// Ties this managed type to the Java class name; DoNotGenerateAcw means no Java wrapper class
	/// is emitted for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/SimpleColorPickerDialog", DoNotGenerateAcw=true)]
	public class SimpleColorPickerDialog : global::Android.App.AlertDialog {
		/// <summary>
		/// Cached JNI constructor IDs, zero until the matching constructor first runs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_I;
		static IntPtr id_ctor_Landroid_content_Context_II;
		static Delegate cb_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates on first call, then reuses, the delegate the runtime registers as the native
		/// body of setOnColorClickListener; the Register attribute on SetOnColorClickListener names
		/// this method.
		/// </summary>
		static Delegate GetSetOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_Handler ()
		{
			if (cb_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_ == null)
				cb_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_);
			return cb_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps both JNI handles without taking ownership of them, then
		/// calls the virtual SetOnColorClickListener so a managed subclass override runs.
		/// </summary>
		static void n_SetOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.SimpleColorPickerDialog __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.SimpleColorPickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnColorClickListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_;
		[global::Android.Runtime.Register ("setOnColorClickListener", "(Lcom/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener;)V", "GetSetOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_Handler")]
		public virtual unsafe void SetOnColorClickListener (global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener p0)
		{
			if (id_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_ == IntPtr.Zero)
				id_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnColorClickListener", "(Lcom/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For an exact instance of this class a virtual Java call is correct; for a managed
			// subclass a virtual call would route back into the subclass override and recurse, so
			// the base Java method is called non-virtually instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnColorClickListener_Lcom_pdftron_pdf_controls_SimpleColorPickerDialog_OnColorClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnColorClickListener", "(Lcom/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener;)V"), __args);
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle, so the Java class is resolved
		/// only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/SimpleColorPickerDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleColorPickerDialog); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, rather than creating a
		/// new one.
		/// </summary>
		protected SimpleColorPickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe SimpleColorPickerDialog (global::Android.Content.Context p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating a second
			// instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs its own Java peer class, so creation goes by the runtime
			// type and signature rather than through the cached constructor ID.
			if (GetType () != typeof (SimpleColorPickerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			// TransferLocalRef hands the returned local reference to this wrapper, which takes
			// over managing it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;II)V", "")]
		public unsafe SimpleColorPickerDialog (global::Android.Content.Context p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same subclass check as the two-argument constructor, here with the three-value
			// signature.
			if (GetType () != typeof (SimpleColorPickerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;II)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_II == IntPtr.Zero)
				id_ctor_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_II, __args);
		}

		/// <summary>
		/// These constants mirror the Java static fields named in each Register attribute, so the
		/// values must match the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_FILL")]
		public const int TypeFill = 4;

		[global::Android.Runtime.Register ("TYPE_FREE_TEXT")]
		public const int TypeFreeText = 1;

		[global::Android.Runtime.Register ("TYPE_HIGHLIGHT")]
		public const int TypeHighlight = 2;

		[global::Android.Runtime.Register ("TYPE_SIMPLE_SHAPE")]
		public const int TypeSimpleShape = 0;

		[global::Android.Runtime.Register ("TYPE_TEXT_MARKUP")]
		public const int TypeTextMarkup = 3;

		/// <summary>
		/// Holds the single implementor that all ColorClick subscriptions share; being weak, this
		/// field alone does not keep it alive.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnColorClickListener;

		public event global::System.EventHandler<global::ixratra.PDF.Controls.SimpleColorPickerDialog.ColorClickEventArgs> ColorClick {
			add {
				// Reuses the implementor in the weak reference when one is still alive; otherwise
				// it builds one with __CreateIOnColorClickListenerImplementor and passes it to
				// SetOnColorClickListener. Either way, value is then appended to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener, global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListenerImplementor>(
						ref weak_implementor_SetOnColorClickListener,
						__CreateIOnColorClickListenerImplementor,
						SetOnColorClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// After value is removed, __IsEmpty checks for remaining handlers; if none remain,
				// the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener, global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListenerImplementor>(
						ref weak_implementor_SetOnColorClickListener,
						global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListenerImplementor.__IsEmpty,
						__v => SetOnColorClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this dialog as the sender reported to every ColorClick handler.
		/// </summary>
		IOnColorClickListenerImplementor __CreateIOnColorClickListenerImplementor ()
		{
			return new IOnColorClickListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a listener that is implemented in Java so managed code can call onColorClicked on
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener", DoNotGenerateAcw=true)]
		internal class IOnColorClickListenerInvoker : global::Java.Lang.Object, IOnColorClickListener {

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnColorClickListenerInvoker); }
			}

			public static global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.SimpleColorPickerDialog.OnColorClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor; zeroing it makes a
			/// repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnColorClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Uses the object's actual Java class, promoted to a global reference so it stays
				// valid after the current JNI frame; the local reference is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onColorClicked_I;
#pragma warning disable 0169
			static Delegate GetOnColorClicked_IHandler ()
			{
				if (cb_onColorClicked_I == null)
					cb_onColorClicked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColorClicked_I);
				return cb_onColorClicked_I;
			}

			/// <summary>
			/// Java-to-managed entry for onColorClicked, forwarding the int unchanged to the
			/// managed listener.
			/// </summary>
			static void n_OnColorClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnColorClicked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance because it is resolved against this instance's own class_ref.
			/// </summary>
			IntPtr id_onColorClicked_I;
			public unsafe void OnColorClicked (int p0)
			{
				if (id_onColorClicked_I == IntPtr.Zero)
					id_onColorClicked_I = JNIEnv.GetMethodID (class_ref, "onColorClicked", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onColorClicked_I, __args);
			}

			/// <summary>
			/// Resolved once during static initialisation and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener");
		}

		/// <summary>
		/// Carries the int passed to onColorClicked unchanged as P0.
		/// </summary>
		public class ColorClickEventArgs : global::System.EventArgs {
			public ColorClickEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer class that implements the listener interface and forwards its callbacks into
		/// this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/controls/SimpleColorPickerDialog_OnColorClickListenerImplementor")]
		internal sealed class IOnColorClickListenerImplementor : global::Java.Lang.Object, IOnColorClickListener {
			object sender;

			/// <summary>
			/// Builds the Java peer through its no-argument constructor before storing the sender.
			/// </summary>
			public IOnColorClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/SimpleColorPickerDialog_OnColorClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void OnColorClicked (int p0)
			{
				// Copying to a local means an unsubscribe between the null check and the call
				// cannot invoke null; with no handlers, the click is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::ixratra.PDF.Controls.SimpleColorPickerDialog.ColorClickEventArgs (p0));
			}

			internal static bool __IsEmpty (IOnColorClickListenerImplementor value)
			{
				// EventHelper uses this test to decide when the Java listener should be cleared.
				return value.Handler == null;
			}
#pragma warning restore 0169

			public global::System.EventHandler<global::ixratra.PDF.Controls.SimpleColorPickerDialog.ColorClickEventArgs> Handler;
		}

		/// <summary>
		/// The third Register argument names the invoker type used when a Java object implementing
		/// this interface reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/SimpleColorPickerDialog$OnColorClickListener", "", "ixratra.PDF.Controls.SimpleColorPickerDialog/IOnColorClickListenerInvoker")]
		public interface IOnColorClickListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string names the handler method and the type and assembly that hold
			/// it, which the runtime uses when a managed class implements this interface.
			/// </summary>
			[global::Android.Runtime.Register("onColorClicked", "(I)V", "GetOnColorClicked_IHandler:ixratra.PDF.Controls.SimpleColorPickerDialog/IOnColorClickListenerInvoker, Tools")]
			void OnColorClicked (int p0);
		}
	}
}
