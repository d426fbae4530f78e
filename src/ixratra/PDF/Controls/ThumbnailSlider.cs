/*
 * Wraps a Java slider view so .NET code can create it, call its methods and receive its callbacks.
 * Each wrapper member finds and caches a JNI method ID on first use and then calls into the Java
 * object. Each overridable member is paired with a static n_ callback, and with a Get…Handler that
 * supplies the callback, so Java can reach overrides in .NET subclasses. The two tracking events
 * share one listener object, which is created on the first subscription and detached when the last
 * handler is removed. The nested types wrap Java-side listeners, carry event data and expose the
 * three Java enum constants of the thumbnail state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Controls
{
	/// <summary>
	/// <para>A styled slider that shows a thumbnail above itself. The subject of the thumbnail can be dynamically set (depending on how you're using the slider). Be sure to set a <c><a href="ixratra/PDF/Controls/ThumbnailSlider" title="ixratra.PDF.Controls.ThumbnailSlider">ixratra.PDF.Controls.ThumbnailSlider</a></c>'s <c><a href="ixratra/PDF/Controls/ThumbnailSlider#SetPDFViewCtrl" title="ixratra.PDF.Controls.ThumbnailSlider.SetPDFViewCtrl(ixratra.PDF.PDFViewCtrl)">SetPDFViewCtrl(PDFViewCtrl)</a></c> via XML.</para>      <para><c>&lt;com.pdftron.pdf.controls.ThumbnailSlider android:id="@+id/controls_thumbnail_slider" android:layout_width="match_parent" android:layout_height="42dp" android:layout_gravity="center_horizontal|top" android:background="@drawable/black_rounded_corner_background" /&gt;</c></para>
	/// </summary>
	/// <java-name>
	/// com/pdftron/pdf/controls/ThumbnailSlider
	/// </java-name>
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailSlider", DoNotGenerateAcw=true)]
	public class ThumbnailSlider : global::Android.Widget.LinearLayout, global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener, global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener {
		/// <summary>
		/// FindClass fills it on first use and returns the cached class afterwards, and every
		/// method ID below is resolved against this class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class passes this property, so the Java class is resolved
		/// the first time any member is used, not when the .NET type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/ThumbnailSlider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used only on the non-virtual path below: naming this class makes a .NET subclass run the
		/// Java implementation of a method instead of the subclass's own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value to decide between a normal virtual Java
		/// call and a non-virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ThumbnailSlider); }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java instance that already exists; transfer says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected ThumbnailSlider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the three-argument Java constructor; it stays zero until this
		/// exact type is first constructed from .NET.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/constructor[@name='ThumbnailSlider' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ThumbnailSlider (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, for example when Java
			// created the instance and the runtime is activating its .NET peer, so allocating
			// another Java object here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go into a stack buffer in the same order as the JNI signature string, so
			// the buffer needs no freeing and does not outlive this constructor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A .NET subclass has its own Java peer class, so it is created from its runtime type
			// and the signature string; the cached ID below belongs to the base Java class and
			// would build the wrong class.
			if (GetType () != typeof (ThumbnailSlider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and construction are split so the new handle is bound to this wrapper
				// before the Java constructor runs; any call the constructor makes back into .NET
				// then finds this object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// The ID is looked up lazily and kept for the life of the process; two threads racing
			// here would both store the same ID.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Cached ID for the two-argument constructor, filled the first time this exact type is
		/// built with a context and attribute set.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/constructor[@name='ThumbnailSlider' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ThumbnailSlider (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the three-argument constructor: an existing handle means the Java
			// side already owns a bound instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclasses again go through their runtime type so their own Java peer class is
			// instantiated.
			if (GetType () != typeof (ThumbnailSlider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Cached ID for the context-only constructor; the steps below follow the same
		/// allocate-bind-construct order as the other two constructors.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/constructor[@name='ThumbnailSlider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ThumbnailSlider (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ThumbnailSlider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Holds the single delegate handed to Java for isProgressChanging callbacks, so repeated
		/// registration reuses one delegate object.
		/// </summary>
		static Delegate cb_isProgressChanging;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the property getter; the runtime calls it
		/// when it registers native methods for a .NET subclass.
		/// </summary>
		static Delegate GetIsProgressChangingHandler ()
		{
			if (cb_isProgressChanging == null)
				cb_isProgressChanging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProgressChanging);
			return cb_isProgressChanging;
		}

		/// <summary>
		/// Java calls this when a subclass's peer runs isProgressChanging; it finds the existing
		/// wrapper for the Java this without taking the reference, then reads the virtual property,
		/// which reaches any override.
		/// </summary>
		static bool n_IsProgressChanging (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProgressChanging;
		}
#pragma warning restore 0169

		static IntPtr id_isProgressChanging;
		public virtual unsafe bool IsProgressChanging {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='isProgressChanging' and count(parameter)=0]"
			[Register ("isProgressChanging", "()Z", "GetIsProgressChangingHandler")]
			get {
				if (id_isProgressChanging == IntPtr.Zero)
					id_isProgressChanging = JNIEnv.GetMethodID (class_ref, "isProgressChanging", "()Z");
				// The exact type uses an ordinary virtual call. A subclass uses a non-virtual call
				// on ThresholdClass, because virtual dispatch would enter the subclass's Java
				// peer, call back into the .NET override, and an override that calls base would
				// loop forever. On that path the method ID is looked up on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isProgressChanging);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProgressChanging", "()Z"));
			}
		}

		static Delegate cb_isReversed;
#pragma warning disable 0169
		static Delegate GetIsReversedHandler ()
		{
			if (cb_isReversed == null)
				cb_isReversed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReversed);
			return cb_isReversed;
		}

		/// <summary>
		/// Callback for isReversed from a subclass's Java peer; it reads the Reversed property so a
		/// .NET override decides the answer.
		/// </summary>
		static bool n_IsReversed (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Reversed;
		}
#pragma warning restore 0169

		static Delegate cb_setReversed_Z;
#pragma warning disable 0169
		static Delegate GetSetReversed_ZHandler ()
		{
			if (cb_setReversed_Z == null)
				cb_setReversed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReversed_Z);
			return cb_setReversed_Z;
		}

		/// <summary>
		/// Callback for setReversed; assigning the property routes the value through any .NET
		/// override of the setter.
		/// </summary>
		static void n_SetReversed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reversed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_isReversed;
		static IntPtr id_setReversed_Z;
		public virtual unsafe bool Reversed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='isReversed' and count(parameter)=0]"
			[Register ("isReversed", "()Z", "GetIsReversedHandler")]
			get {
				if (id_isReversed == IntPtr.Zero)
					id_isReversed = JNIEnv.GetMethodID (class_ref, "isReversed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReversed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReversed", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='setReversed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setReversed", "(Z)V", "GetSetReversed_ZHandler")]
			set {
				// The setter ID is cached independently of the getter's, so reading first does not
				// save the lookup for writing.
				if (id_setReversed_Z == IntPtr.Zero)
					id_setReversed_Z = JNIEnv.GetMethodID (class_ref, "setReversed", "(Z)V");
				// The boolean is packed into a one-slot argument buffer that matches the (Z)V
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReversed_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReversed", "(Z)V"), __args);
			}
		}

		static Delegate cb_clearResources;
#pragma warning disable 0169
		static Delegate GetClearResourcesHandler ()
		{
			if (cb_clearResources == null)
				cb_clearResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearResources);
			return cb_clearResources;
		}

		/// <summary>
		/// Lets Java reach an override of ClearResources; a .NET override that does not call base
		/// skips the Java cleanup entirely.
		/// </summary>
		static void n_ClearResources (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearResources ();
		}
#pragma warning restore 0169

		static IntPtr id_clearResources;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='clearResources' and count(parameter)=0]"
		[Register ("clearResources", "()V", "GetClearResourcesHandler")]
		public virtual unsafe void ClearResources ()
		{
			// Plain forwarding: no arguments, and the same virtual or non-virtual choice as the
			// other members.
			if (id_clearResources == IntPtr.Zero)
				id_clearResources = JNIEnv.GetMethodID (class_ref, "clearResources", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearResources);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearResources", "()V"));
		}

		static Delegate cb_handleDocumentLoaded;
#pragma warning disable 0169
		static Delegate GetHandleDocumentLoadedHandler ()
		{
			if (cb_handleDocumentLoaded == null)
				cb_handleDocumentLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HandleDocumentLoaded);
			return cb_handleDocumentLoaded;
		}

		/// <summary>
		/// Java calls this for handleDocumentLoaded on a subclass peer, routing it to the virtual
		/// .NET method.
		/// </summary>
		static void n_HandleDocumentLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleDocumentLoaded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy ID caching as elsewhere; the Java method takes and returns nothing.
		/// </summary>
		static IntPtr id_handleDocumentLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='handleDocumentLoaded' and count(parameter)=0]"
		[Register ("handleDocumentLoaded", "()V", "GetHandleDocumentLoadedHandler")]
		public virtual unsafe void HandleDocumentLoaded ()
		{
			if (id_handleDocumentLoaded == IntPtr.Zero)
				id_handleDocumentLoaded = JNIEnv.GetMethodID (class_ref, "handleDocumentLoaded", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleDocumentLoaded);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleDocumentLoaded", "()V"));
		}

		static Delegate cb_onDocumentLoaded;
#pragma warning disable 0169
		static Delegate GetOnDocumentLoadedHandler ()
		{
			if (cb_onDocumentLoaded == null)
				cb_onDocumentLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDocumentLoaded);
			return cb_onDocumentLoaded;
		}

		/// <summary>
		/// Entry from Java for onDocumentLoaded, the method this class has through its
		/// document-load listener interface.
		/// </summary>
		static void n_OnDocumentLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentLoaded ();
		}
#pragma warning restore 0169

		static IntPtr id_onDocumentLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='onDocumentLoaded' and count(parameter)=0]"
		[Register ("onDocumentLoaded", "()V", "GetOnDocumentLoadedHandler")]
		public virtual unsafe void OnDocumentLoaded ()
		{
			// Calling this from .NET runs the Java handling directly; it does not itself signal
			// any document load.
			if (id_onDocumentLoaded == IntPtr.Zero)
				id_onDocumentLoaded = JNIEnv.GetMethodID (class_ref, "onDocumentLoaded", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDocumentLoaded);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDocumentLoaded", "()V"));
		}

		static Delegate cb_onThumbReceived_IarrayIII;
#pragma warning disable 0169
		static Delegate GetOnThumbReceived_IarrayIIIHandler ()
		{
			if (cb_onThumbReceived_IarrayIII == null)
				cb_onThumbReceived_IarrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_OnThumbReceived_IarrayIII);
			return cb_onThumbReceived_IarrayIII;
		}

		/// <summary>
		/// Java passes its int[] as a handle; the array is copied into a managed array for the
		/// override, and afterwards the managed contents are copied back into the Java array so
		/// that changes the override made are visible to the Java caller. When the array comes back
		/// null, nothing is copied back.
		/// </summary>
		static void n_OnThumbReceived_IarrayIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnThumbReceived (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static IntPtr id_onThumbReceived_IarrayIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='onThumbReceived' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onThumbReceived", "(I[III)V", "GetOnThumbReceived_IarrayIIIHandler")]
		public virtual unsafe void OnThumbReceived (int p0, int[] p1, int p2, int p3)
		{
			if (id_onThumbReceived_IarrayIII == IntPtr.Zero)
				id_onThumbReceived_IarrayIII = JNIEnv.GetMethodID (class_ref, "onThumbReceived", "(I[III)V");
			// Builds a Java copy of p1 for the call. For example, with p1 = {1, 2, 3}, a Java
			// array of length 3 is passed, and if Java stores 9 at index 0, p1 reads {9, 2, 3}
			// afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onThumbReceived_IarrayIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onThumbReceived", "(I[III)V"), __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static Delegate cb_refreshPageCount;
#pragma warning disable 0169
		static Delegate GetRefreshPageCountHandler ()
		{
			if (cb_refreshPageCount == null)
				cb_refreshPageCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshPageCount);
			return cb_refreshPageCount;
		}

		/// <summary>
		/// Callback for refreshPageCount, forwarding to the virtual .NET method with no arguments.
		/// </summary>
		static void n_RefreshPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshPageCount ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshPageCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='refreshPageCount' and count(parameter)=0]"
		[Register ("refreshPageCount", "()V", "GetRefreshPageCountHandler")]
		public virtual unsafe void RefreshPageCount ()
		{
			if (id_refreshPageCount == IntPtr.Zero)
				id_refreshPageCount = JNIEnv.GetMethodID (class_ref, "refreshPageCount", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_refreshPageCount);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshPageCount", "()V"));
		}

		static Delegate cb_resetThumbAsyncListener;
#pragma warning disable 0169
		static Delegate GetResetThumbAsyncListenerHandler ()
		{
			if (cb_resetThumbAsyncListener == null)
				cb_resetThumbAsyncListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetThumbAsyncListener);
			return cb_resetThumbAsyncListener;
		}

		/// <summary>
		/// Callback for resetThumbAsyncListener from a subclass peer.
		/// </summary>
		static void n_ResetThumbAsyncListener (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetThumbAsyncListener ();
		}
#pragma warning restore 0169

		static IntPtr id_resetThumbAsyncListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='resetThumbAsyncListener' and count(parameter)=0]"
		[Register ("resetThumbAsyncListener", "()V", "GetResetThumbAsyncListenerHandler")]
		public virtual unsafe void ResetThumbAsyncListener ()
		{
			// Forwards with no arguments; only the Java side decides what resetting involves.
			if (id_resetThumbAsyncListener == IntPtr.Zero)
				id_resetThumbAsyncListener = JNIEnv.GetMethodID (class_ref, "resetThumbAsyncListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetThumbAsyncListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetThumbAsyncListener", "()V"));
		}

		static Delegate cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
#pragma warning disable 0169
		static Delegate GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler ()
		{
			if (cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == null)
				cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_);
			return cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		}

		/// <summary>
		/// Both the slider and the argument arrive as raw handles; each is mapped to its existing
		/// .NET wrapper without taking ownership before the virtual setter runs.
		/// </summary>
		static void n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.PDFViewCtrl p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPDFViewCtrl (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='setPDFViewCtrl' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl']]"
		[Register ("setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V", "GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler")]
		public virtual unsafe void SetPDFViewCtrl (global::ixratra.PDF.PDFViewCtrl p0)
		{
			if (id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
				id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V");
			// The wrapper's Java handle goes into the argument slot, so the Java side receives the
			// same view-control object that .NET holds.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V"), __args);
		}

		static Delegate cb_setProgress_I;
#pragma warning disable 0169
		static Delegate GetSetProgress_IHandler ()
		{
			if (cb_setProgress_I == null)
				cb_setProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgress_I);
			return cb_setProgress_I;
		}

		/// <summary>
		/// Callback for setProgress; the int is passed through unchanged.
		/// </summary>
		static void n_SetProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgress (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProgress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgress", "(I)V", "GetSetProgress_IHandler")]
		public virtual unsafe void SetProgress (int p0)
		{
			// The value is passed to Java as is; this wrapper does no range checking, so any
			// limits are Java's to apply.
			if (id_setProgress_I == IntPtr.Zero)
				id_setProgress_I = JNIEnv.GetMethodID (class_ref, "setProgress", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgress_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(I)V"), __args);
		}

		static Delegate cb_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_;
#pragma warning disable 0169
		static Delegate GetSetThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_Handler ()
		{
			if (cb_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_ == null)
				cb_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_);
			return cb_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_;
		}

		/// <summary>
		/// Maps the incoming listener handle to a .NET object; for a listener written in Java, the
		/// invoker class named on the interface's Register attribute wraps it.
		/// </summary>
		static void n_SetThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.ThumbnailSlider __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbSliderListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='ThumbnailSlider']/method[@name='setThumbSliderListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.controls.ThumbnailSlider.ThumbnailSliderListener']]"
		[Register ("setThumbSliderListener", "(Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener;)V", "GetSetThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_Handler")]
		public virtual unsafe void SetThumbSliderListener (global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener p0)
		{
			// This is also the setter the two events use, so calling it directly with another
			// listener affects the event-based registration.
			if (id_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_ == IntPtr.Zero)
				id_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_ = JNIEnv.GetMethodID (class_ref, "setThumbSliderListener", "(Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbSliderListener_Lcom_pdftron_pdf_controls_ThumbnailSlider_ThumbnailSliderListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbSliderListener", "(Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener;)V"), __args);
		}

		/// <summary>
		/// Shared by both events: it points to the one implementor registered through
		/// SetThumbSliderListener. Being a weak reference, this field alone does not keep that
		/// implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetThumbSliderListener;

		/// <summary>
		/// On add, EventHelper reuses the live implementor if there is one; otherwise it creates
		/// one, registers it with SetThumbSliderListener and records it, then appends the handler
		/// to that implementor's start delegate.
		/// </summary>
		public event global::System.EventHandler ThumbSliderStartTrackingTouch {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener, global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor> (
						ref weak_implementor_SetThumbSliderListener,
						__CreateIThumbnailSliderListenerImplementor,
						SetThumbSliderListener, __h => __h.OnThumbSliderStartTrackingTouchHandler += value);
			}
			// On remove, the handler is taken off the implementor; once __IsEmpty reports that
			// both delegates are empty, the listener is cleared with SetThumbSliderListener(null).
			// For example, with one start handler and one stop handler, removing the start handler
			// keeps the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener, global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor>(
						ref weak_implementor_SetThumbSliderListener,
						global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor.__IsEmpty,
						__v => SetThumbSliderListener (null), __h => __h.OnThumbSliderStartTrackingTouchHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor as the start event, so subscribing to either event registers
		/// it at most once.
		/// </summary>
		public event global::System.EventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.ThumbSliderStopTrackingTouchEventArgs> ThumbSliderStopTrackingTouch {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener, global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor> (
						ref weak_implementor_SetThumbSliderListener,
						__CreateIThumbnailSliderListenerImplementor,
						SetThumbSliderListener, __h => __h.OnThumbSliderStopTrackingTouchHandler += value);
			}
			// Removing the last stop handler detaches the listener only when no start handlers
			// remain either.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener, global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor>(
						ref weak_implementor_SetThumbSliderListener,
						global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor.__IsEmpty,
						__v => SetThumbSliderListener (null), __h => __h.OnThumbSliderStopTrackingTouchHandler -= value);
			}
		}

		/// <summary>
		/// Passes this slider as the sender, so event handlers receive the slider as their sender
		/// argument.
		/// </summary>
		private global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor __CreateIThumbnailSliderListenerImplementor ()
		{
			return new global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListenerImplementor (this);
		}

		/// <summary>
		/// <para>This is the listener template for the Thumbnail slider</para>
		/// </summary>
		/// <java-name>
		/// com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener", "", "ixratra.PDF.Controls.ThumbnailSlider/IThumbnailSliderListenerInvoker")]
		public interface IThumbnailSliderListener : global::Android.Runtime.IJavaObject {
			/// <java-name>
			/// onThumbSliderStartTrackingTouch
			/// </java-name>
			[global::Android.Runtime.Register ("onThumbSliderStartTrackingTouch", "()V", "GetOnThumbSliderStartTrackingTouchHandler:ixratra.PDF.Controls.ThumbnailSlider/IThumbnailSliderListenerInvoker, Tools")]
			void OnThumbSliderStartTrackingTouch ();

			/// <java-name>
			/// onThumbSliderStopTrackingTouch
			/// </java-name>
			[global::Android.Runtime.Register ("onThumbSliderStopTrackingTouch", "(I)V", "GetOnThumbSliderStopTrackingTouch_IHandler:ixratra.PDF.Controls.ThumbnailSlider/IThumbnailSliderListenerInvoker, Tools")]
			void OnThumbSliderStopTrackingTouch (int p0);

		}
		/// <summary>
		/// Wraps Java objects that implement the listener interface but were not created in .NET;
		/// the interface's Register attribute names this class so that mapping a foreign handle
		/// produces one of these.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener", DoNotGenerateAcw=true)]
		internal class IThumbnailSliderListenerInvoker : global::Java.Lang.Object, IThumbnailSliderListener {
			/// <summary>
			/// Resolved once when the type initialises and used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailSliderListener");

			/// <summary>
			/// Unlike the outer class, this returns the per-instance class of the wrapped object,
			/// not a shared static one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IThumbnailSliderListenerInvoker); }
			}

			/// <summary>
			/// A global reference to the actual runtime class of the wrapped Java object. Method
			/// IDs are looked up on it, so they are instance fields, because different invokers may
			/// wrap different implementing classes.
			/// </summary>
			IntPtr class_ref;

			public static IThumbnailSliderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IThumbnailSliderListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, through the base(...) argument, so a handle of the
			/// wrong type throws InvalidCastException, naming its real class, before any wrapper
			/// state exists.
			/// </summary>
			internal static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.ThumbnailSlider.ThumbnailSliderListener"));

				return handle;
			}

			/// <summary>
			/// The global class reference is deleted and then zeroed, so a second Dispose does not
			/// delete it twice; base disposal runs last and releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid in the current JNI
			/// frame, so it is promoted to a global reference kept until Dispose, and the local one
			/// is freed at once.
			/// </summary>
			public IThumbnailSliderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onThumbSliderStartTrackingTouch;
#pragma warning disable 0169
			static Delegate GetOnThumbSliderStartTrackingTouchHandler ()
			{
				if (cb_onThumbSliderStartTrackingTouch == null)
					cb_onThumbSliderStartTrackingTouch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnThumbSliderStartTrackingTouch);
				return cb_onThumbSliderStartTrackingTouch;
			}

			/// <summary>
			/// Dispatches a Java onThumbSliderStartTrackingTouch call to whichever .NET object
			/// implements the interface for that handle, such as the event implementor.
			/// </summary>
			static void n_OnThumbSliderStartTrackingTouch (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnThumbSliderStartTrackingTouch ();
			}
#pragma warning restore 0169

			IntPtr id_onThumbSliderStartTrackingTouch;
			/// <summary>
			/// Calls straight into the wrapped Java listener with a plain virtual call; the ID is
			/// cached per invoker on first use.
			/// </summary>
			public unsafe void OnThumbSliderStartTrackingTouch ()
			{
				if (id_onThumbSliderStartTrackingTouch == IntPtr.Zero)
					id_onThumbSliderStartTrackingTouch = JNIEnv.GetMethodID (class_ref, "onThumbSliderStartTrackingTouch", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onThumbSliderStartTrackingTouch);
			}

			static Delegate cb_onThumbSliderStopTrackingTouch_I;
#pragma warning disable 0169
			static Delegate GetOnThumbSliderStopTrackingTouch_IHandler ()
			{
				if (cb_onThumbSliderStopTrackingTouch_I == null)
					cb_onThumbSliderStopTrackingTouch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnThumbSliderStopTrackingTouch_I);
				return cb_onThumbSliderStopTrackingTouch_I;
			}

			/// <summary>
			/// Java-to-.NET entry for the stop callback; the int argument is passed through
			/// untouched.
			/// </summary>
			static void n_OnThumbSliderStopTrackingTouch_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.IThumbnailSliderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnThumbSliderStopTrackingTouch (p0);
			}
#pragma warning restore 0169

			IntPtr id_onThumbSliderStopTrackingTouch_I;
			public unsafe void OnThumbSliderStopTrackingTouch (int p0)
			{
				if (id_onThumbSliderStopTrackingTouch_I == IntPtr.Zero)
					id_onThumbSliderStopTrackingTouch_I = JNIEnv.GetMethodID (class_ref, "onThumbSliderStopTrackingTouch", "(I)V");
				// The single int is packed to match the (I)V signature before the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onThumbSliderStopTrackingTouch_I, __args);
			}

		}

		/// <summary>
		/// Carries the int from the stop-tracking callback to event handlers unchanged, exposed
		/// read-only as P0.
		/// </summary>
		public class ThumbSliderStopTrackingTouchEventArgs : global::System.EventArgs {

			public ThumbSliderStopTrackingTouchEventArgs (int p0)
			{
				this.p0 = p0;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A .NET listener with its own Java peer class under the registered name; Java calls its
		/// methods, and each call raises the matching .NET delegate.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/controls/ThumbnailSlider_ThumbnailSliderListenerImplementor")]
		internal sealed class IThumbnailSliderListenerImplementor : global::Java.Lang.Object, IThumbnailSliderListener {

			object sender;

			/// <summary>
			/// The base call allocates the Java peer by class name; FinishCreateInstance then runs
			/// its no-argument constructor once the handle is bound.
			/// </summary>
			public IThumbnailSliderListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/ThumbnailSlider_ThumbnailSliderListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				
				// Kept so every raised event reports the slider that created this implementor as
				// its sender.
				this.sender = sender;
			}
#pragma warning disable 0649
			public global::System.EventHandler OnThumbSliderStartTrackingTouchHandler;
#pragma warning restore 0649

			public void OnThumbSliderStartTrackingTouch ()
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the null check and the call cannot cause a NullReferenceException.
				var __h = OnThumbSliderStartTrackingTouchHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0649
			public global::System.EventHandler<global::ixratra.PDF.Controls.ThumbnailSlider.ThumbSliderStopTrackingTouchEventArgs> OnThumbSliderStopTrackingTouchHandler;
#pragma warning restore 0649

			public void OnThumbSliderStopTrackingTouch (int p0)
			{
				// Same local-copy pattern; each call wraps the Java int in new event arguments.
				var __h = OnThumbSliderStopTrackingTouchHandler;
				if (__h != null)
					__h (sender, new global::ixratra.PDF.Controls.ThumbnailSlider.ThumbSliderStopTrackingTouchEventArgs (p0));
			}

			/// <summary>
			/// True only when both delegates are null; the event remove accessors use it to decide
			/// when to detach the listener from the slider.
			/// </summary>
			internal static bool __IsEmpty (IThumbnailSliderListenerImplementor value)
			{
				return value.OnThumbSliderStartTrackingTouchHandler == null && value.OnThumbSliderStopTrackingTouchHandler == null;
			}
		}

		/// <summary>
		/// <para>This is the status of the currently updated thumbnail.</para>
		/// </summary>
		/// <java-name>
		/// com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState
		/// </java-name>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState", DoNotGenerateAcw=true)]
		public sealed class ThumbnailState : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI field ID for the Correct constant; zero until first read.
			/// </summary>
			private static IntPtr Correct_jfieldId;

			/// <java-name>
			/// Correct
			/// </java-name>
			[global::Android.Runtime.Register ("Correct")]
			public static global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState Correct {
				get {
					if (Correct_jfieldId == IntPtr.Zero)
						Correct_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Correct", "Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState;");
					// Each read fetches the static field from Java again. The returned local
					// reference is handed to the wrapper with TransferLocalRef, so the wrapper
					// becomes responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState> (JNIEnv.GetStaticObjectField (class_ref, Correct_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			private static IntPtr Lingering_jfieldId;

			/// <java-name>
			/// Lingering
			/// </java-name>
			[global::Android.Runtime.Register ("Lingering")]
			public static global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState Lingering {
				get {
					if (Lingering_jfieldId == IntPtr.Zero)
						Lingering_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Lingering", "Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState;");
					// Same lookup for Lingering: the field ID is cached, but the value is read
					// from Java on every access.
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState> (JNIEnv.GetStaticObjectField (class_ref, Lingering_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			private static IntPtr None_jfieldId;

			/// <java-name>
			/// None
			/// </java-name>
			[global::Android.Runtime.Register ("None")]
			public static global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState None {
				get {
					if (None_jfieldId == IntPtr.Zero)
						None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState;");
					// Same lookup for None; the getter reads the Java field and does not check for
					// null.
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.ThumbnailSlider.ThumbnailState> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the same-named inherited member, so this nested type keeps
			/// its own cache; inside this type, class_ref means the enum's class, not the outer
			/// slider's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ThumbnailState); }
			}

			/// <summary>
			/// Only the runtime creates instances, each wrapping one of the existing Java
			/// constants; .NET code cannot make new values.
			/// </summary>
			internal ThumbnailState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
