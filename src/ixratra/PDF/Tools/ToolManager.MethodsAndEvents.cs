/*
 * Binds members of a Java tool manager class to C#. Each instance method caches its JNI method ID
 * on first use, packs its arguments into a stack buffer of JValue and calls into Java. The three
 * static methods call straight on class_ref. For the overridable instance methods, a cached
 * delegate and an n_ callback let Java call back into a managed override, and a subclass reaches
 * the Java base code through a non-virtual call. The C# events wrap Java listener objects: the
 * seven annotation events share one implementor held through one weak reference, ToolChanged has
 * its own, and HideToolBar fills a setter slot; the Java listener is registered with the first
 * handler and dropped once the implementor is empty.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Tools {
	/// <summary>
	/// Tool manager is responsible for creating tools and setting/removing them from the tool stack.
	/// </summary>
	public partial class ToolManager : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {
	
		/// <summary>
		/// Holds the marshalling delegate for the Java-to-managed callback. It is built on the
		/// first request and then reused, and because the field is static the delegate stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static global::System.Delegate cb_setBuiltInPanModeToolbarEnable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on SetBuiltInPanModeToolbarEnable.
		/// The runtime asks for it when a managed subclass overrides that method, and the returned
		/// delegate becomes the native body of the Java method. JNINativeWrapper.CreateDelegate
		/// wraps n_SetBuiltInPanModeToolbarEnable_Z so a managed exception goes to the runtime's
		/// handler rather than unwinding into Java.
		/// </summary>
		static global::System.Delegate GetSetBuiltInPanModeToolbarEnable_ZHandler ()
		{
			if (cb_setBuiltInPanModeToolbarEnable_Z == null)
				cb_setBuiltInPanModeToolbarEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInPanModeToolbarEnable_Z);
			return cb_setBuiltInPanModeToolbarEnable_Z;
		}
		/// <summary>
		/// Entry point Java calls: jnienv and native__this arrive as raw JNI pointers and p0 as the
		/// Java boolean. GetObject with DoNotTransfer finds or creates the managed peer without
		/// taking ownership of the reference, which stays with the JNI caller. The call on the next
		/// line is virtual, so it lands in the subclass override.
		/// </summary>
		static void n_SetBuiltInPanModeToolbarEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInPanModeToolbarEnable (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached JNI method ID, IntPtr.Zero until the first call. A JNI method ID stays valid
		/// while its class is loaded, so one lookup serves every later call through this branch.
		/// </summary>
		static IntPtr id_setBuiltInPanModeToolbarEnable_Z;
		/// <summary>
		/// The descriptor (Z)V means one Java boolean argument and a void result. It must match the
		/// Java method exactly or the ID lookup fails, and the same text is repeated in both
		/// GetMethodID calls below.
		/// </summary>
		[global::Android.Runtime.Register ("setBuiltInPanModeToolbarEnable", "(Z)V", "GetSetBuiltInPanModeToolbarEnable_ZHandler")]
		public virtual unsafe void SetBuiltInPanModeToolbarEnable (bool p0)
		{
			if (id_setBuiltInPanModeToolbarEnable_Z == IntPtr.Zero)
				id_setBuiltInPanModeToolbarEnable_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInPanModeToolbarEnable", "(Z)V");
			// One JValue slot per Java argument, allocated on the stack so the call makes no heap
			// allocation. The buffer only has to outlive the JNI call, which returns before this
			// method does.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the object is exactly the bound type, a virtual call lets Java choose the
			// implementation. For a managed subclass, the Java peer overrides this method to call
			// back into managed code, so a virtual call made from a base call would loop back into
			// the override. The non-virtual call on ThresholdClass runs the Java implementation
			// instead, and its method ID is looked up again on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBuiltInPanModeToolbarEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPanModeToolbarEnable", "(Z)V"), __args);
		}
		
		/// <summary>
		/// A static method takes no part in overriding, which is why the Register attribute gives
		/// an empty handler name and no callback delegate or n_ method exists for it.
		/// </summary>
		static IntPtr id_setEditInkAnnots_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='setEditInkAnnots' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEditInkAnnots", "(Z)V", "")]
		public static unsafe void SetEditInkAnnots (bool p0)
		{
			// GetStaticMethodID rather than GetMethodID, because a static method ID has to be used
			// with the static call family. No ThresholdType check follows, since a static call
			// does not dispatch on an instance.
			if (id_setEditInkAnnots_Z == IntPtr.Zero)
				id_setEditInkAnnots_Z = JNIEnv.GetStaticMethodID (class_ref, "setEditInkAnnots", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean is passed on unchanged; nothing on the managed side records it.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setEditInkAnnots_Z, __args);
		}
		
		/// <summary>
		/// Same shape as SetEditInkAnnots: a static setter with one boolean argument, called on
		/// class_ref with its own lazily cached ID.
		/// </summary>
		static IntPtr id_setExtraTextSelectMenuOptions_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='setExtraTextSelectMenuOptions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setExtraTextSelectMenuOptions", "(Z)V", "")]
		public static unsafe void SetExtraTextSelectMenuOptions (bool p0)
		{
			// The ID is cached separately from id_setEditInkAnnots_Z even though both descriptors
			// are (Z)V, because a method ID identifies one named method.
			if (id_setExtraTextSelectMenuOptions_Z == IntPtr.Zero)
				id_setExtraTextSelectMenuOptions_Z = JNIEnv.GetStaticMethodID (class_ref, "setExtraTextSelectMenuOptions", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setExtraTextSelectMenuOptions_Z, __args);
		}

		/// <summary>
		/// Callback delegate for SetPreToolManagerListener. Its Action takes three IntPtr values:
		/// the environment, the target object and the listener reference.
		/// </summary>
		static global::System.Delegate cb_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_;
#pragma warning disable 0169
		static global::System.Delegate GetSetPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_Handler ()
		{
			if (cb_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_ == null)
				cb_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_);
			return cb_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_;
		}
		/// <summary>
		/// Here the argument is a Java object reference. native_p0 becomes the managed
		/// IPreToolManagerListener wrapper through GetObject, again without taking over the
		/// reference, so the override receives a managed object rather than a raw handle.
		/// </summary>
		static void n_SetPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPreToolManagerListener (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// In the descriptor, the dollar sign names a nested Java interface and the L...; form is
		/// how JNI spells an object type. A mismatch in either makes the lookup fail at the first
		/// call.
		/// </summary>
		static IntPtr id_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_;
		[global::Android.Runtime.Register ("setPreToolManagerListener", "(Lcom/pdftron/pdf/tools/ToolManager$PreToolManagerListener;)V", "GetSetPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_Handler")]
		public virtual unsafe void SetPreToolManagerListener (global::ixratra.PDF.Tools.ToolManager.IPreToolManagerListener? p0)
		{
			if (id_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_ == IntPtr.Zero)
				id_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_ = JNIEnv.GetMethodID (class_ref, "setPreToolManagerListener", "(Lcom/pdftron/pdf/tools/ToolManager$PreToolManagerListener;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) stores the listener's JNI handle, so Java receives the listener's
			// Java peer and not the managed object.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPreToolManagerListener_Lcom_pdftron_pdf_tools_ToolManager_PreToolManagerListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreToolManagerListener", "(Lcom/pdftron/pdf/tools/ToolManager$PreToolManagerListener;)V"), __args);
		}
		
		/// <summary>
		/// Callback delegate for SetQuickMenuListener, built and cached exactly like the
		/// pre-listener one above.
		/// </summary>
		static global::System.Delegate cb_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_;
#pragma warning disable 0169
		static global::System.Delegate GetSetQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_Handler ()
		{
			if (cb_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_ == null)
				cb_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_);
			return cb_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_;
		}
		/// <summary>
		/// Converts the incoming reference into an IQuickMenuListener wrapper before calling the
		/// virtual setter, so a managed override sees a typed listener.
		/// </summary>
		static void n_SetQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuickMenuListener (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for the instance method; the subclass branch still resolves its own ID on each
		/// call.
		/// </summary>
		static IntPtr id_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_;
		[global::Android.Runtime.Register ("setQuickMenuListener", "(Lcom/pdftron/pdf/tools/ToolManager$QuickMenuListener;)V", "GetSetQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_Handler")]
		public virtual unsafe void SetQuickMenuListener (global::ixratra.PDF.Tools.ToolManager.IQuickMenuListener? p0)
		{
			if (id_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_ == IntPtr.Zero)
				id_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_ = JNIEnv.GetMethodID (class_ref, "setQuickMenuListener", "(Lcom/pdftron/pdf/tools/ToolManager$QuickMenuListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setQuickMenuListener_Lcom_pdftron_pdf_tools_ToolManager_QuickMenuListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuickMenuListener", "(Lcom/pdftron/pdf/tools/ToolManager$QuickMenuListener;)V"), __args);
		}
		/// <summary>
		/// Callback delegate for SetSelectedAnnot. Its Action has four parameters: the two JNI
		/// pointers, the annotation reference and the plain int.
		/// </summary>
		static Delegate cb_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedAnnot_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I == null)
				cb_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetSelectedAnnot_Lcom_pdftron_pdf_Annot_I);
			return cb_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I;
		}

		/// <summary>
		/// p0 becomes the managed Annot wrapper while p1 stays a plain int. Both reach
		/// SetSelectedAnnot unchanged, so an override sees exactly what Java passed.
		/// </summary>
		static void n_SetSelectedAnnot_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedAnnot (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I;
		[global::Android.Runtime.Register ("setSelectedAnnot", "(Lcom/pdftron/pdf/Annot;I)V", "GetSetSelectedAnnot_Lcom_pdftron_pdf_Annot_IHandler")]
		public virtual unsafe void SetSelectedAnnot (global::ixratra.PDF.Annot p0, int p1)
		{
			if (id_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "setSelectedAnnot", "(Lcom/pdftron/pdf/Annot;I)V");
			// Two slots, filled in the order the descriptor lists them: the Annot handle at index
			// 0, then the int at index 1. Swapping them would hand Java an int where it reads an
			// object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSelectedAnnot_Lcom_pdftron_pdf_Annot_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedAnnot", "(Lcom/pdftron/pdf/Annot;I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for a method with no arguments, so the Action carries only the
		/// environment and the target pointers.
		/// </summary>
		static Delegate cb_showBuiltInBottomToolbar;
#pragma warning disable 0169
		static Delegate GetShowBuiltInBottomToolbarHandler ()
		{
			if (cb_showBuiltInBottomToolbar == null)
				cb_showBuiltInBottomToolbar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowBuiltInBottomToolbar);
			return cb_showBuiltInBottomToolbar;
		}

		/// <summary>
		/// Resolves the managed peer and forwards to ShowBuiltInBottomToolbar; there is nothing to
		/// convert.
		/// </summary>
		static void n_ShowBuiltInBottomToolbar (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBuiltInBottomToolbar ();
		}
#pragma warning restore 0169

		static IntPtr id_showBuiltInBottomToolbar;
		[global::Android.Runtime.Register ("showBuiltInBottomToolbar", "()V", "GetShowBuiltInBottomToolbarHandler")]
		public virtual unsafe void ShowBuiltInBottomToolbar ()
		{
			if (id_showBuiltInBottomToolbar == IntPtr.Zero)
				id_showBuiltInBottomToolbar = JNIEnv.GetMethodID (class_ref, "showBuiltInBottomToolbar", "()V");
			// With no arguments there is no JValue buffer, and the call overloads that take no
			// argument pointer are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showBuiltInBottomToolbar);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showBuiltInBottomToolbar", "()V"));
		}

		/// <summary>
		/// Callback delegate for ShowBuiltInTopToolbar, the counterpart of the bottom toolbar
		/// callback above.
		/// </summary>
		static Delegate cb_showBuiltInTopToolbar;
#pragma warning disable 0169
		static Delegate GetShowBuiltInTopToolbarHandler ()
		{
			if (cb_showBuiltInTopToolbar == null)
				cb_showBuiltInTopToolbar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowBuiltInTopToolbar);
			return cb_showBuiltInTopToolbar;
		}

		static void n_ShowBuiltInTopToolbar (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBuiltInTopToolbar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID; uses the same ThresholdType dispatch rule as ShowBuiltInBottomToolbar.
		/// </summary>
		static IntPtr id_showBuiltInTopToolbar;
		[global::Android.Runtime.Register ("showBuiltInTopToolbar", "()V", "GetShowBuiltInTopToolbarHandler")]
		public virtual unsafe void ShowBuiltInTopToolbar ()
		{
			if (id_showBuiltInTopToolbar == IntPtr.Zero)
				id_showBuiltInTopToolbar = JNIEnv.GetMethodID (class_ref, "showBuiltInTopToolbar", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showBuiltInTopToolbar);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showBuiltInTopToolbar", "()V"));
		}
		
		/// <summary>
		/// A static getter with no handler name in Register, so Java cannot route it to a managed
		/// override.
		/// </summary>
		static IntPtr id_showExtraTextSelectMenuOptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='showExtraTextSelectMenuOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showExtraTextSelectMenuOptions", "()Z", "")]
		public static unsafe bool ShowExtraTextSelectMenuOptions ()
		{
			if (id_showExtraTextSelectMenuOptions == IntPtr.Zero)
				id_showExtraTextSelectMenuOptions = JNIEnv.GetStaticMethodID (class_ref, "showExtraTextSelectMenuOptions", "()Z");
			// ()Z means no arguments and a boolean result, which CallStaticBooleanMethod returns
			// directly to the caller.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_showExtraTextSelectMenuOptions);
		}

		/// <summary>
		/// Uses Func rather than Action because the Java method returns a boolean, and the callback
		/// has to hand the override's result back to Java.
		/// </summary>
		static Delegate cb_toolbarVisible;
#pragma warning disable 0169
		static Delegate GetToolbarVisibleHandler ()
		{
			if (cb_toolbarVisible == null)
				cb_toolbarVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ToolbarVisible);
			return cb_toolbarVisible;
		}

		/// <summary>
		/// Returns the managed ToolbarVisible result as the value of the Java method, so a subclass
		/// override decides what Java code sees.
		/// </summary>
		static bool n_ToolbarVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToolbarVisible ();
		}
#pragma warning restore 0169

		static IntPtr id_toolbarVisible;
		[global::Android.Runtime.Register ("toolbarVisible", "()Z", "GetToolbarVisibleHandler")]
		public virtual unsafe bool ToolbarVisible ()
		{
			if (id_toolbarVisible == IntPtr.Zero)
				id_toolbarVisible = JNIEnv.GetMethodID (class_ref, "toolbarVisible", "()Z");
			// Both branches return the Java result. The ThresholdType rule for the void methods
			// applies here too, and only the boolean call variants differ.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_toolbarVisible);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toolbarVisible", "()Z"));
		}

		/// <summary>
		/// Factory handed to EventHelper.AddEventHandler. It runs only when no live implementor
		/// exists, and it gives the new implementor this ToolManager.
		/// </summary>
		private global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor __CreateIAnnotationModificationListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor (this);
		}
		
		/// <summary>
		/// Shared by all seven annotation events below. Because it points at the single implementor
		/// registered with Java for them, subscribing to a second event reuses that listener
		/// instead of registering another.
		/// </summary>
		private global::System.WeakReference weak_implementor_AddAnnotationModificationListener;

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler AnnotationAction {
			// EventHelper.AddEventHandler reads the weak reference. If it is null or its target is
			// gone, it calls the factory, stores a new weak reference and registers the
			// implementor through AddAnnotationModificationListener; only then does it add value
			// to AnnotationActionHandler. A later subscription to any of the seven events skips
			// the registration.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationActionHandler += value);
			}
			// RemoveEventHandler does nothing when no live implementor exists. Otherwise it
			// detaches value and asks __IsEmpty about the implementor. Only if that reports empty
			// does it call RemoveAnnotationModificationListener and clear the weak reference, so
			// the next add registers afresh.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationActionHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsAddedEventArgs> AnnotationsAdded {
			// Example: subscribe AnnotationsAdded, then AnnotationsRemoved. The first add creates
			// and registers the implementor, and the second only sets AnnotationsRemovedHandler on
			// that same object.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsAddedHandler += value);
			}
			// Continuing the example: removing the AnnotationsAdded handler leaves the Java
			// listener registered, unless __IsEmpty now reports the implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsAddedHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsCouldNotBeAddedEventArgs> AnnotationsCouldNotBeAdded {
			// Same shared implementor and weak reference as the other annotation events; only
			// AnnotationsCouldNotBeAddedHandler is touched.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsCouldNotBeAddedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsCouldNotBeAddedHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsModifiedEventArgs> AnnotationsModified {
			// Adds to AnnotationsModifiedHandler on the shared implementor; the first subscription
			// registers the listener, as for AnnotationAction.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsModifiedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsModifiedHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreModifyEventArgs> AnnotationsPreModify {
			// AnnotationsPreModify goes through the same add path, so its handler lives on the one
			// listener that Java already holds.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsPreModifyHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsPreModifyHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsPreRemoveEventArgs> AnnotationsPreRemove {
			// Adding here also reuses the shared implementor if the weak reference still points at
			// a live one.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsPreRemoveHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsPreRemoveHandler -= value);
			}
		}

		/// <summary>Occurs when an tool/tools define actions to manipulate Annots or their field data; like remove, add, action. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.AnnotationsRemovedEventArgs> AnnotationsRemoved {
			// Last of the seven annotation events; its removal, like the others, can be the one
			// that unregisters the shared listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor_AddAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
	                        AddAnnotationModificationListener,
	                        (__h) => __h.AnnotationsRemovedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor>(
	                        ref weak_implementor_AddAnnotationModificationListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
	                            __v => RemoveAnnotationModificationListener (__v),
	                            __h => __h.AnnotationsRemovedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the tool-change implementor. It is called only when
		/// weak_implementor_AddToolChangedListener has no live target.
		/// </summary>
		private global::ixratra.PDF.Tools.ToolManager.IToolChangedListenerImplementor __CreateIToolChangedListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IToolChangedListenerImplementor (this);
		}
		
		/// <summary>
		/// Kept separate from the annotation weak reference, so ToolChanged subscriptions register
		/// and unregister their own Java listener independently.
		/// </summary>
		private global::System.WeakReference weak_implementor_AddToolChangedListener;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/interface[@name='ToolManager.ToolChangedListener']"
		/// <summary>This event will be fired when a new tool is selected by the user while in reference mode.
		/// Since PDFTron SDK v7.1.0: Event arguments include a second argument   indicating if keepPreviousToolOverride is set. If the current tool is overriden and multi-tool ink/square/circle mode is enabled,    calling SetTool with a new tool may not fire ToolChanged event. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler<global::ixratra.PDF.Tools.ToolManager.ToolChangedEventArgs> ToolChanged {
			// The first handler creates the implementor and passes it to AddToolChangedListener;
			// every handler is added to its single Handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener, global::ixratra.PDF.Tools.ToolManager.IToolChangedListenerImplementor> (
						ref weak_implementor_AddToolChangedListener,
						__CreateIToolChangedListenerImplementor,
	                        AddToolChangedListener,
	                        (__h) => __h.Handler += value);
			}
			// Unregisters through RemoveToolChangedListener once __IsEmpty reports the implementor
			// empty; removing a handler that was never added leaves Handler as it was.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener, global::ixratra.PDF.Tools.ToolManager.IToolChangedListenerImplementor>(
	                        ref weak_implementor_AddToolChangedListener,
	                            global::ixratra.PDF.Tools.ToolManager.IToolChangedListenerImplementor.__IsEmpty,
	                            __v => RemoveToolChangedListener (__v),
	                            __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the toolbar implementor, used the first time HideToolBar gains a handler or
		/// after the earlier implementor has been collected.
		/// </summary>
		private global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor __CreateIAnnotationToolbarListenerImplementor ()
		{
			return new global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor (this);
		}
		
		/// <summary>
		/// Tracks the implementor placed through SetAnnotationToolbarListener. Unlike the add-style
		/// listeners above, that call fills a single slot.
		/// </summary>
		private global::System.WeakReference weak_implementor_SetAnnotationToolbarListener;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/interface[@name='ToolManager.AnnotationToolbarListener']"
		/// <summary>Occurs when the annotation toolbar should be hidden. <para tool="xamarin:type">This type is dispatched to the UI thread by default</para></summary>
		public event global::System.EventHandler HideToolBar {
			// The first handler installs the implementor with SetAnnotationToolbarListener,
			// replacing whatever the slot held before. Later handlers only add to
			// OnHideToolBarHandler on that implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor> (
						ref weak_implementor_SetAnnotationToolbarListener,
						__CreateIAnnotationToolbarListenerImplementor,
	                        SetAnnotationToolbarListener,
	                        (__h) => __h.OnHideToolBarHandler += value);
			}
			remove {
				// When no handler of the three toolbar events is left, the listener is cleared by
				// passing null.
				// This empties the place whatever listener is in it at that moment.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListener, global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor>(
	                        ref weak_implementor_SetAnnotationToolbarListener,
	                            global::ixratra.PDF.Tools.ToolManager.IAnnotationToolbarListenerImplementor.__IsEmpty,
	                            __v => SetAnnotationToolbarListener (null),
	                            __h => __h.OnHideToolBarHandler -= value);
			}
		}
	}
}
