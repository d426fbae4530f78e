// Stand-in for Android's android.util.SparseBooleanArray: the managed binding (size, keys and values) and its
// Java-side stand-in, which keeps its int keys in ascending order with a boolean each.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/SparseBooleanArray", DoNotGenerateAcw = true)]
	public class SparseBooleanArray : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/util/SparseBooleanArray", ref java_class_handle);
		static IntPtr id_size;
		static IntPtr id_keyAt_I;
		static IntPtr id_valueAt_I;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (SparseBooleanArray);

		protected SparseBooleanArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		public unsafe int KeyAt (int index)
		{
			if (id_keyAt_I == IntPtr.Zero)
				id_keyAt_I = JNIEnv.GetMethodID (class_ref, "keyAt", "(I)I");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (index);
			return JNIEnv.CallIntMethod (Handle, id_keyAt_I, args);
		}

		public unsafe bool ValueAt (int index)
		{
			if (id_valueAt_I == IntPtr.Zero)
				id_valueAt_I = JNIEnv.GetMethodID (class_ref, "valueAt", "(I)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (index);
			return JNIEnv.CallBooleanMethod (Handle, id_valueAt_I, args);
		}
	}
}

namespace android.util {
	[JavaClass ("android/util/SparseBooleanArray")]
	public class SparseBooleanArray : JavaObject {
		public readonly SortedDictionary<int, bool> mValues = new SortedDictionary<int, bool> ();

		public SparseBooleanArray () { }

		/// <summary>
		/// This fills the array from given entries, while Android's constructor takes an initial
		/// capacity.
		/// </summary>
		public SparseBooleanArray (IEnumerable<KeyValuePair<int, bool>> values)
		{
			foreach (var e in values)
				mValues [e.Key] = e.Value;
		}

		public void put (int key, bool value) => mValues [key] = value;

		public bool get (int key) => mValues.TryGetValue (key, out var value) && value;

		public int size () => mValues.Count;

		/// <summary>
		/// ElementAt walks the sorted keys from the start on each call, where Android reads an
		/// array slot directly.
		/// </summary>
		public int keyAt (int index) => mValues.Keys.ElementAt (index);

		public bool valueAt (int index) => mValues.Values.ElementAt (index);
	}
}
