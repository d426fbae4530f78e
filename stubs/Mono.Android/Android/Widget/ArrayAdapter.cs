// Stand-in for Android's android.widget.ArrayAdapter: the managed binding (only what its subclasses' bindings need)
// and its Java-side stand-in, which holds its context, row layout and items.
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/widget/ArrayAdapter", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ArrayAdapter);

		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.widget {
	[JavaClass ("android/widget/ArrayAdapter")]
	public class ArrayAdapter : JavaObject {
		public android.content.Context mContext;
		public int mResource;
		public java.util.ArrayList mObjects;

		public ArrayAdapter (android.content.Context context, int resource, java.util.List objects)
		{
			mContext = context;
			mResource = resource;
			// The items are copied, and the list must be an ArrayList; Android takes any List and
			// keeps that very list, so later changes show through.
			mObjects = new java.util.ArrayList (((java.util.ArrayList) objects).Items);
		}

		public android.content.Context getContext () => mContext;

		public int getCount () => mObjects.size ();

		public object getItem (int position) => mObjects.get (position);
	}
}
