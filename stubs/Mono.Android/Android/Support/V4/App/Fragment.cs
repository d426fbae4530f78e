// Stand-in for the Android support library's android.support.v4.app.Fragment: the managed binding (its arguments, its
// target fragment, onActivityResult) and its Java-side stand-in, which keeps its arguments, its context once
// attached and its target fragment with the request code. The host attaching and creating a fragment is the
// system's part: onAttach and onCreate, played from the Java side.
using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/support/v4/app/Fragment", ref java_class_handle);
		static IntPtr id_getArguments;
		static IntPtr id_setArguments;
		static IntPtr id_setTargetFragment;
		static IntPtr id_onActivityResult;
		static Delegate cb_onActivityResult;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Fragment);

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Fragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Always starts the Java object from the runtime type's registered name, while the
			// generated binding does this only for subclasses and builds a plain Fragment through
			// its own constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public unsafe Android.OS.Bundle Arguments {
			get {
				if (id_getArguments == IntPtr.Zero)
					id_getArguments = JNIEnv.GetMethodID (class_ref, "getArguments", "()Landroid/os/Bundle;");
				return GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getArguments), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setArguments == IntPtr.Zero)
					id_setArguments = JNIEnv.GetMethodID (class_ref, "setArguments", "(Landroid/os/Bundle;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setArguments, args);
			}
		}

		public unsafe void SetTargetFragment (Fragment fragment, int requestCode)
		{
			if (id_setTargetFragment == IntPtr.Zero)
				id_setTargetFragment = JNIEnv.GetMethodID (class_ref, "setTargetFragment", "(Landroid/support/v4/app/Fragment;I)V");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (fragment);
			args [1] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_setTargetFragment, args);
		}

		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			return cb_onActivityResult ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
		}

		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			var data = GetObject<Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			GetObject<Fragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnActivityResult (requestCode, resultCode, data);
		}

		/// <summary>A fragment that this one started for a result hears the result here.</summary>
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data)
		{
			if (id_onActivityResult == IntPtr.Zero)
				id_onActivityResult = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (requestCode);
			args [1] = new JValue (resultCode);
			args [2] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivityResult, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onActivityResult, args);
		}
	}
}

namespace android.support.v4.app {
	[JavaClass ("android/support/v4/app/Fragment")]
	public class Fragment : JavaObject {
		public android.os.Bundle mArguments;
		public android.content.Context mContext;
		public Fragment mTarget;
		public int mTargetRequestCode;

		public Fragment ()
		{
		}

		public android.os.Bundle getArguments () => mArguments;

		public void setArguments (android.os.Bundle args)
		{
			// Stores the bundle at any time, where the support library throws
			// IllegalStateException once the fragment is active.
			mArguments = args;
		}

		public android.content.Context getContext () => mContext;

		public Fragment getTargetFragment () => mTarget;

		public int getTargetRequestCode () => mTargetRequestCode;

		public void setTargetFragment (Fragment fragment, int requestCode)
		{
			mTarget = fragment;
			mTargetRequestCode = requestCode;
		}

		/// <summary>The host attaches the fragment to its context.</summary>
		public virtual void onAttach (android.content.Context context)
		{
			// getContext reads what this stores, so an override that skips this base call leaves
			// it null, while the support library reads the host instead.
			mContext = context;
		}

		/// <summary>The host creates the fragment, after attaching it.</summary>
		public virtual void onCreate (android.os.Bundle savedInstanceState)
		{
		}

		public virtual void onActivityResult (int requestCode, int resultCode, android.content.Intent data)
		{
		}
	}
}
