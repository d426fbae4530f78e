/*
 * Wraps a Java undo/redo manager object for C# through JNI. Each instance holds a handle to its
 * Java peer, and each instance member looks up a Java method ID once, caches it in a static field,
 * and invokes it on that peer. Lists, maps and strings are turned into local references before a
 * call and deleted after it. Each virtual member also has a static delegate getter and an n_
 * callback, named in its Register attribute, so a Java call on an overriding C# subclass runs the
 * managed override. Calls from a subclass go nonvirtually to ThresholdClass so a base call reaches
 * the Java body instead of looping back. Static members skip that machinery and call Java static
 * methods on class_ref.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Tools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/UndoRedoManager", DoNotGenerateAcw=true)]
	public class UndoRedoManager : global::Java.Lang.Object, global::ixratra.PDF.Tools.ToolManager.IAnnotationModificationListener {

		/// <summary>
		/// Filled in through the ref argument of FindClass on the first read of class_ref and
		/// reused after that, so every instance and every member shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ lookup and each static call in this class resolves the Java class through this
		/// property, so the class must be loadable before any member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/tools/UndoRedoManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks where managed dispatch stops: members compare GetType() with ThresholdType and,
		/// for a subclass, call the Java method nonvirtually on this class instead of through the
		/// object's own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because this returns exactly UndoRedoManager, a plain instance takes the virtual JNI
		/// path in each member, while any C# subclass, whose GetType() differs, takes the
		/// nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UndoRedoManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// the new wrapper takes over the given reference or leaves it with whoever passed it in.
		/// </summary>
		protected UndoRedoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the one-argument signature; only a direct construction of
		/// UndoRedoManager reads it, and the subclass branch returns before reaching it.
		/// </summary>
		static IntPtr id_ctor_Lcom_pdftron_pdf_tools_ToolManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/constructor[@name='UndoRedoManager' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.tools.ToolManager']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pdftron/pdf/tools/ToolManager;)V", "")]
		public unsafe UndoRedoManager (global::ixratra.PDF.Tools.ToolManager p0) 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so the
			// constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The single slot carries the ToolManager; JValue takes the wrapper's own handle, so
			// no local reference is made here and none is deleted later.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A C# subclass needs a Java object of its own Java type, so creation goes by
			// GetType() and the signature string rather than the cached ID. Example: for a
			// subclass MyManager, GetType() is MyManager, this branch runs and returns, and
			// id_ctor_Lcom_pdftron_pdf_tools_ToolManager_ stays untouched.
			if (GetType () != typeof (UndoRedoManager)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over under TransferLocalRef; the Java constructor has not
				// run yet at this point.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/pdftron/pdf/tools/ToolManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle, so this managed wrapper is
				// already bound to the peer if that constructor calls back into an overridden
				// member.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/pdftron/pdf/tools/ToolManager;)V", __args);
				return;
			}

			// Direct construction of UndoRedoManager: the ID of the Java constructor is looked up
			// once on class_ref and reused by later constructions.
			if (id_ctor_Lcom_pdftron_pdf_tools_ToolManager_ == IntPtr.Zero)
				id_ctor_Lcom_pdftron_pdf_tools_ToolManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/tools/ToolManager;)V");
			// The same two steps as the subclass branch, but against class_ref and the cached ID,
			// so the Java object created is exactly the base Java class.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_tools_ToolManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_tools_ToolManager_, __args);
		}


		/// <summary>
		/// Static so the delegate stays reachable for as long as Java may call through it, and so
		/// it is built only on the first request for the handler.
		/// </summary>
		static Delegate cb_isNextRedoEditPageAction;
		/// <summary>
		/// The runtime finds this getter through the third argument of the Register attribute on
		/// the property getter, so its name has to match that string for a C# override to be seen
		/// from Java.
		/// </summary>
		static Delegate GetIsNextRedoEditPageActionHandler ()
		{
			// CreateDelegate wraps n_IsNextRedoEditPageAction so a managed exception is handled at
			// the JNI boundary instead of unwinding through Java frames.
			if (cb_isNextRedoEditPageAction == null)
				cb_isNextRedoEditPageAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNextRedoEditPageAction);
			return cb_isNextRedoEditPageAction;
		}

		/// <summary>
		/// Entry point when Java calls isNextRedoEditPageAction on a peer whose managed class
		/// overrides the property; it reads the virtual property, so the override supplies the
		/// boolean Java gets back.
		/// </summary>
		static bool n_IsNextRedoEditPageAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the wrapper found
			// or made here must not delete that reference.
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNextRedoEditPageAction;
		}

		/// <summary>
		/// Cached ID for isNextRedoEditPageAction with JNI signature ()Z, meaning no arguments and
		/// a boolean result.
		/// </summary>
		static IntPtr id_isNextRedoEditPageAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isNextRedoEditPageAction' and count(parameter)=0]"
		public virtual bool IsNextRedoEditPageAction {
			// Linking the getter to GetIsNextRedoEditPageActionHandler is what lets Java reach an
			// override of this property.
			[Register ("isNextRedoEditPageAction", "()Z", "GetIsNextRedoEditPageActionHandler")]
			get {
				if (id_isNextRedoEditPageAction == IntPtr.Zero)
					id_isNextRedoEditPageAction = JNIEnv.GetMethodID (class_ref, "isNextRedoEditPageAction", "()Z");

				// For a plain UndoRedoManager the types match and the cached ID is called
				// virtually. For a subclass whose override calls base, the base getter arrives
				// here with a different type and calls the Java body nonvirtually; a virtual call
				// would route through n_IsNextRedoEditPageAction into the override again and
				// repeat without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNextRedoEditPageAction);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNextRedoEditPageAction", "()Z"));
			}
		}


		/// <summary>
		/// Delegate for the Java-to-managed route of IsNextUndoEditPageAction, built on the first
		/// request and kept in a static field like its redo counterpart.
		/// </summary>
		static Delegate cb_isNextUndoEditPageAction;
		static Delegate GetIsNextUndoEditPageActionHandler ()
		{
			if (cb_isNextUndoEditPageAction == null)
				cb_isNextUndoEditPageAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNextUndoEditPageAction);
			return cb_isNextUndoEditPageAction;
		}

		/// <summary>
		/// Java's isNextUndoEditPageAction call on an overriding peer ends here and reads the
		/// virtual property, so the subclass value is what crosses back as a JNI boolean.
		/// </summary>
		static bool n_IsNextUndoEditPageAction (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNextUndoEditPageAction;
		}

		/// <summary>
		/// Cached ID for the instance getter, looked up on class_ref the first time the property is
		/// read.
		/// </summary>
		static IntPtr id_isNextUndoEditPageAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isNextUndoEditPageAction' and count(parameter)=0]"
		public virtual bool IsNextUndoEditPageAction {
			[Register ("isNextUndoEditPageAction", "()Z", "GetIsNextUndoEditPageActionHandler")]
			get {
				if (id_isNextUndoEditPageAction == IntPtr.Zero)
					id_isNextUndoEditPageAction = JNIEnv.GetMethodID (class_ref, "isNextUndoEditPageAction", "()Z");

				// In the subclass branch the method ID is looked up on ThresholdClass on each read
				// and not stored, while the plain-type branch reuses id_isNextUndoEditPageAction.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNextUndoEditPageAction);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNextUndoEditPageAction", "()Z"));
			}
		}


		/// <summary>
		/// The delegate's Func returns IntPtr because the managed string result goes back to Java
		/// as a JNI string reference, not as a managed object.
		/// </summary>
		static Delegate cb_getNextRedoAction;
		static Delegate GetGetNextRedoActionHandler ()
		{
			if (cb_getNextRedoAction == null)
				cb_getNextRedoAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextRedoAction);
			return cb_getNextRedoAction;
		}

		/// <summary>
		/// Reads the virtual NextRedoAction and turns it into a new Java string with NewString; the
		/// returned local reference is handed to the Java caller.
		/// </summary>
		static IntPtr n_GetNextRedoAction (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NextRedoAction);
		}

		/// <summary>
		/// Cached ID for getNextRedoAction with signature ()Ljava/lang/String;, no arguments and a
		/// Java string result.
		/// </summary>
		static IntPtr id_getNextRedoAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getNextRedoAction' and count(parameter)=0]"
		public virtual string NextRedoAction {
			[Register ("getNextRedoAction", "()Ljava/lang/String;", "GetGetNextRedoActionHandler")]
			get {
				if (id_getNextRedoAction == IntPtr.Zero)
					id_getNextRedoAction = JNIEnv.GetMethodID (class_ref, "getNextRedoAction", "()Ljava/lang/String;");

				// The Java call returns a local string reference; GetString with TransferLocalRef
				// reads it into a managed string and releases the reference, so reading the
				// property leaves no reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNextRedoAction), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextRedoAction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Same shape as the NextRedoAction callback: a lazily built delegate whose n_ target hands
		/// a Java string reference back to the caller.
		/// </summary>
		static Delegate cb_getNextUndoAction;
		static Delegate GetGetNextUndoActionHandler ()
		{
			if (cb_getNextUndoAction == null)
				cb_getNextUndoAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextUndoAction);
			return cb_getNextUndoAction;
		}

		/// <summary>
		/// A Java caller of getNextUndoAction on an overriding subclass receives the managed
		/// property value as a freshly created Java string.
		/// </summary>
		static IntPtr n_GetNextUndoAction (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NextUndoAction);
		}

		/// <summary>
		/// Cached ID, filled on the first read of NextUndoAction through the plain-type path.
		/// </summary>
		static IntPtr id_getNextUndoAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getNextUndoAction' and count(parameter)=0]"
		public virtual string NextUndoAction {
			[Register ("getNextUndoAction", "()Ljava/lang/String;", "GetGetNextUndoActionHandler")]
			get {
				if (id_getNextUndoAction == IntPtr.Zero)
					id_getNextUndoAction = JNIEnv.GetMethodID (class_ref, "getNextUndoAction", "()Ljava/lang/String;");

				// Both branches give the returned reference to GetString with TransferLocalRef;
				// they differ only in whether dispatch is virtual or pinned to ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNextUndoAction), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextUndoAction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate cache for the getPdfViewCtrl callback; its Func returns the object as an IntPtr
		/// reference for Java.
		/// </summary>
		static Delegate cb_getPdfViewCtrl;
		static Delegate GetGetPdfViewCtrlHandler ()
		{
			if (cb_getPdfViewCtrl == null)
				cb_getPdfViewCtrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPdfViewCtrl);
			return cb_getPdfViewCtrl;
		}

		/// <summary>
		/// Returns the managed PdfViewCtrl to Java by making a local reference from the wrapper
		/// with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetPdfViewCtrl (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PdfViewCtrl);
		}

		/// <summary>
		/// Cached ID for getPdfViewCtrl, whose signature returns a PDFViewCtrl object.
		/// </summary>
		static IntPtr id_getPdfViewCtrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPdfViewCtrl' and count(parameter)=0]"
		public virtual global::ixratra.PDF.PDFViewCtrl PdfViewCtrl {
			[Register ("getPdfViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;", "GetGetPdfViewCtrlHandler")]
			get {
				if (id_getPdfViewCtrl == IntPtr.Zero)
					id_getPdfViewCtrl = JNIEnv.GetMethodID (class_ref, "getPdfViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;");

				// GetObject with TransferLocalRef finds or makes a managed PDFViewCtrl wrapper for
				// the returned Java object and takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (JNIEnv.CallObjectMethod (Handle, id_getPdfViewCtrl), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPdfViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate cache for the addPages callback; the third IntPtr in its Action is the Java
		/// list argument.
		/// </summary>
		static Delegate cb_addPages_Ljava_util_List_;
		static Delegate GetAddPages_Ljava_util_List_Handler ()
		{
			if (cb_addPages_Ljava_util_List_ == null)
				cb_addPages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPages_Ljava_util_List_);
			return cb_addPages_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List; FromJniHandle with DoNotTransfer wraps it as a JavaList of
		/// Integer without taking Java's reference, and the virtual AddPages then runs, so an
		/// override receives it.
		/// </summary>
		static void n_AddPages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPages (p0);
		}

		/// <summary>
		/// Cached ID for addPages with signature (Ljava/util/List;)V, one list argument and no
		/// result.
		/// </summary>
		static IntPtr id_addPages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='addPages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("addPages", "(Ljava/util/List;)V", "GetAddPages_Ljava_util_List_Handler")]
		public virtual unsafe void AddPages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_addPages_Ljava_util_List_ == IntPtr.Zero)
				id_addPages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPages", "(Ljava/util/List;)V");
			// Makes a Java list reference from the managed list before the call; this local
			// reference is the one the finally block deletes, including when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// One JValue holds the list reference; the virtual path and the nonvirtual
				// ThresholdClass path pass the same stack array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPages", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate for the annotationAction callback; Action&lt;IntPtr, IntPtr&gt; carries only
		/// the JNI environment and the Java this, matching the no-argument signature.
		/// </summary>
		static Delegate cb_annotationAction;
		static Delegate GetAnnotationActionHandler ()
		{
			if (cb_annotationAction == null)
				cb_annotationAction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnnotationAction);
			return cb_annotationAction;
		}

		/// <summary>
		/// Java-side calls to annotationAction on an overriding peer reach the managed
		/// AnnotationAction through here instead of the Java body.
		/// </summary>
		static void n_AnnotationAction (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationAction ();
		}

		/// <summary>
		/// Cached ID for annotationAction, signature ()V.
		/// </summary>
		static IntPtr id_annotationAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationAction' and count(parameter)=0]"
		[Register ("annotationAction", "()V", "GetAnnotationActionHandler")]
		public virtual void AnnotationAction ()
		{
			if (id_annotationAction == IntPtr.Zero)
				id_annotationAction = JNIEnv.GetMethodID (class_ref, "annotationAction", "()V");

			// With no arguments there is nothing to marshal, so the call goes straight to the
			// virtual or nonvirtual form and no local reference needs cleanup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_annotationAction);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationAction", "()V"));
		}


		/// <summary>
		/// Delegate cache for annotationsAdded; the extra IntPtr is the Java Map argument.
		/// </summary>
		static Delegate cb_annotationsAdded_Ljava_util_Map_;
		static Delegate GetAnnotationsAdded_Ljava_util_Map_Handler ()
		{
			if (cb_annotationsAdded_Ljava_util_Map_ == null)
				cb_annotationsAdded_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsAdded_Ljava_util_Map_);
			return cb_annotationsAdded_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java Map of Annot to Integer is wrapped as a JavaDictionary with DoNotTransfer,
		/// since Java's call owns the reference, and passed to the virtual AnnotationsAdded.
		/// </summary>
		static void n_AnnotationsAdded_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsAdded (p0);
		}

		/// <summary>
		/// Cached ID for annotationsAdded, signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_annotationsAdded_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsAdded' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
		[Register ("annotationsAdded", "(Ljava/util/Map;)V", "GetAnnotationsAdded_Ljava_util_Map_Handler")]
		public virtual unsafe void AnnotationsAdded (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_annotationsAdded_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsAdded_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsAdded", "(Ljava/util/Map;)V");
			// ToLocalJniHandle makes a Java Map reference for the managed dictionary; the
			// try/finally pairs it with DeleteLocalRef so each call releases what it made.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The map reference is the only argument; the type check picks virtual dispatch
				// for a plain instance and the ThresholdClass body for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsAdded_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsAdded", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for annotationsCouldNotBeAdded; its third IntPtr is the Java string
		/// argument.
		/// </summary>
		static Delegate cb_annotationsCouldNotBeAdded_Ljava_lang_String_;
		static Delegate GetAnnotationsCouldNotBeAdded_Ljava_lang_String_Handler ()
		{
			if (cb_annotationsCouldNotBeAdded_Ljava_lang_String_ == null)
				cb_annotationsCouldNotBeAdded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsCouldNotBeAdded_Ljava_lang_String_);
			return cb_annotationsCouldNotBeAdded_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string with DoNotTransfer, leaving the reference
		/// to the JNI frame, before the virtual method runs.
		/// </summary>
		static void n_AnnotationsCouldNotBeAdded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsCouldNotBeAdded (p0);
		}

		/// <summary>
		/// Cached ID for annotationsCouldNotBeAdded, signature (Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_annotationsCouldNotBeAdded_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsCouldNotBeAdded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("annotationsCouldNotBeAdded", "(Ljava/lang/String;)V", "GetAnnotationsCouldNotBeAdded_Ljava_lang_String_Handler")]
		public virtual unsafe void AnnotationsCouldNotBeAdded (string p0)
		{
			if (id_annotationsCouldNotBeAdded_Ljava_lang_String_ == IntPtr.Zero)
				id_annotationsCouldNotBeAdded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "annotationsCouldNotBeAdded", "(Ljava/lang/String;)V");
			// NewString builds a Java string from p0 for the call; the finally block releases it
			// whichever dispatch branch ran.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsCouldNotBeAdded_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsCouldNotBeAdded", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for the annotationsModified callback, built on the first request for its
		/// handler.
		/// </summary>
		static Delegate cb_annotationsModified_Ljava_util_Map_;
		static Delegate GetAnnotationsModified_Ljava_util_Map_Handler ()
		{
			if (cb_annotationsModified_Ljava_util_Map_ == null)
				cb_annotationsModified_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsModified_Ljava_util_Map_);
			return cb_annotationsModified_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps Java's Map under DoNotTransfer and calls the virtual AnnotationsModified, so a C#
		/// override sees Java's notification.
		/// </summary>
		static void n_AnnotationsModified_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsModified (p0);
		}

		/// <summary>
		/// Cached ID for annotationsModified, signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_annotationsModified_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsModified' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
		[Register ("annotationsModified", "(Ljava/util/Map;)V", "GetAnnotationsModified_Ljava_util_Map_Handler")]
		public virtual unsafe void AnnotationsModified (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_annotationsModified_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsModified_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsModified", "(Ljava/util/Map;)V");
			// The local Map reference made here must outlive the JNI call and is deleted only in
			// the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsModified_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsModified", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for annotationsPreModify, with the same Map-taking Action shape as the
		/// other annotation callbacks.
		/// </summary>
		static Delegate cb_annotationsPreModify_Ljava_util_Map_;
		static Delegate GetAnnotationsPreModify_Ljava_util_Map_Handler ()
		{
			if (cb_annotationsPreModify_Ljava_util_Map_ == null)
				cb_annotationsPreModify_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsPreModify_Ljava_util_Map_);
			return cb_annotationsPreModify_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's annotationsPreModify call reaches the managed virtual method with the Map wrapped
		/// but not owned.
		/// </summary>
		static void n_AnnotationsPreModify_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsPreModify (p0);
		}

		/// <summary>
		/// Cached ID for annotationsPreModify, signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_annotationsPreModify_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsPreModify' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
		[Register ("annotationsPreModify", "(Ljava/util/Map;)V", "GetAnnotationsPreModify_Ljava_util_Map_Handler")]
		public virtual unsafe void AnnotationsPreModify (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_annotationsPreModify_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsPreModify_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsPreModify", "(Ljava/util/Map;)V");
			// Converts the dictionary to a Java Map reference that lives until the finally block
			// deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsPreModify_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsPreModify", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for annotationsPreRemove, built once on the first request for its
		/// handler.
		/// </summary>
		static Delegate cb_annotationsPreRemove_Ljava_util_Map_;
		static Delegate GetAnnotationsPreRemove_Ljava_util_Map_Handler ()
		{
			if (cb_annotationsPreRemove_Ljava_util_Map_ == null)
				cb_annotationsPreRemove_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsPreRemove_Ljava_util_Map_);
			return cb_annotationsPreRemove_Ljava_util_Map_;
		}

		/// <summary>
		/// Routes Java's annotationsPreRemove to the managed virtual method, passing the Map as a
		/// JavaDictionary without taking its reference.
		/// </summary>
		static void n_AnnotationsPreRemove_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsPreRemove (p0);
		}

		/// <summary>
		/// Cached ID for annotationsPreRemove, signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_annotationsPreRemove_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsPreRemove' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
		[Register ("annotationsPreRemove", "(Ljava/util/Map;)V", "GetAnnotationsPreRemove_Ljava_util_Map_Handler")]
		public virtual unsafe void AnnotationsPreRemove (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_annotationsPreRemove_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsPreRemove_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsPreRemove", "(Ljava/util/Map;)V");
			// The Map reference made here goes into the single JValue slot and is deleted after
			// the call, even if it throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsPreRemove_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsPreRemove", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for the annotationsRemoved callback.
		/// </summary>
		static Delegate cb_annotationsRemoved_Ljava_util_Map_;
		static Delegate GetAnnotationsRemoved_Ljava_util_Map_Handler ()
		{
			if (cb_annotationsRemoved_Ljava_util_Map_ == null)
				cb_annotationsRemoved_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnnotationsRemoved_Ljava_util_Map_);
			return cb_annotationsRemoved_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's annotationsRemoved reaches the virtual AnnotationsRemoved here, with the Map
		/// wrapped under DoNotTransfer.
		/// </summary>
		static void n_AnnotationsRemoved_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationsRemoved (p0);
		}

		/// <summary>
		/// Cached ID for annotationsRemoved, signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_annotationsRemoved_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='annotationsRemoved' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;']]"
		[Register ("annotationsRemoved", "(Ljava/util/Map;)V", "GetAnnotationsRemoved_Ljava_util_Map_Handler")]
		public virtual unsafe void AnnotationsRemoved (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0)
		{
			if (id_annotationsRemoved_Ljava_util_Map_ == IntPtr.Zero)
				id_annotationsRemoved_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "annotationsRemoved", "(Ljava/util/Map;)V");
			// As in the other Map methods, the reference made from the dictionary is released in
			// finally after the Java call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_annotationsRemoved_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "annotationsRemoved", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for the cropPages callback, taking only the JNI environment and the Java
		/// this.
		/// </summary>
		static Delegate cb_cropPages;
		static Delegate GetCropPagesHandler ()
		{
			if (cb_cropPages == null)
				cb_cropPages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CropPages);
			return cb_cropPages;
		}

		/// <summary>
		/// Lets Java's cropPages call on an overriding peer run the managed CropPages.
		/// </summary>
		static void n_CropPages (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CropPages ();
		}

		/// <summary>
		/// Cached ID for cropPages, signature ()V.
		/// </summary>
		static IntPtr id_cropPages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='cropPages' and count(parameter)=0]"
		[Register ("cropPages", "()V", "GetCropPagesHandler")]
		public virtual void CropPages ()
		{
			if (id_cropPages == IntPtr.Zero)
				id_cropPages = JNIEnv.GetMethodID (class_ref, "cropPages", "()V");

			// No arguments and no result, so only the choice between virtual and nonvirtual
			// dispatch remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cropPages);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cropPages", "()V"));
		}


		/// <summary>
		/// Delegate cache for deletePages; the third IntPtr is the Java list of page numbers.
		/// </summary>
		static Delegate cb_deletePages_Ljava_util_List_;
		static Delegate GetDeletePages_Ljava_util_List_Handler ()
		{
			if (cb_deletePages_Ljava_util_List_ == null)
				cb_deletePages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeletePages_Ljava_util_List_);
			return cb_deletePages_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps Java's list as a JavaList of Integer without taking its reference and passes it to
		/// the virtual DeletePages.
		/// </summary>
		static void n_DeletePages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeletePages (p0);
		}

		/// <summary>
		/// Cached ID for deletePages, signature (Ljava/util/List;)V.
		/// </summary>
		static IntPtr id_deletePages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='deletePages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("deletePages", "(Ljava/util/List;)V", "GetDeletePages_Ljava_util_List_Handler")]
		public virtual unsafe void DeletePages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_deletePages_Ljava_util_List_ == IntPtr.Zero)
				id_deletePages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deletePages", "(Ljava/util/List;)V");
			// The list reference made here is deleted in finally after either dispatch branch.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deletePages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deletePages", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID; static members get no delegate or n_
		/// callback because a static Java call has no managed override to reach.
		/// </summary>
		static IntPtr id_embedAnnotInfo_Lcom_pdftron_pdf_PDFViewCtrl_Ljava_util_Map_Lcom_pdftron_pdf_Rect_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='embedAnnotInfo' and count(parameter)=4 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl'] and parameter[2][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;'] and parameter[3][@type='com.pdftron.pdf.Rect'] and parameter[4][@type='int']]"
		[Register ("embedAnnotInfo", "(Lcom/pdftron/pdf/PDFViewCtrl;Ljava/util/Map;Lcom/pdftron/pdf/Rect;I)Ljava/lang/String;", "")]
		public static unsafe string EmbedAnnotInfo (global::ixratra.PDF.PDFViewCtrl p0, global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p1, global::ixratra.PDF.Rect p2, int p3)
		{
			if (id_embedAnnotInfo_Lcom_pdftron_pdf_PDFViewCtrl_Ljava_util_Map_Lcom_pdftron_pdf_Rect_I == IntPtr.Zero)
				id_embedAnnotInfo_Lcom_pdftron_pdf_PDFViewCtrl_Ljava_util_Map_Lcom_pdftron_pdf_Rect_I = JNIEnv.GetStaticMethodID (class_ref, "embedAnnotInfo", "(Lcom/pdftron/pdf/PDFViewCtrl;Ljava/util/Map;Lcom/pdftron/pdf/Rect;I)Ljava/lang/String;");
			// Only the dictionary needs a fresh local reference; p0 and p2 are wrappers whose
			// JValue carries their own handles, which stay owned by those wrappers and are not
			// deleted here.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				// Four slots in Java parameter order: view control, annotation map, rectangle,
				// then p3 as a primitive int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
			// Calls the static method on class_ref with no ThresholdType check, since there is no
			// receiver; GetString reads and releases the returned Java string.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_embedAnnotInfo_Lcom_pdftron_pdf_PDFViewCtrl_Ljava_util_Map_Lcom_pdftron_pdf_Rect_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for embedCollabAnnotInfo, which takes five Java strings and returns
		/// one.
		/// </summary>
		static IntPtr id_embedCollabAnnotInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='embedCollabAnnotInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("embedCollabAnnotInfo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EmbedCollabAnnotInfo (string p0, string p1, string p2, string p3, string p4)
		{
			if (id_embedCollabAnnotInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_embedCollabAnnotInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "embedCollabAnnotInfo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Five Java strings are made before the try, one per argument in order, each matching
			// a JValue slot below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The stack array holds five references, slot i holding native_pi for i from 0 to
				// 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
			// The result string reference is read and released by GetString before the finally
			// block runs.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_embedCollabAnnotInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the five argument strings in the order they were made, after the call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Static method ID for getAnnotPageNumbers, which maps a string to a list.
		/// </summary>
		static IntPtr id_getAnnotPageNumbers_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getAnnotPageNumbers' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAnnotPageNumbers", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetAnnotPageNumbers (string p0)
		{
			if (id_getAnnotPageNumbers_Ljava_lang_String_ == IntPtr.Zero)
				id_getAnnotPageNumbers_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAnnotPageNumbers", "(Ljava/lang/String;)Ljava/util/List;");
			// The string argument is the only reference made here, so it is the only one released
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// FromJniHandle with TransferLocalRef wraps the returned Java list as an IList of
			// Integer and takes over its local reference, so the caller has no cleanup to do.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnnotPageNumbers_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getAnnotRects, string in and java.util.List out.
		/// </summary>
		static IntPtr id_getAnnotRects_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getAnnotRects' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAnnotRects", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::ixratra.PDF.Rect> GetAnnotRects (string p0)
		{
			if (id_getAnnotRects_Ljava_lang_String_ == IntPtr.Zero)
				id_getAnnotRects_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAnnotRects", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// Same conversion as GetAnnotPageNumbers but with Rect elements, owning the returned
			// list reference under TransferLocalRef.
			return global::Android.Runtime.JavaList<global::ixratra.PDF.Rect>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnnotRects_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getPageFrom, signature (Ljava/lang/String;)I.
		/// </summary>
		static IntPtr id_getPageFrom_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPageFrom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPageFrom", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetPageFrom (string p0)
		{
			if (id_getPageFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_getPageFrom_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPageFrom", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// The int result comes back as a primitive, so only the argument string needs
			// releasing.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPageFrom_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getPageList, string in and list out.
		/// </summary>
		static IntPtr id_getPageList_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPageList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPageList", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetPageList (string p0)
		{
			if (id_getPageList_Ljava_lang_String_ == IntPtr.Zero)
				id_getPageList_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPageList", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// The returned list reference is owned by the JavaList wrapper under TransferLocalRef;
			// the argument string is released in finally.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPageList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getPageTo, signature (Ljava/lang/String;)I.
		/// </summary>
		static IntPtr id_getPageTo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPageTo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPageTo", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetPageTo (string p0)
		{
			if (id_getPageTo_Ljava_lang_String_ == IntPtr.Zero)
				id_getPageTo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPageTo", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// Returns Java's int as is; no returned reference is involved.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPageTo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getPreModifiedAnnotPageNumber, string in and int out.
		/// </summary>
		static IntPtr id_getPreModifiedAnnotPageNumber_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPreModifiedAnnotPageNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPreModifiedAnnotPageNumber", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetPreModifiedAnnotPageNumber (string p0)
		{
			if (id_getPreModifiedAnnotPageNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_getPreModifiedAnnotPageNumber_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPreModifiedAnnotPageNumber", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// A primitive result, so the finally block only has the argument string to delete.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPreModifiedAnnotPageNumber_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for getPreModifiedAnnotRect, string in and Rect object out.
		/// </summary>
		static IntPtr id_getPreModifiedAnnotRect_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='getPreModifiedAnnotRect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPreModifiedAnnotRect", "(Ljava/lang/String;)Lcom/pdftron/pdf/Rect;", "")]
		public static unsafe global::ixratra.PDF.Rect GetPreModifiedAnnotRect (string p0)
		{
			if (id_getPreModifiedAnnotRect_Ljava_lang_String_ == IntPtr.Zero)
				id_getPreModifiedAnnotRect_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPreModifiedAnnotRect", "(Ljava/lang/String;)Lcom/pdftron/pdf/Rect;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// GetObject with TransferLocalRef finds or makes a managed Rect wrapper for the
			// returned Java object and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPreModifiedAnnotRect_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for isAddAnnotationAction, taking a Context and a string and returning
		/// a boolean.
		/// </summary>
		static IntPtr id_isAddAnnotationAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isAddAnnotationAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isAddAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAddAnnotationAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isAddAnnotationAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isAddAnnotationAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAddAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Context p0 goes in as its wrapper's handle, while p1 becomes a new Java string; only
			// that string is released afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAddAnnotationAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isAddPagesAction, with the same Context and string signature as
		/// isAddAnnotationAction.
		/// </summary>
		static IntPtr id_isAddPagesAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isAddPagesAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isAddPagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAddPagesAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isAddPagesAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isAddPagesAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAddPagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// The string reference made here is released in finally; the Context handle stays with
			// its wrapper.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAddPagesAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isDeletePagesAction, signature
		/// (Landroid/content/Context;Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_isDeletePagesAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isDeletePagesAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isDeletePagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsDeletePagesAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isDeletePagesAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isDeletePagesAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isDeletePagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Only p1 needs a local reference; the boolean result needs no cleanup.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDeletePagesAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isEditPageAction, with the shared Context and string signature.
		/// </summary>
		static IntPtr id_isEditPageAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isEditPageAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isEditPageAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEditPageAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isEditPageAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isEditPageAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isEditPageAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Makes the Java string for p1, which is deleted after the static call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isEditPageAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isModifyAnnotationAction, Context and string in, boolean out.
		/// </summary>
		static IntPtr id_isModifyAnnotationAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isModifyAnnotationAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isModifyAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsModifyAnnotationAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isModifyAnnotationAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isModifyAnnotationAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isModifyAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Same argument handling as the other static checks: a temporary Java string for p1
			// and the Context's own handle for p0.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isModifyAnnotationAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isMovePageAction, Context and string in, boolean out.
		/// </summary>
		static IntPtr id_isMovePageAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isMovePageAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isMovePageAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsMovePageAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isMovePageAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isMovePageAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isMovePageAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// The temporary string made here is the one deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMovePageAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isRemoveAnnotationAction, with the shared Context and string
		/// signature.
		/// </summary>
		static IntPtr id_isRemoveAnnotationAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isRemoveAnnotationAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isRemoveAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsRemoveAnnotationAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isRemoveAnnotationAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isRemoveAnnotationAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isRemoveAnnotationAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Converts p1 for the call and releases it afterwards; p0 passes through as a handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRemoveAnnotationAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method ID for isRotatePagesAction, the last of the Context and string checks.
		/// </summary>
		static IntPtr id_isRotatePagesAction_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='isRotatePagesAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isRotatePagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsRotatePagesAction (global::Android.Content.Context p0, string p1)
		{
			if (id_isRotatePagesAction_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isRotatePagesAction_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isRotatePagesAction", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Only the string argument has a reference of its own to release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRotatePagesAction_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the modifyBookmark callback, taking no arguments beyond the JNI pair.
		/// </summary>
		static Delegate cb_modifyBookmark;
		static Delegate GetModifyBookmarkHandler ()
		{
			if (cb_modifyBookmark == null)
				cb_modifyBookmark = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ModifyBookmark);
			return cb_modifyBookmark;
		}

		/// <summary>
		/// Routes Java's modifyBookmark on an overriding peer to the managed ModifyBookmark.
		/// </summary>
		static void n_ModifyBookmark (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ModifyBookmark ();
		}

		/// <summary>
		/// Cached ID for modifyBookmark, signature ()V.
		/// </summary>
		static IntPtr id_modifyBookmark;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='modifyBookmark' and count(parameter)=0]"
		[Register ("modifyBookmark", "()V", "GetModifyBookmarkHandler")]
		public virtual void ModifyBookmark ()
		{
			if (id_modifyBookmark == IntPtr.Zero)
				id_modifyBookmark = JNIEnv.GetMethodID (class_ref, "modifyBookmark", "()V");

			// No arguments to convert, so no try/finally is needed around the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_modifyBookmark);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "modifyBookmark", "()V"));
		}


		/// <summary>
		/// Delegate with two int slots after the JNI pair; ints cross JNI as primitives, so
		/// n_MovePage_II needs no conversion.
		/// </summary>
		static Delegate cb_movePage_II;
		static Delegate GetMovePage_IIHandler ()
		{
			if (cb_movePage_II == null)
				cb_movePage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_MovePage_II);
			return cb_movePage_II;
		}

		/// <summary>
		/// Passes Java's two ints to the virtual MovePage in the same order.
		/// </summary>
		static void n_MovePage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MovePage (p0, p1);
		}

		/// <summary>
		/// Cached ID for movePage, signature (II)V, two ints and no result.
		/// </summary>
		static IntPtr id_movePage_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='movePage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("movePage", "(II)V", "GetMovePage_IIHandler")]
		public virtual void MovePage (int p0, int p1)
		{
			if (id_movePage_II == IntPtr.Zero)
				id_movePage_II = JNIEnv.GetMethodID (class_ref, "movePage", "(II)V");

			// The two ints go through the params JValue overload instead of a stackalloc array;
			// primitives create no local references, so there is no try/finally.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_movePage_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "movePage", "(II)V"), new JValue (p0), new JValue (p1));
		}


		/// <summary>
		/// Cache for the two-argument PrepareAnnotSnapshot overload; the field name carries the
		/// Java signature, which keeps it apart from the four-argument overload's cache.
		/// </summary>
		static Delegate cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_);
			return cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the map and string without taking their references, calls the virtual overload,
		/// and returns the JSONObject result to Java as a local reference from ToLocalJniHandle.
		/// </summary>
		static IntPtr n_PrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrepareAnnotSnapshot (p0, p1));
		}

		/// <summary>
		/// Cached ID for the prepareAnnotSnapshot overload taking a Map and a string and returning
		/// org.json.JSONObject.
		/// </summary>
		static IntPtr id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='prepareAnnotSnapshot' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)Lorg/json/JSONObject;", "GetPrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject PrepareAnnotSnapshot (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0, string p1)
		{
			if (id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)Lorg/json/JSONObject;");
			// Makes local references for both arguments; each is deleted in the finally block
			// below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// __ret is set in one of two branches and returned inside the try, so the finally
				// block still releases both argument references after the result wrapper is built.
				global::Org.Json.JSONObject __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Cache for the four-argument PrepareAnnotSnapshot overload, whose Func adds a Rect
		/// reference and an int.
		/// </summary>
		static Delegate cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I;
		static Delegate GetPrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_IHandler ()
		{
			if (cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I == null)
				cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I);
			return cb_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I;
		}

		/// <summary>
		/// The Rect arrives as a Java object reference and is wrapped under DoNotTransfer; p3
		/// arrives as a primitive int and is passed as is.
		/// </summary>
		static IntPtr n_PrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Rect p2 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrepareAnnotSnapshot (p0, p1, p2, p3));
		}

		static IntPtr id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='prepareAnnotSnapshot' and count(parameter)=4 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pdftron.pdf.Rect'] and parameter[4][@type='int']]"
		[Register ("prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;Lcom/pdftron/pdf/Rect;I)Lorg/json/JSONObject;", "GetPrepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject PrepareAnnotSnapshot (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0, string p1, global::ixratra.PDF.Rect p2, int p3)
		{
			if (id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I == IntPtr.Zero)
				id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I = JNIEnv.GetMethodID (class_ref, "prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;Lcom/pdftron/pdf/Rect;I)Lorg/json/JSONObject;");
			// The map and string get local references here; the Rect and int below do not.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// p2 passes its own handle and is not released, unlike the map and string
				// references made above.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Org.Json.JSONObject __ret;
				// The returned JSONObject reference is taken over by GetObject under
				// TransferLocalRef in either branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_prepareAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Lcom_pdftron_pdf_Rect_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;Lcom/pdftron/pdf/Rect;I)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Delegate cache for the redo callback, whose Func returns the result as a Java string
		/// reference.
		/// </summary>
		static Delegate cb_redo;
		static Delegate GetRedoHandler ()
		{
			if (cb_redo == null)
				cb_redo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Redo);
			return cb_redo;
		}

		/// <summary>
		/// The string from the virtual Redo becomes a new Java string reference that is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_Redo (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Redo ());
		}

		/// <summary>
		/// Cached ID for redo, signature ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_redo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='redo' and count(parameter)=0]"
		[Register ("redo", "()Ljava/lang/String;", "GetRedoHandler")]
		public virtual string Redo ()
		{
			if (id_redo == IntPtr.Zero)
				id_redo = JNIEnv.GetMethodID (class_ref, "redo", "()Ljava/lang/String;");

			// GetString with TransferLocalRef turns Java's returned string into a managed one and
			// releases the reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_redo), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Delegate cache for the removeAnnotations callback.
		/// </summary>
		static Delegate cb_removeAnnotations;
		static Delegate GetRemoveAnnotationsHandler ()
		{
			if (cb_removeAnnotations == null)
				cb_removeAnnotations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAnnotations);
			return cb_removeAnnotations;
		}

		/// <summary>
		/// Lets Java's removeAnnotations on an overriding peer run the managed RemoveAnnotations.
		/// </summary>
		static void n_RemoveAnnotations (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAnnotations ();
		}

		/// <summary>
		/// Cached ID for removeAnnotations, signature ()V.
		/// </summary>
		static IntPtr id_removeAnnotations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='removeAnnotations' and count(parameter)=0]"
		[Register ("removeAnnotations", "()V", "GetRemoveAnnotationsHandler")]
		public virtual void RemoveAnnotations ()
		{
			if (id_removeAnnotations == IntPtr.Zero)
				id_removeAnnotations = JNIEnv.GetMethodID (class_ref, "removeAnnotations", "()V");

			// Nothing to convert; the choice of dispatch is the only logic here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAnnotations);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAnnotations", "()V"));
		}


		/// <summary>
		/// Delegate cache for rotatePages; the third IntPtr is the Java list argument.
		/// </summary>
		static Delegate cb_rotatePages_Ljava_util_List_;
		static Delegate GetRotatePages_Ljava_util_List_Handler ()
		{
			if (cb_rotatePages_Ljava_util_List_ == null)
				cb_rotatePages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RotatePages_Ljava_util_List_);
			return cb_rotatePages_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps Java's list under DoNotTransfer and passes it to the virtual RotatePages.
		/// </summary>
		static void n_RotatePages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RotatePages (p0);
		}

		/// <summary>
		/// Cached ID for rotatePages, signature (Ljava/util/List;)V.
		/// </summary>
		static IntPtr id_rotatePages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='rotatePages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("rotatePages", "(Ljava/util/List;)V", "GetRotatePages_Ljava_util_List_Handler")]
		public virtual unsafe void RotatePages (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_rotatePages_Ljava_util_List_ == IntPtr.Zero)
				id_rotatePages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "rotatePages", "(Ljava/util/List;)V");
			// The list reference made here is deleted in finally after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_rotatePages_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotatePages", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for setDebug; the bool slot matches the Java boolean argument.
		/// </summary>
		static Delegate cb_setDebug_Z;
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as bool in the delegate signature, so p0 goes straight to the
		/// virtual SetDebug.
		/// </summary>
		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebug (p0);
		}

		/// <summary>
		/// Cached ID for setDebug, signature (Z)V.
		/// </summary>
		static IntPtr id_setDebug_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
		public virtual void SetDebug (bool p0)
		{
			if (id_setDebug_Z == IntPtr.Zero)
				id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");

			// The bool is wrapped in a JValue for the call; as a primitive it leaves nothing to
			// free.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDebug_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebug", "(Z)V"), new JValue (p0));
		}


		/// <summary>
		/// Cache for the Map and string overload of TakeAnnotSnapshot, kept apart from the
		/// JSONObject overload by its field name.
		/// </summary>
		static Delegate cb_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetTakeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_);
			return cb_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the map and string without taking their references, then calls the virtual Map
		/// and string overload.
		/// </summary>
		static void n_TakeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TakeAnnotSnapshot (p0, p1);
		}

		/// <summary>
		/// Cached ID for takeAnnotSnapshot with a Map and a string, signature
		/// (Ljava/util/Map;Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='takeAnnotSnapshot' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;com.pdftron.pdf.Annot, java.lang.Integer&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("takeAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)V", "GetTakeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void TakeAnnotSnapshot (global::System.Collections.Generic.IDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer> p0, string p1)
		{
			if (id_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "takeAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)V");
			// Two local references are made here, and the finally block deletes both.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::ixratra.PDF.Annot, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_takeAnnotSnapshot_Ljava_util_Map_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeAnnotSnapshot", "(Ljava/util/Map;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Cache for the JSONObject overload of TakeAnnotSnapshot.
		/// </summary>
		static Delegate cb_takeAnnotSnapshot_Lorg_json_JSONObject_;
		static Delegate GetTakeAnnotSnapshot_Lorg_json_JSONObject_Handler ()
		{
			if (cb_takeAnnotSnapshot_Lorg_json_JSONObject_ == null)
				cb_takeAnnotSnapshot_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TakeAnnotSnapshot_Lorg_json_JSONObject_);
			return cb_takeAnnotSnapshot_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps Java's JSONObject argument under DoNotTransfer and calls the virtual JSONObject
		/// overload.
		/// </summary>
		static void n_TakeAnnotSnapshot_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TakeAnnotSnapshot (p0);
		}

		/// <summary>
		/// Cached ID for takeAnnotSnapshot with a single org.json.JSONObject argument.
		/// </summary>
		static IntPtr id_takeAnnotSnapshot_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='takeAnnotSnapshot' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("takeAnnotSnapshot", "(Lorg/json/JSONObject;)V", "GetTakeAnnotSnapshot_Lorg_json_JSONObject_Handler")]
		public virtual void TakeAnnotSnapshot (global::Org.Json.JSONObject p0)
		{
			if (id_takeAnnotSnapshot_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_takeAnnotSnapshot_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "takeAnnotSnapshot", "(Lorg/json/JSONObject;)V");

			// The JSONObject's own handle goes into the JValue, so unlike the Map overload no
			// local reference is made or deleted.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_takeAnnotSnapshot_Lorg_json_JSONObject_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeAnnotSnapshot", "(Lorg/json/JSONObject;)V"), new JValue (p0));
		}


		/// <summary>
		/// Delegate cache for the takeInitialUndoSnapshot callback.
		/// </summary>
		static Delegate cb_takeInitialUndoSnapshot;
		static Delegate GetTakeInitialUndoSnapshotHandler ()
		{
			if (cb_takeInitialUndoSnapshot == null)
				cb_takeInitialUndoSnapshot = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TakeInitialUndoSnapshot);
			return cb_takeInitialUndoSnapshot;
		}

		/// <summary>
		/// Routes Java's takeInitialUndoSnapshot on an overriding peer to the managed method.
		/// </summary>
		static void n_TakeInitialUndoSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TakeInitialUndoSnapshot ();
		}

		/// <summary>
		/// Cached ID for takeInitialUndoSnapshot, signature ()V.
		/// </summary>
		static IntPtr id_takeInitialUndoSnapshot;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='takeInitialUndoSnapshot' and count(parameter)=0]"
		[Register ("takeInitialUndoSnapshot", "()V", "GetTakeInitialUndoSnapshotHandler")]
		public virtual void TakeInitialUndoSnapshot ()
		{
			if (id_takeInitialUndoSnapshot == IntPtr.Zero)
				id_takeInitialUndoSnapshot = JNIEnv.GetMethodID (class_ref, "takeInitialUndoSnapshot", "()V");

			// No arguments, so only the dispatch choice between this type and a subclass matters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_takeInitialUndoSnapshot);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeInitialUndoSnapshot", "()V"));
		}


		/// <summary>
		/// Delegate cache for takeUndoSnapshotForSafety; the third IntPtr is the PDFDoc reference.
		/// </summary>
		static Delegate cb_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_;
		static Delegate GetTakeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_Handler ()
		{
			if (cb_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_ == null)
				cb_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TakeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_);
			return cb_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_;
		}

		/// <summary>
		/// Wraps the Java PDFDoc under DoNotTransfer and passes it to the virtual
		/// TakeUndoSnapshotForSafety.
		/// </summary>
		static void n_TakeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.PDFDoc p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TakeUndoSnapshotForSafety (p0);
		}

		/// <summary>
		/// Cached ID for takeUndoSnapshotForSafety, signature (Lcom/pdftron/pdf/PDFDoc;)V.
		/// </summary>
		static IntPtr id_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='takeUndoSnapshotForSafety' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFDoc']]"
		[Register ("takeUndoSnapshotForSafety", "(Lcom/pdftron/pdf/PDFDoc;)V", "GetTakeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_Handler")]
		public virtual unsafe void TakeUndoSnapshotForSafety (global::ixratra.PDF.PDFDoc p0)
		{
			if (id_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_ == IntPtr.Zero)
				id_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_ = JNIEnv.GetMethodID (class_ref, "takeUndoSnapshotForSafety", "(Lcom/pdftron/pdf/PDFDoc;)V");

			// p0 goes in as its wrapper's handle, so this method creates and releases no
			// reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_takeUndoSnapshotForSafety_Lcom_pdftron_pdf_PDFDoc_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeUndoSnapshotForSafety", "(Lcom/pdftron/pdf/PDFDoc;)V"), new JValue (p0));
		}


		/// <summary>
		/// Delegate cache for the undo callback, returning the result to Java as a string
		/// reference.
		/// </summary>
		static Delegate cb_undo;
		static Delegate GetUndoHandler ()
		{
			if (cb_undo == null)
				cb_undo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Undo);
			return cb_undo;
		}

		/// <summary>
		/// Turns the string from the virtual Undo into a new Java string reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_Undo (IntPtr jnienv, IntPtr native__this)
		{
			UndoRedoManager __this = global::Java.Lang.Object.GetObject<UndoRedoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Undo ());
		}

		/// <summary>
		/// Cached ID for undo, signature ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_undo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='UndoRedoManager']/method[@name='undo' and count(parameter)=0]"
		[Register ("undo", "()Ljava/lang/String;", "GetUndoHandler")]
		public virtual string Undo ()
		{
			if (id_undo == IntPtr.Zero)
				id_undo = JNIEnv.GetMethodID (class_ref, "undo", "()Ljava/lang/String;");

			// Trace for a subclass that overrides Undo and calls base: Java's undo goes to n_Undo,
			// then to the override, then to base.Undo here; GetType() differs from ThresholdType,
			// so the Java body runs nonvirtually and its string comes back through GetString
			// instead of re-entering the override.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_undo), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "undo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
