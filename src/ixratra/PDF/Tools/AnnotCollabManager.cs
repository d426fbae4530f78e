/*
 * Managed binding for the Java class com/pdftron/pdf/tools/AnnotCollabManager, with no members
 * beyond the JNI class lookup, the threshold overrides and a wrapping constructor.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF.Tools {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf.tools']/class[@name='AnnotCollabManager']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/tools/AnnotCollabManager", DoNotGenerateAcw=true)]
	public partial class AnnotCollabManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on first use and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/tools/AnnotCollabManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotCollabManager); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java object, so this binding is never created
		/// from .NET.
		/// </summary>
		protected AnnotCollabManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
