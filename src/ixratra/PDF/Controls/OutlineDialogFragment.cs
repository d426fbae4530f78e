/*
 * Wraps a Java dialog fragment class and two of its nested classes so that managed code can create
 * them and call into them through JNI. Each wrapper finds its Java class lazily through class_ref.
 * Method and field IDs are cached in static fields on first use, so later calls skip the lookup.
 * The constructors and NewInstance produce Java objects, and SetPDFViewCtrl forwards to the Java
 * method. A registered handler lets Java call back into a managed override of SetPDFViewCtrl.
 */
using Android.Runtime;
using System;

namespace ixratra.PDF.Controls {
    [global::Android.Runtime.Register ("com/pdftron/pdf/controls/OutlineDialogFragment", DoNotGenerateAcw=true)]
    public class OutlineDialogFragment : global::Android.Support.V4.App.DialogFragment {
        /// <summary>
        /// FindClass fills it on first use and reuses it afterwards.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method and field lookup in this class uses this reference. The `new` modifier
        /// hides the base class's class_ref, so lookups target this Java class and not the base
        /// one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/pdftron/pdf/controls/OutlineDialogFragment", ref java_class_handle);
            }
        }

        /// <summary>
        /// The runtime uses this as the Java class whose implementation a managed subclass reaches
        /// with nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// SetPDFViewCtrl compares GetType() with this value to choose between a normal virtual
        /// Java call and a nonvirtual call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (OutlineDialogFragment); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. The transfer argument
        /// tells it whether this wrapper takes over the given reference.
        /// </summary>
        protected OutlineDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the cached "&lt;init&gt;" method ID. It stays zero until the first default
        /// construction of this exact type.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public OutlineDialogFragment ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists, so no second Java instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass creates its Java object from its own type. That way the Java
            // instance belongs to the class registered for that subclass, not to the plain Java
            // class.
            if (GetType () != typeof (OutlineDialogFragment)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // SetHandle must come before FinishCreateInstance, because the finish step runs the
            // Java constructor on Handle. TransferLocalRef gives ownership of the new local
            // reference to this wrapper.
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Holds the cached static method ID for NewInstance. The lookup happens only on the first
        /// call.
        /// </summary>
        static IntPtr id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_;
        [Register ("newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/OutlineDialogFragment;", "")]
        public static unsafe global::ixratra.PDF.Controls.OutlineDialogFragment NewInstance (global::ixratra.PDF.PDFViewCtrl p0)
        {
            if (id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
                id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/OutlineDialogFragment;");
            // The single argument is packed into one JValue allocated on the stack, which matches
            // the one parameter in the JNI signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // TransferLocalRef hands the returned local reference to the wrapper, so the caller
            // does not need to release it.
            return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.OutlineDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_pdftron_pdf_PDFViewCtrl_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the cached delegate that Java calls when it invokes setPDFViewCtrl on an object
        /// with a managed peer.
        /// </summary>
        static Delegate cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
        /// <summary>
        /// The Register attribute on SetPDFViewCtrl names this method. It builds the native wrapper
        /// delegate once and returns the same instance afterwards.
        /// </summary>
        static Delegate GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler ()
        {
            if (cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == null)
                cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_);
            return cb_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
        }

        /// <summary>
        /// This is the entry point from Java into managed code. Both handles are wrapped with
        /// DoNotTransfer because Java still owns those references. The method then calls the
        /// virtual SetPDFViewCtrl, so a managed override runs, and hands the result back to Java as
        /// a new local handle.
        /// </summary>
        static IntPtr n_SetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ixratra.PDF.Controls.OutlineDialogFragment __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.OutlineDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ixratra.PDF.PDFViewCtrl p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetPDFViewCtrl (p0));
        }

        static IntPtr id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_;
        [Register ("setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/OutlineDialogFragment;", "GetSetPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_Handler")]
        public virtual unsafe global::ixratra.PDF.Controls.OutlineDialogFragment SetPDFViewCtrl (global::ixratra.PDF.PDFViewCtrl p0)
        {
            if (id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
                id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/OutlineDialogFragment;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::ixratra.PDF.Controls.OutlineDialogFragment __ret;
            // For this exact type, a normal virtual call is made. For a subclass, the Java
            // implementation on ThresholdClass is called nonvirtually, so a managed override that
            // calls the base does not dispatch back into itself. That branch looks up its method
            // ID on every call.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.OutlineDialogFragment> (JNIEnv.CallObjectMethod  (Handle, id_setPDFViewCtrl_Lcom_pdftron_pdf_PDFViewCtrl_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.OutlineDialogFragment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPDFViewCtrl", "(Lcom/pdftron/pdf/PDFViewCtrl;)Lcom/pdftron/pdf/controls/OutlineDialogFragment;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Wraps the nested Java list adapter. It exposes only its class identity and the handle
        /// constructor, so instances come from wrapping Java objects that already exist.
        /// </summary>
        [global::Android.Runtime.Register ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter", DoNotGenerateAcw=true)]
        public class BookmarkListAdapter : global::Android.Widget.ArrayAdapter {
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BookmarkListAdapter); }
            }

            protected BookmarkListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Wraps the adapter's nested Java view holder. It exposes two of its Java fields as
            /// managed properties.
            /// </summary>
            [global::Android.Runtime.Register ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter$ViewHolder", DoNotGenerateAcw=true)]
            public class ViewHolder : global::Java.Lang.Object {
                /// <summary>
                /// Holds the cached field ID. It is filled by whichever accessor, get or set, runs
                /// first.
                /// </summary>
                static IntPtr bookmarkArrow_jfieldId;

                [global::Android.Runtime.Register ("bookmarkArrow")]
                public global::Android.Widget.ImageView BookmarkArrow {
                    get {
                        if (bookmarkArrow_jfieldId == IntPtr.Zero)
                            bookmarkArrow_jfieldId = JNIEnv.GetFieldID (class_ref, "bookmarkArrow", "Landroid/widget/ImageView;");
                        // Reads the Java field and wraps the returned local reference. The wrapper
                        // takes ownership of that reference.
                        return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>  (JNIEnv.GetObjectField (Handle, bookmarkArrow_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (bookmarkArrow_jfieldId == IntPtr.Zero)
                            bookmarkArrow_jfieldId = JNIEnv.GetFieldID (class_ref, "bookmarkArrow", "Landroid/widget/ImageView;");
                        // The value is turned into a local reference only for the duration of the
                        // SetField call. The finally block deletes it even if SetField throws,
                        // while the Java field keeps its own reference to the object.
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            JNIEnv.SetField (Handle, bookmarkArrow_jfieldId, native_value);
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                /// <summary>
                /// Holds the cached field ID for the text field, set up the same way as the arrow
                /// field.
                /// </summary>
                static IntPtr bookmarkText_jfieldId;

                [global::Android.Runtime.Register ("bookmarkText")]
                public global::Android.Widget.TextView BookmarkText {
                    get {
                        if (bookmarkText_jfieldId == IntPtr.Zero)
                            bookmarkText_jfieldId = JNIEnv.GetFieldID (class_ref, "bookmarkText", "Landroid/widget/TextView;");
                        return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>  (JNIEnv.GetObjectField (Handle, bookmarkText_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (bookmarkText_jfieldId == IntPtr.Zero)
                            bookmarkText_jfieldId = JNIEnv.GetFieldID (class_ref, "bookmarkText", "Landroid/widget/TextView;");
                        // Follows the same pattern as the arrow setter: a temporary local
                        // reference is created, stored in the field, and always deleted
                        // afterwards.
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            JNIEnv.SetField (Handle, bookmarkText_jfieldId, native_value);
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                /// <summary>
                /// This declaration hides the adapter's class_ref. As a result, the field lookups
                /// in the properties above use the view holder's Java class.
                /// </summary>
                internal static new IntPtr java_class_handle;
                internal static new IntPtr class_ref {
                    get {
                        return JNIEnv.FindClass ("com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter$ViewHolder", ref java_class_handle);
                    }
                }

                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                /// <summary>
                /// Nonvirtual dispatch for subclasses is based on this type. This class declares no
                /// methods that use it.
                /// </summary>
                protected override global::System.Type ThresholdType {
                    get { return typeof (ViewHolder); }
                }

                /// <summary>
                /// The runtime calls this constructor to wrap an existing Java view holder. It is
                /// the only constructor, so managed code cannot create a new Java view holder
                /// directly.
                /// </summary>
                protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }
            }
        }
    }
}
