// Stand-in for com.pdftron.pdf.controls.AnnotationPropertyPopupWindow of the wrapped controls library: a popup window
// around one AnnotationPropertyViewGroup made for an annotation type, which forwards the property calls to its group,
// remembers where it was shown, and listens to its group (a new size sets its height, a dismissal closes it).
using Android.Runtime;

namespace com.pdftron.pdf.controls {
	/// <summary>
	/// Each constructor stores the context (and, in the set form, the white-listed fonts) and then
	/// runs createViewGroup through JavaVm.Call by its Java name and signature. The property
	/// getters, setters and update calls go straight to the group that createViewGroup made. The
	/// group's callbacks to this window run back through JavaVm.Call: a new size sets the height, a
	/// view or icon change runs updateView, and a dismissal runs prepareDismiss, which clears the
	/// group's extra view and then dismisses.
	/// </summary>
	[JavaClass ("com/pdftron/pdf/controls/AnnotationPropertyPopupWindow")]
	public class AnnotationPropertyPopupWindow : android.widget.PopupWindow, AnnotationPropertyViewGroup.AnnotationPropertyViewGroupListener {
		public android.view.View mAnchor;
		public AnnotationPropertyViewGroup mAnnotPropertyViewGroup;
		public android.content.Context mContext;
		public bool mShowWithLocation;
		public int mXoff;
		public int mYoff;
		public java.util.Set mWhiteListFonts;

		public AnnotationPropertyPopupWindow (android.content.Context context, int annotType, java.util.Set fonts) : base (context)
		{
			mContext = context;
			mWhiteListFonts = fonts;
			JavaVm.Call (this, "createViewGroup", "(IZLjava/lang/String;)V", annotType, true, null);
		}

		public AnnotationPropertyPopupWindow (android.content.Context context, int annotType, string font) : base (context)
		{
			mContext = context;
			JavaVm.Call (this, "createViewGroup", "(IZLjava/lang/String;)V", annotType, false, font);
		}

		public AnnotationPropertyPopupWindow (android.content.Context context, int annotType) : this (context, annotType, (string) null)
		{
		}

		/// <summary>Makes the group, with the white-listed fonts or else the one font given, and shows it.</summary>
		public void createViewGroup (int annotType, bool whiteListFonts, string font)
		{
			mAnnotPropertyViewGroup = whiteListFonts
				? new AnnotationPropertyViewGroup (mContext, annotType, mWhiteListFonts, this)
				: new AnnotationPropertyViewGroup (mContext, annotType, font, this);
			setContentView (mAnnotPropertyViewGroup);
		}

		public int getColor () => mAnnotPropertyViewGroup.getColor ();
		public int getFillColor () => mAnnotPropertyViewGroup.getFillColor ();
		public float getOpacity () => mAnnotPropertyViewGroup.getOpacity ();
		public float getThickness () => mAnnotPropertyViewGroup.getThickness ();
		public string getIcon () => mAnnotPropertyViewGroup.getIcon ();
		public string getFontFilePath () => mAnnotPropertyViewGroup.getFontFilePath ();
		public string getPDFTronFontName () => mAnnotPropertyViewGroup.getPDFTronFontName ();
		public bool canUpdateColor () => mAnnotPropertyViewGroup.canUpdateColor ();
		public bool canUpdateFill () => mAnnotPropertyViewGroup.canUpdateFill ();
		public bool canUpdateFont () => mAnnotPropertyViewGroup.canUpdateFont ();
		public bool canUpdateIcon () => mAnnotPropertyViewGroup.canUpdateIcon ();
		public bool canUpdateOpacity () => mAnnotPropertyViewGroup.canUpdateOpacity ();
		public bool canUpdateThickness () => mAnnotPropertyViewGroup.canUpdateThickness ();

		public void updateAnnotProperties (int color, float opacity, float thickness, int fillColor, string icon, string pdftronFontName) =>
			mAnnotPropertyViewGroup.updateAnnotProperties (color, opacity, thickness, fillColor, icon, pdftronFontName);
		public void fromQuickMenu (int color, float opacity, float thickness, int fillColor) =>
			mAnnotPropertyViewGroup.fromQuickMenu (color, opacity, thickness, fillColor);
		public void fromQuickMenu (int color, float opacity, float thickness, int fillColor, string icon, string pdftronFontName) =>
			mAnnotPropertyViewGroup.fromQuickMenu (color, opacity, thickness, fillColor, icon, pdftronFontName);
		public void updateView () => mAnnotPropertyViewGroup.updateView ();

		public void setAnchor (android.view.View anchor) => mAnchor = anchor;

		public void show (android.view.View anchor) => JavaVm.Call (this, "show", "(Landroid/view/View;II)V", anchor, 0, 0);

		public void show (android.view.View anchor, int xoff, int yoff)
		{
			mAnchor = anchor;
			mXoff = xoff;
			mYoff = yoff;
			mShowWithLocation = false;
			showAsDropDown (anchor, xoff, yoff);
		}

		/// <summary>Shows the popup at a place in the anchor's window, with the gravity, position and size given.</summary>
		public void show (android.view.View anchor, int gravity, int x, int y, int width, int height)
		{
			mAnchor = anchor;
			mXoff = x;
			mYoff = y;
			mShowWithLocation = true;
			setWidth (width);
			setHeight (height);
			showAtLocation (anchor, gravity, x, y);
		}

		public void prepareDismiss ()
		{
			mAnnotPropertyViewGroup.prepareDismiss ();
			dismiss ();
		}

		// The group's listener.
		public void setAnnotPropertySize (int height) => setHeight (height);
		public void updateAnnotPropertyWindow (int view) => JavaVm.Call (this, "updateView", "()V");
		public void iconStateChanged () => JavaVm.Call (this, "updateView", "()V");
		public void dismissAnnotProperty () => JavaVm.Call (this, "prepareDismiss", "()V");
	}
}
