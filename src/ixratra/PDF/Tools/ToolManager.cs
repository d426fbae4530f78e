/*
 * Binds the managed ToolManager type to its Java class, covering the integer tool codes,
 * construction, and properties that read or write state on the Java object. Calls go through
 * class_ref, which finds the Java class once and reuses it. Per-method IDs are cached in static
 * fields on first use. Instance members compare GetType() with ThresholdType: ToolManager itself
 * gets a virtual Java call, and managed subclasses get a nonvirtual call into ToolManager's Java
 * code. Static members call Java statics directly. The static cache fields at the end include
 * those used by the add-listener methods in the class's other part.
 */
using System;
using Android.Runtime;

namespace ixratra
{
	namespace PDF
	{
		namespace Tools
		{
			// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']"
			[global::Android.Runtime.Register("com/pdftron/pdf/tools/ToolManager", DoNotGenerateAcw=true)]
			public partial class ToolManager : global::Java.Lang.Object, PDFViewCtrl.IToolManager
			{
				/// <summary>
				/// Each Register name ties the constant to the Java field of that name. As C# const
				/// fields, the values are compiled into every assembly that reads them, so changing
				/// one requires rebuilding those assemblies. The 24 codes here are distinct and
				/// cover 1 through 24; none is 0.
				/// </summary>
				[Register ("e_annot_edit")]
				public const int EAnnotEdit = 2;

				[Register ("e_annot_edit_line")]
				public const int EAnnotEditLine = 13;

				[Register ("e_annot_edit_text_markup")]
				public const int EAnnotEditTextMarkup = 22;

				[Register ("e_arrow_create")]
				public const int EArrowCreate = 4;

				[Register ("e_digital_signature")]
				public const int EDigitalSignature = 15;

				[Register ("e_form_fill")]
				public const int EFormFill = 11;

				[Register ("e_ink_create")]
				public const int EInkCreate = 7;

				[Register ("e_ink_eraser")]
				public const int EInkEraser = 21;

				[Register ("e_line_create")]
				public const int ELineCreate = 3;

				[Register ("e_link_action")]
				public const int ELinkAction = 9;

				[Register ("e_oval_create")]
				public const int EOvalCreate = 6;

				/// <summary>
				/// Declaration order is alphabetical by Java name, not by value. EPan holds the
				/// lowest code, 1, and EStamper the highest, 24.
				/// </summary>
				[Register ("e_pan")]
				public const int EPan = 1;

				[Register ("e_rect_create")]
				public const int ERectCreate = 5;

				[Register ("e_rich_media")]
				public const int ERichMedia = 14;

				[Register ("e_signature")]
				public const int ESignature = 16;

				[Register ("e_stamper")]
				public const int EStamper = 24;

				[Register ("e_text_annot_create")]
				public const int ETextAnnotCreate = 8;

				[Register ("e_text_create")]
				public const int ETextCreate = 12;

				[Register ("e_text_highlight")]
				public const int ETextHighlight = 18;

				[Register ("e_text_highlighter")]
				public const int ETextHighlighter = 23;

				[Register ("e_text_select")]
				public const int ETextSelect = 10;

				[Register ("e_text_squiggly")]
				public const int ETextSquiggly = 19;

				[Register ("e_text_strikeout")]
				public const int ETextStrikeout = 20;

				[Register ("e_text_underline")]
				public const int ETextUnderline = 17;

				/// <summary>
				/// Starts as IntPtr.Zero. JNIEnv.FindClass stores the class reference it finds here
				/// through the ref argument and returns the stored value on later calls.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// The cached method ID lookups, the constructor and the static calls all go
				/// through this property, so the class lookup runs only once.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/pdftron/pdf/tools/ToolManager", ref java_class_handle);
					}
				}

				/// <summary>
				/// The class that nonvirtual calls target. It returns class_ref, so a subclass
				/// still reaches ToolManager's Java code.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() in the instance methods. Equality means the object is
				/// exactly a ToolManager, and a virtual Java call is used.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (ToolManager); }
				}

