// Stand-in for com.pdftron.pdf.controls.AnnotationPropertyViewGroup of the wrapped controls library, with its inner
// FontResource: a view group made for one annotation type (numbered as the PDF annotation subtypes) that holds the
// annotation's properties, answers which of them that type can update, and tells its listener of changes in size,
// view, icon state and of a dismissal. The user's acts (a tab, a colour, a thickness, the save button) are played
// by the example and the tests through the user... methods; a layout that changes its height tells its new size.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace com.pdftron.pdf.controls {
	/// <summary>
	/// Each constructor turns each white-listed path into a FontResource named by the file name
	/// without its extension (for example "a/Serif.ttf" gives "Serif") and takes the first as the
	/// current font; the string constructor then puts a font of that name, with no file path, in
	/// its place. Each then runs init through JavaVm.Call, which sets the listener and the tabs and
	/// starts on the presets view. fromQuickMenu, fromDialog and the user acts mark the properties
	/// they set as modified, while updateAnnotProperties sets them and then clears every flag.
	/// Notices reach the listener through Tell, which does nothing while there is no listener. A
	/// checked tab leads through toggleView to updateAnnotPropertyWindow, a changed layout leads
	/// through setSizeViewGroup to setAnnotPropertySize, and the save tap leads through
	/// dismissAnnotPropertyViewGroup to dismissAnnotProperty.
	/// </summary>
	[JavaClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup")]
	public class AnnotationPropertyViewGroup : android.view.ViewGroup, android.widget.RadioGroup.OnCheckedChangeListener {
		const string ListenerSignature = "Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;";
		const int ANNOTATION_PROPERTY_PRESETS = 0;
		const int ANNOTATION_PROPERTY_CUSTOM = 1;
		const int Text = 0, FreeText = 2, Square = 4, Circle = 5, Polygon = 6;
		const string ColorTab = "color", FillTab = "fill";

		public int mAnnotMode;
		public android.widget.ImageButton mBtnCancel;
		public android.widget.ImageButton mBtnSave;
		public int mColor;
		public bool mColorModified;
		public string mCurrentTab = ColorTab;
		public int mCurrentView;
		public android.widget.LinearLayout mCustomLayout;
		public int mFillColor;
		public bool mFillColorModified;
		public FontResource mFont;
		public bool mFontModified;
		public string mIcon;
		public bool mIconModified;
		public android.view.View mMainView;
		public float mOpacity;
		public bool mOpacityModified;
		public android.widget.LinearLayout mPresetsLayout;
		public android.widget.LinearLayout mSliderLayout;
		public float mThickness;
		public android.widget.TextView mThicknessCustomLabel;
		public bool mThicknessModified;
		public JavaObject mListener;
		public android.widget.RadioGroup mTabs;
		public bool mShowIconGrayLines;
		readonly List<FontResource> fonts = new List<FontResource> ();

		public AnnotationPropertyViewGroup (android.content.Context context, int annotType, java.util.Set whiteListFonts, JavaObject listener) : base (context)
		{
			mAnnotMode = annotType;
			foreach (string path in ((java.util.HashSet) whiteListFonts)?.Items ?? Enumerable.Empty<object> ()) {
				string name = getFileName (path);
				fonts.Add (new FontResource (this, name, name, path, name));
			}
			mFont = fonts.FirstOrDefault ();
			JavaVm.Call (this, "init", "(Landroid/content/Context;" + ListenerSignature + ")V", context, listener);
		}

		public AnnotationPropertyViewGroup (android.content.Context context, int annotType, string font, JavaObject listener)
			: this (context, annotType, (java.util.Set) null, listener)
		{
			mFont = font == null ? null : new FontResource (this, font);
		}

		public AnnotationPropertyViewGroup (android.content.Context context, int annotType, JavaObject listener)
			: this (context, annotType, (java.util.Set) null, listener)
		{
		}

		public void init (android.content.Context context, JavaObject listener)
		{
			mListener = listener;
			mMainView = new android.widget.LinearLayout (context);
			mTabs = new android.widget.RadioGroup (context);
			mTabs.setOnCheckedChangeListener (this);
			mCurrentView = ANNOTATION_PROPERTY_PRESETS;
		}

		void Tell (string method, string signature, params object[] args)
		{
			if (mListener != null)
				JavaVm.Call (mListener, method, signature, args);
		}

		public void setAnnotationPropertyListener (JavaObject listener) => mListener = listener;

		public android.view.View getMainView () => mMainView;
		public int getColor () => mColor;
		public int getFillColor () => mFillColor;
		public float getOpacity () => mOpacity;
		public float getThickness () => mThickness;
		public string getIcon () => mIcon;
		public string getFontFilePath () => mFont?.getFilePath ();
		public string getPDFTronFontName () => mFont?.getPDFTronName ();

		public bool canUpdateColor () => true;
		public bool canUpdateOpacity () => true;
		public bool canUpdateThickness () => mAnnotMode != Text;
		public bool canUpdateFill () => mAnnotMode == Square || mAnnotMode == Circle || mAnnotMode == Polygon || mAnnotMode == FreeText;
		public bool canUpdateFont () => mAnnotMode == FreeText;
		public bool canUpdateIcon () => mAnnotMode == Text;

		/// <summary>The annotation's properties as they stand; nothing is modified yet.</summary>
		public void updateAnnotProperties (int color, float opacity, float thickness, int fillColor, string icon, string pdftronFontName)
		{
			fromQuickMenu (color, opacity, thickness, fillColor, icon, pdftronFontName);
			mColorModified = mOpacityModified = mThicknessModified = mFillColorModified = mIconModified = mFontModified = false;
		}

		public void fromQuickMenu (int color, float opacity, float thickness, int fillColor)
		{
			mColor = color;
			mOpacity = opacity;
			mThickness = thickness;
			mFillColor = fillColor;
			mColorModified = mOpacityModified = mThicknessModified = mFillColorModified = true;
		}

		public void fromQuickMenu (int color, float opacity, float thickness, int fillColor, string icon, string pdftronFontName)
		{
			fromQuickMenu (color, opacity, thickness, fillColor);
			mIcon = icon;
			mFont = pdftronFontName == null ? null : fonts.FirstOrDefault (f => f.getPDFTronName () == pdftronFontName) ?? new FontResource (this, pdftronFontName);
			mIconModified = mFontModified = true;
		}

		/// <summary>A colour picked in the add-colour dialog, for the fill tab or else the colour tab.</summary>
		public void fromDialog (int color, string tab)
		{
			mCurrentTab = tab;
			if (tab == FillTab) {
				mFillColor = color;
				mFillColorModified = true;
			} else {
				mColor = color;
				mColorModified = true;
			}
		}

		public override void onLayout (bool changed, int left, int top, int right, int bottom)
		{
			if (changed)
				JavaVm.Call (this, "setSizeViewGroup", "(I)V", bottom - top);
		}

		public void onCheckedChanged (android.widget.RadioGroup group, int checkedId)
		{
			JavaVm.Call (this, "toggleView", "(IZ)V", checkedId, true);
		}

		public void toggleView (int view, bool notify)
		{
			mCurrentView = view;
			if (notify)
				Tell ("updateAnnotPropertyWindow", "(I)V", view);
		}

		public int toggleBasicAdvanceView (int view)
		{
			int next = view == ANNOTATION_PROPERTY_PRESETS ? ANNOTATION_PROPERTY_CUSTOM : ANNOTATION_PROPERTY_PRESETS;
			JavaVm.Call (this, "toggleView", "(IZ)V", next, true);
			return next;
		}

		public void toggleFreeTextTabs (int tab) => mCurrentTab = tab == 1 ? FillTab : ColorTab;

		public void updateAnnotPropertyViewGroup (int view) => JavaVm.Call (this, "toggleView", "(IZ)V", view, true);
		public void updateView () => JavaVm.Call (this, "toggleView", "(IZ)V", mCurrentView, false);
		public void setSizeViewGroup (int size) => Tell ("setAnnotPropertySize", "(I)V", size);
		public void dismissAnnotPropertyViewGroup () => Tell ("dismissAnnotProperty", "()V");
		public void removeAdditionalUI () => mCurrentView = ANNOTATION_PROPERTY_PRESETS;
		public void prepareDismiss () => JavaVm.Call (this, "removeAdditionalUI", "()V");

		public void showIconGrayLines (bool show)
		{
			mShowIconGrayLines = show;
			Tell ("iconStateChanged", "()V");
		}

		public static string getFileName (string path) => Path.GetFileNameWithoutExtension (path);

		/// <summary>The font names of a comma-separated list of font files.</summary>
		public static string whiteListFonts (string paths) => string.Join (",", paths.Split (',').Select (p => getFileName (p.Trim ())));

		/// <summary>Whether a font file's name stands in a comma-separated white list of names.</summary>
		public static bool whiteListFont (string path, string whiteList) => whiteList.Split (',').Select (n => n.Trim ()).Contains (getFileName (path));

		// The user's acts in the group, as a device's user would make them.
		public void userPickTab (int view) => mTabs.check (view);

		public void userPickColor (int color)
		{
			mColor = color;
			mColorModified = true;
			Tell ("iconStateChanged", "()V");
		}

		public void userSetThickness (float thickness)
		{
			mThickness = thickness;
			mThicknessModified = true;
		}

		public void userTapSave () => JavaVm.Call (this, "dismissAnnotPropertyViewGroup", "()V");

		[JavaClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener")]
		public interface AnnotationPropertyViewGroupListener {
		}

		[JavaClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource")]
		public class FontResource : JavaObject {
			readonly string fontName, displayName, filePath, pdftronName;

			public FontResource (AnnotationPropertyViewGroup outer, string fontName, string displayName, string filePath, string pdftronName)
			{
				this.fontName = fontName;
				this.displayName = displayName;
				this.filePath = filePath;
				this.pdftronName = pdftronName;
			}

			public FontResource (AnnotationPropertyViewGroup outer, string fontName) : this (outer, fontName, fontName, null, fontName)
			{
			}

			public string getFontName () => fontName;
			public string getDisplayName () => displayName;
			public string getFilePath () => filePath;
			public string getPDFTronName () => pdftronName;
			public java.lang.Boolean hasFontName () => new java.lang.Boolean (!string.IsNullOrEmpty (fontName));
			public java.lang.Boolean hasFilePath () => new java.lang.Boolean (!string.IsNullOrEmpty (filePath));
			public java.lang.Boolean hasPDFTronName () => new java.lang.Boolean (!string.IsNullOrEmpty (pdftronName));
		}
	}
}
