// Stand-in for Android's android.util.AttributeSet: the managed interface that view constructors take (the
// attributes of a layout XML element; none are read here).
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject {
	}
}
