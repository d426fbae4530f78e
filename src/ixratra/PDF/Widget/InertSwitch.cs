/*
 * Managed binding for the Java class com/pdftron/pdf/widget/InertSwitch, an Android Switch with
 * only the JNI class lookup, the threshold overrides and a wrapping constructor.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Widget
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.widget']/class[@name='InertSwitch']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/widget/InertSwitch", DoNotGenerateAcw=true)]
	public class InertSwitch : global::Android.Widget.Switch {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/widget/InertSwitch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InertSwitch); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java object; no new switch is created from .NET.
		/// </summary>
		protected InertSwitch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
