/*
 * Declares managed interfaces for four Java callback types, plus invoker classes that connect Java
 * objects and managed code in both directions. Each interface member carries a Register attribute
 * with the Java method name, its JNI signature and a connector method on the matching invoker. The
 * connector returns a cached delegate to a static n_ method, which finds the managed target from
 * the Java this-reference and forwards the converted arguments. In the other direction, an invoker
 * wraps a Java handle, checks its type, keeps a global reference to its runtime class, and looks
 * up and caches each method ID on first use before calling through JNIEnv.
 */
using System;

using Java.Lang;

using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;

namespace ixratra.PDF
{
    /// <summary>
    /// The third Register argument names the invoker class that wraps Java objects of this type
    /// when they are seen as this interface.
    /// </summary>
    [Register ("com/pdftron/pdf/JavaScriptEventProc", "", "ixratra.PDF.IJavaScriptEventProcInvoker")]
    public interface IJavaScriptEventProc : IJavaObject, IDisposable
    {

        /// <summary>
        /// The signature takes two Java strings and an Object and returns void. The connector
        /// string must match a static method name in IJavaScriptEventProcInvoker in the Tools
        /// assembly, so renaming either side breaks the binding.
        /// </summary>
        [Register ("handleEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetHandleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler:ixratra.PDF.IJavaScriptEventProcInvoker, Tools")]
        void HandleEvent (string p0, string p1, global::Java.Lang.Object p2);

    }

    [Register ("com/pdftron/pdf/ProgressMonitor", "", "ixratra.PDF.IProgressMonitorInvoker")]
    public interface IProgressMonitor : IJavaObject, IDisposable
    {

