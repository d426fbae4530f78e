// Stand-in for the Java class com/pdftron/pdf/controls/ThumbnailSlider: a seek bar over the pages of a control's
// document, with the thumbnail of the page it points at. Bound to a control, it hears the control's document-load
// and thumbnail callbacks; its position is the page (the last page first when reversed); the user's drag tells its
// listener the start and, with the page reached, the stop of the tracking touch.
using Android.Runtime;
using com.pdftron.pdf;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/ThumbnailSlider")]
	public class ThumbnailSlider : android.widget.LinearLayout, PDFViewCtrl.DocumentLoadListener, PDFViewCtrl.ThumbAsyncListener {
		public PDFViewCtrl mPdfViewCtrl;
		public JavaObject mListener;
		public int mPageCount;
		/// <summary>The seek bar's position, 0 to mPageCount - 1.</summary>
		public int mProgress;
		public bool mReversed;
		public bool mIsProgressChanging;
		public ThumbnailState mThumbState = ThumbnailState.None;
		public int mThumbPage;
		public int[] mThumbPixels;
		public int mThumbWidth, mThumbHeight;

		/// <summary>Whether the thumbnail shown is the one of the page the slider points at.</summary>
		[JavaClass ("com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState")]
		public sealed class ThumbnailState : java.lang.Enum {
			public static readonly ThumbnailState None = new ThumbnailState ("None", 0);
			public static readonly ThumbnailState Lingering = new ThumbnailState ("Lingering", 1);
			public static readonly ThumbnailState Correct = new ThumbnailState ("Correct", 2);

			ThumbnailState (string name, int ordinal) : base (name, ordinal) { }
		}

		public ThumbnailSlider (android.content.Context context) : base (context) { }

		public ThumbnailSlider (android.content.Context context, object attrs) : base (context) { }

		public ThumbnailSlider (android.content.Context context, object attrs, int defStyle) : base (context) { }

		public void setPDFViewCtrl (PDFViewCtrl pdfViewCtrl)
		{
			mPdfViewCtrl = pdfViewCtrl;
			pdfViewCtrl.addDocumentLoadListener (this);
			pdfViewCtrl.addThumbAsyncListener (this);
			JavaVm.Call (this, "refreshPageCount", "()V");
		}

		public void setThumbSliderListener (JavaObject listener)
		{
			mListener = listener;
		}

		public void refreshPageCount ()
		{
			mPageCount = mPdfViewCtrl?.getDoc ()?.getPageCount () ?? 0;
		}

		/// <summary>A new document: count its pages and point at the control's page.</summary>
		public void handleDocumentLoaded ()
		{
			JavaVm.Call (this, "refreshPageCount", "()V");
			JavaVm.Call (this, "setProgress", "(I)V", mPdfViewCtrl.getCurrentPage ());
		}

		public void onDocumentLoaded ()
		{
			JavaVm.Call (this, "handleDocumentLoaded", "()V");
		}

		public bool isReversed () => mReversed;

		/// <summary>Turns the bar round; it keeps pointing at the same page.</summary>
		public void setReversed (bool reversed)
		{
			int page = Page ();
			mReversed = reversed;
			setProgress (page);
		}

		public bool isProgressChanging () => mIsProgressChanging;

		/// <summary>Points the bar at a page (numbered from 1).</summary>
		public void setProgress (int pageNumber)
		{
			mProgress = mReversed ? mPageCount - pageNumber : pageNumber - 1;
		}

		int Page () => mReversed ? mPageCount - mProgress : mProgress + 1;

		/// <summary>The user drags the bar to a position: the listener hears the start, the thumbnail of the page is asked for, the listener hears the stop with the page.</summary>
		public void userDrag (int position)
		{
			mIsProgressChanging = true;
			if (mListener != null)
				JavaVm.Call (mListener, "onThumbSliderStartTrackingTouch", "()V");
			mProgress = System.Math.Clamp (position, 0, System.Math.Max (mPageCount - 1, 0));
			mThumbState = mThumbPixels != null && mThumbPage == Page () ? ThumbnailState.Correct : ThumbnailState.Lingering;
			mPdfViewCtrl.getThumbAsync (Page ());
			mIsProgressChanging = false;
			if (mListener != null)
				JavaVm.Call (mListener, "onThumbSliderStopTrackingTouch", "(I)V", Page ());
		}

		/// <summary>A thumbnail from the control: kept, and correct when it is of the page the bar points at.</summary>
		public void onThumbReceived (int pageNumber, int[] pixels, int width, int height)
		{
			mThumbPage = pageNumber;
			mThumbPixels = pixels;
			mThumbWidth = width;
			mThumbHeight = height;
			mThumbState = pageNumber == Page () ? ThumbnailState.Correct : ThumbnailState.Lingering;
		}

		/// <summary>Drops the thumbnail and stops hearing the control's thumbnails.</summary>
		public void clearResources ()
		{
			mThumbPixels = null;
			mThumbState = ThumbnailState.None;
			mPdfViewCtrl?.removeThumbAsyncListener (this);
		}

		public void resetThumbAsyncListener ()
		{
			mPdfViewCtrl?.addThumbAsyncListener (this);
		}
	}
}