				/// <summary>
				/// Used when the runtime wraps a Java ToolManager it already holds a reference to.
				/// transfer tells the base whether this object takes over that reference.
				/// </summary>
				protected ToolManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Constructor ID for the PDFViewCtrl overload, cached on first use and used only
				/// when constructing a plain ToolManager.
				/// </summary>
				static IntPtr id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/constructor[@name='ToolManager' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl']]"
				[Register (".ctor", "(Lcom/pdftron/pdf/PDFViewCtrl;)V", "")]
				public unsafe ToolManager (PDFViewCtrl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Handle is already non-zero when a Java-side creation activated this object.
					// In that case the existing Java object is kept and no second one is made.
					if (Handle != IntPtr.Zero)
						return;

					// The PDFViewCtrl argument goes into the single slot as its Java handle.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass, StartCreateInstance receives the managed type, so
					// the Java object is created from that subclass's Java peer class, matching
					// the constructor by descriptor. The cached ToolManager constructor ID would
					// build a plain ToolManager instead.
					if (GetType () != typeof (ToolManager)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/pdftron/pdf/PDFViewCtrl;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the constructor on the object
						// StartCreateInstance returned. SetHandle comes first so that Handle
						// refers to that object.
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/pdftron/pdf/PDFViewCtrl;)V", __args);
						return;
					}

					// From here on the object is exactly a ToolManager, so the cached ID on
					// class_ref is valid.
					if (id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
						id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/PDFViewCtrl;)V");
					// TransferLocalRef passes the local reference from StartCreateInstance to this
					// object, which keeps its own reference and releases the local one.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_, __args);
				}

				/// <summary>
				/// Static method IDs for the AddImageStamperTool getter and setter, filled on first
				/// use.
				/// </summary>
				static IntPtr id_getAddImageStamperTool;
				static IntPtr id_setAddImageStamperTool_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='getAddImageStamperTool' and count(parameter)=0]"
				[Register ("getAddImageStamperTool", "()Z", "GetGetAddImageStamperToolHandler")]
				public unsafe static bool AddImageStamperTool {
					// The Java accessors are static, so the calls go to class_ref through
					// GetStaticMethodID and CallStaticBooleanMethod. No type check is needed,
					// because static calls are not dispatched to subclasses.
					get {
						if (id_getAddImageStamperTool == IntPtr.Zero)
							id_getAddImageStamperTool = JNIEnv.GetStaticMethodID (class_ref, "getAddImageStamperTool", "()Z");
						return JNIEnv.CallStaticBooleanMethod (class_ref, id_getAddImageStamperTool);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='setAddImageStamperTool' and count(parameter)=1 and parameter[1][@type='boolean']]"
					[Register ("setAddImageStamperTool", "(Z)V", "GetSetAddImageStamperTool_ZHandler")]
					set {
						if (id_setAddImageStamperTool_Z == IntPtr.Zero)
							id_setAddImageStamperTool_Z = JNIEnv.GetStaticMethodID (class_ref, "setAddImageStamperTool", "(Z)V");
						JValue* __args = stackalloc JValue [1];
						// The bool value becomes a Java boolean in the one argument slot.
						__args [0] = new JValue (value);
						JNIEnv.CallStaticVoidMethod  (class_ref, id_setAddImageStamperTool_Z, __args);
					}
				}

				/// <summary>
				/// Delegate cache for the getter connector below. The property has only a getter,
				/// so there is no setter pair.
				/// </summary>
				private static Delegate cb_getAnnotCollabManager;
#pragma warning disable 0169
				/// <summary>
				/// Connector named by the Register attribute on the AnnotCollabManager getter; the
				/// runtime reaches it by that string, not by a direct call.
				/// </summary>
				private static Delegate GetGetAnnotCollabManagerHandler ()
				{
					if (cb_getAnnotCollabManager == null)
						cb_getAnnotCollabManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnotCollabManager);
					return cb_getAnnotCollabManager;
				}

				/// <summary>
				/// Runs when Java calls getAnnotCollabManager on a subclass peer. It reads the
				/// managed property, which an override may replace, and returns a new local
				/// reference to the result as the native return value.
				/// </summary>
				private static IntPtr n_GetAnnotCollabManager (IntPtr jnienv, IntPtr native__this)
				{
					global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.AnnotCollabManager);
				}