        /// <summary>
        /// Each of the three read-only properties maps to a Java getter with signature ()I, so
        /// every read goes to Java through the invoker's getter.
        /// </summary>
        int Pos {
            [Register ("getPos", "()I", "GetGetPosHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
            get;
        }

        int RangeFinish {
            [Register ("getRangeFinish", "()I", "GetGetRangeFinishHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
            get;
        }

        int RangeStart {
            [Register ("getRangeStart", "()I", "GetGetRangeStartHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
            get;
        }

        [Register ("offsetPos", "(I)I", "GetOffsetPos_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int OffsetPos (int p0);

        [Register ("setPos", "(I)I", "GetSetPos_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int SetPos (int p0);

        /// <summary>
        /// This is the only ProgressMonitor member that takes two arguments. It returns void,
        /// matching (II)V.
        /// </summary>
        [Register ("setRange", "(II)V", "GetSetRange_IIHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        void SetRange (int p0, int p1);

        [Register ("setStep", "(I)I", "GetSetStep_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int SetStep (int p0);

        /// <summary>
        /// Takes no arguments and returns an int; the invoker calls it without an argument array.
        /// </summary>
        [Register ("stepIt", "()I", "GetStepItHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int StepIt ();

    }

    [Register ("com/pdftron/pdf/RequestRenderInWorkerThreadProc", "", "ixratra.PDF.IRequestRenderInWorkerThreadProcInvoker")]
    public interface IRequestRenderInWorkerThreadProc : IJavaObject, IDisposable
    {

        [Register ("onRequestRenderInWorkerThreadProc", "(Ljava/lang/Object;)V", "GetOnRequestRenderInWorkerThreadProc_Ljava_lang_Object_Handler:ixratra.PDF.IRequestRenderInWorkerThreadProcInvoker, Tools")]
        void OnRequestRenderInWorkerThreadProc (global::Java.Lang.Object p0);

    }

    /// <summary>
    /// The single callback method takes six mixed primitive and object arguments.
    /// </summary>
    [Register ("com/pdftron/pdf/ThumbAsyncHandler", "", "ixratra.PDF.IThumbAsyncHandlerInvoker")]
    public interface IThumbAsyncHandler : IJavaObject, IDisposable
    {

        /// <summary>
        /// The C# parameter order must match the signature exactly: int, boolean, Object, int, int,
        /// Object.
        /// </summary>
        [Register ("thumbAsyncHandlerProc", "(IZLjava/lang/Object;IILjava/lang/Object;)V", "GetThumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_Handler:ixratra.PDF.IThumbAsyncHandlerInvoker, Tools")]
        void ThumbAsyncHandlerProc (int p0, bool p1, global::Java.Lang.Object p2, int p3, int p4, global::Java.Lang.Object p5);

    }

    /// <summary>
    /// DoNotGenerateAcw=true means no Java-side class is produced for this invoker; it only wraps
    /// Java objects that already exist. It is registered under the same Java name as its interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/JavaScriptEventProc", DoNotGenerateAcw=true)]
    internal class IJavaScriptEventProcInvoker : global::Java.Lang.Object, IJavaScriptEventProc {
        /// <summary>
        /// Static, and resolved once when the type is first used. Validate uses it as the reference
        /// type when it checks each incoming handle.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/JavaScriptEventProc");
        /// <summary>
        /// A global reference to the wrapped object's actual runtime class, which can be a subclass
        /// of the interface type. Method IDs are resolved against it, and it is zero after
        /// disposal.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Reports to the Java.Lang.Object base the Java class this wrapper binds to, taken from
        /// the instance and not from the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IJavaScriptEventProcInvoker); }
        }

        /// <summary>
        /// Returns the existing managed peer for the handle, or creates one. The transfer argument
        /// says whether the caller hands over ownership of the JNI reference.
        /// </summary>
        public static IJavaScriptEventProc GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IJavaScriptEventProc> (handle, transfer);
        }

        /// <summary>
        /// Called inside the base(...) initializer, so a handle of the wrong type throws
        /// InvalidCastException before the base constructor takes the handle. The message names the
        /// handle's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.JavaScriptEventProc"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference before base disposal releases the object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field after deletion makes a repeated Dispose skip the delete, so the
            // same global reference is never freed twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IJavaScriptEventProcInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Handle is valid here because the base constructor has already run. GetObjectClass
            // returns a local reference, which lasts only for the current native frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoting the class to a global reference keeps it valid across later calls from any
            // thread, until Dispose deletes it.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local copy is no longer needed once the global reference exists. Freeing it
            // stops it from taking up a slot in the frame's local reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Shared by all instances and created on the first request, so every native registration
        /// of handleEvent reuses the same delegate.
        /// </summary>
        static Delegate cb_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetHandleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
        {
            if (cb_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
            return cb_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// The entry point Java calls when the Java object is backed by a managed implementation.
        /// It receives the JNI environment, the Java this-reference, and raw references for the
        /// three arguments.
        /// </summary>
        static void n_HandleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // DoNotTransfer is used because the references belong to the calling Java frame, so
            // the wrapper must neither take them over nor delete them.
            IJavaScriptEventProc __this = global::Java.Lang.Object.GetObject<IJavaScriptEventProc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each Java string is copied into a new managed string, so later changes on the Java
            // side do not reach p0 or p1.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The third argument is wrapped as a general Java.Lang.Object; any narrower type is
            // left for the implementation to cast.
            global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
            // Dispatches on the managed object found from native__this, which may be any
            // implementation of the interface.
            __this.HandleEvent (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// A per-instance method ID cache, zero until the first call.
        /// </summary>
        IntPtr id_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
        public unsafe void HandleEvent (string p0, string p1, global::Java.Lang.Object p2)
        {
            // The lookup runs against class_ref, the object's concrete class. For example, the
            // first HandleEvent call does GetMethodID and then the call, while the second does
            // only the call.
            if (id_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "handleEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V");
            // JNI arguments of type String must be Java objects, so both managed strings are
            // turned into new Java strings held as local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Three stack slots, in signature order. They need no pinning or freeing and are gone
            // when the method returns.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            // A JValue built from a Java.Lang.Object carries that object's JNI handle.
            __args [2] = new JValue (p2);
            // A virtual call through JNI, so the Java object's own handleEvent override runs.
            JNIEnv.CallVoidMethod (Handle, id_handleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_, __args);
            // Frees the two temporary Java strings once the call has returned; without this, each
            // call would leave two local references behind.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }
    }

    /// <summary>
    /// Uses the same wrapper pattern as the JavaScriptEventProc invoker. Each of the eight
    /// ProgressMonitor members gets its own cached delegate, n_ entry point and cached method ID.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/ProgressMonitor", DoNotGenerateAcw=true)]
    internal class IProgressMonitorInvoker : global::Java.Lang.Object, IProgressMonitor {
        /// <summary>
        /// The reference type for Validate, checked whenever a handle is wrapped as a
        /// ProgressMonitor.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/ProgressMonitor");
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IProgressMonitorInvoker); }
        }

        public static IProgressMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IProgressMonitor> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.ProgressMonitor"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IProgressMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// For a property, the Java getter is wired to this getter connector. The n_ method reads
        /// the managed property instead of calling a method.
        /// </summary>
        static Delegate cb_getPos;
#pragma warning disable 0169
        static Delegate GetGetPosHandler ()
        {
            if (cb_getPos == null)
                cb_getPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPos);
            return cb_getPos;
        }

        /// <summary>
        /// A Java int and a C# int are both 32-bit, so the value passes back with no conversion.
        /// </summary>
        static int n_GetPos (IntPtr jnienv, IntPtr native__this)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Pos;
        }
#pragma warning restore 0169

        /// <summary>
        /// Caches only the method ID, never the value.
        /// </summary>
        IntPtr id_getPos;
        public unsafe int Pos {
            get {
                // For example, reading Pos twice makes two JNI calls, and the second one skips the
                // ID lookup.
                if (id_getPos == IntPtr.Zero)
                    id_getPos = JNIEnv.GetMethodID (class_ref, "getPos", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getPos);
            }
        }

        static Delegate cb_getRangeFinish;
#pragma warning disable 0169
        static Delegate GetGetRangeFinishHandler ()
        {
            if (cb_getRangeFinish == null)
                cb_getRangeFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRangeFinish);
            return cb_getRangeFinish;
        }

        static int n_GetRangeFinish (IntPtr jnienv, IntPtr native__this)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RangeFinish;
        }
#pragma warning restore 0169

        IntPtr id_getRangeFinish;
        /// <summary>
        /// Works the same way as Pos but calls getRangeFinish. Each read returns whatever the Java
        /// object reports at that moment.
        /// </summary>
        public unsafe int RangeFinish {
            get {
                if (id_getRangeFinish == IntPtr.Zero)
                    id_getRangeFinish = JNIEnv.GetMethodID (class_ref, "getRangeFinish", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getRangeFinish);
            }
        }

        static Delegate cb_getRangeStart;
#pragma warning disable 0169
        static Delegate GetGetRangeStartHandler ()
        {
            if (cb_getRangeStart == null)
                cb_getRangeStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRangeStart);
            return cb_getRangeStart;
        }

        static int n_GetRangeStart (IntPtr jnienv, IntPtr native__this)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RangeStart;
        }
#pragma warning restore 0169

        IntPtr id_getRangeStart;
        /// <summary>
        /// Works the same way as Pos but calls getRangeStart.
        /// </summary>
        public unsafe int RangeStart {
            get {
                if (id_getRangeStart == IntPtr.Zero)
                    id_getRangeStart = JNIEnv.GetMethodID (class_ref, "getRangeStart", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getRangeStart);
            }
        }

        static Delegate cb_offsetPos_I;
#pragma warning disable 0169
        static Delegate GetOffsetPos_IHandler ()
        {
            if (cb_offsetPos_I == null)
                cb_offsetPos_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_OffsetPos_I);
            return cb_offsetPos_I;
        }

        /// <summary>
        /// The int argument arrives by value, so unlike the object arguments elsewhere it needs no
        /// wrapping.
        /// </summary>
        static int n_OffsetPos_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OffsetPos (p0);
        }
#pragma warning restore 0169

        IntPtr id_offsetPos_I;
        /// <summary>
        /// Builds a one-slot argument array and returns Java's int result unchanged.
        /// </summary>
        public unsafe int OffsetPos (int p0)
        {
            if (id_offsetPos_I == IntPtr.Zero)
                id_offsetPos_I = JNIEnv.GetMethodID (class_ref, "offsetPos", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_offsetPos_I, __args);
        }

        static Delegate cb_setPos_I;
#pragma warning disable 0169
        static Delegate GetSetPos_IHandler ()
        {
            if (cb_setPos_I == null)
                cb_setPos_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPos_I);
            return cb_setPos_I;
        }

        static int n_SetPos_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetPos (p0);
        }
#pragma warning restore 0169

        IntPtr id_setPos_I;
        public unsafe int SetPos (int p0)
        {
            if (id_setPos_I == IntPtr.Zero)
                id_setPos_I = JNIEnv.GetMethodID (class_ref, "setPos", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_setPos_I, __args);
        }

        static Delegate cb_setRange_II;
#pragma warning disable 0169
        static Delegate GetSetRange_IIHandler ()
        {
            if (cb_setRange_II == null)
                cb_setRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetRange_II);
            return cb_setRange_II;
        }

        /// <summary>
        /// Forwards both ints in the order Java supplied them.
        /// </summary>
        static void n_SetRange_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRange (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_setRange_II;
        /// <summary>
        /// p0 fills slot 0 and p1 fills slot 1, matching (II)V. Swapping the slots would swap which
        /// Java parameter receives which value.
        /// </summary>
        public unsafe void SetRange (int p0, int p1)
        {
            if (id_setRange_II == IntPtr.Zero)
                id_setRange_II = JNIEnv.GetMethodID (class_ref, "setRange", "(II)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Uses the void call form because the signature returns V.
            JNIEnv.CallVoidMethod (Handle, id_setRange_II, __args);
        }

        static Delegate cb_setStep_I;
#pragma warning disable 0169
        static Delegate GetSetStep_IHandler ()
        {
            if (cb_setStep_I == null)
                cb_setStep_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetStep_I);
            return cb_setStep_I;
        }

        static int n_SetStep_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetStep (p0);
        }
#pragma warning restore 0169

        IntPtr id_setStep_I;
        /// <summary>
        /// Works the same way as OffsetPos but calls setStep.
        /// </summary>
        public unsafe int SetStep (int p0)
        {
            if (id_setStep_I == IntPtr.Zero)
                id_setStep_I = JNIEnv.GetMethodID (class_ref, "setStep", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_setStep_I, __args);
        }

        static Delegate cb_stepIt;
#pragma warning disable 0169
        static Delegate GetStepItHandler ()
        {
            if (cb_stepIt == null)
                cb_stepIt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StepIt);
            return cb_stepIt;
        }

        /// <summary>
        /// Takes only the environment and this-reference, because stepIt has no arguments.
        /// </summary>
        static int n_StepIt (IntPtr jnienv, IntPtr native__this)
        {
            IProgressMonitor __this = global::Java.Lang.Object.GetObject<IProgressMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StepIt ();
        }
#pragma warning restore 0169

        IntPtr id_stepIt;
        /// <summary>
        /// Uses the CallIntMethod overload without an argument array, since the signature has no
        /// parameters.
        /// </summary>
        public unsafe int StepIt ()
        {
            if (id_stepIt == IntPtr.Zero)
                id_stepIt = JNIEnv.GetMethodID (class_ref, "stepIt", "()I");
            return JNIEnv.CallIntMethod (Handle, id_stepIt);
        }
    }

    /// <summary>
    /// Uses the same wrapper pattern, for the Java RequestRenderInWorkerThreadProc type, with a
    /// single void method that takes one Object.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/RequestRenderInWorkerThreadProc", DoNotGenerateAcw=true)]
    internal class IRequestRenderInWorkerThreadProcInvoker : global::Java.Lang.Object, IRequestRenderInWorkerThreadProc {
        /// <summary>
        /// The reference type for Validate when a handle is wrapped as this interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/RequestRenderInWorkerThreadProc");
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRequestRenderInWorkerThreadProcInvoker); }
        }

