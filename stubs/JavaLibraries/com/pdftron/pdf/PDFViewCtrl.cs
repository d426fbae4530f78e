// Stand-in for the core PDF library's viewing control: its .NET API (pdftron.PDF.PDFViewCtrl, whose
// GetHandleInternal gives the bound Java control), the managed binding of its Java class (ixratra.PDF.PDFViewCtrl,
// with the nested listener interfaces that the bindings implement) and the Java class com/pdftron/pdf/PDFViewCtrl,
// a view group that keeps the tool manager set on it.
using System;
using Android.Runtime;

namespace pdftron.PDF {
	public class PDFViewCtrl {
		readonly ixratra.PDF.PDFViewCtrl handle;

		public PDFViewCtrl (Android.Content.Context context)
		{
			handle = new ixratra.PDF.PDFViewCtrl (context);
		}

		/// <summary>The bound Java control of this same control.</summary>
		public ixratra.PDF.PDFViewCtrl GetHandleInternal () => handle;

		/// <summary>Shows a document: the Java control's getDoc gives the same native document.</summary>
		public void SetDoc (PDFDoc doc)
		{
			JavaVm.Peer<com.pdftron.pdf.PDFViewCtrl> (handle).setDoc (new com.pdftron.pdf.PDFDoc (doc.Pointer.ToInt64 ()));
		}

		public int GetCurrentPage () => JavaVm.Peer<com.pdftron.pdf.PDFViewCtrl> (handle).getCurrentPage ();
	}
}

namespace ixratra.PDF {
	[Register ("com/pdftron/pdf/PDFViewCtrl", DoNotGenerateAcw = true)]
	public class PDFViewCtrl : Android.Views.ViewGroup {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl", ref java_class_handle);
		static IntPtr id_ctor_Landroid_content_Context_;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (PDFViewCtrl);

		protected PDFViewCtrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PDFViewCtrl (Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (PDFViewCtrl)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>What the control hands its gestures and drawing to (the tool manager).</summary>
		[Register ("com/pdftron/pdf/PDFViewCtrl$ToolManager")]
		public interface IToolManager : IJavaObject {
		}

		[Register ("com/pdftron/pdf/PDFViewCtrl$DocumentLoadListener")]
		public interface IDocumentLoadListener : IJavaObject {
			[Register ("onDocumentLoaded", "()V", "")]
			void OnDocumentLoaded ();
		}

		[Register ("com/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener")]
		public interface IThumbAsyncListener : IJavaObject {
			[Register ("onThumbReceived", "(I[III)V", "")]
			void OnThumbReceived (int p0, int[] p1, int p2, int p3);
		}
	}
}

namespace com.pdftron.pdf {
	[JavaClass ("com/pdftron/pdf/PDFViewCtrl")]
	public class PDFViewCtrl : android.view.ViewGroup {
		/// <summary>The size of a thumbnail of an upright page, in pixels.</summary>
		public const int ThumbWidth = 6, ThumbHeight = 8;

		public ToolManager mToolManager;
		public PDFDoc mDoc;
		public int mCurrentPage = 1;
		public double mZoom = 1.0;
		public readonly System.Collections.Generic.List<object> mDocumentLoadListeners = new System.Collections.Generic.List<object> ();
		public readonly System.Collections.Generic.List<object> mThumbAsyncListeners = new System.Collections.Generic.List<object> ();

		public PDFViewCtrl (android.content.Context context) : base (context) { }

		public PDFDoc getDoc () => mDoc;
		public int getCurrentPage () => mCurrentPage;
		public bool setCurrentPage (int pageNumber)
		{
			mCurrentPage = pageNumber;
			return true;
		}

		public double getZoom () => mZoom;

		public void setToolManager (ToolManager toolManager)
		{
			mToolManager = toolManager;
		}

		/// <summary>Shows a document and tells the document-load listeners.</summary>
		public void setDoc (PDFDoc doc)
		{
			mDoc = doc;
			foreach (var listener in mDocumentLoadListeners.ToArray ())
				JavaVm.Call (listener, "onDocumentLoaded", "()V");
		}

		public void addDocumentLoadListener (object listener)
		{
			if (!mDocumentLoadListeners.Contains (listener))
				mDocumentLoadListeners.Add (listener);
		}

		public void addThumbAsyncListener (object listener)
		{
			if (!mThumbAsyncListeners.Contains (listener))
				mThumbAsyncListeners.Add (listener);
		}

		public void removeThumbAsyncListener (object listener) => mThumbAsyncListeners.Remove (listener);

		/// <summary>Renders a page's thumbnail (a blank page is white; a quarter turn swaps its sides) and hands it to the thumbnail listeners.</summary>
		public void getThumbAsync (int pageNumber)
		{
			bool turned = mDoc.getPage (pageNumber).getRotation () % 180 != 0;
			int width = turned ? ThumbHeight : ThumbWidth, height = turned ? ThumbWidth : ThumbHeight;
			foreach (var listener in mThumbAsyncListeners.ToArray ()) {
				var pixels = new int [width * height];
				System.Array.Fill (pixels, unchecked ((int) 0xffffffff));
				JavaVm.Call (listener, "onThumbReceived", "(I[III)V", pageNumber, pixels, width, height);
			}
		}

		[JavaClass ("com/pdftron/pdf/PDFViewCtrl$ToolManager")]
		public interface ToolManager {
		}

		[JavaClass ("com/pdftron/pdf/PDFViewCtrl$DocumentLoadListener")]
		public interface DocumentLoadListener {
		}

		[JavaClass ("com/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener")]
		public interface ThumbAsyncListener {
		}
	}
}