#pragma warning restore 0169

				static IntPtr id_getAnnotCollabManager;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='getAnnotCollabManager' and count(parameter)=0]"
				public unsafe virtual global::ixratra.PDF.Tools.AnnotCollabManager AnnotCollabManager {
					[Register ("getAnnotCollabManager", "()Lcom/pdftron/pdf/tools/AnnotCollabManager;", "GetGetAnnotCollabManagerHandler")]
					get {
						// IntPtr.Zero marks the ID as not yet fetched; it is looked up once on
						// class_ref.
						if (id_getAnnotCollabManager == IntPtr.Zero)
							id_getAnnotCollabManager = JNIEnv.GetMethodID (class_ref, "getAnnotCollabManager", "()Lcom/pdftron/pdf/tools/AnnotCollabManager;");
						// TransferLocalRef lets GetObject take over the local reference returned
						// by the Java call, so nothing else deletes it.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.AnnotCollabManager> (JNIEnv.CallObjectMethod  (Handle, id_getAnnotCollabManager), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.AnnotCollabManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotCollabManager", "()Lcom/pdftron/pdf/tools/AnnotCollabManager;")), JniHandleOwnership.TransferLocalRef);
					}
				}

				private static Delegate cb_isAnnotPermissionCheckEnabled;
#pragma warning disable 0169
				private static Delegate GetIsAnnotPermissionCheckEnabledHandler ()
				{
					if (cb_isAnnotPermissionCheckEnabled == null)
						cb_isAnnotPermissionCheckEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnotPermissionCheckEnabled);
					return cb_isAnnotPermissionCheckEnabled;
				}

				/// <summary>
				/// The managed bool is returned directly as the Java boolean result.
				/// </summary>
				private static bool n_IsAnnotPermissionCheckEnabled (IntPtr jnienv, IntPtr native__this)
				{
					global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.AnnotPermissionCheckEnabled;
				}
#pragma warning restore 0169

				private static Delegate cb_setAnnotPermissionCheckEnabled_Z;
#pragma warning disable 0169
				private static Delegate GetSetAnnotPermissionCheckEnabled_ZHandler ()
				{
					if (cb_setAnnotPermissionCheckEnabled_Z == null)
						cb_setAnnotPermissionCheckEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnnotPermissionCheckEnabled_Z);
					return cb_setAnnotPermissionCheckEnabled_Z;
				}

				private static void n_SetAnnotPermissionCheckEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Assigning the property runs the managed setter, so an override sees a value
					// set from Java.
					__this.AnnotPermissionCheckEnabled = p0;
				}
#pragma warning restore 0169

				static IntPtr id_isAnnotPermissionCheckEnabled;
				static IntPtr id_setAnnotPermissionCheckEnabled_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='isAnnotPermissionCheckEnabled' and count(parameter)=0]"
				public unsafe virtual bool AnnotPermissionCheckEnabled {
					[Register ("isAnnotPermissionCheckEnabled", "()Z", "GetIsAnnotPermissionCheckEnabledHandler")]
					get {
						if (id_isAnnotPermissionCheckEnabled == IntPtr.Zero)
							id_isAnnotPermissionCheckEnabled = JNIEnv.GetMethodID (class_ref, "isAnnotPermissionCheckEnabled", "()Z");
						// Exact ToolManager instances use the cached getter ID. Subclasses look up
						// the ID on ThresholdClass again and call it nonvirtually.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isAnnotPermissionCheckEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnnotPermissionCheckEnabled", "()Z"));
					}
					[Register ("setAnnotPermissionCheckEnabled", "(Z)V", "GetSetAnnotPermissionCheckEnabled_ZHandler")]
					set {
						if (id_setAnnotPermissionCheckEnabled_Z == IntPtr.Zero)
							id_setAnnotPermissionCheckEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAnnotPermissionCheckEnabled", "(Z)V");
						// Same one-slot boolean pattern as the static setter above, but as an
						// instance call with the type check.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setAnnotPermissionCheckEnabled_Z, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnotPermissionCheckEnabled", "(Z)V"), __args);
					}
				}

				private static Delegate cb_getAuthorId;
