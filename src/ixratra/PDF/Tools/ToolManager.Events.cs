/*
 * Exposes Java listener callbacks on ToolManager as C# events, and lets managed code call a Java
 * annotation modification listener through JNI. Each event's accessors use
 * Java.Interop.EventHelper to hold one implementor object per listener interface behind a weak
 * reference field, so several events share that implementor and its Java registration. The first
 * handler registers the implementor through the matching Set...Listener method, and removing the
 * last handler passes null to that method. The nested invoker goes the other way: it keeps a
 * global reference to the Java object's class and looks up each method ID on first use. Its static
 * n_ methods take calls arriving from Java and forward them to the managed listener object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Tools {
	public partial class ToolManager : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {

		/// <summary>
		/// Shares one toolbar implementor with ToolbarVisibleEvent. EventHelper reads
		/// weak_implementor_SetAnnotationToolbarListener, and only when no live implementor is
		/// stored does it build one through __CreateIAnnotationToolbarListenerImplementor and pass
		/// it to SetAnnotationToolbarListener; then it appends this handler. Subscribing the same
		/// delegate twice adds it twice, as with any multicast delegate.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.InkEditSelectedEventArgs> InkEditSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor>(
						ref weak_implementor_SetAnnotationToolbarListener, 
						__CreateIAnnotationToolbarListenerImplementor,
						SetAnnotationToolbarListener,
						(__h) => __h.OnInkEditSelectedHandler += value);
			}
			// Takes the handler off the stored implementor, then runs the __IsEmpty check; only
			// when that check passes is SetAnnotationToolbarListener called with null. If
			// ToolbarVisibleEvent still has subscribers, the Java listener stays registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor>(
						ref weak_implementor_SetAnnotationToolbarListener, 
						global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor.__IsEmpty,
						(__v) => SetAnnotationToolbarListener (null),
						(__h) => __h.OnInkEditSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Keeps its handlers in ToolbarVisibleHandler on the same implementor that InkEditSelected
		/// uses, so a subscriber to either event keeps the toolbar listener registered.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolbarVisibleEventArgs> ToolbarVisibleEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor>(
						ref weak_implementor_SetAnnotationToolbarListener, 
						__CreateIAnnotationToolbarListenerImplementor,
						SetAnnotationToolbarListener,
						(__h) => __h.ToolbarVisibleHandler += value);
			}
			// Calling SetAnnotationToolbarListener(null) here also removes the Java registration
			// that InkEditSelected relies on, so it must happen only after the implementor holds
			// no handlers for either event.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor>(
						ref weak_implementor_SetAnnotationToolbarListener, 
						global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor.__IsEmpty,
						(__v) => SetAnnotationToolbarListener (null),
						(__h) => __h.ToolbarVisibleHandler -= value);
			}
		}

		/// <summary>
		/// Example: subscribing AnnotationSelected first builds the basic implementor and registers
		/// it. A later AnnotationUnselected subscription finds that implementor alive and only adds
		/// its handler. Removing AnnotationSelected then leaves the Java listener in place until
		/// AnnotationUnselected is also removed.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationSelectedEventArgs> AnnotationSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor>(
						ref weak_implementor_SetBasicAnnotationListener, 
						__CreateIBasicAnnotationListenerImplementor,
						SetBasicAnnotationListener,
						(__h) => __h.AnnotationSelectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor>(
						ref weak_implementor_SetBasicAnnotationListener, 
						global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor.__IsEmpty,
						(__v) => SetBasicAnnotationListener (null),
						(__h) => __h.AnnotationSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the non-generic EventHandler, so subscribers receive no event-specific data, unlike
		/// AnnotationSelected on the same implementor.
		/// </summary>
		public event global::System.EventHandler AnnotationUnselected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor>(
						ref weak_implementor_SetBasicAnnotationListener, 
						__CreateIBasicAnnotationListenerImplementor,
						SetBasicAnnotationListener,
						(__h) => __h.AnnotationUnselectedHandler += value);
			}
			// Reaches the null registration only when the implementor reports empty, which also
			// requires AnnotationSelected to have no handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener, global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor>(
						ref weak_implementor_SetBasicAnnotationListener, 
						global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor.__IsEmpty,
						(__v) => SetBasicAnnotationListener (null),
						(__h) => __h.AnnotationUnselectedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when the weak reference holds no live implementor.
		/// The new object is constructed with this ToolManager.
		/// </summary>
		global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor __CreateIBasicAnnotationListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListenerImplementor (this);
		}

		/// <summary>
		/// Six events share the pre-tool-manager implementor: LongPress, Move, ScaleBegin,
		/// ScrollChanged, SingleTapConfirmed and Up. Example: adding LongPress then Move creates
		/// and registers one implementor on the first add and reuses it on the second.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.LongPressEventArgs> LongPress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnLongPressHandler += value);
			}
			// Continuing that example: removing LongPress leaves Move's handler, so the emptiness
			// check fails and the listener stays. Removing Move afterwards empties the implementor
			// and unregisters it with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnLongPressHandler -= value);
			}
		}

		/// <summary>
		/// The handler goes into OnMoveHandler; registration is shared with the other
		/// pre-tool-manager events.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.MoveEventArgs> Move {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnMoveHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnMoveHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnScaleBeginHandler on the shared pre-tool-manager implementor, registering that
		/// implementor only if none is alive.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.ScaleBeginEventArgs> ScaleBegin {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnScaleBeginHandler += value);
			}
			// Unregisters the Java listener only when none of the six pre-tool-manager events has
			// a handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnScaleBeginHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnScrollChangedHandler, following the same create-once pattern as LongPress.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.ScrollChangedEventArgs> ScrollChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnScrollChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnScrollChangedHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnSingleTapConfirmedHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.SingleTapConfirmedEventArgs> SingleTapConfirmed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnSingleTapConfirmedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnSingleTapConfirmedHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnUpHandler. This is the last of the six events tied to
		/// weak_implementor_SetPreToolManagerListener.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.UpEventArgs> Up {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnUpHandler += value);
			}
			// Same emptiness rule as the other pre-tool-manager removals: a single remaining
			// handler on any of the six keeps the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener, global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor>(
						ref weak_implementor_SetPreToolManagerListener, 
						global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnUpHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the implementor shared by all six pre-tool-manager events. It is called
		/// again only after the previous implementor has been dropped or collected.
		/// </summary>
		global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor __CreateIPreToolManagerListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor (this);
		}

		/// <summary>
		/// Among the events here, QuickMenu alone uses the quick menu implementor, and its handler
		/// field is simply named Handler.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.QuickMenuEventArgs> QuickMenu {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener, global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor>(
						ref weak_implementor_SetQuickMenuListener, 
						__CreateIQuickMenuListenerImplementor,
						SetQuickMenuListener,
						(__h) => __h.Handler += value);
			}
			// Since no other event here shares this implementor, removing the last QuickMenu
			// handler is enough to call SetQuickMenuListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener, global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor>(
						ref weak_implementor_SetQuickMenuListener, 
						global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor.__IsEmpty,
						(__v) => SetQuickMenuListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the quick menu implementor for this ToolManager when EventHelper has no live one
		/// stored.
		/// </summary>
		global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor __CreateIQuickMenuListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IQuickMenuListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$AnnotationModificationListener", DoNotGenerateAcw=true)]
		internal partial class IAnnotationModificationListenerInvoker : Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {

			/// <summary>
			/// Global JNI reference to the wrapped object's runtime class. The constructor sets it
			/// and Dispose releases it. Method IDs are looked up against it.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Returns the runtime class captured in the constructor, not a fixed interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAnnotationModificationListenerInvoker); }
			}

			/// <summary>
			/// Resolves a JNI handle to the managed IAnnotationModificationListener, with ownership
			/// handled as the transfer argument says.
			/// </summary>
			public static new global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object is not an instance of java_class_ref. It runs
			/// inside the base constructor call, so a bad handle fails before any class reference
			/// is taken.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.AnnotationModificationListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base dispose runs, and zeroes it so a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Local references last only for the current JNI frame. The class reference is
			/// therefore promoted to a global one for later method lookups, and the local one is
			/// deleted right away.
			/// </summary>
			public IAnnotationModificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Kept in a static field so the same delegate is reused, and stays referenced, while
			/// Java may call through it.
			/// </summary>
			static Delegate cb_annotationAction;
			/// <summary>
			/// Creates the wrapped delegate on the first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetAnnotationActionHandler ()
			{
				if (cb_annotationAction == null)
					cb_annotationAction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnnotationAction);
				return cb_annotationAction;
			}

			/// <summary>
			/// Entry point for a Java call to annotationAction. DoNotTransfer leaves the caller's
			/// reference untouched while the managed peer is found.
			/// </summary>
			static void n_AnnotationAction (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationAction ();
			}

			/// <summary>
			/// Zero until the first call to AnnotationAction. It is per instance because it is
			/// looked up against this instance's class_ref.
			/// </summary>
			IntPtr id_annotationAction;
			/// <summary>
			/// Looks up the method with signature "()V" once, then calls it with no arguments on
			/// the wrapped Java object.
			/// </summary>
			public void AnnotationAction ()
			{
				if (id_annotationAction == IntPtr.Zero)
					id_annotationAction = JNIEnv.GetMethodID (class_ref, "annotationAction", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_annotationAction);
			}

			/// <summary>
			/// Cached delegate for annotationsAdded, following the same lazy pattern as
			/// cb_annotationAction.
			/// </summary>
			static Delegate cb_annotationsAdded_Ljava_util_Map_;
			static Delegate GetAnnotationsAdded_Ljava_util_Map_Handler ()
			{
				if (cb_annotationsAdded_Ljava_util_Map_ == null)
					cb_annotationsAdded_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsAdded_Ljava_util_Map_);
				return cb_annotationsAdded_Ljava_util_Map_;
			}

			/// <summary>
			/// Wraps the incoming Java Map as a managed dictionary of Annot to Java.Lang.Integer,
			/// without taking ownership of the caller's handle, and passes it to the managed
			/// listener.
			/// </summary>
			static void n_AnnotationsAdded_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> __arg0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationsAdded (__arg0);
			}

			IntPtr id_annotationsAdded_Ljava_util_Map_;
			/// <summary>
			/// Converts the dictionary to a local JNI handle and passes it as the one
			/// stack-allocated JValue argument. The local reference is deleted only after
			/// CallVoidMethod returns, because Java reads the map during the call.
			/// </summary>
			public unsafe void AnnotationsAdded (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
			{
				if (id_annotationsAdded_Ljava_util_Map_ == IntPtr.Zero)
					id_annotationsAdded_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsAdded", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_annotationsAdded_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_annotationsCouldNotBeAdded_Ljava_lang_String_;
			/// <summary>
			/// Lazily creates and caches the delegate for annotationsCouldNotBeAdded.
			/// </summary>
			static Delegate GetAnnotationsCouldNotBeAdded_Ljava_lang_String_Handler ()
			{
				if (cb_annotationsCouldNotBeAdded_Ljava_lang_String_ == null)
					cb_annotationsCouldNotBeAdded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsCouldNotBeAdded_Ljava_lang_String_);
				return cb_annotationsCouldNotBeAdded_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string into a managed string. The caller keeps ownership of the JNI
			/// handle.
			/// </summary>
			static void n_AnnotationsCouldNotBeAdded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationsCouldNotBeAdded (p0);
			}

			IntPtr id_annotationsCouldNotBeAdded_Ljava_lang_String_;
			/// <summary>
			/// Creates a new Java string from p0 for the call and deletes that local reference once
			/// the Java method returns.
			/// </summary>
			public unsafe void AnnotationsCouldNotBeAdded (string p0)
			{
				if (id_annotationsCouldNotBeAdded_Ljava_lang_String_ == IntPtr.Zero)
					id_annotationsCouldNotBeAdded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "annotationsCouldNotBeAdded", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_annotationsCouldNotBeAdded_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for annotationsModified.
			/// </summary>
			static Delegate cb_annotationsModified_Ljava_util_Map_;
			static Delegate GetAnnotationsModified_Ljava_util_Map_Handler ()
			{
				if (cb_annotationsModified_Ljava_util_Map_ == null)
					cb_annotationsModified_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsModified_Ljava_util_Map_);
				return cb_annotationsModified_Ljava_util_Map_;
			}

			/// <summary>
			/// Same map conversion as n_AnnotationsAdded_Ljava_util_Map_, forwarded to
			/// AnnotationsModified.
			/// </summary>
			static void n_AnnotationsModified_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> __arg0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationsModified (__arg0);
			}

			IntPtr id_annotationsModified_Ljava_util_Map_;
			/// <summary>
			/// Sends the dictionary to Java's annotationsModified, whose method ID is found on
			/// first use against class_ref.
			/// </summary>
			public unsafe void AnnotationsModified (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
			{
				if (id_annotationsModified_Ljava_util_Map_ == IntPtr.Zero)
					id_annotationsModified_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsModified", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_annotationsModified_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for annotationsPreModify, created on the first request.
			/// </summary>
			static Delegate cb_annotationsPreModify_Ljava_util_Map_;
			static Delegate GetAnnotationsPreModify_Ljava_util_Map_Handler ()
			{
				if (cb_annotationsPreModify_Ljava_util_Map_ == null)
					cb_annotationsPreModify_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsPreModify_Ljava_util_Map_);
				return cb_annotationsPreModify_Ljava_util_Map_;
			}

			/// <summary>
			/// The pre-modify and modified callbacks reach the managed listener in whatever order
			/// Java calls them. This wrapper adds no ordering of its own.
			/// </summary>
			static void n_AnnotationsPreModify_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> __arg0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationsPreModify (__arg0);
			}

			IntPtr id_annotationsPreModify_Ljava_util_Map_;
			/// <summary>
			/// Calls annotationsPreModify with the map converted to a local handle, then frees that
			/// handle after the call.
			/// </summary>
			public unsafe void AnnotationsPreModify (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
			{
				if (id_annotationsPreModify_Ljava_util_Map_ == IntPtr.Zero)
					id_annotationsPreModify_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsPreModify", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_annotationsPreModify_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for annotationsPreRemove.
			/// </summary>
			static Delegate cb_annotationsPreRemove_Ljava_util_Map_;
			static Delegate GetAnnotationsPreRemove_Ljava_util_Map_Handler ()
			{
				if (cb_annotationsPreRemove_Ljava_util_Map_ == null)
					cb_annotationsPreRemove_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsPreRemove_Ljava_util_Map_);
				return cb_annotationsPreRemove_Ljava_util_Map_;
			}

			/// <summary>
			/// Wraps the Java Map without taking ownership and forwards it to AnnotationsPreRemove
			/// on the managed listener.
			/// </summary>
			static void n_AnnotationsPreRemove_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> __arg0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationsPreRemove (__arg0);
			}

			IntPtr id_annotationsPreRemove_Ljava_util_Map_;
			/// <summary>
			/// Looks up "annotationsPreRemove" with a Map parameter once per instance, then passes
			/// the converted dictionary and deletes its local reference after the call.
			/// </summary>
			public unsafe void AnnotationsPreRemove (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
			{
				if (id_annotationsPreRemove_Ljava_util_Map_ == IntPtr.Zero)
					id_annotationsPreRemove_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsPreRemove", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_annotationsPreRemove_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for annotationsRemoved. Its getter casts
			/// n_AnnotationsRemoved_Ljava_util_Map_ to an action taking three IntPtr values: the
			/// environment, the target object and the map.
			/// </summary>
			static Delegate cb_annotationsRemoved_Ljava_util_Map_;
			static Delegate GetAnnotationsRemoved_Ljava_util_Map_Handler ()
			{
				if (cb_annotationsRemoved_Ljava_util_Map_ == null)
					cb_annotationsRemoved_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsRemoved_Ljava_util_Map_);
				return cb_annotationsRemoved_Ljava_util_Map_;
			}

			/// <summary>
			/// Method ID slot for annotationsRemoved, zero until a lookup stores a value.
			/// </summary>
			IntPtr id_annotationsRemoved_Ljava_util_Map_;
		}
	}
}
