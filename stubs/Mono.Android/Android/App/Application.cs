// Stand-in for Android's android.app.Application: the host's one application context, for the example and the tests.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The application context of the running app.</summary>
		public static Android.Content.Context Context =>
			Java.Lang.Object.GetObject<Android.Content.Context> (JavaVm.Handle (android.app.Application.Instance), JniHandleOwnership.DoNotTransfer);
	}
}

namespace android.app {
	[JavaClass ("android/app/Application")]
	public class Application : android.content.Context {
		public static readonly Application Instance = new Application ();
	}
}