#pragma warning disable 0169
				private static Delegate GetGetAuthorIdHandler ()
				{
					if (cb_getAuthorId == null)
						cb_getAuthorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorId);
					return cb_getAuthorId;
				}

				/// <summary>
				/// Converts the managed string into a new Java string; that local reference is what
				/// Java receives as the return value.
				/// </summary>
				private static IntPtr n_GetAuthorId (IntPtr jnienv, IntPtr native__this)
				{
					global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (__this.AuthorId);
				}
#pragma warning restore 0169

				private static Delegate cb_setAuthorId_Ljava_lang_String_;
#pragma warning disable 0169
				private static Delegate GetSetAuthorId_Ljava_lang_String_Handler ()
				{
					if (cb_setAuthorId_Ljava_lang_String_ == null)
						cb_setAuthorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthorId_Ljava_lang_String_);
					return cb_setAuthorId_Ljava_lang_String_;
				}

				private static void n_SetAuthorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::ixratra.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// DoNotTransfer reads the Java string's text into a managed string and leaves
					// the reference with the Java caller.
					string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
					__this.AuthorId = p0;
				}
#pragma warning restore 0169

				static IntPtr id_getAuthorId;
				static IntPtr id_setAuthorId_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='ToolManager']/method[@name='getAuthorId' and count(parameter)=0]"
				public unsafe virtual string AuthorId {
					[Register ("getAuthorId", "()Ljava/lang/String;", "GetGetAuthorIdHandler")]
					get {
						if (id_getAuthorId == IntPtr.Zero)
							id_getAuthorId = JNIEnv.GetMethodID (class_ref, "getAuthorId", "()Ljava/lang/String;");
						// With TransferLocalRef, the returned Java string reference is released
						// once its text has been read into a managed string.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthorId), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					}
					[Register ("setAuthorId", "(Ljava/lang/String;)V", "GetSetAuthorId_Ljava_lang_String_Handler")]
					set {
						if (id_setAuthorId_Ljava_lang_String_ == IntPtr.Zero)
							id_setAuthorId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorId", "(Ljava/lang/String;)V");
						// NewString creates a Java string local reference owned by this setter.
						// The finally block deletes it even if the Java call throws.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JValue* __args = stackalloc JValue [1];
							__args [0] = new JValue (native_value);
							if (GetType () == ThresholdType)
								JNIEnv.CallVoidMethod  (Handle, id_setAuthorId_Ljava_lang_String_, __args);
							else
								JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthorId", "(Ljava/lang/String;)V"), __args);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// The id_ fields in this block hold JNI method IDs and the cb_ fields hold
				/// Java-to-managed delegates. id_ fields start at IntPtr.Zero and cb_ fields at
				/// null until their members first use them.
				/// </summary>
				private static Delegate cb_isCopyAnnotatedTextToNoteEnabled;
				private static Delegate cb_setCopyAnnotatedTextToNoteEnabled_Z;
				static IntPtr id_isCopyAnnotatedTextToNoteEnabled;
				static IntPtr id_setCopyAnnotatedTextToNoteEnabled_Z;
				private static Delegate cb_getFreeTextFonts;
				private static Delegate cb_setFreeTextFonts_Ljava_util_Set_;
				static IntPtr id_getFreeTextFonts;
				static IntPtr id_setFreeTextFonts_Ljava_util_Set_;
				private static Delegate cb_isInkSmoothingEnabled;
				private static Delegate cb_setInkSmoothingEnabled_Z;
				static IntPtr id_isInkSmoothingEnabled;
				static IntPtr id_setInkSmoothingEnabled_Z;
				private static Delegate cb_isCreatingAnnotation;
				static IntPtr id_isCreatingAnnotation;
				private static Delegate cb_isNightMode;
				private static Delegate cb_setNightMode_Z;
				static IntPtr id_isNightMode;
				static IntPtr id_setNightMode_Z;
				private static Delegate cb_getOldTools;
				static IntPtr id_getOldTools;
				static IntPtr id_getOpenToolbarOnPanInkSelected;
				static IntPtr id_setOpenToolbarOnPanInkSelected_Z;
				private static Delegate cb_getPDFViewCtrl;
				static IntPtr id_getPDFViewCtrl;
				private static Delegate cb_isQuickMenuJustClosed;
				private static Delegate cb_setQuickMenuJustClosed_Z;
				static IntPtr id_isQuickMenuJustClosed;
				static IntPtr id_setQuickMenuJustClosed_Z;
				private static Delegate cb_getQuickMenuOffset;
				private static Delegate cb_setQuickMenuOffset_I;
				static IntPtr id_getQuickMenuOffset;
				static IntPtr id_setQuickMenuOffset_I;
				private static Delegate cb_isReadOnly;
				private static Delegate cb_setReadOnly_Z;
				static IntPtr id_isReadOnly;
				static IntPtr id_setReadOnly_Z;
				private static Delegate cb_getSelectedAnnotId;
				static IntPtr id_getSelectedAnnotId;
				private static Delegate cb_isShowAuthorDialog;
				private static Delegate cb_setShowAuthorDialog_Z;
				static IntPtr id_isShowAuthorDialog;
				static IntPtr id_setShowAuthorDialog_Z;
				private static Delegate cb_getShowQuickMenu;
				private static Delegate cb_setShowQuickMenu_Z;
				static IntPtr id_getShowQuickMenu;
				static IntPtr id_setShowQuickMenu_Z;
				private static Delegate cb_isStylusAsPen;
				private static Delegate cb_setStylusAsPen_Z;
				static IntPtr id_isStylusAsPen;
				static IntPtr id_setStylusAsPen_Z;
				private static Delegate cb_getTTS;
				static IntPtr id_getTTS;
				private static Delegate cb_isTextMarkupAdobeHack;
				private static Delegate cb_setTextMarkupAdobeHack_Z;
				static IntPtr id_isTextMarkupAdobeHack;
				static IntPtr id_setTextMarkupAdobeHack_Z;
				private static Delegate cb_getTool;
				private static Delegate cb_setTool_Lcom_pdftron_pdf_tools_ToolManager_Tool_;
				static IntPtr id_getTool;
				static IntPtr id_setTool_Lcom_pdftron_pdf_tools_ToolManager_Tool_;
				private static Delegate cb_getUndoRedoManger;
				static IntPtr id_getUndoRedoManger;
				/// <summary>
				/// This pair is read and written by AddAnnotationModificationListener and its
				/// connector in ToolManager.Methods.cs, whereas the remove-listener pairs are
				/// declared in that file.
				/// </summary>
				private static Delegate cb_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;
				static IntPtr id_addAnnotationModificationListener_Lcom_pdftron_pdf_tools_ToolManager_AnnotationModificationListener_;
				/// <summary>
				/// Likewise read and written by AddToolChangedListener and its connector in
				/// ToolManager.Methods.cs.
				/// </summary>
				private static Delegate cb_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;
				static IntPtr id_addToolChangedListener_Lcom_pdftron_pdf_tools_ToolManager_ToolChangedListener_;
				private static Delegate cb_annotationCouldNotBeAdded_Ljava_lang_String_;
				static IntPtr id_annotationCouldNotBeAdded_Ljava_lang_String_;
				private static Delegate cb_createDefaultTool;
				static IntPtr id_createDefaultTool;
				private static Delegate cb_createTool_ILcom_pdftron_pdf_tools_ToolManager_Tool_;
				static IntPtr id_createTool_ILcom_pdftron_pdf_tools_ToolManager_Tool_;
				private static Delegate cb_defineTranslateSelected_Ljava_lang_String_Landroid_graphics_RectF_Ljava_lang_Boolean_;
				static IntPtr id_defineTranslateSelected_Ljava_lang_String_Landroid_graphics_RectF_Ljava_lang_Boolean_;
				private static Delegate cb_deselectAll;
				static IntPtr id_deselectAll;
				static IntPtr id_editInkAnnots;
				private static Delegate cb_enableAnnotCollabManager_Lcom_pdftron_pdf_tools_AnnotCollabManager_AnnotCollabManagerListener_;
				static IntPtr id_enableAnnotCollabManager_Lcom_pdftron_pdf_tools_AnnotCollabManager_AnnotCollabManagerListener_;
				private static Delegate cb_handleAnnotationChanged_Ljava_lang_String_Ljava_lang_String_Z;
				static IntPtr id_handleAnnotationChanged_Ljava_lang_String_Ljava_lang_String_Z;
				private static Delegate cb_handleGotNewAnnotationData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
				static IntPtr id_handleGotNewAnnotationData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
				private static Delegate cb_hideToolbar;
				static IntPtr id_hideToolbar;
				private static Delegate cb_initTTS;
				static IntPtr id_initTTS;
				private static Delegate cb_onClose;
				static IntPtr id_onClose;
				private static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
				static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
				private static Delegate cb_onControlReady;
				static IntPtr id_onControlReady;
				private static Delegate cb_onCustomEvent_Ljava_lang_Object_;
				static IntPtr id_onCustomEvent_Ljava_lang_Object_;
				private static Delegate cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
				static IntPtr id_onDocumentDownloadEvent_IIIILjava_lang_String_;
				private static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
				static IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
				private static Delegate cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
				static IntPtr id_onDoubleTapEnd_Landroid_view_MotionEvent_;
				private static Delegate cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
				static IntPtr id_onDoubleTapEvent_Landroid_view_MotionEvent_;
				private static Delegate cb_onDoubleTapZoomAnimationBegin;
				static IntPtr id_onDoubleTapZoomAnimationBegin;
				private static Delegate cb_onDoubleTapZoomAnimationEnd;
				static IntPtr id_onDoubleTapZoomAnimationEnd;
				private static Delegate cb_onDown_Landroid_view_MotionEvent_;
				static IntPtr id_onDown_Landroid_view_MotionEvent_;
				private static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
				static IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
				private static Delegate cb_onDrawEdgeEffects_Landroid_graphics_Canvas_II;
				static IntPtr id_onDrawEdgeEffects_Landroid_graphics_Canvas_II;
				private static Delegate cb_onFlingStop;
				static IntPtr id_onFlingStop;
				private static Delegate cb_onFreehandStylusUsedFirstTime;
				static IntPtr id_onFreehandStylusUsedFirstTime;
				private static Delegate cb_onImageStamperSelected_Landroid_graphics_PointF_;
				static IntPtr id_onImageStamperSelected_Landroid_graphics_PointF_;
				private static Delegate cb_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
				static IntPtr id_onInkEditSelected_Lcom_pdftron_pdf_Annot_;
				private static Delegate cb_onInlineFreeTextEditingStarted;
				static IntPtr id_onInlineFreeTextEditingStarted;
				private static Delegate cb_onLayout_ZIIII;
				static IntPtr id_onLayout_ZIIII;
				private static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
				static IntPtr id_onLongPress_Landroid_view_MotionEvent_;
				private static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
				static IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
				private static Delegate cb_onPageTurning_II;
				static IntPtr id_onPageTurning_II;
				private static Delegate cb_onPostSingleTapConfirmed;
				static IntPtr id_onPostSingleTapConfirmed;
				private static Delegate cb_onPullEdgeEffects_IF;
				static IntPtr id_onPullEdgeEffects_IF;
				private static Delegate cb_onQuickMenuClicked_ILjava_lang_String_;
				static IntPtr id_onQuickMenuClicked_ILjava_lang_String_;
				private static Delegate cb_onReleaseEdgeEffects;
				private static Delegate cb_onRenderingFinished;
				private static Delegate cb_onScale_FF;
				private static Delegate cb_onScaleBegin_FF;
				private static Delegate cb_onScaleEnd_FF;
				private static Delegate cb_onScrollChanged_IIII;
				private static Delegate cb_onSetDoc;
				private static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
				private static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
				private static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
				private static Delegate cb_onUp_Landroid_view_MotionEvent_I;
				private static Delegate cb_raiseAnnotationActionEvent;
				static IntPtr id_raiseAnnotationActionEvent;
				/// <summary>
				/// Instance fields, unlike the static caches above. A WeakReference does not by
				/// itself keep its target from being collected.
				/// </summary>
				WeakReference weak_implementor_SetBasicAnnotationListener;
				WeakReference weak_implementor_SetPreToolManagerListener;
				WeakReference weak_implementor_SetQuickMenuListener;
			}
		}
	}
}
