/*
 * Exposes a Java Android fragment class to .NET through JNI. Each protected property reads or
 * writes one field of the Java object by a field ID that is looked up once and cached in a static.
 * Each public virtual member calls the matching Java method by a cached method ID. All of these
 * lookups share the class reference resolved lazily through class_ref. For calls from Java, the
 * static n_ methods are reached through delegates that the Get...Handler methods build on first
 * request; they wrap the Java handle in the managed object and forward to the virtual member, so
 * managed overrides run. Object and string values crossing the boundary travel as local JNI
 * references, which are released after use.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace ixratra.PDF.Controls
{
	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw means no
	/// Java callable wrapper is produced for this type itself, so that Java class must already
	/// exist at run time.
	/// </summary>
	[Register ("com/pdftron/pdf/controls/PDFViewCtrlTabFragment", DoNotGenerateAcw = true)]
	public class PDFViewCtrlTabFragment : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Bundle key constants. Register ties each one to the Java static field it names, while
		/// the C# value is the key string that is used directly.
		/// </summary>
		[Register ("BUNDLE_FILE_EXTENSION")]
		public const string BundleFileExtension = "bundle_file_extension";

		[Register ("BUNDLE_TAB_CONTENT_LAYOUT")]
		public const string BundleTabContentLayout = "bundle_tab_content_layout";

		[Register ("BUNDLE_TAB_ITEM_SOURCE")]
		public const string BundleTabItemSource = "bundle_tab_source";

		[Register ("BUNDLE_TAB_PASSWORD")]
		public const string BundleTabPassword = "bundle_file_password";

		[Register ("BUNDLE_TAB_PDFVIEWCTRL_ID")]
		public const string BundleTabPdfviewctrlId = "bundle_tab_pdfviewctrl_id";

		[Register ("BUNDLE_TAB_TAG")]
		public const string BundleTabTag = "bundle_tab_tag";

		[Register ("BUNDLE_TAB_TITLE")]
		public const string BundleTabTitle = "bundle_tab_title";

		/// <summary>
		/// Cached JNI field IDs, one per wrapped Java field. Each starts as IntPtr.Zero and is
		/// filled by the first get or set of its property. Both accessors then reuse it, so either
		/// one may run first.
		/// </summary>
		static IntPtr mCanAddToTabInfo_jfieldId;
		static IntPtr mContentLayout_jfieldId;
		static IntPtr mCustomObjects_jfieldId;
		static IntPtr mErrorOnOpeningDocument_jfieldId;
		static IntPtr mFileExtension_jfieldId;
		static IntPtr mPDFViewCtrlId_jfieldId;
		static IntPtr mPassword_jfieldId;
		static IntPtr mPdfViewCtrl_jfieldId;
		static IntPtr mTabSource_jfieldId;
		static IntPtr mTabTag_jfieldId;
		static IntPtr mTabTitle_jfieldId;

		/// <summary>
		/// Filled through the ref argument of JNIEnv.FindClass on the first read of class_ref and
		/// reused on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// "Z" is the JNI type signature for a Java boolean. A signature that does not match the
		/// declared Java field makes GetFieldID fail.
		/// </summary>
		[Register ("mCanAddToTabInfo")]
		protected bool MCanAddToTabInfo
		{
			get
			{
				// The ID is resolved only when still zero, which avoids a JNI lookup on every
				// access.
				if (mCanAddToTabInfo_jfieldId == IntPtr.Zero)
					mCanAddToTabInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mCanAddToTabInfo", "Z");
				return JNIEnv.GetBooleanField (Handle, mCanAddToTabInfo_jfieldId);
			}
			set
			{
				if (mCanAddToTabInfo_jfieldId == IntPtr.Zero)
					mCanAddToTabInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mCanAddToTabInfo", "Z");
				JNIEnv.SetField (Handle, mCanAddToTabInfo_jfieldId, value);
			}
		}

		/// <summary>
		/// "I" is the JNI signature for a Java int, so values pass straight through as Int32 with
		/// no conversion.
		/// </summary>
		[Register ("mContentLayout")]
		protected int MContentLayout
		{
			get
			{
				if (mContentLayout_jfieldId == IntPtr.Zero)
					mContentLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentLayout", "I");
				return JNIEnv.GetIntField (Handle, mContentLayout_jfieldId);
			}
			set
			{
				if (mContentLayout_jfieldId == IntPtr.Zero)
					mContentLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentLayout", "I");
				JNIEnv.SetField (Handle, mContentLayout_jfieldId, value);
			}
		}

		/// <summary>
		/// The Java field is typed as java.util.HashMap, so a value assigned here must be
		/// convertible to a Java map.
		/// </summary>
		[Register ("mCustomObjects")]
		protected System.Collections.IDictionary MCustomObjects
		{
			get
			{
				if (mCustomObjects_jfieldId == IntPtr.Zero)
					mCustomObjects_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomObjects", "Ljava/util/HashMap;");
			var __v = JNIEnv.GetObjectField (Handle, mCustomObjects_jfieldId);
			// TransferLocalRef hands the local reference from GetObjectField to the wrapper, which
			// then owns it, so no explicit delete follows here.
			return JavaDictionary.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mCustomObjects_jfieldId == IntPtr.Zero)
					mCustomObjects_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomObjects", "Ljava/util/HashMap;");
			// Converts the managed dictionary into a fresh local Java reference. Once SetField
			// stores it, the Java field refers to the object by itself, so the finally block can
			// delete the local reference even when SetField throws.
			IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCustomObjects_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field, read and written with the same lazy ID lookup as the other fields.
		/// </summary>
		[Register ("mErrorOnOpeningDocument")]
		protected bool MErrorOnOpeningDocument
		{
			get
			{
				if (mErrorOnOpeningDocument_jfieldId == IntPtr.Zero)
					mErrorOnOpeningDocument_jfieldId = JNIEnv.GetFieldID (class_ref, "mErrorOnOpeningDocument", "Z");
				return JNIEnv.GetBooleanField (Handle, mErrorOnOpeningDocument_jfieldId);
			}
			set
			{
				if (mErrorOnOpeningDocument_jfieldId == IntPtr.Zero)
					mErrorOnOpeningDocument_jfieldId = JNIEnv.GetFieldID (class_ref, "mErrorOnOpeningDocument", "Z");
				JNIEnv.SetField (Handle, mErrorOnOpeningDocument_jfieldId, value);
			}
		}

		/// <summary>
		/// String field. The getter turns the returned local reference into a .NET string and
		/// releases that reference through TransferLocalRef.
		/// </summary>
		[Register ("mFileExtension")]
		protected string MFileExtension
		{
			get
			{
				if (mFileExtension_jfieldId == IntPtr.Zero)
					mFileExtension_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileExtension", "Ljava/lang/String;");
			var __v = JNIEnv.GetObjectField (Handle, mFileExtension_jfieldId);
			return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mFileExtension_jfieldId == IntPtr.Zero)
					mFileExtension_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileExtension", "Ljava/lang/String;");
			// NewString creates a Java string that only this call owns, so it is deleted in the
			// finally block whatever SetField does.
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mFileExtension_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int field, accessed directly with the JNI "I" signature.
		/// </summary>
		[Register ("mPDFViewCtrlId")]
		protected int MPDFViewCtrlId
		{
			get
			{
				if (mPDFViewCtrlId_jfieldId == IntPtr.Zero)
					mPDFViewCtrlId_jfieldId = JNIEnv.GetFieldID (class_ref, "mPDFViewCtrlId", "I");
				return JNIEnv.GetIntField (Handle, mPDFViewCtrlId_jfieldId);
			}
			set
			{
				if (mPDFViewCtrlId_jfieldId == IntPtr.Zero)
					mPDFViewCtrlId_jfieldId = JNIEnv.GetFieldID (class_ref, "mPDFViewCtrlId", "I");
				JNIEnv.SetField (Handle, mPDFViewCtrlId_jfieldId, value);
			}
		}

		/// <summary>
		/// String field, handled exactly like MFileExtension: a new Java string on set and a
		/// released local reference on get.
		/// </summary>
		[Register ("mPassword")]
		protected string MPassword
		{
			get
			{
				if (mPassword_jfieldId == IntPtr.Zero)
					mPassword_jfieldId = JNIEnv.GetFieldID (class_ref, "mPassword", "Ljava/lang/String;");
			var __v = JNIEnv.GetObjectField (Handle, mPassword_jfieldId);
			return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mPassword_jfieldId == IntPtr.Zero)
					mPassword_jfieldId = JNIEnv.GetFieldID (class_ref, "mPassword", "Ljava/lang/String;");
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mPassword_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field holding a Java PDFViewCtrl object. The getter returns the managed wrapper for
		/// whatever object the field references.
		/// </summary>
		[Register ("mPdfViewCtrl")]
		protected PDFViewCtrl MPdfViewCtrl
		{
			get
			{
				if (mPdfViewCtrl_jfieldId == IntPtr.Zero)
					mPdfViewCtrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mPdfViewCtrl", "Lcom/pdftron/pdf/PDFViewCtrl;");
			var __v = JNIEnv.GetObjectField (Handle, mPdfViewCtrl_jfieldId);
			return Java.Lang.Object.GetObject<PDFViewCtrl> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mPdfViewCtrl_jfieldId == IntPtr.Zero)
					mPdfViewCtrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mPdfViewCtrl", "Lcom/pdftron/pdf/PDFViewCtrl;");
			// ToLocalJniHandle yields a local reference to the Java peer of value. That reference
			// is deleted once the field holds the object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPdfViewCtrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int field with the same lazy ID caching and direct transfer as MContentLayout.
		/// </summary>
		[Register ("mTabSource")]
		protected int MTabSource
		{
			get
			{
				if (mTabSource_jfieldId == IntPtr.Zero)
					mTabSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabSource", "I");
				return JNIEnv.GetIntField (Handle, mTabSource_jfieldId);
			}
			set
			{
				if (mTabSource_jfieldId == IntPtr.Zero)
					mTabSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabSource", "I");
				JNIEnv.SetField (Handle, mTabSource_jfieldId, value);
			}
		}

		/// <summary>
		/// String field, converted in both directions through a local Java string reference.
		/// </summary>
		[Register ("mTabTag")]
		protected string MTabTag
		{
			get
			{
				if (mTabTag_jfieldId == IntPtr.Zero)
					mTabTag_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabTag", "Ljava/lang/String;");
			var __v = JNIEnv.GetObjectField (Handle, mTabTag_jfieldId);
			return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mTabTag_jfieldId == IntPtr.Zero)
					mTabTag_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabTag", "Ljava/lang/String;");
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mTabTag_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field using the same get and set pattern as the other string fields.
		/// </summary>
		[Register ("mTabTitle")]
		protected string MTabTitle
		{
			get
			{
				if (mTabTitle_jfieldId == IntPtr.Zero)
					mTabTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabTitle", "Ljava/lang/String;");
			var __v = JNIEnv.GetObjectField (Handle, mTabTitle_jfieldId);
			return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mTabTitle_jfieldId == IntPtr.Zero)
					mTabTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "mTabTitle", "Ljava/lang/String;");
			IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mTabTitle_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every field ID and method ID lookup in this class starts from this reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/PDFViewCtrlTabFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each member below compares GetType() against
		/// to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PDFViewCtrlTabFragment); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// value states whether the wrapper takes over the given reference.
		/// </summary>
		protected PDFViewCtrlTabFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// The base is called with no handle. A non-zero Handle here means the object is being
		/// created from the Java side, so the Java instance already exists and nothing more is
		/// done.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public PDFViewCtrlTabFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the runtime type, so the
			// Java peer of that subclass is built with the no-argument "()V" constructor.
			if (GetType () != typeof (PDFViewCtrlTabFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// For this exact type, the Java constructor ID is cached, and the instance is created
			// and then finished through it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// The delegate is cached in a static field, so it is created once and stays reachable for
		/// as long as Java may call it.
		/// </summary>
		static Delegate cb_isOpenFileFailed;
#pragma warning disable 0169
		static Delegate GetIsOpenFileFailedHandler ()
		{
			if (cb_isOpenFileFailed == null)
				cb_isOpenFileFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenFileFailed);
			return cb_isOpenFileFailed;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the reference with the Java caller. The result
		/// comes from the virtual property, so a managed override supplies it.
		/// </summary>
		static bool n_IsOpenFileFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpenFileFailed;
		}
#pragma warning restore 0169

		static IntPtr id_isOpenFileFailed;
		public virtual bool IsOpenFileFailed {
			[Register ("isOpenFileFailed", "()Z", "GetIsOpenFileFailedHandler")]
			get {
				if (id_isOpenFileFailed == IntPtr.Zero)
					id_isOpenFileFailed = JNIEnv.GetMethodID (class_ref, "isOpenFileFailed", "()Z");

				// For this exact type, a normal virtual call lets Java dispatch. For a subclass, a
				// nonvirtual call to this class's Java method makes base calls from an override
				// reach the Java code instead of dispatching back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpenFileFailed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenFileFailed", "()Z"));
			}
		}

		static Delegate cb_getPDFDoc;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate through which Java reaches n_GetPDFDoc.
		/// </summary>
		static Delegate GetGetPDFDocHandler ()
		{
			if (cb_getPDFDoc == null)
				cb_getPDFDoc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPDFDoc);
			return cb_getPDFDoc;
		}

		static IntPtr n_GetPDFDoc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java peer of the managed result, for the Java
			// caller to use.
			return JNIEnv.ToLocalJniHandle (__this.PDFDoc);
		}
#pragma warning restore 0169

		static IntPtr id_getPDFDoc;
		public virtual PDFDoc PDFDoc {
			[Register ("getPDFDoc", "()Lcom/pdftron/pdf/PDFDoc;", "GetGetPDFDocHandler")]
			get {
				if (id_getPDFDoc == IntPtr.Zero)
					id_getPDFDoc = JNIEnv.GetMethodID (class_ref, "getPDFDoc", "()Lcom/pdftron/pdf/PDFDoc;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<PDFDoc> (JNIEnv.CallObjectMethod (Handle, id_getPDFDoc), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<PDFDoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPDFDoc", "()Lcom/pdftron/pdf/PDFDoc;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPDFViewCtrl;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback that Java uses to read PDFViewCtrl from a managed instance.
		/// </summary>
		static Delegate GetGetPDFViewCtrlHandler ()
		{
			if (cb_getPDFViewCtrl == null)
				cb_getPDFViewCtrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPDFViewCtrl);
			return cb_getPDFViewCtrl;
		}

		static IntPtr n_GetPDFViewCtrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter's result is passed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.PDFViewCtrl);
		}
#pragma warning restore 0169

		static Delegate cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for the setter. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler ()
		{
			if (cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == null)
				cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_);
			return cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		}

		static void n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			var p0 = Java.Lang.Object.GetObject<PDFViewCtrl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PDFViewCtrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPDFViewCtrl;
		static IntPtr id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
		/// <summary>
		/// The property is unsafe because its setter builds its JNI argument array on the stack.
		/// </summary>
		public virtual unsafe PDFViewCtrl PDFViewCtrl {
			[Register ("getPDFViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;", "GetGetPDFViewCtrlHandler")]
			get {
				if (id_getPDFViewCtrl == IntPtr.Zero)
					id_getPDFViewCtrl = JNIEnv.GetMethodID (class_ref, "getPDFViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<PDFViewCtrl> (JNIEnv.CallObjectMethod (Handle, id_getPDFViewCtrl), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<PDFViewCtrl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPDFViewCtrl", "()Lcom/pdftron/pdf/PDFViewCtrl;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V", "GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler")]
			set {
				if (id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
					id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V");

				// One stack-allocated JValue carries the single argument. JValue converts the
				// managed object into its Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)V"), __args);
			}
		}

		static Delegate cb_getToolManager;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate caching as the other handlers, here for getToolManager.
		/// </summary>
		static Delegate GetGetToolManagerHandler ()
		{
			if (cb_getToolManager == null)
				cb_getToolManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetToolManager);
			return cb_getToolManager;
		}

		static IntPtr n_GetToolManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual ToolManager property and returns its Java peer as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ToolManager);
		}
#pragma warning restore 0169

		static IntPtr id_getToolManager;
		/// <summary>
		/// Typed as the managed ToolManager wrapper. The result is whatever object the Java
		/// getToolManager returns, wrapped.
		/// </summary>
		public virtual ixratra.PDF.Tools.ToolManager ToolManager {
			[Register ("getToolManager", "()Lcom/pdftron/pdf/tools/ToolManager;", "GetGetToolManagerHandler")]
			get {
				if (id_getToolManager == IntPtr.Zero)
					id_getToolManager = JNIEnv.GetMethodID (class_ref, "getToolManager", "()Lcom/pdftron/pdf/tools/ToolManager;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager> (JNIEnv.CallObjectMethod (Handle, id_getToolManager), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<ixratra.PDF.Tools.ToolManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolManager", "()Lcom/pdftron/pdf/tools/ToolManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java's saveCurrentPDFViewCtrlState reaches a managed
		/// override.
		/// </summary>
		static Delegate GetSaveCurrentPDFViewCtrlState_Ljava_util_HashMap_Handler ()
		{
			if (cb_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_ == null)
				cb_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveCurrentPDFViewCtrlState_Ljava_util_HashMap_);
			return cb_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_;
		}

		static void n_SaveCurrentPDFViewCtrlState_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PDFViewCtrlTabFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java HashMap as a string-keyed dictionary without taking ownership, since
			// the Java caller keeps the reference.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveCurrentPDFViewCtrlState (p0);
		}
#pragma warning restore 0169

		static IntPtr id_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_;
		/// <summary>
		/// Protected and virtual, so subclasses can override the state saving and still call the
		/// Java implementation through base.
		/// </summary>
		[Register ("saveCurrentPDFViewCtrlState", "(Ljava/util/HashMap;)V", "GetSaveCurrentPDFViewCtrlState_Ljava_util_HashMap_Handler")]
		protected virtual unsafe void SaveCurrentPDFViewCtrlState (IDictionary<string, Java.Lang.Object> p0)
		{
			if (id_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_ == IntPtr.Zero)
				id_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "saveCurrentPDFViewCtrlState", "(Ljava/util/HashMap;)V");
			// The dictionary becomes a local Java map reference that exists only for this call.
			// The finally block deletes it even when the Java method throws.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveCurrentPDFViewCtrlState_Ljava_util_HashMap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveCurrentPDFViewCtrlState", "(Ljava/util/HashMap;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
