/*
 * Wraps a Java dialog fragment class and its nested types so managed code can create the fragment,
 * build its list adapter, read and write view-holder fields, and exchange crop-selection
 * callbacks. Each wrapper resolves its Java class once into a cached handle, and looks up
 * constructor, method and field IDs on first use, keeping them in fields for later calls.
 * Constructors either keep an existing Java peer or create one, using the fixed registered
 * signature for the exact type and the runtime type for managed subclasses. Callbacks run two
 * ways: the invoker forwards managed calls to a Java listener object, while the implementor
 * receives calls from Java and raises managed event handlers with a stored sender. The integer
 * mode travels unchanged from the Java call into UserCropMethodSelectedEventArgs.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Widget;
using ixratra.PDF.Widget;

namespace ixratra.PDF.Controls
{
    /// <summary>
    /// Dialog fragment to show a modal dialog which allows the user to select how to crop the PDF file.
    /// </summary>
    [Register("com/pdftron/pdf/controls/UserCropSelectionDialogFragment", DoNotGenerateAcw = true)]
    public class UserCropSelectionDialogFragment : DialogFragment
    {
        /// <summary>
        /// Each constant mirrors the Java static field named in its Register attribute; the three
        /// modes hold the distinct values 0, 1 and 2.
        /// </summary>
        [Register("MODE_AUTO_CROP")]
        public const int ModeAutoCrop = 0;

        [Register("MODE_MANUAL_CROP")]
        public const int ModeManualCrop = 1;

        [Register("MODE_RESET_CROP")]
        public const int ModeResetCrop = 2;

        /// <summary>
        /// Filled by JNIEnv.FindClass the first time class_ref is read; later reads reuse this
        /// cached class handle instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Zero until the first call that needs it, then holds the Java method ID; static, so every
        /// instance shares the one lookup.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_newInstance;

        /// <summary>
        /// Every JNI lookup in this class goes through here, so the Java class is resolved by name
        /// once and cached in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/pdftron/pdf/controls/UserCropSelectionDialogFragment", ref java_class_handle); }
        }

        /// <summary>
        /// The Java.Lang.Object base compares these two values to tell whether a call arrives
        /// through this exact wrapper type or through a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(UserCropSelectionDialogFragment); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer states whether
        /// this wrapper takes ownership of the passed reference.
        /// </summary>
        protected UserCropSelectionDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the base with a zero handle, then creates the Java object here, because the base
        /// alone does not create it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public UserCropSelectionDialogFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java peer already exists, so creating a second Java
            // object would leave two peers for one managed object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // A managed subclass needs an instance of its own Java class, so creation goes by the
            // runtime type rather than the cached constructor ID of this class.
            if (GetType() != typeof(UserCropSelectionDialogFragment))
            {
                // StartCreateInstance allocates the object and FinishCreateInstance runs the Java
                // constructor, so SetHandle binds the peer before that constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", System.Array.Empty<JValue>());
                return;
            }

            // The constructor ID is looked up only once and then shared by every later
            // construction.
            if (id_ctor == IntPtr.Zero)
            {
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }
            // TransferLocalRef hands the new local reference to this wrapper, which then owns it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, System.Array.Empty<JValue>());
        }

        /// <summary>
        /// Calls the static Java factory method and wraps its result; GetObject takes ownership of
        /// the returned local reference.
        /// </summary>
        [Register("newInstance", "()Lcom/pdftron/pdf/controls/UserCropSelectionDialogFragment;", "")]
        public static UserCropSelectionDialogFragment NewInstance()
        {
            if (id_newInstance == IntPtr.Zero)
            {
                id_newInstance = JNIEnv.GetStaticMethodID(class_ref, "newInstance", "()Lcom/pdftron/pdf/controls/UserCropSelectionDialogFragment;");
            }
            return Java.Lang.Object.GetObject<UserCropSelectionDialogFragment>(JNIEnv.CallStaticObjectMethod(class_ref, id_newInstance), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps an inner Java adapter whose constructor takes the enclosing fragment as its first
        /// argument.
        /// </summary>
        [Register("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter", DoNotGenerateAcw = true)]
        public class CropModeEntryAdapter : ArrayAdapter
        {
            /// <summary>
            /// The first parameter is the outer fragment instance, followed by the context and the
            /// list of entries.
            /// </summary>
            private const string ConstructorSignature = "(Lcom/pdftron/pdf/controls/UserCropSelectionDialogFragment;Landroid/content/Context;Ljava/util/List;)V";

            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(CropModeEntryAdapter); }
            }

            protected CropModeEntryAdapter(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Converts the managed entry list to a Java list and passes the arguments in the Java
            /// constructor's order: outer fragment, context, list.
            /// </summary>
            [Register(".ctor", "(Lcom/pdftron/pdf/controls/UserCropSelectionDialogFragment;Landroid/content/Context;Ljava/util/List;)V", "")]
            public unsafe CropModeEntryAdapter(UserCropSelectionDialogFragment __self, Context context, IList<IDictionary<string, Java.Lang.Object>> entries)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                // The converted list is a local reference owned here, so the finally block deletes
                // it whether creation succeeds or throws.
                IntPtr entriesHandle = JavaList<IDictionary<string, Java.Lang.Object>>.ToLocalJniHandle(entries);
                try
                {
                    // Three stack-allocated arguments that live only for this call, which is long
                    // enough because the Java constructor runs before the method returns.
                    JValue* args = stackalloc JValue[3];
                    args[0] = new JValue(__self);
                    args[1] = new JValue(context);
                    args[2] = new JValue(entriesHandle);

                    // For a subclass, the outer-instance parameter type comes from the JNI name of
                    // the class that declares the subclass; a subclass nested in a class X gets
                    // the signature (LX;Landroid/content/Context;Ljava/util/List;)V with X's JNI
                    // name.
                    if (GetType() != typeof(CropModeEntryAdapter))
                    {
                        string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/content/Context;Ljava/util/List;)V";
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, signature, args);
                        return;
                    }

                    if (id_ctor == IntPtr.Zero)
                    {
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);
                    }
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
                }
                finally
                {
                    // The local list reference is valid only during this native frame; the Java
                    // adapter keeps its own reference if it needs the list afterwards.
                    JNIEnv.DeleteLocalRef(entriesHandle);
                }
            }

            /// <summary>
            /// Exposes the Java holder's four fields as properties; there is no public constructor,
            /// so only holders that already exist in Java get wrapped.
            /// </summary>
            [Register("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter$ViewHolder", DoNotGenerateAcw = true)]
            public class ViewHolder : Java.Lang.Object
            {
                /// <summary>
                /// One field ID cache per property, each filled on the first get or set of that
                /// property and shared by all holders.
                /// </summary>
                private static IntPtr icon_jfieldId;
                private static IntPtr radioButton_jfieldId;
                private static IntPtr switchButton_jfieldId;
                private static IntPtr text_jfieldId;
                internal static IntPtr java_class_handle;

                /// <summary>
                /// The getter reads the field as a local reference and lets GetObject own it; the
                /// setter writes through SetObjectField.
                /// </summary>
                [Register("icon")]
                protected ImageView Icon
                {
                    get
                    {
                        if (icon_jfieldId == IntPtr.Zero)
                        {
                            icon_jfieldId = JNIEnv.GetFieldID(class_ref, "icon", "Landroid/widget/ImageView;");
                        }
                        return GetObject<ImageView>(JNIEnv.GetObjectField(Handle, icon_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set
                    {
                        if (icon_jfieldId == IntPtr.Zero)
                        {
                            icon_jfieldId = JNIEnv.GetFieldID(class_ref, "icon", "Landroid/widget/ImageView;");
                        }
                        SetObjectField(icon_jfieldId, value);
                    }
                }

                /// <summary>
                /// Same pattern as Icon, bound to the Java field radioButton of type
                /// android.widget.RadioButton.
                /// </summary>
                [Register("radioButton")]
                protected RadioButton RadioButton
                {
                    get
                    {
                        if (radioButton_jfieldId == IntPtr.Zero)
                        {
                            radioButton_jfieldId = JNIEnv.GetFieldID(class_ref, "radioButton", "Landroid/widget/RadioButton;");
                        }
                        return GetObject<RadioButton>(JNIEnv.GetObjectField(Handle, radioButton_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set
                    {
                        if (radioButton_jfieldId == IntPtr.Zero)
                        {
                            radioButton_jfieldId = JNIEnv.GetFieldID(class_ref, "radioButton", "Landroid/widget/RadioButton;");
                        }
                        SetObjectField(radioButton_jfieldId, value);
                    }
                }

                /// <summary>
                /// Same pattern, with the field typed as InertSwitch from ixratra.PDF.Widget, so
                /// the JNI type string must match that Java class.
                /// </summary>
                [Register("switchButton")]
                protected InertSwitch SwitchButton
                {
                    get
                    {
                        if (switchButton_jfieldId == IntPtr.Zero)
                        {
                            switchButton_jfieldId = JNIEnv.GetFieldID(class_ref, "switchButton", "Lcom/pdftron/pdf/widget/InertSwitch;");
                        }
                        return GetObject<InertSwitch>(JNIEnv.GetObjectField(Handle, switchButton_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set
                    {
                        if (switchButton_jfieldId == IntPtr.Zero)
                        {
                            switchButton_jfieldId = JNIEnv.GetFieldID(class_ref, "switchButton", "Lcom/pdftron/pdf/widget/InertSwitch;");
                        }
                        SetObjectField(switchButton_jfieldId, value);
                    }
                }

                /// <summary>
                /// Same pattern, bound to the Java field text of type android.widget.TextView.
                /// </summary>
                [Register("text")]
                protected TextView Text
                {
                    get
                    {
                        if (text_jfieldId == IntPtr.Zero)
                        {
                            text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Landroid/widget/TextView;");
                        }
                        return GetObject<TextView>(JNIEnv.GetObjectField(Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
                    }
                    set
                    {
                        if (text_jfieldId == IntPtr.Zero)
                        {
                            text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Landroid/widget/TextView;");
                        }
                        SetObjectField(text_jfieldId, value);
                    }
                }

                /// <summary>
                /// Resolves the holder's Java class once; every field ID lookup above depends on
                /// it.
                /// </summary>
                internal static IntPtr class_ref
                {
                    get { return JNIEnv.FindClass("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter$ViewHolder", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override System.Type ThresholdType
                {
                    get { return typeof(ViewHolder); }
                }

                protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Turns the managed value into a temporary local reference, stores it into the
                /// Java field, then deletes the temporary; the field keeps its own reference to the
                /// object.
                /// </summary>
                private void SetObjectField(IntPtr fieldId, IJavaObject value)
                {
                    IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(Handle, fieldId, valueHandle);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(valueHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface, so managed calls on it are
        /// forwarded into Java.
        /// </summary>
        [Register("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$UserCropSelectionDialogFragmentListener", DoNotGenerateAcw = true)]
        internal class IUserCropSelectionDialogFragmentListenerInvoker : Java.Lang.Object, IUserCropSelectionDialogFragmentListener
        {
            /// <summary>
            /// Resolved once when the type is initialized and used only by Validate to check
            /// incoming objects.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$UserCropSelectionDialogFragmentListener");

            /// <summary>
            /// A per-instance global reference to the wrapped object's actual class, so method IDs
            /// come from that class; it is released in Dispose.
            /// </summary>
            private IntPtr class_ref;
            /// <summary>
            /// The callback delegates are static and created once; the method IDs are per instance
            /// because they are looked up on the per-instance class_ref.
            /// </summary>
            private static System.Delegate cb_onUserCropMethodSelected_I;
            private IntPtr id_onUserCropMethodSelected_I;
            private static System.Delegate cb_onUserCropSelectionDialogFragmentDismiss;
            private IntPtr id_onUserCropSelectionDialogFragmentDismiss;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(IUserCropSelectionDialogFragmentListenerInvoker); }
            }

            /// <summary>
            /// Returns the managed listener for a Java handle, reusing an existing peer or making
            /// an invoker through the interface's registration.
            /// </summary>
            public static IUserCropSelectionDialogFragmentListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IUserCropSelectionDialogFragmentListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle that is not an instance of the
            /// listener interface throws InvalidCastException before any wrapping happens.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle),
                        "com.pdftron.pdf.controls.UserCropSelectionDialogFragment.UserCropSelectionDialogFragmentListener"));
                }
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes it, so a second Dispose finds zero and
            /// deletes nothing.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                {
                    JNIEnv.DeleteGlobalRef(class_ref);
                }
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that ends with this call, so it is promoted
            /// to a global reference and the local one is deleted at once.
            /// </summary>
            public IUserCropSelectionDialogFragmentListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            /// <summary>
            /// Named in the interface's Register connector string; the delegate is created on first
            /// request and held in a static field so it stays reachable while Java can call it.
            /// </summary>
            private static System.Delegate GetOnUserCropMethodSelected_IHandler()
            {
                if (cb_onUserCropMethodSelected_I == null)
                {
                    cb_onUserCropMethodSelected_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnUserCropMethodSelected_I));
                }
                return cb_onUserCropMethodSelected_I;
            }

            /// <summary>
            /// Entry point for calls from Java: resolves native__this to its managed listener
            /// without taking ownership, then calls the managed method with the mode.
            /// </summary>
            private static void n_OnUserCropMethodSelected_I(IntPtr jnienv, IntPtr native__this, int mode)
            {
                GetObject<IUserCropSelectionDialogFragmentListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUserCropMethodSelected(mode);
            }

            /// <summary>
            /// Looks up onUserCropMethodSelected(I)V on first use and passes the mode as the single
            /// int argument.
            /// </summary>
            public unsafe void OnUserCropMethodSelected(int mode)
            {
                if (id_onUserCropMethodSelected_I == IntPtr.Zero)
                {
                    id_onUserCropMethodSelected_I = JNIEnv.GetMethodID(class_ref, "onUserCropMethodSelected", "(I)V");
                }
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(mode);
                JNIEnv.CallVoidMethod(Handle, id_onUserCropMethodSelected_I, args);
            }

            /// <summary>
            /// Same caching as the method-selected handler, for the dismiss callback with no
            /// arguments.
            /// </summary>
            private static System.Delegate GetOnUserCropSelectionDialogFragmentDismissHandler()
            {
                if (cb_onUserCropSelectionDialogFragmentDismiss == null)
                {
                    cb_onUserCropSelectionDialogFragmentDismiss = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnUserCropSelectionDialogFragmentDismiss));
                }
                return cb_onUserCropSelectionDialogFragmentDismiss;
            }

            /// <summary>
            /// Resolves the managed listener without taking ownership and forwards the dismiss call
            /// to it.
            /// </summary>
            private static void n_OnUserCropSelectionDialogFragmentDismiss(IntPtr jnienv, IntPtr native__this)
            {
                GetObject<IUserCropSelectionDialogFragmentListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUserCropSelectionDialogFragmentDismiss();
            }

            /// <summary>
            /// Looks up onUserCropSelectionDialogFragmentDismiss()V on first use, then calls it
            /// with no arguments.
            /// </summary>
            public void OnUserCropSelectionDialogFragmentDismiss()
            {
                if (id_onUserCropSelectionDialogFragmentDismiss == IntPtr.Zero)
                {
                    id_onUserCropSelectionDialogFragmentDismiss = JNIEnv.GetMethodID(class_ref, "onUserCropSelectionDialogFragmentDismiss", "()V");
                }
                JNIEnv.CallVoidMethod(Handle, id_onUserCropSelectionDialogFragmentDismiss);
            }
        }

        /// <summary>
        /// Carries the mode from onUserCropMethodSelected to managed event handlers; P0 returns it
        /// unchanged.
        /// </summary>
        public class UserCropMethodSelectedEventArgs : EventArgs
        {
            private int mode;

            public UserCropMethodSelectedEventArgs(int mode)
            {
                this.mode = mode;
            }

            public int P0
            {
                get { return mode; }
            }
        }

        /// <summary>
        /// Managed implementation of the listener whose Java peer is the registered mono class, so
        /// calls made from Java are routed to the two handler fields.
        /// </summary>
        [Register("mono/com/pdftron/pdf/controls/UserCropSelectionDialogFragment_UserCropSelectionDialogFragmentListenerImplementor")]
        internal sealed class IUserCropSelectionDialogFragmentListenerImplementor : Java.Lang.Object, IUserCropSelectionDialogFragmentListener
        {
            /// <summary>
            /// Passed as the sender argument to every handler this implementor raises.
            /// </summary>
            private object sender;

            public EventHandler<UserCropMethodSelectedEventArgs> OnUserCropMethodSelectedHandler;
            public EventHandler OnUserCropSelectionDialogFragmentDismissHandler;

            /// <summary>
            /// The base constructor creates the Java peer by class name before this body runs;
            /// FinishCreateInstance then runs its Java constructor and the sender is stored.
            /// </summary>
            public IUserCropSelectionDialogFragmentListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/com/pdftron/pdf/controls/UserCropSelectionDialogFragment_UserCropSelectionDialogFragmentListenerImplementor", "()V", System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V", System.Array.Empty<JValue>());
                this.sender = sender;
            }

            /// <summary>
            /// Copies the handler to a local before the null check, so if it is cleared between the
            /// check and the call, the copied delegate is still invoked and no null call happens.
            /// </summary>
            public void OnUserCropMethodSelected(int mode)
            {
                EventHandler<UserCropMethodSelectedEventArgs> handler = OnUserCropMethodSelectedHandler;
                if (handler != null)
                {
                    handler(sender, new UserCropMethodSelectedEventArgs(mode));
                }
            }

            /// <summary>
            /// Same local-copy pattern; each dismiss gets a fresh EventArgs.
            /// </summary>
            public void OnUserCropSelectionDialogFragmentDismiss()
            {
                EventHandler handler = OnUserCropSelectionDialogFragmentDismissHandler;
                if (handler != null)
                {
                    handler(sender, new EventArgs());
                }
            }

            /// <summary>
            /// True only when both handlers are null; value must be non-null, since both fields are
            /// read from it without a check.
            /// </summary>
            internal static bool __IsEmpty(IUserCropSelectionDialogFragmentListenerImplementor value)
            {
                return value.OnUserCropMethodSelectedHandler == null && value.OnUserCropSelectionDialogFragmentDismissHandler == null;
            }
        }

        /// <summary>
        /// The Register attribute links the Java listener interface to the invoker type, which
        /// wraps Java objects that implement it.
        /// </summary>
        [Register("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$UserCropSelectionDialogFragmentListener", "", "ixratra.PDF.Controls.UserCropSelectionDialogFragment/IUserCropSelectionDialogFragmentListenerInvoker")]
        public interface IUserCropSelectionDialogFragmentListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string names GetOnUserCropMethodSelected_IHandler on the invoker type,
            /// which supplies the delegate that Java calls for this method.
            /// </summary>
            [Register("onUserCropMethodSelected", "(I)V", "GetOnUserCropMethodSelected_IHandler:ixratra.PDF.Controls.UserCropSelectionDialogFragment/IUserCropSelectionDialogFragmentListenerInvoker, Tools")]
            void OnUserCropMethodSelected(int mode);

            /// <summary>
            /// Its connector names GetOnUserCropSelectionDialogFragmentDismissHandler, which
            /// supplies the dismiss delegate in the same way.
            /// </summary>
            [Register("onUserCropSelectionDialogFragmentDismiss", "()V", "GetOnUserCropSelectionDialogFragmentDismissHandler:ixratra.PDF.Controls.UserCropSelectionDialogFragment/IUserCropSelectionDialogFragmentListenerInvoker, Tools")]
            void OnUserCropSelectionDialogFragmentDismiss();
        }
    }
}
