/*
 * Exposes the nested Java ToolManager callback interfaces to C# over JNI, with each member's
 * Register attribute tying it to a Java name, a JNI signature and a connector. Calls cross in two
 * directions. The invokers wrap an existing Java object and call it through method IDs that are
 * looked up on first use and cached per instance. The static n_ methods, handed out by the
 * Get...Handler connectors, let Java call into a managed implementation.
 * IToolChangedListenerImplementor turns each Java toolChanged call into a C# event carrying
 * ToolChangedEventArgs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace ixratra {
	namespace PDF {
		namespace Tools
		{
			// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']"
			public partial class ToolManager : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {
	
				// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']"
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$AnnotationModificationListener", "", "ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker")]
				public interface IAnnotationModificationListener : global::Android.Runtime.IJavaObject {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationAction' and count(parameter)=0]"
					[global::Android.Runtime.Register ("annotationAction", "()V", "GetAnnotationActionHandler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationAction ();
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsAdded' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
					[global::Android.Runtime.Register ("annotationsAdded", "(Ljava/util/Map;)V", "GetAnnotationsAdded_Ljava_util_Map_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsAdded (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsCouldNotBeAdded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("annotationsCouldNotBeAdded", "(Ljava/lang/String;)V", "GetAnnotationsCouldNotBeAdded_Ljava_lang_String_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsCouldNotBeAdded (string p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsModified' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
					[global::Android.Runtime.Register ("annotationsModified", "(Ljava/util/Map;)V", "GetAnnotationsModified_Ljava_util_Map_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsModified (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsPreModify' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
					[global::Android.Runtime.Register ("annotationsPreModify", "(Ljava/util/Map;)V", "GetAnnotationsPreModify_Ljava_util_Map_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsPreModify (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsPreRemove' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
					[global::Android.Runtime.Register ("annotationsPreRemove", "(Ljava/util/Map;)V", "GetAnnotationsPreRemove_Ljava_util_Map_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsPreRemove (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationModificationListener']/method[@name='annotationsRemoved' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
					[global::Android.Runtime.Register ("annotationsRemoved", "(Ljava/util/Map;)V", "GetAnnotationsRemoved_Ljava_util_Map_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, Tools")]
					void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0);
	
				}
	
				// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationToolbarListener']"
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$AnnotationToolbarListener", "", "ixratra.PDF.Tools.ToolManager/IAnnotationToolbarListenerInvoker")]
				public interface IAnnotationToolbarListener : global::Android.Runtime.IJavaObject {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationToolbarListener']/method[@name='onHideToolBar' and count(parameter)=0]"
					[global::Android.Runtime.Register ("onHideToolBar", "()V", "GetOnHideToolBarHandler:ixratra.PDF.Tools.ToolManager/IAnnotationToolbarListenerInvoker, Tools")]
					void OnHideToolBar ();
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationToolbarListener']/method[@name='onInkEditSelected' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Annot']]"
					[global::Android.Runtime.Register ("onInkEditSelected", "(Lcom/pdftron/pdf/Annot;)V", "GetOnInkEditSelected_Lcom_pdftron_pdf_Annot_Handler:ixratra.PDF.Tools.ToolManager/IAnnotationToolbarListenerInvoker, Tools")]
					void OnInkEditSelected (global::ixratra.PDF.Annot p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.AnnotationToolbarListener']/method[@name='toolbarVisible' and count(parameter)=0]"
					[global::Android.Runtime.Register ("toolbarVisible", "()Z", "GetToolbarVisibleHandler:ixratra.PDF.Tools.ToolManager/IAnnotationToolbarListenerInvoker, Tools")]
					bool ToolbarVisible ();
	
				}
	
				// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.BasicAnnotationListener']"
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$BasicAnnotationListener", "", "ixratra.PDF.Tools.ToolManager/IBasicAnnotationListenerInvoker")]
				public interface IBasicAnnotationListener : global::Android.Runtime.IJavaObject {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.BasicAnnotationListener']/method[@name='annotationSelected' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Annot'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register ("annotationSelected", "(Lcom/pdftron/pdf/Annot;I)V", "GetAnnotationSelected_Lcom_pdftron_pdf_Annot_IHandler:ixratra.PDF.Tools.ToolManager/IBasicAnnotationListenerInvoker, Tools")]
					void AnnotationSelected (global::ixratra.PDF.Annot p0, int p1);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.BasicAnnotationListener']/method[@name='annotationUnselected' and count(parameter)=0]"
					[global::Android.Runtime.Register ("annotationUnselected", "()V", "GetAnnotationUnselectedHandler:ixratra.PDF.Tools.ToolManager/IBasicAnnotationListenerInvoker, Tools")]
					void AnnotationUnselected ();
	
				}
	
				// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']"
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$PreToolManagerListener", "", "ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker")]
				public interface IPreToolManagerListener : global::Android.Runtime.IJavaObject {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
					[global::Android.Runtime.Register ("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					bool OnLongPress (global::Android.Views.MotionEvent p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
					[global::Android.Runtime.Register ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
					[global::Android.Runtime.Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					bool OnScaleBegin (float p0, float p1);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
					[global::Android.Runtime.Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					void OnScrollChanged (int p0, int p1, int p2, int p3);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
					[global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);
	
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.PreToolManagerListener']/method[@name='onUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:ixratra.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, Tools")]
					bool OnUp (global::Android.Views.MotionEvent p0, int p1);
	
				}
	
				// Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.QuickMenuListener']"
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$QuickMenuListener", "", "ixratra.PDF.Tools.ToolManager/IQuickMenuListenerInvoker")]
				public interface IQuickMenuListener : global::Android.Runtime.IJavaObject {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/interface[@name='ToolManager.QuickMenuListener']/method[@name='onQuickMenuClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("onQuickMenuClicked", "(ILjava/lang/String;)Z", "GetOnQuickMenuClicked_ILjava_lang_String_Handler:ixratra.PDF.Tools.ToolManager/IQuickMenuListenerInvoker, Tools")]
					bool OnQuickMenuClicked (int p0, string p1);
	
				}
	
				/// <summary>
				/// The third Register argument names IToolInvoker as the type used to wrap a Java
				/// object that implements this interface. Each member's connector string names the
				/// static IToolInvoker method that supplies the callback used when the implementer
				/// is managed.
				/// </summary>
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$Tool", "", "ixratra.PDF.Tools.ToolManager/IToolInvoker")]
				public interface ITool : global::Android.Runtime.IJavaObject {
					/// <summary>
					/// "()V" means no parameters and a void result. The connector is qualified with
					/// the assembly name Tools, so renaming GetOnReleaseEdgeEffectsHandler or
					/// moving IToolInvoker leaves this string pointing at nothing.
					/// </summary>
					[global::Android.Runtime.Register ("onReleaseEdgeEffects", "()V", "GetOnReleaseEdgeEffectsHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					void OnReleaseEdgeEffects ();
	
					/// <summary>
					/// This is linked to Java only by the name "onRenderingFinished" and "()V",
					/// which must match the Java method exactly for either direction of the call to
					/// resolve.
					/// </summary>
					[global::Android.Runtime.Register ("onRenderingFinished", "()V", "GetOnRenderingFinishedHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					void OnRenderingFinished ();
	
					/// <summary>
					/// "(FF)Z" reads as two float parameters and a boolean result, which is why the
					/// managed signature is (float, float) returning bool.
					/// </summary>
					[global::Android.Runtime.Register ("onScale", "(FF)Z", "GetOnScale_FFHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnScale (float p0, float p1);
	
					/// <summary>
					/// This has the same name and signature as PreToolManagerListener.OnScaleBegin,
					/// but it belongs to the Tool interface. It has its own connector and method
					/// ID, so the two are dispatched separately.
					/// </summary>
					[global::Android.Runtime.Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnScaleBegin (float p0, float p1);
	
					/// <summary>
					/// This has the same (FF)Z shape as OnScale and OnScaleBegin. Each of the three
					/// has its own connector and cached ID, so none can be reached through
					/// another's.
					/// </summary>
					[global::Android.Runtime.Register ("onScaleEnd", "(FF)Z", "GetOnScaleEnd_FFHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnScaleEnd (float p0, float p1);
	
					/// <summary>
					/// "(IIII)V" means four int parameters and no result. The values cross JNI
					/// unchanged and in the order p0 to p3.
					/// </summary>
					[global::Android.Runtime.Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					void OnScrollChanged (int p0, int p1, int p2, int p3);
	
					[global::Android.Runtime.Register ("onSetDoc", "()V", "GetOnSetDocHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					void OnSetDoc ();
	
					/// <summary>
					/// "(Landroid/view/MotionEvent;)Z" means one object parameter of class
					/// android.view.MotionEvent, written in L...; form, and a boolean result.
					/// </summary>
					[global::Android.Runtime.Register ("onShowPress", "(Landroid/view/MotionEvent;)Z", "GetOnShowPress_Landroid_view_MotionEvent_Handler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnShowPress (global::Android.Views.MotionEvent p0);
	
					[global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);
	
					[global::Android.Runtime.Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnSingleTapUp (global::Android.Views.MotionEvent p0);
	
					/// <summary>
					/// "(Landroid/view/MotionEvent;I)Z" means a MotionEvent followed by an int,
					/// returning boolean. Swapping p0 and p1 would no longer match the Java method.
					/// </summary>
					[global::Android.Runtime.Register ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:ixratra.PDF.Tools.ToolManager/IToolInvoker, Tools")]
					bool OnUp (global::Android.Views.MotionEvent p0, int p1);
	
				}
	
				/// <summary>
				/// This binds the Java ToolChangedListener, naming IToolChangedListenerInvoker as
				/// the wrapper for Java implementations of it.
				/// </summary>
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$ToolChangedListener", "", "ixratra.PDF.Tools.ToolManager/IToolChangedListenerInvoker")]
				public interface IToolChangedListener : global::Android.Runtime.IJavaObject {
					/// <summary>
					/// In the JNI signature, $ marks Tool as nested in ToolManager. Both parameters
					/// are Tool objects, so each is marshalled as an ITool through that interface's
					/// own Register entry.
					/// </summary>
					[global::Android.Runtime.Register ("toolChanged", "(Lcom/pdftron/pdf/tools/ToolManager$Tool;Lcom/pdftron/pdf/tools/ToolManager$Tool;)V", "GetToolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_Handler:ixratra.PDF.Tools.ToolManager/IToolChangedListenerInvoker, Tools")]
					void ToolChanged (global::ixratra.PDF.Tools.ToolManager.ITool p0, global::ixratra.PDF.Tools.ToolManager.ITool p1);
	
				}
	
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$Tool", DoNotGenerateAcw=true)]
				internal partial class IToolInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.ITool {
					/// <summary>
					/// This static reference to the Java interface class is resolved when the type
					/// is initialized. Validate checks every incoming handle against it, while
					/// method IDs are resolved against the per-instance class_ref instead.
					/// </summary>
					static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$Tool");
	
					/// <summary>
					/// Holds a global reference to the concrete runtime class of the wrapped
					/// object, taken from GetObjectClass, so method lookups search the implementing
					/// class. It is owned by this instance and released in Dispose.
					/// </summary>
					IntPtr class_ref;
					/// <summary>
					/// Zero means the ID has not been looked up yet. Each public method fills its
					/// own field on first call and reuses it afterwards, per instance, because
					/// class_ref can differ between instances.
					/// </summary>
					IntPtr id_onReleaseEdgeEffects;
					IntPtr id_onRenderingFinished;
					IntPtr id_onScale_FF;
					IntPtr id_onScaleBegin_FF;
					IntPtr id_onScaleEnd_FF;
					IntPtr id_onScrollChanged_IIII;
					IntPtr id_onSetDoc;
					IntPtr id_onShowPress_Landroid_view_MotionEvent_;
					IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
					IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
					IntPtr id_onUp_Landroid_view_MotionEvent_I;
	
					/// <summary>
					/// The Java.Lang.Object base reads ThresholdClass and ThresholdType. Here they
					/// report this invoker's own class_ref and type rather than the base's values.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return class_ref; }
					}
	
					protected override global::System.Type ThresholdType {
						get { return typeof (IToolInvoker); }
					}
	
					/// <summary>
					/// This hides the base GetObject (hence new) with a version typed to ITool.
					/// transfer decides whether the wrapper takes over the handle's reference, for
					/// example TransferLocalRef makes it the owner of a local reference.
					/// </summary>
					public static new global::ixratra.PDF.Tools.ToolManager.ITool GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
					{
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (handle, transfer);
					}
	
					/// <summary>
					/// Runs inside the base(...) argument, so it executes before the
					/// Java.Lang.Object constructor. A handle whose object does not implement the
					/// Java Tool interface throws InvalidCastException naming the actual class, and
					/// no wrapper is created.
					/// </summary>
					static IntPtr Validate (IntPtr handle)
					{
						if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
							throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.Tool"));
						return handle;
					}
	
					/// <summary>
					/// The global class reference is deleted before the base disposes the object
					/// handle. Zeroing class_ref afterwards makes a second Dispose skip the delete
					/// instead of freeing the same reference twice.
					/// </summary>
					protected override void Dispose (bool disposing)
					{
						if (this.class_ref != IntPtr.Zero)
							JNIEnv.DeleteGlobalRef (this.class_ref);
						this.class_ref = IntPtr.Zero;
						base.Dispose (disposing);
					}
	
					/// <summary>
					/// Validate(handle) is evaluated first. GetObjectClass then yields a local
					/// reference, which is promoted to a global one so it stays valid after the
					/// current JNI call returns. The local one is deleted at once so it does not
					/// hold a slot in the local reference table.
					/// </summary>
					public IToolInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
					{
						IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
						this.class_ref = JNIEnv.NewGlobalRef (local_ref);
						JNIEnv.DeleteLocalRef (local_ref);
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Connector named in ITool's Register attribute. It creates the delegate on
					/// the first request and caches it in a static field, so every later request
					/// returns the same instance and it stays referenced while native code may call
					/// it. JNINativeWrapper.CreateDelegate wraps n_OnReleaseEdgeEffects for calling
					/// from the JNI side.
					/// </summary>
					static Delegate GetOnReleaseEdgeEffectsHandler ()
					{
						if (cb_onReleaseEdgeEffects == null)
							cb_onReleaseEdgeEffects = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleaseEdgeEffects);
						return cb_onReleaseEdgeEffects;
					}
	
					/// <summary>
					/// This is the entry point Java reaches. GetObject with DoNotTransfer finds or
					/// creates the managed peer for native__this without taking ownership of the
					/// reference, which stays with the JNI caller, and then forwards the call.
					/// </summary>
					static void n_OnReleaseEdgeEffects (IntPtr jnienv, IntPtr native__this)
					{
						global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnReleaseEdgeEffects ();
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Outgoing direction: the method ID is resolved by name and "()V" against
					/// class_ref on the first call, then reused. A name or signature mismatch
					/// therefore shows up at the first call, not at construction.
					/// </summary>
					public void OnReleaseEdgeEffects ()
					{
						if (id_onReleaseEdgeEffects == IntPtr.Zero)
							id_onReleaseEdgeEffects = JNIEnv.GetMethodID (class_ref, "onReleaseEdgeEffects", "()V");
						JNIEnv.CallVoidMethod (Handle, id_onReleaseEdgeEffects);
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Same lazy, static caching as the other connectors. The Action&lt;IntPtr,
					/// IntPtr&gt; shape is the JNI environment and this, with no further arguments.
					/// </summary>
					static Delegate GetOnRenderingFinishedHandler ()
					{
						if (cb_onRenderingFinished == null)
							cb_onRenderingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingFinished);
						return cb_onRenderingFinished;
					}
	
					/// <summary>
					/// Resolves the managed peer without taking over the reference, then runs its
					/// OnRenderingFinished.
					/// </summary>
					static void n_OnRenderingFinished (IntPtr jnienv, IntPtr native__this)
					{
						global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnRenderingFinished ();
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Looks up onRenderingFinished with "()V" once per instance and calls it on
					/// Handle with no arguments.
					/// </summary>
					public void OnRenderingFinished ()
					{
						if (id_onRenderingFinished == IntPtr.Zero)
							id_onRenderingFinished = JNIEnv.GetMethodID (class_ref, "onRenderingFinished", "()V");
						JNIEnv.CallVoidMethod (Handle, id_onRenderingFinished);
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Func&lt;IntPtr, IntPtr, float, float, bool&gt; is the environment and this,
					/// then one slot per (FF)Z parameter and the boolean result. It must line up
					/// with the JNI signature exactly.
					/// </summary>
					static Delegate GetOnScale_FFHandler ()
					{
						if (cb_onScale_FF == null)
							cb_onScale_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScale_FF);
						return cb_onScale_FF;
					}
	
					/// <summary>
					/// The floats arrive by value and need no wrapping. The bool from the managed
					/// OnScale is returned to Java as onScale's result.
					/// </summary>
					static bool n_OnScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
					{
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnScale (p0, p1);
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Each float is wrapped in a JValue in parameter order. For example,
					/// OnScale(1.5f, 2f) sends 1.5 then 2, and the return value is whatever the
					/// Java onScale returns.
					/// </summary>
					public bool OnScale (float p0, float p1)
					{
						if (id_onScale_FF == IntPtr.Zero)
							id_onScale_FF = JNIEnv.GetMethodID (class_ref, "onScale", "(FF)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onScale_FF, new JValue (p0), new JValue (p1));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Same delegate shape as the OnScale connector, but a separate static cache,
					/// so the two callbacks never share an instance.
					/// </summary>
					static Delegate GetOnScaleBegin_FFHandler ()
					{
						if (cb_onScaleBegin_FF == null)
							cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
						return cb_onScaleBegin_FF;
					}
	
					/// <summary>
					/// Resolves the peer, then forwards both floats unchanged to its OnScaleBegin
					/// and returns its answer to Java.
					/// </summary>
					static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
					{
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnScaleBegin (p0, p1);
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Resolves onScaleBegin "(FF)Z" into its own ID field on first use; the other
					/// scale methods' IDs are not reused.
					/// </summary>
					public bool OnScaleBegin (float p0, float p1)
					{
						if (id_onScaleBegin_FF == IntPtr.Zero)
							id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onScaleBegin_FF, new JValue (p0), new JValue (p1));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Caches the delegate for the onScaleEnd callback in the same way as the other
					/// two scale connectors.
					/// </summary>
					static Delegate GetOnScaleEnd_FFHandler ()
					{
						if (cb_onScaleEnd_FF == null)
							cb_onScaleEnd_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleEnd_FF);
						return cb_onScaleEnd_FF;
					}
	
					/// <summary>
					/// Forwards both floats to the managed OnScaleEnd; its bool becomes the Java
					/// return value.
					/// </summary>
					static bool n_OnScaleEnd_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
					{
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnScaleEnd (p0, p1);
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Like OnScale, this passes two float JValues and returns Java's boolean
					/// result.
					/// </summary>
					public bool OnScaleEnd (float p0, float p1)
					{
						if (id_onScaleEnd_FF == IntPtr.Zero)
							id_onScaleEnd_FF = JNIEnv.GetMethodID (class_ref, "onScaleEnd", "(FF)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onScaleEnd_FF, new JValue (p0), new JValue (p1));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Action with six parameters: the environment, this, then the four ints from
					/// (IIII)V.
					/// </summary>
					static Delegate GetOnScrollChanged_IIIIHandler ()
					{
						if (cb_onScrollChanged_IIII == null)
							cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
						return cb_onScrollChanged_IIII;
					}
	
					/// <summary>
					/// The four ints are passed through in their original order; there is nothing
					/// to wrap and no result.
					/// </summary>
					static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
					{
						global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnScrollChanged (p0, p1, p2, p3);
					}
#pragma warning restore 0169
	
					/// <summary>
					/// CallVoidMethod receives four int JValues; nothing comes back.
					/// </summary>
					public void OnScrollChanged (int p0, int p1, int p2, int p3)
					{
						if (id_onScrollChanged_IIII == IntPtr.Zero)
							id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
						JNIEnv.CallVoidMethod (Handle, id_onScrollChanged_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Caches the delegate for the no-argument onSetDoc callback.
					/// </summary>
					static Delegate GetOnSetDocHandler ()
					{
						if (cb_onSetDoc == null)
							cb_onSetDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetDoc);
						return cb_onSetDoc;
					}
	
					/// <summary>
					/// Resolves the peer and calls its OnSetDoc; no arguments are carried across.
					/// </summary>
					static void n_OnSetDoc (IntPtr jnienv, IntPtr native__this)
					{
						global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnSetDoc ();
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Looks up onSetDoc "()V" once per instance, then calls it on the wrapped
					/// object.
					/// </summary>
					public void OnSetDoc ()
					{
						if (id_onSetDoc == IntPtr.Zero)
							id_onSetDoc = JNIEnv.GetMethodID (class_ref, "onSetDoc", "()V");
						JNIEnv.CallVoidMethod (Handle, id_onSetDoc);
					}
	
#pragma warning disable 0169
					/// <summary>
					/// The middle IntPtr stands for the MotionEvent, because object arguments
					/// arrive as raw JNI references rather than managed objects.
					/// </summary>
					static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
					{
						if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
							cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowPress_Landroid_view_MotionEvent_);
						return cb_onShowPress_Landroid_view_MotionEvent_;
					}
	
					/// <summary>
					/// Unlike the float and int callbacks, the MotionEvent arrives as a raw
					/// reference. It is wrapped with DoNotTransfer, so the managed wrapper borrows
					/// the caller's reference. __this is resolved first, then the managed result
					/// goes back as the Java boolean.
					/// </summary>
					static bool n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::ixratra.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						bool __ret = __this.OnShowPress (p0);
						return __ret;
					}
#pragma warning restore 0169
	
					/// <summary>
					/// new JValue(p0) passes the event's JNI handle; the result is whatever the
					/// Java onShowPress returns.
					/// </summary>
					public bool OnShowPress (global::Android.Views.MotionEvent p0)
					{
						if (id_onShowPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
							id_onShowPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onShowPress", "(Landroid/view/MotionEvent;)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onShowPress_Landroid_view_MotionEvent_, new JValue (p0));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Same Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; shape as the onShowPress
					/// connector, with its own static cache.
					/// </summary>
					static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
					{
						if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
							cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
						return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
					}
	
					/// <summary>
					/// Wraps the MotionEvent reference without taking ownership, then asks the
					/// managed peer and returns its bool.
					/// </summary>
					static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::ixratra.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						bool __ret = __this.OnSingleTapConfirmed (p0);
						return __ret;
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Resolves onSingleTapConfirmed with the MotionEvent signature once per
					/// instance and passes the event's handle.
					/// </summary>
					public bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
					{
						if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
							id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, new JValue (p0));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Caches the delegate for onSingleTapUp; its shape matches the other
					/// single-MotionEvent callbacks.
					/// </summary>
					static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
					{
						if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
							cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
						return cb_onSingleTapUp_Landroid_view_MotionEvent_;
					}
	
					/// <summary>
					/// Borrows both references, the listener's and the event's, then forwards the
					/// call to the managed OnSingleTapUp.
					/// </summary>
					static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::ixratra.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						bool __ret = __this.OnSingleTapUp (p0);
						return __ret;
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Same outgoing pattern: lazy ID lookup, one MotionEvent JValue, boolean
					/// result.
					/// </summary>
					public bool OnSingleTapUp (global::Android.Views.MotionEvent p0)
					{
						if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
							id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, new JValue (p0));
					}
	
#pragma warning disable 0169
					/// <summary>
					/// Func&lt;IntPtr, IntPtr, IntPtr, int, bool&gt; is the environment, this, the
					/// MotionEvent reference and the int, matching (Landroid/view/MotionEvent;I)Z.
					/// </summary>
					static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
					{
						if (cb_onUp_Landroid_view_MotionEvent_I == null)
							cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
						return cb_onUp_Landroid_view_MotionEvent_I;
					}
	
					/// <summary>
					/// Only the MotionEvent needs wrapping; the int p1 is passed straight through
					/// to the managed OnUp.
					/// </summary>
					static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
					{
						global::ixratra.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						bool __ret = __this.OnUp (p0, p1);
						return __ret;
					}
#pragma warning restore 0169
	
					/// <summary>
					/// Mixes an object JValue and an int JValue. Their order must follow the
					/// signature: event first, then int.
					/// </summary>
					public bool OnUp (global::Android.Views.MotionEvent p0, int p1)
					{
						if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
							id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
						return JNIEnv.CallBooleanMethod  (Handle, id_onUp_Landroid_view_MotionEvent_I, new JValue (p0), new JValue (p1));
					}
	
				}
	
				/// <summary>
				/// Applies the same invoker pattern to ToolChangedListener, which has a single
				/// method. DoNotGenerateAcw=true means no Java callable wrapper class is produced
				/// for this type, since it only wraps existing Java objects.
				/// </summary>
				[global::Android.Runtime.Register ("com/pdftron/pdf/tools/ToolManager$ToolChangedListener", DoNotGenerateAcw=true)]
				internal class IToolChangedListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IToolChangedListener {
					/// <summary>
					/// Used only by Validate to check that an incoming handle implements
					/// ToolChangedListener.
					/// </summary>
					static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager$ToolChangedListener");
	
					/// <summary>
					/// Reports this invoker's own class and type to the Java.Lang.Object base, as
					/// IToolInvoker does.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return class_ref; }
					}
	
					protected override global::System.Type ThresholdType {
						get { return typeof (IToolChangedListenerInvoker); }
					}
	
					/// <summary>
					/// Global reference to the wrapped object's runtime class. It is set in the
					/// constructor and released in Dispose.
					/// </summary>
					IntPtr class_ref;
	
					/// <summary>
					/// Typed variant of the base GetObject for ToolChangedListener handles.
					/// </summary>
					public static new global::ixratra.PDF.Tools.ToolManager.IToolChangedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
					{
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener> (handle, transfer);
					}
	
					/// <summary>
					/// Throws InvalidCastException before any wrapper exists if the object does not
					/// implement ToolChangedListener.
					/// </summary>
					static IntPtr Validate (IntPtr handle)
					{
						if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
							throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.tools.ToolManager.ToolChangedListener"));
						return handle;
					}
	
					/// <summary>
					/// Releases class_ref once and zeroes it, then lets the base release the object
					/// handle.
					/// </summary>
					protected override void Dispose (bool disposing)
					{
						if (this.class_ref != IntPtr.Zero)
							JNIEnv.DeleteGlobalRef (this.class_ref);
						this.class_ref = IntPtr.Zero;
						base.Dispose (disposing);
					}
	
					/// <summary>
					/// Validates the handle, then keeps a global class reference and frees the
					/// temporary local one.
					/// </summary>
					public IToolChangedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
					{
						IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
						this.class_ref = JNIEnv.NewGlobalRef (local_ref);
						JNIEnv.DeleteLocalRef (local_ref);
					}
	
					/// <summary>
					/// Static cache for the toolChanged callback delegate. It is null until the
					/// connector first runs and then keeps the same instance.
					/// </summary>
					static Delegate cb_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_;
#pragma warning disable 0169
					/// <summary>
					/// Connector named in IToolChangedListener's Register attribute. It creates the
					/// delegate once and returns the cached instance afterwards.
					/// </summary>
					static Delegate GetToolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_Handler ()
					{
						if (cb_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_ == null)
							cb_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_);
						return cb_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_;
					}
	
					/// <summary>
					/// Wraps three borrowed references: this listener and both Tool arguments. Each
					/// Tool handle goes through GetObject&lt;ITool&gt;, which uses ITool's
					/// registered invoker when the object has no managed peer.
					/// </summary>
					static void n_ToolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
					{
						global::ixratra.PDF.Tools.ToolManager.IToolChangedListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.IToolChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::ixratra.PDF.Tools.ToolManager.ITool p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						global::ixratra.PDF.Tools.ToolManager.ITool p1 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager.ITool> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
						__this.ToolChanged (p0, p1);
					}
#pragma warning restore 0169
	
					/// <summary>
					/// This method ID is an instance field, like the IDs cached in
					/// IToolInvoker. It is looked up against this instance's own class_ref, which
					/// may be any class implementing the interface, so one cached ID cannot be
					/// shared across instances.
					/// </summary>
					IntPtr id_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_;
					/// <summary>
					/// Resolves toolChanged with its two-Tool signature on the first call. It then
					/// passes p0 and p1 as JValues in that order, so Java receives the handles of
					/// the objects behind them.
					/// </summary>
					public void ToolChanged (global::ixratra.PDF.Tools.ToolManager.ITool p0, global::ixratra.PDF.Tools.ToolManager.ITool p1)
					{
						if (id_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_ == IntPtr.Zero)
							id_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_ = JNIEnv.GetMethodID (class_ref, "toolChanged", "(Lcom/pdftron/pdf/tools/ToolManager$Tool;Lcom/pdftron/pdf/tools/ToolManager$Tool;)V");
						JNIEnv.CallVoidMethod (Handle, id_toolChanged_Lcom_pdftron_pdf_tools_ToolManager_Tool_Lcom_pdftron_pdf_tools_ToolManager_Tool_, new JValue (p0), new JValue (p1));
					}
	
				}
	
				/// <summary>
				/// Carries the two Tool values from one toolChanged call to EventHandler
				/// subscribers, P0 first and P1 second, in the order Java passed them.
				/// </summary>
				public class ToolChangedEventArgs : global::System.EventArgs
				{
					public ToolChangedEventArgs (global::ixratra.PDF.Tools.ToolManager.ITool p0, global::ixratra.PDF.Tools.ToolManager.ITool p1)
					{
						this.p0 = p0;
						this.p1 = p1;
					}
	
					/// <summary>
					/// Set only by the constructor; there is no setter, so the value cannot change
					/// after the event is raised.
					/// </summary>
					global::ixratra.PDF.Tools.ToolManager.ITool p0;
					public global::ixratra.PDF.Tools.ToolManager.ITool P0 {
						get { return p0; }
					}
	
					/// <summary>
					/// Same as p0: read-only after construction.
					/// </summary>
					global::ixratra.PDF.Tools.ToolManager.ITool p1;
					public global::ixratra.PDF.Tools.ToolManager.ITool P1 {
						get { return p1; }
					}
				}
	
				/// <summary>
				/// Registered under a Java class name of its own, so this managed object has a Java
				/// peer. Java can hold it as a ToolChangedListener and call back into C#.
				/// </summary>
				[global::Android.Runtime.Register ("mono/com/pdftron/pdf/tools/ToolManager_ToolChangedListenerImplementor")]
				internal sealed class IToolChangedListenerImplementor : global::Java.Lang.Object, IToolChangedListener {
	
					/// <summary>
					/// Passed as the sender of every Handler call; fixed at construction.
					/// </summary>
					object sender;
	
					/// <summary>
					/// StartCreateInstance creates the Java peer for the "()V" constructor. The
					/// resulting local reference is handed to the base with TransferLocalRef, so
					/// the base owns it.
					/// </summary>
					public IToolChangedListenerImplementor (object sender) : base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/tools/ToolManager_ToolChangedListenerImplementor", "()V"),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
					{
						// Runs the Java constructor on the peer that StartCreateInstance produced;
						// this must happen after the base has taken the handle.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						this.sender = sender;
					}
	
					/// <summary>
					/// Multicast field: subscribers are combined with += and removed with -=, and
					/// null means there are none.
					/// </summary>
					public EventHandler<ToolChangedEventArgs> Handler;
					/// <summary>
					/// Java reaches this through the peer. Each call builds new
					/// ToolChangedEventArgs with p0 and p1 in order; with no subscribers it does
					/// nothing and returns normally.
					/// </summary>
					public void ToolChanged (global::ixratra.PDF.Tools.ToolManager.ITool p0, global::ixratra.PDF.Tools.ToolManager.ITool p1)
					{
						// The field is copied before the null check, so a subscriber removed on
						// another thread between the check and the call cannot cause a null
						// invocation.
						var __h = Handler;
						if (__h != null)
							__h (sender, new ToolChangedEventArgs (p0, p1));
					}
	
					/// <summary>
					/// Returns true when Handler is null, for example after the last subscriber is
					/// removed with -=. value must not be null, since its Handler is read directly.
					/// </summary>
					internal static bool __IsEmpty (IToolChangedListenerImplementor value)
					{
						return value.Handler == null;
					}
				}
	
			}
		}
	}
}
#pragma warning restore 1591
