// Stand-in for Android's org.json.JSONObject: the managed binding and its Java-side stand-in, which holds the
// names and values of one JSON object and writes them as JSON text.
using System;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (JSONObject);

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace org.json {
	[JavaClass ("org/json/JSONObject")]
	public class JSONObject : JavaObject {
		public readonly JsonObject Values;

		public JSONObject (JsonObject values)
		{
			Values = values;
		}

		public override string ToString () => Values.ToJsonString ();
	}
}
