// Stand-in for the java.io.File binding of Mono.Android and its Java-side stand-in: a path name.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("java/io/File", ref java_class_handle);
		static IntPtr id_ctor;
		static IntPtr id_getPath;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (File);

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (JNIEnv.NewString (pathname));
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
		}

		public string Path {
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace java.io {
	[JavaClass ("java/io/File")]
	public class File : JavaObject {
		public string path;

		/// <summary>
		/// The path is kept as given. java.io.File normalizes it, dropping a trailing or doubled
		/// separator, and throws NullPointerException on null.
		/// </summary>
		public File (string pathname)
		{
			path = pathname;
		}

		public string getPath () => path;
	}
}
