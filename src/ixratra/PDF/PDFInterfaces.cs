using System;

using Java.Lang;

using Android.Runtime;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using Java.IO;

namespace ixratra.PDF
{
    /// <summary>
    /// The Register attribute ties this interface to the Java interface named in its first
    /// argument; the third argument names the Invoker type that wraps a Java object implementing
    /// it, so renaming that type breaks the binding.
    /// </summary>
    [Register ("com/pdftron/pdf/JavaScriptEventProc", "", "ixratra.PDF.IJavaScriptEventProcInvoker")]
    public interface IJavaScriptEventProc : IJavaObject, IDisposable
    {

        /// <summary>
        /// The JNI signature must match the Java method exactly; changing a parameter type here
        /// without updating the signature string makes the runtime fail to find the method.
        /// </summary>
        [Register ("handleEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetHandleEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler:ixratra.PDF.IJavaScriptEventProcInvoker, Tools")]
        void HandleEvent (string p0, string p1, global::Java.Lang.Object p2);

    }

    [Register ("com/pdftron/pdf/ProgressMonitor", "", "ixratra.PDF.IProgressMonitorInvoker")]
    public interface IProgressMonitor : IJavaObject, IDisposable
    {

        int Pos {
            // Each property getter is registered separately, since Java exposes getPos and the
            // others as plain methods.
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

        /// <summary>
        /// These methods return int per the "(I)I" signatures, unlike SetRange, which returns void.
        /// </summary>
        [Register ("offsetPos", "(I)I", "GetOffsetPos_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int OffsetPos (int p0);

        [Register ("setPos", "(I)I", "GetSetPos_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int SetPos (int p0);

        [Register ("setRange", "(II)V", "GetSetRange_IIHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        void SetRange (int p0, int p1);

        [Register ("setStep", "(I)I", "GetSetStep_IHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int SetStep (int p0);

        [Register ("stepIt", "()I", "GetStepItHandler:ixratra.PDF.IProgressMonitorInvoker, Tools")]
        int StepIt ();

    }

    [Register ("com/pdftron/pdf/RequestRenderInWorkerThreadProc", "", "ixratra.PDF.IRequestRenderInWorkerThreadProcInvoker")]
    public interface IRequestRenderInWorkerThreadProc : IJavaObject, IDisposable
    {

        [Register ("onRequestRenderInWorkerThreadProc", "(Ljava/lang/Object;)V", "GetOnRequestRenderInWorkerThreadProc_Ljava_lang_Object_Handler:ixratra.PDF.IRequestRenderInWorkerThreadProcInvoker, Tools")]
        void OnRequestRenderInWorkerThreadProc (global::Java.Lang.Object p0);

    }

    [Register ("com/pdftron/pdf/ThumbAsyncHandler", "", "ixratra.PDF.IThumbAsyncHandlerInvoker")]
    public interface IThumbAsyncHandler : IJavaObject, IDisposable
    {

        /// <summary>
        /// The signature "(IZLjava/lang/Object;IILjava/lang/Object;)V" maps in order to int,
        /// boolean, Object, int, int, Object, so parameters must not be reordered.
        /// </summary>
        [Register ("thumbAsyncHandlerProc", "(IZLjava/lang/Object;IILjava/lang/Object;)V", "GetThumbAsyncHandlerProc_IZLjava_lang_Object_IILjava_lang_Object_Handler:ixratra.PDF.IThumbAsyncHandlerInvoker, Tools")]
        void ThumbAsyncHandlerProc (int p0, bool p1, global::Java.Lang.Object p2, int p3, int p4, global::Java.Lang.Object p5);

    }
}
