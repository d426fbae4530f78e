/*
 * Exposes a Java list adapter class and its nested view-holder class to C# through JNI. Each class
 * finds its Java class reference on first use and keeps it. Method and field IDs are also looked
 * up once and cached in static fields. SetRtlMode passes a boolean to the Java method, and a
 * static callback lets calls made from Java reach a C# override. ViewHolder reads and writes three
 * TextView fields of the Java object directly, wrapping each returned reference as a managed
 * TextView.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/SearchResultsAdapter", DoNotGenerateAcw=true)]
	public class SearchResultsAdapter : global::Android.Widget.ArrayAdapter {
		/// <summary>
		/// Cached class reference that FindClass fills on the first lookup; it is static, so all
		/// instances share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/SearchResultsAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let SetRtlMode tell whether the runtime type
		/// is exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchResultsAdapter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says what the wrapper does
		/// with the given reference.
		/// </summary>
		protected SearchResultsAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_setRtlMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it; the Register attribute on SetRtlMode names this
		/// method, so the runtime can bind the Java method to managed code.
		/// </summary>
		static Delegate GetSetRtlMode_ZHandler ()
		{
			if (cb_setRtlMode_Z == null)
				cb_setRtlMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRtlMode_Z);
			return cb_setRtlMode_Z;
		}

		/// <summary>
		/// Entry point for calls coming from Java: finds the managed wrapper without taking over
		/// the reference, then calls the virtual SetRtlMode so a C# override runs.
		/// </summary>
		static void n_SetRtlMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Controls.SearchResultsAdapter __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.SearchResultsAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRtlMode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRtlMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter']/method[@name='setRtlMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRtlMode", "(Z)V", "GetSetRtlMode_ZHandler")]
		public virtual unsafe void SetRtlMode (bool p0)
		{
			// The method ID is looked up only on the first call and reused afterwards.
			if (id_setRtlMode_Z == IntPtr.Zero)
				id_setRtlMode_Z = JNIEnv.GetMethodID (class_ref, "setRtlMode", "(Z)V");
			// A one-element argument buffer on the stack, matching the signature "(Z)V": one
			// boolean in, no return value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact type uses a normal virtual call. A managed subclass gets a non-virtual call
			// to the Java implementation, so a base call from an override does not dispatch back
			// into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRtlMode_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRtlMode", "(Z)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter.ViewHolder']"
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/SearchResultsAdapter$ViewHolder", DoNotGenerateAcw=true)]
		public class ViewHolder : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs are cached on first access and shared by every ViewHolder.
			/// </summary>
			static IntPtr id_mPageNumber;
			static IntPtr id_mSearchText;
			static IntPtr id_mSectionTitle;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter.ViewHolder']/field[@name='mPageNumber']"
			[Register ("mPageNumber")]
			public global::Android.Widget.TextView MPageNumber {
				get {
					if (id_mPageNumber == IntPtr.Zero)
						id_mPageNumber = JNIEnv.GetFieldID (class_ref, "mPageNumber", "Landroid/widget/TextView;");
					// With TransferLocalRef, the wrapper takes over the local reference from
					// GetObjectField, so no extra release is needed here.
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.GetObjectField (Handle, id_mPageNumber), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_mPageNumber == IntPtr.Zero)
						id_mPageNumber = JNIEnv.GetFieldID (class_ref, "mPageNumber", "Landroid/widget/TextView;");
					// Converts the managed value to a local JNI reference for SetField.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_mPageNumber, local_value);
					} finally {
						// The local reference is deleted in finally, so it is released even if
						// SetField throws; the Java field keeps its own reference.
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter.ViewHolder']/field[@name='mSearchText']"
			[Register ("mSearchText")]
			public global::Android.Widget.TextView MSearchText {
				get {
					if (id_mSearchText == IntPtr.Zero)
						id_mSearchText = JNIEnv.GetFieldID (class_ref, "mSearchText", "Landroid/widget/TextView;");
					// Same lookup and ownership handling as MPageNumber, applied to the
					// mSearchText field.
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.GetObjectField (Handle, id_mSearchText), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_mSearchText == IntPtr.Zero)
						id_mSearchText = JNIEnv.GetFieldID (class_ref, "mSearchText", "Landroid/widget/TextView;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_mSearchText, local_value);
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.pdf.controls']/class[@name='SearchResultsAdapter.ViewHolder']/field[@name='mSectionTitle']"
			[Register ("mSectionTitle")]
			public global::Android.Widget.TextView MSectionTitle {
				get {
					if (id_mSectionTitle == IntPtr.Zero)
						id_mSectionTitle = JNIEnv.GetFieldID (class_ref, "mSectionTitle", "Landroid/widget/TextView;");
					// Same pattern again for mSectionTitle.
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.GetObjectField (Handle, id_mSectionTitle), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_mSectionTitle == IntPtr.Zero)
						id_mSectionTitle = JNIEnv.GetFieldID (class_ref, "mSectionTitle", "Landroid/widget/TextView;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_mSectionTitle, local_value);
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the name is the JNI form of a nested class, so this resolves the
					// ViewHolder nested inside the adapter class.
					return JNIEnv.FindClass ("com/pdftron/pdf/controls/SearchResultsAdapter$ViewHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHolder); }
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
