// Stand-in for Android's android.view.Gravity: the Java-side constants that the stand-ins place views with.
using Android.Runtime;

namespace android.view {
	[JavaClass ("android/view/Gravity")]
	public class Gravity : JavaObject {
		public const int LEFT = 3, RIGHT = 5, START = 0x00800003;
	}
}
