// Stand-in for the Android support library's android.support.v4.app.DialogFragment: the managed binding (only what
// its subclasses' bindings need) and its Java-side stand-in: a fragment shown as a dialog, which remembers being
// dismissed and then hears onDismiss.
using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/support/v4/app/DialogFragment", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (DialogFragment);

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace android.support.v4.app {
	[JavaClass ("android/support/v4/app/DialogFragment")]
	public class DialogFragment : Fragment {
		public bool mDismissed;

		public DialogFragment () { }

		/// <summary>Closes the dialog (the user's close, or the dialog's own after a choice).</summary>
		public virtual void dismiss ()
		{
			mDismissed = true;
			onDismiss (null);
		}

		public virtual void onDismiss (object dialog)
		{
		}
	}
}
