// Stand-in for the Java class com/pdftron/pdf/controls/PDFViewCtrlTabFragment: one document tab. Created by its host
// with its tab arguments (under the values of the BUNDLE_* keys; the tab's tag is its file's path), it opens that
// file as a document in its own control with a tool manager, or notes that the file could not be opened (missing,
// not a document, or a wrong password); saveCurrentPDFViewCtrlState puts the control's current page and zoom into
// a map, under "current_page" and "zoom".
using System.IO;
using Android.Runtime;
using android.support.v4.app;
using com.pdftron.pdf.tools;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/PDFViewCtrlTabFragment")]
	public class PDFViewCtrlTabFragment : Fragment {
		public bool mCanAddToTabInfo = true;
		public int mContentLayout;
		public java.util.HashMap mCustomObjects = new java.util.HashMap ();
		public bool mErrorOnOpeningDocument;
		public string mFileExtension;
		public int mPDFViewCtrlId;
		public string mPassword;
		public PDFViewCtrl mPdfViewCtrl;
		public int mTabSource;
		public string mTabTag;
		public string mTabTitle;
		public ToolManager mToolManager;

		public PDFViewCtrlTabFragment ()
		{
		}

		/// <summary>Reads the tab arguments and opens the tab's file in a new control with a tool manager.</summary>
		public override void onCreate (android.os.Bundle savedInstanceState)
		{
			var args = getArguments ();
			mTabTag = args.getString ("bundle_tab_tag");
			mTabTitle = args.getString ("bundle_tab_title");
			mFileExtension = args.getString ("bundle_file_extension");
			mPassword = args.getString ("bundle_file_password");
			mTabSource = args.getInt ("bundle_tab_source");
			mContentLayout = args.getInt ("bundle_tab_content_layout");
			mPDFViewCtrlId = args.getInt ("bundle_tab_pdfviewctrl_id");
			setPDFViewCtrl (new PDFViewCtrl (getContext ()));
			mToolManager = new ToolManager (mPdfViewCtrl);
			try {
				var doc = new PDFDoc (mTabTag);
				mErrorOnOpeningDocument = !doc.initStdSecurityHandler (mPassword);
				if (!mErrorOnOpeningDocument)
					mPdfViewCtrl.setDoc (doc);
			} catch (IOException) {
				mErrorOnOpeningDocument = true;
			}
		}

		public bool isOpenFileFailed () => mErrorOnOpeningDocument;

		public PDFDoc getPDFDoc () => mPdfViewCtrl?.getDoc ();

		public PDFViewCtrl getPDFViewCtrl () => mPdfViewCtrl;

		public void setPDFViewCtrl (PDFViewCtrl pdfViewCtrl)
		{
			mPdfViewCtrl = pdfViewCtrl;
		}

		public ToolManager getToolManager () => mToolManager;

		public void saveCurrentPDFViewCtrlState (java.util.HashMap state)
		{
			state.put ("current_page", new java.lang.Integer (mPdfViewCtrl.getCurrentPage ()));
			state.put ("zoom", new java.lang.Double (mPdfViewCtrl.getZoom ()));
		}
	}
}
