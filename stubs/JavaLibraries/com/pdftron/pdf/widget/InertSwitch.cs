// Stand-in for the Java class com/pdftron/pdf/widget/InertSwitch: a switch for a list row, which holds nothing of
// its own.
using Android.Runtime;

namespace com.pdftron.pdf.widget {
	[JavaClass ("com/pdftron/pdf/widget/InertSwitch")]
	public class InertSwitch : android.widget.Switch {
		public InertSwitch (android.content.Context context) : base (context) { }
	}
}
