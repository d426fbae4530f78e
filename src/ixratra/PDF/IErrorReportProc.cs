using System;
using Android.Runtime;

namespace ixratra.PDF
{
	/// <summary>
	/// Callback through which the Java library reports errors. The data argument may carry extra
	/// context.
	/// </summary>
	[Register("com/pdftron/pdf/ErrorReportProc", "", "ixratra.PDF.IErrorReportProcInvoker")]
	public interface IErrorReportProc : IJavaObject, IDisposable
	{
		[Register("reportError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Object_Handler:ixratra.PDF.IErrorReportProcInvoker, Tools")]
		void ReportError(string message, Java.Lang.Object data);
	}
}
