// Stand-in for Android's android.widget.RadioGroup and its OnCheckedChangeListener: the managed bindings (the
// interface with its Invoker) and the Java-side stand-in, which tells its listener when a button is checked.
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public class RadioGroup : LinearLayout {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/RadioGroup", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (RadioGroup);

		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/RadioGroup$OnCheckedChangeListener", "", "Android.Widget.RadioGroup/IOnCheckedChangeListenerInvoker")]
		public interface IOnCheckedChangeListener : IJavaObject {
			[Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler:Android.Widget.RadioGroup/IOnCheckedChangeListenerInvoker, Mono.Android")]
			void OnCheckedChanged (RadioGroup group, int checkedId);
		}

		[Register ("android/widget/RadioGroup$OnCheckedChangeListener", DoNotGenerateAcw = true)]
		internal class IOnCheckedChangeListenerInvoker : Java.Lang.Object, IOnCheckedChangeListener {
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/widget/RadioGroup$OnCheckedChangeListener");
			static Delegate cb_onCheckedChanged;
			IntPtr class_ref;
			IntPtr id_onCheckedChanged;

			public IOnCheckedChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				class_ref = JNIEnv.GetObjectClass (Handle);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'android.widget.RadioGroup.OnCheckedChangeListener'.");
				return handle;
			}

			protected override IntPtr ThresholdClass => class_ref;
			protected override Type ThresholdType => typeof (IOnCheckedChangeListenerInvoker);

			static Delegate GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler ()
			{
				return cb_onCheckedChanged ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnCheckedChanged);
			}

			static void n_OnCheckedChanged (IntPtr jnienv, IntPtr native__this, IntPtr native_group, int checkedId)
			{
				var self = GetObject<IOnCheckedChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				self.OnCheckedChanged (GetObject<RadioGroup> (native_group, JniHandleOwnership.DoNotTransfer), checkedId);
			}

			public unsafe void OnCheckedChanged (RadioGroup group, int checkedId)
			{
				if (id_onCheckedChanged == IntPtr.Zero)
					id_onCheckedChanged = JNIEnv.GetMethodID (class_ref, "onCheckedChanged", "(Landroid/widget/RadioGroup;I)V");
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (group);
				args [1] = new JValue (checkedId);
				JNIEnv.CallVoidMethod (Handle, id_onCheckedChanged, args);
			}
		}
	}
}

namespace android.widget {
	[JavaClass ("android/widget/RadioGroup")]
	public class RadioGroup : LinearLayout {
		public int mCheckedId = -1;
		public JavaObject mOnCheckedChangeListener;

		public RadioGroup (android.content.Context context) : base (context) { }

		public void setOnCheckedChangeListener (JavaObject listener) => mOnCheckedChangeListener = listener;

		public void check (int id)
		{
			// Android returns early when the id is already checked, and it checks the matching
			// child button and unchecks the old one; this stub only stores the id and calls the
			// listener every time, even for a repeat.
			mCheckedId = id;
			if (mOnCheckedChangeListener != null)
				JavaVm.Call (mOnCheckedChangeListener, "onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", this, id);
		}

		/// <summary>
		/// Android's interface declares onCheckedChanged, but this one is empty; listeners are held
		/// as any JavaObject and reached by method name.
		/// </summary>
		[JavaClass ("android/widget/RadioGroup$OnCheckedChangeListener")]
		public interface OnCheckedChangeListener {
		}
	}
}
