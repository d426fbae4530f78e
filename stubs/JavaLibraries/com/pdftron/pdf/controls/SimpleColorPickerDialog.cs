// Stand-in for the Java class com/pdftron/pdf/controls/SimpleColorPickerDialog: a dialog of colour buttons around
// the colour it was made with; the user's tap on a colour makes it the dialog's colour and tells the listener.
using Android.Runtime;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/SimpleColorPickerDialog")]
	public class SimpleColorPickerDialog : android.app.AlertDialog {
		public int mColor;
		public int mButtonCount;
		public JavaObject mOnColorClickListener;

		public SimpleColorPickerDialog (android.content.Context context, int color) : base (context)
		{
			mColor = color;
		}

		public SimpleColorPickerDialog (android.content.Context context, int color, int buttonCount) : this (context, color)
		{
			mButtonCount = buttonCount;
		}

		public void setOnColorClickListener (JavaObject listener)
		{
			mOnColorClickListener = listener;
		}

		/// <summary>The user taps a colour button.</summary>
		public void userTapColor (int color)
		{
			mColor = color;
			if (mOnColorClickListener != null)
				JavaVm.Call (mOnColorClickListener, "onColorClicked", "(I)V", color);
		}
	}
}