        public static IRequestRenderInWorkerThreadProc GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRequestRenderInWorkerThreadProc> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.RequestRenderInWorkerThreadProc"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRequestRenderInWorkerThreadProcInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetOnRequestRenderInWorkerThreadProc_Ljava_lang_Object_Handler ()
        {
            if (cb_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_ == null)
                cb_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestRenderInWorkerThreadProc_Ljava_lang_Object_);
            return cb_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java calls this with its this-reference and a single object reference.
        /// </summary>
        static void n_OnRequestRenderInWorkerThreadProc_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRequestRenderInWorkerThreadProc __this = global::Java.Lang.Object.GetObject<IRequestRenderInWorkerThreadProc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped without taking ownership, because the reference stays owned
            // by the calling Java frame.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnRequestRenderInWorkerThreadProc (p0);
        }
#pragma warning restore 0169

        IntPtr id_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_;
        /// <summary>
        /// The method ID is looked up once per instance. The object's handle is then passed as the
        /// only argument.
        /// </summary>
        public unsafe void OnRequestRenderInWorkerThreadProc (global::Java.Lang.Object p0)
        {
            if (id_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_ == IntPtr.Zero)
                id_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRequestRenderInWorkerThreadProc", "(Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onRequestRenderInWorkerThreadProc_Ljava_lang_Object_, __args);
        }
    }

    /// <summary>
    /// Uses the same wrapper pattern, for the Java ThumbAsyncHandler type, whose single callback
    /// takes six arguments.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/ThumbAsyncHandler", DoNotGenerateAcw=true)]
    internal class IThumbAsyncHandlerInvoker : global::Java.Lang.Object, IThumbAsyncHandler {
        /// <summary>
        /// The reference type for Validate when a handle is wrapped as ThumbAsyncHandler.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/ThumbAsyncHandler");
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IThumbAsyncHandlerInvoker); }
        }

        public static IThumbAsyncHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IThumbAsyncHandler> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.ThumbAsyncHandler"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IThumbAsyncHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetThumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_Handler ()
        {
            // The delegate type lists the environment and this-reference, then the six arguments
            // in signature order. The two object arguments arrive as IntPtr, and this list must
            // match the signature.
            if (cb_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_ == null)
                cb_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, IntPtr, int, int, IntPtr>) n_ThumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_);
            return cb_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_;
        }

        /// <summary>
        /// The int and bool arguments arrive as plain values. Only native_p2 and native_p5 are
        /// references that need wrapping.
        /// </summary>
        static void n_ThumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5)
        {
            IThumbAsyncHandler __this = global::Java.Lang.Object.GetObject<IThumbAsyncHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both object arguments are wrapped with DoNotTransfer, so the Java caller keeps
            // ownership of its references.
            global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
            __this.ThumbAsyncHandlerProc (p0, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        IntPtr id_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_;
        /// <summary>
        /// Packs all six arguments into JNI values in signature order and makes a virtual call on
        /// the Java object.
        /// </summary>
        public unsafe void ThumbAsyncHandlerProc (int p0, bool p1, global::Java.Lang.Object p2, int p3, int p4, global::Java.Lang.Object p5)
        {
            if (id_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_ == IntPtr.Zero)
                id_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "thumbAsyncHandlerProc", "(IZLjava/lang/Object;IILjava/lang/Object;)V");
            // Six stack slots, one for each parameter in the signature. They are freed when the
            // method returns.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            // The bool becomes a JNI boolean, matching the Z in the signature.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            // Neither object argument is a temporary, so unlike HandleEvent there are no local
            // references to delete afterwards.
            JNIEnv.CallVoidMethod (Handle, id_thumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_, __args);
        }
    }
}
