/*
 * Bridges calls in both directions between managed code and the Java ToolManager object, covering
 * annotation event raising, listener registration, annotation selection and the page number
 * indicator flag. Each Java method has three parts. A public virtual wrapper looks up and caches a
 * JNI method ID, packs its arguments into a stack array and calls Java. A static n_ method is what
 * Java calls through a delegate; it finds the managed peer for the Java handle and calls that same
 * virtual wrapper. A connector method builds that delegate and caches it. The static caches are
 * shared by all instances, and the add-listener caches are declared in the class's other part.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Tools {
	public partial class ToolManager : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {


		/// <summary>
		/// Each bound Java method keeps two static caches: the JNI method ID used for calls from
		/// managed code, and the delegate Java calls back through. Both start empty and are filled
		/// on first use. Field names encode the Java name and descriptor, as does the connector
		/// name in the Register attribute.
		/// </summary>
		static IntPtr id_raiseAnnotationAddedEvent_Ljava_util_Map_;
		static Delegate cb_raiseAnnotationAddedEvent_Ljava_util_Map_;

		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// RaiseAnnotationAddedEvent, and calls it when it binds the Java native method for a
		/// managed subclass. Renaming it without changing that string breaks the binding. The first
		/// call wraps n_RaiseAnnotationAddedEvent_Ljava_util_Map_ through
		/// JNINativeWrapper.CreateDelegate and stores it, so later calls return the same delegate.
		/// </summary>
		static Delegate GetRaiseAnnotationAddedEvent_Ljava_util_Map_Handler ()
		{
			if (cb_raiseAnnotationAddedEvent_Ljava_util_Map_ == null)
				cb_raiseAnnotationAddedEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseAnnotationAddedEvent_Ljava_util_Map_);
			return cb_raiseAnnotationAddedEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java invokes raiseAnnotationAddedEvent on a managed subclass's Java
		/// peer. DoNotTransfer in both lookups leaves the object and map references owned by the
		/// Java caller, so this method deletes neither.
		/// </summary>
		static void n_RaiseAnnotationAddedEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object behind the Java handle, so the call below dispatches to any
			// managed override of RaiseAnnotationAddedEvent instead of going straight back to
			// Java.
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java map as an IDictionary of Annot to Java Integer, the type the
			// managed method takes.
			global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// If an override calls base, the wrapper sees GetType() differ from ThresholdType and
			// takes the nonvirtual branch, which runs ToolManager's Java code. A virtual call
			// there would re-enter this method and loop.
			@this.RaiseAnnotationAddedEvent (p0);
		}

		/// <summary>
		/// The Java name and descriptor must match the Java method exactly: (Ljava/util/Map;)V
		/// means one Map parameter and a void result.
		/// </summary>
		[global::Android.Runtime.Register ("raiseAnnotationAddedEvent", "(Ljava/util/Map;)V", "GetRaiseAnnotationAddedEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void RaiseAnnotationAddedEvent (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			// IntPtr.Zero means the ID has not been looked up yet. It is fetched once on class_ref
			// and then reused by every instance.
			if (id_raiseAnnotationAddedEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_raiseAnnotationAddedEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "raiseAnnotationAddedEvent", "(Ljava/util/Map;)V");
			// Creates a JNI local reference for the dictionary, owned by this method. Local
			// references are limited per native frame, so it is released in the finally block even
			// when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				// stackalloc puts the one-slot argument array on the stack for this call only,
				// which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// ThresholdType is typeof(ToolManager). For a plain ToolManager the cached ID is
				// used in an ordinary virtual call. For a managed subclass the call is nonvirtual
				// on ThresholdClass, so Java runs ToolManager's own method rather than the
				// subclass peer's override. That branch looks its method ID up again on every
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_raiseAnnotationAddedEvent_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseAnnotationAddedEvent", "(Ljava/util/Map;)V"), __args);
			} finally {
				// Frees the map reference from ToLocalJniHandle on both the normal path and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A separate ID and delegate cache for raiseAnnotationModifiedEvent, following the same
		/// scheme as the added-event pair above. A method ID is specific to one method name and
		/// descriptor, so pairs cannot be shared.
		/// </summary>
		static IntPtr id_raiseAnnotationModifiedEvent_Ljava_util_Map_;
		static Delegate cb_raiseAnnotationModifiedEvent_Ljava_util_Map_;

		/// <summary>
		/// Connector named in the Register attribute on RaiseAnnotationModifiedEvent. It builds its
		/// delegate on the first request and returns the stored one afterwards.
		/// </summary>
		static Delegate GetRaiseAnnotationModifiedEvent_Ljava_util_Map_Handler ()
		{
			if (cb_raiseAnnotationModifiedEvent_Ljava_util_Map_ == null)
				cb_raiseAnnotationModifiedEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseAnnotationModifiedEvent_Ljava_util_Map_);
			return cb_raiseAnnotationModifiedEvent_Ljava_util_Map_;
		}

		static void n_RaiseAnnotationModifiedEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its managed peer without taking ownership of the handle.
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the map to the virtual method, so a managed override sees the event before any
			// call to base reaches Java.
			@this.RaiseAnnotationModifiedEvent (p0);
		}

		[global::Android.Runtime.Register ("raiseAnnotationModifiedEvent", "(Ljava/util/Map;)V", "GetRaiseAnnotationModifiedEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void RaiseAnnotationModifiedEvent (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_raiseAnnotationModifiedEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_raiseAnnotationModifiedEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "raiseAnnotationModifiedEvent", "(Ljava/util/Map;)V");
			// The local map reference is owned here until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Example: for a ToolManager, the virtual JNI call uses the cached ID. For a
				// subclass instance, GetType() returns the subclass, the test fails, and the
				// nonvirtual call targets ToolManager's Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_raiseAnnotationModifiedEvent_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseAnnotationModifiedEvent", "(Ljava/util/Map;)V"), __args);
			} finally {
				// Deletes the map reference whatever the outcome of the Java call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache pair for raiseAnnotationPreModifyEvent, filled on first use like the pairs above.
		/// </summary>
		static IntPtr id_raiseAnnotationPreModifyEvent_Ljava_util_Map_;
		static Delegate cb_raiseAnnotationPreModifyEvent_Ljava_util_Map_;

		static Delegate GetRaiseAnnotationPreModifyEvent_Ljava_util_Map_Handler ()
		{
			if (cb_raiseAnnotationPreModifyEvent_Ljava_util_Map_ == null)
				cb_raiseAnnotationPreModifyEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseAnnotationPreModifyEvent_Ljava_util_Map_);
			return cb_raiseAnnotationPreModifyEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for the pre-modify event. The map argument is wrapped, not owned,
		/// and passed to the virtual method.
		/// </summary>
		static void n_RaiseAnnotationPreModifyEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.RaiseAnnotationPreModifyEvent (p0);
		}

		[global::Android.Runtime.Register ("raiseAnnotationPreModifyEvent", "(Ljava/util/Map;)V", "GetRaiseAnnotationPreModifyEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void RaiseAnnotationPreModifyEvent (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_raiseAnnotationPreModifyEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_raiseAnnotationPreModifyEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "raiseAnnotationPreModifyEvent", "(Ljava/util/Map;)V");
			// Same ownership rule as the other map events: one local reference is created here and
			// deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
				// ToolManager.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_raiseAnnotationPreModifyEvent_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseAnnotationPreModifyEvent", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache pair for raiseAnnotationPreRemoveEvent, starting at IntPtr.Zero and null.
		/// </summary>
		static IntPtr id_raiseAnnotationPreRemoveEvent_Ljava_util_Map_;
		static Delegate cb_raiseAnnotationPreRemoveEvent_Ljava_util_Map_;

		static Delegate GetRaiseAnnotationPreRemoveEvent_Ljava_util_Map_Handler ()
		{
			if (cb_raiseAnnotationPreRemoveEvent_Ljava_util_Map_ == null)
				cb_raiseAnnotationPreRemoveEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseAnnotationPreRemoveEvent_Ljava_util_Map_);
			return cb_raiseAnnotationPreRemoveEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java for a subclass peer. It resolves the managed object and the map, then
		/// forwards both to RaiseAnnotationPreRemoveEvent.
		/// </summary>
		static void n_RaiseAnnotationPreRemoveEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.RaiseAnnotationPreRemoveEvent (p0);
		}

		[global::Android.Runtime.Register ("raiseAnnotationPreRemoveEvent", "(Ljava/util/Map;)V", "GetRaiseAnnotationPreRemoveEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void RaiseAnnotationPreRemoveEvent (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_raiseAnnotationPreRemoveEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_raiseAnnotationPreRemoveEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "raiseAnnotationPreRemoveEvent", "(Ljava/util/Map;)V");
			// If the Java call throws, the finally block still releases this reference before the
			// exception leaves the method.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_raiseAnnotationPreRemoveEvent_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseAnnotationPreRemoveEvent", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache pair for raiseAnnotationRemovedEvent, the last of the five map-based event methods
		/// in this part.
		/// </summary>
		static IntPtr id_raiseAnnotationRemovedEvent_Ljava_util_Map_;
		static Delegate cb_raiseAnnotationRemovedEvent_Ljava_util_Map_;

		static Delegate GetRaiseAnnotationRemovedEvent_Ljava_util_Map_Handler ()
		{
			if (cb_raiseAnnotationRemovedEvent_Ljava_util_Map_ == null)
				cb_raiseAnnotationRemovedEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseAnnotationRemovedEvent_Ljava_util_Map_);
			return cb_raiseAnnotationRemovedEvent_Ljava_util_Map_;
		}

		static void n_RaiseAnnotationRemovedEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.RaiseAnnotationRemovedEvent (p0);
		}

		/// <summary>
		/// Uses the same (Ljava/util/Map;)V descriptor as the other four map events; only the Java
		/// method name tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("raiseAnnotationRemovedEvent", "(Ljava/util/Map;)V", "GetRaiseAnnotationRemovedEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void RaiseAnnotationRemovedEvent (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_raiseAnnotationRemovedEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_raiseAnnotationRemovedEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "raiseAnnotationRemovedEvent", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_raiseAnnotationRemovedEvent_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseAnnotationRemovedEvent", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This connector reads and fills the add-annotation-listener delegate field, which is
		/// declared with its ID field in ToolManager.cs. Both parts of the partial class share that
		/// one static.
		/// </summary>
		static Delegate GetAddAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_Handler ()
		{
			if (cb_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ == null)
				cb_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_);
			return cb_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;
		}

		static void n_AddAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle from Java is mapped to a managed IAnnotationModificationListener
			// before the managed method is called.
			global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.AddAnnotationModificationListener (p0);
		}

		[global::Android.Runtime.Register ("addAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V", "GetAddAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_Handler")]
		public virtual unsafe void AddAnnotationModificationListener (global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener p0)
		{
			// The ID checked here is also declared in ToolManager.cs, and IntPtr.Zero still means
			// it has not been looked up yet.
			if (id_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ == IntPtr.Zero)
				id_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ = JNIEnv.GetMethodID (class_ref, "addAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a Java-backed object carries that object's existing handle.
			// Unlike the map events, no local reference is created, so no finally block is needed.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V"), __args);
		}

		/// <summary>
		/// Like the annotation listener connector, this reads and fills the tool-changed delegate
		/// field declared in ToolManager.cs.
		/// </summary>
		static Delegate GetAddToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_Handler ()
		{
			if (cb_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ == null)
				cb_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_);
			return cb_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;
		}

		static void n_AddToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IToolChangedListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.AddToolChangedListener (p0);
		}

		/// <summary>
		/// The $ in the descriptor names ToolChangedListener as a nested type of the Java
		/// ToolManager class.
		/// </summary>
		[global::Android.Runtime.Register ("addToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V", "GetAddToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_Handler")]
		public virtual unsafe void AddToolChangedListener (global::ixratra.PDF.Tools.ToolManager.IToolChangedListener p0)
		{
			if (id_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ == IntPtr.Zero)
				id_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ = JNIEnv.GetMethodID (class_ref, "addToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as the other instance methods: an exact ToolManager uses the
			// cached ID, and any subclass calls ToolManager's Java method nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V"), __args);
		}

		/// <summary>
		/// Unlike the add pair, the remove methods keep their caches in this file.
		/// </summary>
		static IntPtr id_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;
		static Delegate cb_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;

		static Delegate GetRemoveAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_Handler ()
		{
			if (cb_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ == null)
				cb_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_);
			return cb_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;
		}

		static void n_RemoveAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the mapped listener to the managed RemoveAnnotationModificationListener, so a
			// subclass override sees the removal too.
			@this.RemoveAnnotationModificationListener (p0);
		}

		[global::Android.Runtime.Register ("removeAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V", "GetRemoveAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_Handler")]
		public virtual unsafe void RemoveAnnotationModificationListener (global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener p0)
		{
			if (id_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ == IntPtr.Zero)
				id_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_ = JNIEnv.GetMethodID (class_ref, "removeAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener's own handle is passed, so there is no reference to create or free.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAnnotationModificationListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationModificationListener;)V"), __args);
		}

		/// <summary>
		/// Cache pair for removeToolChangedListener.
		/// </summary>
		static IntPtr id_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;
		static Delegate cb_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;

		static Delegate GetRemoveToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_Handler ()
		{
			if (cb_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ == null)
				cb_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_);
			return cb_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;
		}

		static void n_RemoveToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IToolChangedListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.RemoveToolChangedListener (p0);
		}

		[global::Android.Runtime.Register ("removeToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V", "GetRemoveToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_Handler")]
		public virtual unsafe void RemoveToolChangedListener (global::ixratra.PDF.Tools.ToolManager.IToolChangedListener p0)
		{
			if (id_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ == IntPtr.Zero)
				id_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeToolChangedListener", "(Lcom/pdftron/pdf/tools/ToolManager$ToolChangedListener;)V"), __args);
		}

		/// <summary>
		/// Cache pair for the no-argument reselectAnnot.
		/// </summary>
		static IntPtr id_reselectAnnot;
		static Delegate cb_reselectAnnot;

		static Delegate GetReselectAnnotHandler ()
		{
			if (cb_reselectAnnot == null)
				cb_reselectAnnot = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReselectAnnot);
			return cb_reselectAnnot;
		}

		static void n_ReselectAnnot (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@this.ReselectAnnot ();
		}

		[global::Android.Runtime.Register ("reselectAnnot", "()V", "GetReselectAnnotHandler")]
		public virtual void ReselectAnnot ()
		{
			// No argument array is built, so this method needs no unsafe modifier. It uses the
			// call overloads that take only the handle and the method ID.
			if (id_reselectAnnot == IntPtr.Zero)
				id_reselectAnnot = JNIEnv.GetMethodID (class_ref, "reselectAnnot", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_reselectAnnot);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reselectAnnot", "()V"));
		}

		static IntPtr id_selectAnnot_Lcom_pdftron_pdf_Annot_I;
		static Delegate cb_selectAnnot_Lcom_pdftron_pdf_Annot_I;

		static Delegate GetSelectAnnot_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_selectAnnot_Lcom_pdftron_pdf_Annot_I == null)
				cb_selectAnnot_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SelectAnnot_Lcom_pdftron_pdf_Annot_I);
			return cb_selectAnnot_Lcom_pdftron_pdf_Annot_I;
		}

		static void n_SelectAnnot_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the Annot handle needs mapping to a managed peer; p1 is forwarded as received.
			global::ixratra.PDF.Annot p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.SelectAnnot (p0, p1);
		}

		[global::Android.Runtime.Register ("selectAnnot", "(Lcom/pdftron/pdf/Annot;I)V", "GetSelectAnnot_Lcom_pdftron_pdf_Annot_IHandler")]
		public virtual unsafe void SelectAnnot (global::ixratra.PDF.Annot p0, int p1)
		{
			if (id_selectAnnot_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_selectAnnot_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "selectAnnot", "(Lcom/pdftron/pdf/Annot;I)V");
			// Two slots in Java parameter order: the annot handle first, the int second. Swapping
			// them would pass the int where Java expects an object reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_selectAnnot_Lcom_pdftron_pdf_Annot_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectAnnot", "(Lcom/pdftron/pdf/Annot;I)V"), __args);
		}

		/// <summary>
		/// Cache pair for setAnnotationToolbarListener.
		/// </summary>
		static IntPtr id_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_;
		static Delegate cb_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_;

		static Delegate GetSetAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_Handler ()
		{
			if (cb_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_ == null)
				cb_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_);
			return cb_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_;
		}

		static void n_SetAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.SetAnnotationToolbarListener (p0);
		}

		[global::Android.Runtime.Register ("setAnnotationToolbarListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener;)V", "GetSetAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_Handler")]
		public virtual unsafe void SetAnnotationToolbarListener (global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener p0)
		{
			if (id_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_ == IntPtr.Zero)
				id_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_ = JNIEnv.GetMethodID (class_ref, "setAnnotationToolbarListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the listener's existing Java handle; nothing is allocated that needs
			// releasing.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAnnotationToolbarListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationToolbarListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnotationToolbarListener", "(Lcom/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener;)V"), __args);
		}

		/// <summary>
		/// Cache pair for setBasicAnnotationListener.
		/// </summary>
		static IntPtr id_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_;
		static Delegate cb_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_;

		static Delegate GetSetBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_Handler ()
		{
			if (cb_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_ == null)
				cb_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_);
			return cb_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_;
		}

		static void n_SetBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java listener to a managed IBasicAnnotationListener before calling the
			// virtual setter, so an override receives it.
			global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			@this.SetBasicAnnotationListener (p0);
		}

		[global::Android.Runtime.Register ("setBasicAnnotationListener", "(Lcom/pdftron/pdf/tools/ToolManager$BasicAnnotationListener;)V", "GetSetBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_Handler")]
		public virtual unsafe void SetBasicAnnotationListener (global::ixratra.PDF.Tools.ToolManager.IBasicAnnotationListener p0)
		{
			if (id_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_ == IntPtr.Zero)
				id_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_ = JNIEnv.GetMethodID (class_ref, "setBasicAnnotationListener", "(Lcom/pdftron/pdf/tools/ToolManager$BasicAnnotationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBasicAnnotationListener_Lcom_pdftron_pdf_tools_ToolManager_BasicAnnotationListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBasicAnnotationListener", "(Lcom/pdftron/pdf/tools/ToolManager$BasicAnnotationListener;)V"), __args);
		}

		/// <summary>
		/// Cache pair for setBuiltInPageNumberIndicatorVisible. The _Z suffix mirrors the (Z)V
		/// descriptor.
		/// </summary>
		static IntPtr id_setBuiltInPageNumberIndicatorVisible_Z;
		static Delegate cb_setBuiltInPageNumberIndicatorVisible_Z;

		static Delegate GetSetBuiltInPageNumberIndicatorVisible_ZHandler ()
		{
			if (cb_setBuiltInPageNumberIndicatorVisible_Z == null)
				cb_setBuiltInPageNumberIndicatorVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInPageNumberIndicatorVisible_Z);
			return cb_setBuiltInPageNumberIndicatorVisible_Z;
		}

		static void n_SetBuiltInPageNumberIndicatorVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Tools.ToolManager @this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			@this.SetBuiltInPageNumberIndicatorVisible (p0);
		}

		[global::Android.Runtime.Register ("setBuiltInPageNumberIndicatorVisible", "(Z)V", "GetSetBuiltInPageNumberIndicatorVisible_ZHandler")]
		public virtual unsafe void SetBuiltInPageNumberIndicatorVisible (bool p0)
		{
			if (id_setBuiltInPageNumberIndicatorVisible_Z == IntPtr.Zero)
				id_setBuiltInPageNumberIndicatorVisible_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInPageNumberIndicatorVisible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) fills the single argument slot with the flag for the (Z)V call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBuiltInPageNumberIndicatorVisible_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPageNumberIndicatorVisible", "(Z)V"), __args);
		}

	}
}
