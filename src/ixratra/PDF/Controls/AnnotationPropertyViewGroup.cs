/*
 * Exposes a Java ViewGroup class to C#. The same object also acts as a RadioGroup check-change
 * listener, has a listener interface, and has a nested font record type. Properties prefixed with
 * M read and write protected Java fields through JNI field IDs, which are resolved on first use
 * and cached in static slots. Methods do the same with method IDs, and each virtual member has a
 * static handler so Java callers reach C# overrides. Listener callbacks reach C# in one of two
 * ways: an invoker wraps a Java-side listener, or an implementor turns the callbacks into four C#
 * events that share one Java listener slot. Instance members pass Handle to JNI, so they need an
 * attached Java object, while static members need only class_ref.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Android.Views;

namespace ixratra.PDF.Controls {
	/// <summary>
	/// Registers this type against an existing Java class. DoNotGenerateAcw=true means no Java
	/// wrapper class is produced for this type itself, so constructing it creates an instance of
	/// that existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup", DoNotGenerateAcw=true)]
	public class AnnotationPropertyViewGroup : global::Android.Views.ViewGroup, global::Android.Widget.RadioGroup.IOnCheckedChangeListener {

		/// <summary>
		/// Cached JNI field IDs, one for each protected Java field exposed below. Each starts as
		/// IntPtr.Zero, and the first getter or setter that touches the field fills it in. After
		/// that, both accessors of that property reuse the ID instead of looking it up again.
		/// </summary>
		static IntPtr mAnnotMode_jfieldId;
		static IntPtr mBtnCancel_jfieldId;
		static IntPtr mBtnSave_jfieldId;
		static IntPtr mColor_jfieldId;
		static IntPtr mColorModified_jfieldId;
		static IntPtr mContext_jfieldId;
		static IntPtr mCurrentTab_jfieldId;
		static IntPtr mCurrentView_jfieldId;
		static IntPtr mCustomLayout_jfieldId;
		static IntPtr mFillColor_jfieldId;
		static IntPtr mFillColorModified_jfieldId;
		static IntPtr mFont_jfieldId;
		static IntPtr mFontModified_jfieldId;
		static IntPtr mIcon_jfieldId;
		static IntPtr mIconModified_jfieldId;
		static IntPtr mMainView_jfieldId;
		static IntPtr mOpacity_jfieldId;
		static IntPtr mOpacityModified_jfieldId;
		static IntPtr mPresetsLayout_jfieldId;
		static IntPtr mSliderLayout_jfieldId;
		static IntPtr mThickness_jfieldId;
		static IntPtr mThicknessCustomLabel_jfieldId;
		static IntPtr mThicknessModified_jfieldId;

		/// <summary>
		/// Storage that class_ref fills through FindClass on first access. The new modifier hides
		/// the base class slot, so this type caches its own Java class rather than the ViewGroup
		/// one.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Weak handle on the implementor shared by all four events declared near the end of the
		/// class. Every add or remove accessor works on whichever implementor it currently holds,
		/// and it does not keep that implementor alive from the C# side.
		/// </summary>
		WeakReference weak_implementor_SetAnnotationPropertyListener;

		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mAnnotMode")]
		protected int MAnnotMode {
			// Reads the Java int field whose JNI descriptor is "I". Because the field ID is
			// resolved against class_ref, the very first access also triggers the class lookup.
			get {
				if (mAnnotMode_jfieldId == IntPtr.Zero) {
					mAnnotMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mAnnotMode", "I");
				}
				int __ret = JNIEnv.GetIntField (Handle, mAnnotMode_jfieldId);
				return __ret;
			}
			// Writes the int straight into the Java field with no range or validity check, so
			// whatever value is stored here is what the Java code later reads.
			set {
				if (mAnnotMode_jfieldId == IntPtr.Zero) {
					mAnnotMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mAnnotMode", "I");
				}
				JNIEnv.SetField (Handle, mAnnotMode_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mBtnCancel")]
		protected global::Android.Widget.ImageButton MBtnCancel {
			// GetObjectField returns a new local reference. TransferLocalRef hands ownership to
			// GetObject, which either returns the existing C# wrapper for that Java button or
			// builds one, and in both cases releases the local reference so none is left behind
			// per call.
			get {
				if (mBtnCancel_jfieldId == IntPtr.Zero) {
					mBtnCancel_jfieldId = JNIEnv.GetFieldID (class_ref, "mBtnCancel", "Landroid/widget/ImageButton;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mBtnCancel_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a local reference to the value only for the duration of
			// SetField. The finally block deletes it even if SetField throws; the Java field keeps
			// the button reachable on its own once it is stored.
			set {
				if (mBtnCancel_jfieldId == IntPtr.Zero) {
					mBtnCancel_jfieldId = JNIEnv.GetFieldID (class_ref, "mBtnCancel", "Landroid/widget/ImageButton;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBtnCancel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mBtnSave")]
		protected global::Android.Widget.ImageButton MBtnSave {
			// Same ownership pattern as MBtnCancel. The descriptor string must spell the Java
			// field's declared type exactly, including the leading L and trailing semicolon, or
			// the field lookup fails on first use.
			get {
				if (mBtnSave_jfieldId == IntPtr.Zero) {
					mBtnSave_jfieldId = JNIEnv.GetFieldID (class_ref, "mBtnSave", "Landroid/widget/ImageButton;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mBtnSave_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter frees its temporary local reference in finally. Without that, repeated
			// writes from a long-running native frame would keep accumulating entries in the JNI
			// local reference table.
			set {
				if (mBtnSave_jfieldId == IntPtr.Zero) {
					mBtnSave_jfieldId = JNIEnv.GetFieldID (class_ref, "mBtnSave", "Landroid/widget/ImageButton;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBtnSave_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mColor")]
		protected int MColor {
			// Returns the raw Java int exactly as the field stores it. No conversion to any C#
			// color type happens here.
			get {
				if (mColor_jfieldId == IntPtr.Zero) {
					mColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mColor", "I");
				}
				int __ret = JNIEnv.GetIntField (Handle, mColor_jfieldId);
				return __ret;
			}
			// Stores the int unchanged. Nothing here updates MColorModified, so a caller that
			// wants both fields in step must write them separately.
			set {
				if (mColor_jfieldId == IntPtr.Zero) {
					mColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mColor", "I");
				}
				JNIEnv.SetField (Handle, mColor_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mColorModified")]
		protected bool MColorModified {
			// Boolean fields use the JNI descriptor "Z", and GetBooleanField hands the value back
			// already converted to a C# bool.
			get {
				if (mColorModified_jfieldId == IntPtr.Zero) {
					mColorModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mColorModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mColorModified_jfieldId);
				return __ret;
			}
			set {
				if (mColorModified_jfieldId == IntPtr.Zero) {
					mColorModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mColorModified", "Z");
				}
				JNIEnv.SetField (Handle, mColorModified_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// Returns the Context held in the Java field, wrapped as a C# object. Like every
			// object getter here, it reuses an existing C# wrapper when one is registered for that
			// Java object.
			get {
				if (mContext_jfieldId == IntPtr.Zero) {
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces only the Java field's value. Nothing that was built earlier from the
			// previous context is rebuilt by this setter.
			set {
				if (mContext_jfieldId == IntPtr.Zero) {
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mCurrentTab")]
		protected string MCurrentTab {
			// GetString builds a new C# string from the Java string. With TransferLocalRef it also
			// deletes the local reference that GetObjectField returned.
			get {
				if (mCurrentTab_jfieldId == IntPtr.Zero) {
					mCurrentTab_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentTab", "Ljava/lang/String;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCurrentTab_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// NewString turns the C# value into a fresh Java string. Its local reference is freed
			// in finally once SetField has stored it in the field.
			set {
				if (mCurrentTab_jfieldId == IntPtr.Zero) {
					mCurrentTab_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentTab", "Ljava/lang/String;");
				}
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mCurrentTab_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mCurrentView")]
		protected int MCurrentView {
			// Plain int read with the same lazy field-ID lookup as MAnnotMode. The value is
			// returned as stored and is not compared with the public int constants declared later
			// in the class.
			get {
				if (mCurrentView_jfieldId == IntPtr.Zero) {
					mCurrentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentView", "I");
				}
				int __ret = JNIEnv.GetIntField (Handle, mCurrentView_jfieldId);
				return __ret;
			}
			set {
				if (mCurrentView_jfieldId == IntPtr.Zero) {
					mCurrentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentView", "I");
				}
				JNIEnv.SetField (Handle, mCurrentView_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mCustomLayout")]
		protected global::Android.Widget.LinearLayout MCustomLayout {
			// The field's type is LinearLayout, so the wrapper is requested as a LinearLayout.
			// Asking for a different C# type here would not match the Java field's declared class.
			get {
				if (mCustomLayout_jfieldId == IntPtr.Zero) {
					mCustomLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCustomLayout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCustomLayout_jfieldId == IntPtr.Zero) {
					mCustomLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCustomLayout_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mFillColor")]
		protected int MFillColor {
			// Separate Java int field from mColor, with its own cached field ID. Reading one never
			// touches the other.
			get {
				if (mFillColor_jfieldId == IntPtr.Zero) {
					mFillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mFillColor", "I");
				}
				int __ret = JNIEnv.GetIntField (Handle, mFillColor_jfieldId);
				return __ret;
			}
			set {
				if (mFillColor_jfieldId == IntPtr.Zero) {
					mFillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mFillColor", "I");
				}
				JNIEnv.SetField (Handle, mFillColor_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mFillColorModified")]
		protected bool MFillColorModified {
			// Paired boolean for the fill color, read through its own lazily resolved "Z" field
			// ID.
			get {
				if (mFillColorModified_jfieldId == IntPtr.Zero) {
					mFillColorModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mFillColorModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mFillColorModified_jfieldId);
				return __ret;
			}
			set {
				if (mFillColorModified_jfieldId == IntPtr.Zero) {
					mFillColorModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mFillColorModified", "Z");
				}
				JNIEnv.SetField (Handle, mFillColorModified_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mFont")]
		protected global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource MFont {
			// The descriptor names the nested Java class with a dollar sign, which is the JNI
			// spelling for an inner class. The result is wrapped as the FontResource type declared
			// at the end of this file.
			get {
				if (mFont_jfieldId == IntPtr.Zero) {
					mFont_jfieldId = JNIEnv.GetFieldID (class_ref, "mFont", "Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFont_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Storing a FontResource passes a temporary local reference to its Java object. That
			// reference is freed afterward, while the Java field keeps the font object reachable.
			set {
				if (mFont_jfieldId == IntPtr.Zero) {
					mFont_jfieldId = JNIEnv.GetFieldID (class_ref, "mFont", "Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFont_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mFontModified")]
		protected bool MFontModified {
			// Boolean companion to MFont, read through its own cached field ID.
			get {
				if (mFontModified_jfieldId == IntPtr.Zero) {
					mFontModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mFontModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mFontModified_jfieldId);
				return __ret;
			}
			set {
				if (mFontModified_jfieldId == IntPtr.Zero) {
					mFontModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mFontModified", "Z");
				}
				JNIEnv.SetField (Handle, mFontModified_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mIcon")]
		protected string MIcon {
			// String field accessor. The getter returns a new C# string on every call, so two
			// reads yield equal but separate string instances.
			get {
				if (mIcon_jfieldId == IntPtr.Zero) {
					mIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIcon", "Ljava/lang/String;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mIcon_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the value with NewString and frees the resulting local reference in
			// finally, exactly as MCurrentTab does.
			set {
				if (mIcon_jfieldId == IntPtr.Zero) {
					mIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIcon", "Ljava/lang/String;");
				}
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mIcon_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mIconModified")]
		protected bool MIconModified {
			// Boolean companion to MIcon, using the same lazy "Z" lookup as the other modified
			// flags.
			get {
				if (mIconModified_jfieldId == IntPtr.Zero) {
					mIconModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mIconModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mIconModified_jfieldId);
				return __ret;
			}
			set {
				if (mIconModified_jfieldId == IntPtr.Zero) {
					mIconModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mIconModified", "Z");
				}
				JNIEnv.SetField (Handle, mIconModified_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mMainView")]
		protected global::Android.Views.View MMainView {
			// The field's declared type is android.view.View, so the result is typed as View even
			// when the stored object is a more specific widget.
			get {
				if (mMainView_jfieldId == IntPtr.Zero) {
					mMainView_jfieldId = JNIEnv.GetFieldID (class_ref, "mMainView", "Landroid/view/View;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMainView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMainView_jfieldId == IntPtr.Zero) {
					mMainView_jfieldId = JNIEnv.GetFieldID (class_ref, "mMainView", "Landroid/view/View;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMainView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mOpacity")]
		protected float MOpacity {
			// Float fields use the JNI descriptor "F". The value comes back as a C# float,
			// unscaled and unclamped.
			get {
				if (mOpacity_jfieldId == IntPtr.Zero) {
					mOpacity_jfieldId = JNIEnv.GetFieldID (class_ref, "mOpacity", "F");
				}
				float __ret = JNIEnv.GetFloatField (Handle, mOpacity_jfieldId);
				return __ret;
			}
			// SetField receives a float here, so the float overload of SetField is the one used
			// and the value reaches the Java field unchanged.
			set {
				if (mOpacity_jfieldId == IntPtr.Zero) {
					mOpacity_jfieldId = JNIEnv.GetFieldID (class_ref, "mOpacity", "F");
				}
				JNIEnv.SetField (Handle, mOpacity_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mOpacityModified")]
		protected bool MOpacityModified {
			// Boolean companion to MOpacity, stored under its own field ID.
			get {
				if (mOpacityModified_jfieldId == IntPtr.Zero) {
					mOpacityModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mOpacityModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mOpacityModified_jfieldId);
				return __ret;
			}
			set {
				if (mOpacityModified_jfieldId == IntPtr.Zero) {
					mOpacityModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mOpacityModified", "Z");
				}
				JNIEnv.SetField (Handle, mOpacityModified_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mPresetsLayout")]
		protected global::Android.Widget.LinearLayout MPresetsLayout {
			// LinearLayout field read with the same local-reference transfer as MCustomLayout; the
			// two fields have separate cached IDs.
			get {
				if (mPresetsLayout_jfieldId == IntPtr.Zero) {
					mPresetsLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mPresetsLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPresetsLayout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mPresetsLayout_jfieldId == IntPtr.Zero) {
					mPresetsLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mPresetsLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPresetsLayout_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mSliderLayout")]
		protected global::Android.Widget.LinearLayout MSliderLayout {
			// Third LinearLayout field. It is independent of the other two layouts and has its own
			// field ID.
			get {
				if (mSliderLayout_jfieldId == IntPtr.Zero) {
					mSliderLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mSliderLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mSliderLayout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSliderLayout_jfieldId == IntPtr.Zero) {
					mSliderLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mSliderLayout", "Landroid/widget/LinearLayout;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSliderLayout_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mThickness")]
		protected float MThickness {
			// Float field read through "F", in the same way as MOpacity.
			get {
				if (mThickness_jfieldId == IntPtr.Zero) {
					mThickness_jfieldId = JNIEnv.GetFieldID (class_ref, "mThickness", "F");
				}
				float __ret = JNIEnv.GetFloatField (Handle, mThickness_jfieldId);
				return __ret;
			}
			set {
				if (mThickness_jfieldId == IntPtr.Zero) {
					mThickness_jfieldId = JNIEnv.GetFieldID (class_ref, "mThickness", "F");
				}
				JNIEnv.SetField (Handle, mThickness_jfieldId, value);
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mThicknessCustomLabel")]
		protected global::Android.Widget.TextView MThicknessCustomLabel {
			// TextView field. The wrapper is created or reused through GetObject with
			// TransferLocalRef, so the local reference is released inside that call.
			get {
				if (mThicknessCustomLabel_jfieldId == IntPtr.Zero) {
					mThicknessCustomLabel_jfieldId = JNIEnv.GetFieldID (class_ref, "mThicknessCustomLabel", "Landroid/widget/TextView;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mThicknessCustomLabel_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mThicknessCustomLabel_jfieldId == IntPtr.Zero) {
					mThicknessCustomLabel_jfieldId = JNIEnv.GetFieldID (class_ref, "mThicknessCustomLabel", "Landroid/widget/TextView;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mThicknessCustomLabel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("mThicknessModified")]
		protected bool MThicknessModified {
			// Boolean companion to MThickness.
			get {
				if (mThicknessModified_jfieldId == IntPtr.Zero) {
					mThicknessModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mThicknessModified", "Z");
				}
				bool __ret = JNIEnv.GetBooleanField (Handle, mThicknessModified_jfieldId);
				return __ret;
			}
			set {
				if (mThicknessModified_jfieldId == IntPtr.Zero) {
					mThicknessModified_jfieldId = JNIEnv.GetFieldID (class_ref, "mThicknessModified", "Z");
				}
				JNIEnv.SetField (Handle, mThicknessModified_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Looks up the Java class by its slash-separated name and caches the result in
		/// java_class_handle, so only the first access pays for the lookup. Every field ID and
		/// method ID in this type, apart from those in nested types, is resolved against this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, this lets each instance method tell whether the runtime
		/// object is exactly this type or a C# subclass, and choose virtual or nonvirtual dispatch
		/// accordingly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnotationPropertyViewGroup); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a C# wrapper. It attaches the
		/// given handle with the stated ownership and does not create any Java object.
		/// </summary>
		protected AnnotationPropertyViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# direction of onLayout. One delegate serves every
		/// instance, because the static handler finds its target from the native this pointer.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Entry point when Java calls onLayout on an object whose C# type overrides it. The Java
		/// this pointer is mapped to its C# wrapper with DoNotTransfer, because the reference
		/// belongs to the Java caller. Then the virtual C# OnLayout runs, so the override executes.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_onLayout_ZIIII;
		/* scope: 'protected' */
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
		{
			// The method ID is cached after the first call. The lookup uses the full (ZIIII)V
			// signature, so it matches only the boolean-plus-four-ints form of onLayout.
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			// The five argument slots live on the stack and need to last only until the call
			// returns. Their order must follow the signature: one boolean, then four ints.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// For a C# subclass, a virtual call would land in the subclass's Java override, come
			// back through n_OnLayout and loop. Calling the Java method nonvirtually through
			// ThresholdClass prevents that loop, at the cost of resolving the method ID again on
			// each such call.
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_onLayout_ZIIII, __args);
		}
		
		/// <summary>
		/// Static Java method with an empty connector, so no handler is registered and C# cannot
		/// override it. The call needs only class_ref and works without any instance.
		/// </summary>
		static IntPtr id_whiteListFont_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("whiteListFont", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool WhiteListFont (string p0, string p1)
		{
			if (id_whiteListFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_whiteListFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "whiteListFont", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become Java strings before the call. Their local references are
			// released in finally whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_whiteListFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Static Java method returning a string. The single argument is converted with NewString
		/// and freed after the call.
		/// </summary>
		static IntPtr id_whiteListFonts_Ljava_lang_String_;
		[global::Android.Runtime.Register ("whiteListFonts", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string WhiteListFonts (string p0)
		{
			if (id_whiteListFonts_Ljava_lang_String_ == IntPtr.Zero)
				id_whiteListFonts_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "whiteListFonts", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetString with TransferLocalRef converts the Java result to a C# string and
				// frees the result's local reference in the same step.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_whiteListFonts_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Cached delegate backing the getColor registration on the Color property getter.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Serves Java callers of getColor when a C# subclass overrides Color. The C# property
		/// value is returned to Java as a JNI int.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		static IntPtr id_getColor;
		/// <summary>
		/// Read-only mapping of the Java getter getColor. It calls that Java method instead of
		/// reading the mColor field, so it returns whatever the getter yields.
		/// </summary>
		public virtual unsafe int Color {
			[global::Android.Runtime.Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
				else
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
			}
		}

		static Delegate cb_getFillColor;
#pragma warning disable 0169
		static Delegate GetGetFillColorHandler ()
		{
			if (cb_getFillColor == null)
				cb_getFillColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFillColor);
			return cb_getFillColor;
		}

		/// <summary>
		/// Mirror of n_GetColor for getFillColor. The virtual FillColor getter supplies the int
		/// handed back to Java.
		/// </summary>
		static int n_GetFillColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FillColor;
		}
#pragma warning restore 0169

		static IntPtr id_getFillColor;
		/// <summary>
		/// Maps the Java getter getFillColor. It is separate from the MFillColor field accessor and
		/// does not read that field directly.
		/// </summary>
		public virtual unsafe int FillColor {
			[global::Android.Runtime.Register ("getFillColor", "()I", "GetGetFillColorHandler")]
			get {
				if (id_getFillColor == IntPtr.Zero)
					id_getFillColor = JNIEnv.GetMethodID (class_ref, "getFillColor", "()I");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFillColor", "()I"));
				else
					return JNIEnv.CallIntMethod  (Handle, id_getFillColor);
			}
		}

		static Delegate cb_getFontFilePath;
#pragma warning disable 0169
		static Delegate GetGetFontFilePathHandler ()
		{
			if (cb_getFontFilePath == null)
				cb_getFontFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontFilePath);
			return cb_getFontFilePath;
		}

		/// <summary>
		/// Java expects a string return, so the C# value is turned into a new Java string. Its
		/// local reference becomes the method's return value.
		/// </summary>
		static IntPtr n_GetFontFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FontFilePath);
		}
#pragma warning restore 0169

		static IntPtr id_getFontFilePath;
		/// <summary>
		/// Maps getFontFilePath. The Java string result is converted to a C# string, and the
		/// result's local reference is released inside GetString.
		/// </summary>
		public virtual unsafe string FontFilePath {
			[global::Android.Runtime.Register ("getFontFilePath", "()Ljava/lang/String;", "GetGetFontFilePathHandler")]
			get {
				if (id_getFontFilePath == IntPtr.Zero)
					id_getFontFilePath = JNIEnv.GetMethodID (class_ref, "getFontFilePath", "()Ljava/lang/String;");
				if (GetType () != ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFontFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFontFilePath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIcon;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// Returns a new local reference to a Java string built from the C# Icon value, for Java
		/// callers of an overriding subclass.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Icon);
		}
#pragma warning restore 0169

		static IntPtr id_getIcon;
		/// <summary>
		/// Getter for the Java method getIcon. It is distinct from the MIcon field property, which
		/// reads the field without going through any Java method.
		/// </summary>
		public virtual unsafe string Icon {
			[global::Android.Runtime.Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Ljava/lang/String;");
				if (GetType () != ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMainView;
#pragma warning disable 0169
		static Delegate GetGetMainViewHandler ()
		{
			if (cb_getMainView == null)
				cb_getMainView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainView);
			return cb_getMainView;
		}

		/// <summary>
		/// ToLocalJniHandle returns a local reference to the view's existing Java object rather
		/// than creating a new one, so Java receives the same view that C# returned.
		/// </summary>
		static IntPtr n_GetMainView (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MainView);
		}
#pragma warning restore 0169

		static IntPtr id_getMainView;
		/// <summary>
		/// Maps getMainView. The result is the registered C# wrapper for that Java view if one
		/// exists; otherwise a new wrapper is made over it.
		/// </summary>
		public virtual unsafe global::Android.Views.View MainView {
			[global::Android.Runtime.Register ("getMainView", "()Landroid/view/View;", "GetGetMainViewHandler")]
			get {
				if (id_getMainView == IntPtr.Zero)
					id_getMainView = JNIEnv.GetMethodID (class_ref, "getMainView", "()Landroid/view/View;");
				if (GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getMainView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOpacity;
#pragma warning disable 0169
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOpacity);
			return cb_getOpacity;
		}

		/// <summary>
		/// Float-returning handler. The C# Opacity value reaches Java unchanged as a JNI float.
		/// </summary>
		static float n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Opacity;
		}
#pragma warning restore 0169

		static IntPtr id_getOpacity;
		/// <summary>
		/// Maps getOpacity and returns the Java float through CallFloatMethod or its nonvirtual
		/// counterpart.
		/// </summary>
		public virtual unsafe float Opacity {
			[global::Android.Runtime.Register ("getOpacity", "()F", "GetGetOpacityHandler")]
			get {
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID (class_ref, "getOpacity", "()F");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpacity", "()F"));
				else
					return JNIEnv.CallFloatMethod  (Handle, id_getOpacity);
			}
		}

		static Delegate cb_getPDFTronFontName;
#pragma warning disable 0169
		static Delegate GetGetPDFTronFontNameHandler ()
		{
			if (cb_getPDFTronFontName == null)
				cb_getPDFTronFontName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPDFTronFontName);
			return cb_getPDFTronFontName;
		}

		/// <summary>
		/// Returns the C# value of the font-name property to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPDFTronFontName (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PDFTronFontName);
		}
#pragma warning restore 0169

		static IntPtr id_getPDFTronFontName;
		/// <summary>
		/// Maps the Java getter registered on this property. The string is converted with the same
		/// transfer-and-free pattern as FontFilePath.
		/// </summary>
		public virtual unsafe string PDFTronFontName {
			[global::Android.Runtime.Register ("getPDFTronFontName", "()Ljava/lang/String;", "GetGetPDFTronFontNameHandler")]
			get {
				if (id_getPDFTronFontName == IntPtr.Zero)
					id_getPDFTronFontName = JNIEnv.GetMethodID (class_ref, "getPDFTronFontName", "()Ljava/lang/String;");
				if (GetType () != ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPDFTronFontName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPDFTronFontName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThickness;
#pragma warning disable 0169
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		/// <summary>
		/// Float handler for getThickness. It has the same shape as the opacity handler and its own
		/// cached delegate.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}
#pragma warning restore 0169

		static IntPtr id_getThickness;
		/// <summary>
		/// Maps getThickness. It calls the Java getter and does not read mThickness directly.
		/// </summary>
		public virtual unsafe float Thickness {
			[global::Android.Runtime.Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
				else
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
			}
		}

		static Delegate cb_canUpdateColor;
#pragma warning disable 0169
		static Delegate GetCanUpdateColorHandler ()
		{
			if (cb_canUpdateColor == null)
				cb_canUpdateColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateColor);
			return cb_canUpdateColor;
		}

		/// <summary>
		/// JNI boolean return. The C# result of CanUpdateColor, including any override, decides
		/// what the Java caller sees.
		/// </summary>
		static bool n_CanUpdateColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateColor ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateColor;
		[global::Android.Runtime.Register ("canUpdateColor", "()Z", "GetCanUpdateColorHandler")]
		public virtual unsafe bool CanUpdateColor ()
		{
			if (id_canUpdateColor == IntPtr.Zero)
				id_canUpdateColor = JNIEnv.GetMethodID (class_ref, "canUpdateColor", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateColor", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateColor);
		}

		static Delegate cb_canUpdateFill;
#pragma warning disable 0169
		static Delegate GetCanUpdateFillHandler ()
		{
			if (cb_canUpdateFill == null)
				cb_canUpdateFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateFill);
			return cb_canUpdateFill;
		}

		/// <summary>
		/// Handler for canUpdateFill. It converts the Java this pointer and returns the virtual C#
		/// result.
		/// </summary>
		static bool n_CanUpdateFill (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateFill ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateFill;
		[global::Android.Runtime.Register ("canUpdateFill", "()Z", "GetCanUpdateFillHandler")]
		public virtual unsafe bool CanUpdateFill ()
		{
			if (id_canUpdateFill == IntPtr.Zero)
				id_canUpdateFill = JNIEnv.GetMethodID (class_ref, "canUpdateFill", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateFill", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateFill);
		}

		static Delegate cb_canUpdateFont;
#pragma warning disable 0169
		static Delegate GetCanUpdateFontHandler ()
		{
			if (cb_canUpdateFont == null)
				cb_canUpdateFont = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateFont);
			return cb_canUpdateFont;
		}

		/// <summary>
		/// Handler for canUpdateFont, shaped like the other canUpdate handlers.
		/// </summary>
		static bool n_CanUpdateFont (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateFont ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateFont;
		[global::Android.Runtime.Register ("canUpdateFont", "()Z", "GetCanUpdateFontHandler")]
		public virtual unsafe bool CanUpdateFont ()
		{
			if (id_canUpdateFont == IntPtr.Zero)
				id_canUpdateFont = JNIEnv.GetMethodID (class_ref, "canUpdateFont", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateFont", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateFont);
		}

		static Delegate cb_canUpdateIcon;
#pragma warning disable 0169
		static Delegate GetCanUpdateIconHandler ()
		{
			if (cb_canUpdateIcon == null)
				cb_canUpdateIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateIcon);
			return cb_canUpdateIcon;
		}

		/// <summary>
		/// Handler for canUpdateIcon.
		/// </summary>
		static bool n_CanUpdateIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateIcon ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateIcon;
		[global::Android.Runtime.Register ("canUpdateIcon", "()Z", "GetCanUpdateIconHandler")]
		public virtual unsafe bool CanUpdateIcon ()
		{
			if (id_canUpdateIcon == IntPtr.Zero)
				id_canUpdateIcon = JNIEnv.GetMethodID (class_ref, "canUpdateIcon", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateIcon", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateIcon);
		}

		static Delegate cb_canUpdateOpacity;
#pragma warning disable 0169
		static Delegate GetCanUpdateOpacityHandler ()
		{
			if (cb_canUpdateOpacity == null)
				cb_canUpdateOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateOpacity);
			return cb_canUpdateOpacity;
		}

		/// <summary>
		/// Handler for canUpdateOpacity.
		/// </summary>
		static bool n_CanUpdateOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateOpacity ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateOpacity;
		[global::Android.Runtime.Register ("canUpdateOpacity", "()Z", "GetCanUpdateOpacityHandler")]
		public virtual unsafe bool CanUpdateOpacity ()
		{
			if (id_canUpdateOpacity == IntPtr.Zero)
				id_canUpdateOpacity = JNIEnv.GetMethodID (class_ref, "canUpdateOpacity", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateOpacity", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateOpacity);
		}

		static Delegate cb_canUpdateThickness;
#pragma warning disable 0169
		static Delegate GetCanUpdateThicknessHandler ()
		{
			if (cb_canUpdateThickness == null)
				cb_canUpdateThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateThickness);
			return cb_canUpdateThickness;
		}

		/// <summary>
		/// Handler for canUpdateThickness.
		/// </summary>
		static bool n_CanUpdateThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateThickness ();
		}
#pragma warning restore 0169

		static IntPtr id_canUpdateThickness;
		[global::Android.Runtime.Register ("canUpdateThickness", "()Z", "GetCanUpdateThicknessHandler")]
		public virtual unsafe bool CanUpdateThickness ()
		{
			if (id_canUpdateThickness == IntPtr.Zero)
				id_canUpdateThickness = JNIEnv.GetMethodID (class_ref, "canUpdateThickness", "()Z");
			if (GetType () != ThresholdType)
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canUpdateThickness", "()Z"));
			else
				return JNIEnv.CallBooleanMethod  (Handle, id_canUpdateThickness);
		}

		static Delegate cb_dismissAnnotPropertyViewGroup;
#pragma warning disable 0169
		static Delegate GetDismissAnnotPropertyViewGroupHandler ()
		{
			if (cb_dismissAnnotPropertyViewGroup == null)
				cb_dismissAnnotPropertyViewGroup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissAnnotPropertyViewGroup);
			return cb_dismissAnnotPropertyViewGroup;
		}

		/// <summary>
		/// Void handler with no arguments beyond the target. It only finds the C# wrapper and runs
		/// DismissAnnotPropertyViewGroup on it.
		/// </summary>
		static void n_DismissAnnotPropertyViewGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissAnnotPropertyViewGroup ();
		}
#pragma warning restore 0169

		static IntPtr id_dismissAnnotPropertyViewGroup;
		[global::Android.Runtime.Register ("dismissAnnotPropertyViewGroup", "()V", "GetDismissAnnotPropertyViewGroupHandler")]
		public virtual unsafe void DismissAnnotPropertyViewGroup ()
		{
			if (id_dismissAnnotPropertyViewGroup == IntPtr.Zero)
				id_dismissAnnotPropertyViewGroup = JNIEnv.GetMethodID (class_ref, "dismissAnnotPropertyViewGroup", "()V");
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissAnnotPropertyViewGroup", "()V"));
			else
				JNIEnv.CallVoidMethod  (Handle, id_dismissAnnotPropertyViewGroup);
		}

		static Delegate cb_fromDialog_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromDialog_ILjava_lang_String_Handler ()
		{
			if (cb_fromDialog_ILjava_lang_String_ == null)
				cb_fromDialog_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_FromDialog_ILjava_lang_String_);
			return cb_fromDialog_ILjava_lang_String_;
		}

		/// <summary>
		/// The string argument is read with DoNotTransfer because its reference belongs to the Java
		/// caller's frame. It is copied into a C# string before the virtual FromDialog runs.
		/// </summary>
		static void n_FromDialog_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FromDialog (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_fromDialog_ILjava_lang_String_;
		[global::Android.Runtime.Register ("fromDialog", "(ILjava/lang/String;)V", "GetFromDialog_ILjava_lang_String_Handler")]
		public virtual unsafe void FromDialog (int p0, string p1)
		{
			if (id_fromDialog_ILjava_lang_String_ == IntPtr.Zero)
				id_fromDialog_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromDialog", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order follows (ILjava/lang/String;)V: the int first, then the string
				// handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != ThresholdType)
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromDialog", "(ILjava/lang/String;)V"), __args);
				else
					JNIEnv.CallVoidMethod  (Handle, id_fromDialog_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// fromQuickMenu has two Java overloads. Each overload has its own delegate, handler and
		/// method ID keyed by its full signature, so the two never share a lookup.
		/// </summary>
		static Delegate cb_fromQuickMenu_IFFI;
#pragma warning disable 0169
		static Delegate GetFromQuickMenu_IFFIHandler ()
		{
			if (cb_fromQuickMenu_IFFI == null)
				cb_fromQuickMenu_IFFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, int>) n_FromQuickMenu_IFFI);
			return cb_fromQuickMenu_IFFI;
		}

		/// <summary>
		/// Handler for the four-argument overload. The int, float, float, int values arrive already
		/// as C# primitives and need no conversion.
		/// </summary>
		static void n_FromQuickMenu_IFFI (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FromQuickMenu (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_fromQuickMenu_IFFI;
		[global::Android.Runtime.Register ("fromQuickMenu", "(IFFI)V", "GetFromQuickMenu_IFFIHandler")]
		public virtual unsafe void FromQuickMenu (int p0, float p1, float p2, int p3)
		{
			if (id_fromQuickMenu_IFFI == IntPtr.Zero)
				id_fromQuickMenu_IFFI = JNIEnv.GetMethodID (class_ref, "fromQuickMenu", "(IFFI)V");
			// JValue has float constructors, so the two floats are passed as JNI floats. The order
			// int, float, float, int must follow (IFFI)V.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromQuickMenu", "(IFFI)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_fromQuickMenu_IFFI, __args);
		}

		static Delegate cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ == null)
				cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, int, IntPtr, IntPtr>) n_FromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_);
			return cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Handler for the six-argument overload. Both string arguments are copied into C# strings
		/// with DoNotTransfer before the C# method runs.
		/// </summary>
		static void n_FromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.FromQuickMenu (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V", "GetFromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FromQuickMenu (int p0, float p1, float p2, int p3, string p4, string p5)
		{
			if (id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots: four primitives, then the two string handles created just above.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				if (GetType () != ThresholdType)
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V"), __args);
				else
					JNIEnv.CallVoidMethod  (Handle, id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both string references are freed together, after the call has finished with
				// them.
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Static helper with a string in and a string out. The argument reference is freed in
		/// finally, and the result reference is freed by GetString.
		/// </summary>
		static IntPtr id_getFileName_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getFileName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFileName (string p0)
		{
			if (id_getFileName_Ljava_lang_String_ == IntPtr.Zero)
				id_getFileName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFileName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFileName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the protected Java init method. It is needed only when a C# subclass
		/// overrides Init.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_Handler ()
		{
			if (cb_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == null)
				cb_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_);
			return cb_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		}

		/// <summary>
		/// Both object arguments are wrapped without taking ownership. The listener is requested as
		/// the interface type, so a Java-only listener arrives wrapped in the invoker and a C#
		/// implementation arrives as itself.
		/// </summary>
		static void n_Init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p1 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", "GetInit_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_Handler")]
		protected virtual unsafe void Init (global::Android.Content.Context p0, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p1)
		{
			if (id_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args);
		}

		/// <summary>
		/// Constructor taking a Context, an int, a Java Set and a listener. The
		/// ICollection&lt;string&gt; is turned into a Java Set handle for the call.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILjava_util_Set_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/util/Set;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", "")]
		public unsafe AnnotationPropertyViewGroup (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.ICollection<string> p2, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object is already attached to this C# object, so
			// construction stops here and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The set handle is a local reference. It is released in finally once the Java
			// constructor has run, whether or not construction succeeded.
			IntPtr native_p2 = JavaSet<string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// For a C# subclass, the Java object must be an instance of the subclass's own
				// Java type. It is therefore created from GetType() with the signature string,
				// because the cached constructor ID belongs to the base class.
				if (GetType () != typeof (AnnotationPropertyViewGroup)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/util/Set;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated. SetHandle has already attached it, so
					// callbacks made by the constructor can find this C# object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/util/Set;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args);
					return;
				}

				// Path for exactly this type. The constructor ID, named <init> as JNI requires, is
				// cached for later constructions with the same signature.
				if (id_ctor_Landroid_content_Context_ILjava_util_Set_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ILjava_util_Set_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/util/Set;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_util_Set_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_util_Set_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Overload whose third argument is a Java string instead of a set. The rest of the
		/// construction sequence matches the set overload.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", "")]
		public unsafe AnnotationPropertyViewGroup (global::Android.Content.Context p0, int p1, string p2, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java string here and is freed in finally after the Java
			// constructor has copied what it needs.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Subclass path, identical in structure to the set overload but with the String
				// signature.
				if (GetType () != typeof (AnnotationPropertyViewGroup)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/lang/String;Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Three-argument constructor. It has no try/finally because nothing temporary is created:
		/// the Context and the listener travel as existing handles and the int travels by value.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", "")]
		public unsafe AnnotationPropertyViewGroup (global::Android.Content.Context p0, int p1, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Subclass path. It must return right after FinishCreateInstance so the base-type
			// constructor below does not also run.
			if (GetType () != typeof (AnnotationPropertyViewGroup)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ILcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args);
		}

		/// <summary>
		/// Cached delegate for onCheckedChanged. This type declares that it implements
		/// RadioGroup.IOnCheckedChangeListener.
		/// </summary>
		static Delegate cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
#pragma warning disable 0169
		static Delegate GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_RadioGroup_I == null)
				cb_onCheckedChanged_Landroid_widget_RadioGroup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnCheckedChanged_Landroid_widget_RadioGroup_I);
			return cb_onCheckedChanged_Landroid_widget_RadioGroup_I;
		}

		/// <summary>
		/// Wraps the RadioGroup argument without taking ownership and passes the int through
		/// unchanged to the virtual C# method.
		/// </summary>
		static void n_OnCheckedChanged_Landroid_widget_RadioGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.RadioGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RadioGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckedChanged_Landroid_widget_RadioGroup_I;
		[global::Android.Runtime.Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "GetOnCheckedChanged_Landroid_widget_RadioGroup_IHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.RadioGroup p0, int p1)
		{
			if (id_onCheckedChanged_Landroid_widget_RadioGroup_I == IntPtr.Zero)
				id_onCheckedChanged_Landroid_widget_RadioGroup_I = JNIEnv.GetMethodID (class_ref, "onCheckedChanged", "(Landroid/widget/RadioGroup;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckedChanged", "(Landroid/widget/RadioGroup;I)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_onCheckedChanged_Landroid_widget_RadioGroup_I, __args);
		}

		static Delegate cb_prepareDismiss;
#pragma warning disable 0169
		static Delegate GetPrepareDismissHandler ()
		{
			if (cb_prepareDismiss == null)
				cb_prepareDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDismiss);
			return cb_prepareDismiss;
		}

		/// <summary>
		/// No-argument void handler that runs PrepareDismiss on the C# wrapper.
		/// </summary>
		static void n_PrepareDismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareDismiss ();
		}
#pragma warning restore 0169

		static IntPtr id_prepareDismiss;
		[global::Android.Runtime.Register ("prepareDismiss", "()V", "GetPrepareDismissHandler")]
		public virtual unsafe void PrepareDismiss ()
		{
			if (id_prepareDismiss == IntPtr.Zero)
				id_prepareDismiss = JNIEnv.GetMethodID (class_ref, "prepareDismiss", "()V");
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareDismiss", "()V"));
			else
				JNIEnv.CallVoidMethod  (Handle, id_prepareDismiss);
		}

		static Delegate cb_removeAdditionalUI;
#pragma warning disable 0169
		static Delegate GetRemoveAdditionalUIHandler ()
		{
			if (cb_removeAdditionalUI == null)
				cb_removeAdditionalUI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAdditionalUI);
			return cb_removeAdditionalUI;
		}

		/// <summary>
		/// No-argument void handler for removeAdditionalUI.
		/// </summary>
		static void n_RemoveAdditionalUI (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAdditionalUI ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAdditionalUI;
		[global::Android.Runtime.Register ("removeAdditionalUI", "()V", "GetRemoveAdditionalUIHandler")]
		public virtual unsafe void RemoveAdditionalUI ()
		{
			if (id_removeAdditionalUI == IntPtr.Zero)
				id_removeAdditionalUI = JNIEnv.GetMethodID (class_ref, "removeAdditionalUI", "()V");
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAdditionalUI", "()V"));
			else
				JNIEnv.CallVoidMethod  (Handle, id_removeAdditionalUI);
		}

		static Delegate cb_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
#pragma warning disable 0169
		static Delegate GetSetAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_Handler ()
		{
			if (cb_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == null)
				cb_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_);
			return cb_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		}

		/// <summary>
		/// When Java sets the listener on a C# subclass that overrides
		/// SetAnnotationPropertyListener, the argument is wrapped as the interface before the
		/// override runs.
		/// </summary>
		static void n_SetAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnnotationPropertyListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_;
		/// <summary>
		/// Setting a listener directly replaces the peer that the C# events installed. The events
		/// then stop firing until a handler is added after all of theirs were removed.
		/// </summary>
		[global::Android.Runtime.Register ("setAnnotationPropertyListener", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V", "GetSetAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_Handler")]
		public virtual unsafe void SetAnnotationPropertyListener (global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener p0)
		{
			// A null listener is passed as a zero handle. The event remove accessors below rely on
			// this to clear the Java slot when their last handler goes.
			if (id_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ == IntPtr.Zero)
				id_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_ = JNIEnv.GetMethodID (class_ref, "setAnnotationPropertyListener", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnotationPropertyListener", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener;)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_setAnnotationPropertyListener_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListener_, __args);
		}

		static Delegate cb_setSizeViewGroup_I;
#pragma warning disable 0169
		static Delegate GetSetSizeViewGroup_IHandler ()
		{
			if (cb_setSizeViewGroup_I == null)
				cb_setSizeViewGroup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSizeViewGroup_I);
			return cb_setSizeViewGroup_I;
		}

		/// <summary>
		/// Handler for setSizeViewGroup, forwarding the int unchanged.
		/// </summary>
		static void n_SetSizeViewGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeViewGroup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSizeViewGroup_I;
		[global::Android.Runtime.Register ("setSizeViewGroup", "(I)V", "GetSetSizeViewGroup_IHandler")]
		public virtual unsafe void SetSizeViewGroup (int p0)
		{
			if (id_setSizeViewGroup_I == IntPtr.Zero)
				id_setSizeViewGroup_I = JNIEnv.GetMethodID (class_ref, "setSizeViewGroup", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSizeViewGroup", "(I)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_setSizeViewGroup_I, __args);
		}

		static Delegate cb_showIconGrayLines_Z;
#pragma warning disable 0169
		static Delegate GetShowIconGrayLines_ZHandler ()
		{
			if (cb_showIconGrayLines_Z == null)
				cb_showIconGrayLines_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowIconGrayLines_Z);
			return cb_showIconGrayLines_Z;
		}

		/// <summary>
		/// Handler for showIconGrayLines. The JNI boolean arrives as a C# bool.
		/// </summary>
		static void n_ShowIconGrayLines_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowIconGrayLines (p0);
		}
#pragma warning restore 0169

		static IntPtr id_showIconGrayLines_Z;
		[global::Android.Runtime.Register ("showIconGrayLines", "(Z)V", "GetShowIconGrayLines_ZHandler")]
		public virtual unsafe void ShowIconGrayLines (bool p0)
		{
			if (id_showIconGrayLines_Z == IntPtr.Zero)
				id_showIconGrayLines_Z = JNIEnv.GetMethodID (class_ref, "showIconGrayLines", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showIconGrayLines", "(Z)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_showIconGrayLines_Z, __args);
		}

		static Delegate cb_toggleBasicAdvanceView_I;
#pragma warning disable 0169
		static Delegate GetToggleBasicAdvanceView_IHandler ()
		{
			if (cb_toggleBasicAdvanceView_I == null)
				cb_toggleBasicAdvanceView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ToggleBasicAdvanceView_I);
			return cb_toggleBasicAdvanceView_I;
		}

		/// <summary>
		/// Handler for a method that returns a value: the int from the C# method is the value
		/// returned to Java.
		/// </summary>
		static int n_ToggleBasicAdvanceView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToggleBasicAdvanceView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_toggleBasicAdvanceView_I;
		[global::Android.Runtime.Register ("toggleBasicAdvanceView", "(I)I", "GetToggleBasicAdvanceView_IHandler")]
		protected virtual unsafe int ToggleBasicAdvanceView (int p0)
		{
			if (id_toggleBasicAdvanceView_I == IntPtr.Zero)
				id_toggleBasicAdvanceView_I = JNIEnv.GetMethodID (class_ref, "toggleBasicAdvanceView", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			if (GetType () != ThresholdType)
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleBasicAdvanceView", "(I)I"), __args);
			else
				__ret = JNIEnv.CallIntMethod  (Handle, id_toggleBasicAdvanceView_I, __args);
			return __ret;
		}

		static Delegate cb_toggleFreeTextTabs_I;
#pragma warning disable 0169
		static Delegate GetToggleFreeTextTabs_IHandler ()
		{
			if (cb_toggleFreeTextTabs_I == null)
				cb_toggleFreeTextTabs_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ToggleFreeTextTabs_I);
			return cb_toggleFreeTextTabs_I;
		}

		/// <summary>
		/// Handler for the protected toggleFreeTextTabs, forwarding the int.
		/// </summary>
		static void n_ToggleFreeTextTabs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleFreeTextTabs (p0);
		}
#pragma warning restore 0169

		static IntPtr id_toggleFreeTextTabs_I;
		[global::Android.Runtime.Register ("toggleFreeTextTabs", "(I)V", "GetToggleFreeTextTabs_IHandler")]
		protected virtual unsafe void ToggleFreeTextTabs (int p0)
		{
			if (id_toggleFreeTextTabs_I == IntPtr.Zero)
				id_toggleFreeTextTabs_I = JNIEnv.GetMethodID (class_ref, "toggleFreeTextTabs", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleFreeTextTabs", "(I)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_toggleFreeTextTabs_I, __args);
		}

		static Delegate cb_toggleView_IZ;
#pragma warning disable 0169
		static Delegate GetToggleView_IZHandler ()
		{
			if (cb_toggleView_IZ == null)
				cb_toggleView_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_ToggleView_IZ);
			return cb_toggleView_IZ;
		}

		/// <summary>
		/// Handler for toggleView, passing the int and the bool through in order.
		/// </summary>
		static void n_ToggleView_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleView (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_toggleView_IZ;
		[global::Android.Runtime.Register ("toggleView", "(IZ)V", "GetToggleView_IZHandler")]
		protected virtual unsafe void ToggleView (int p0, bool p1)
		{
			if (id_toggleView_IZ == IntPtr.Zero)
				id_toggleView_IZ = JNIEnv.GetMethodID (class_ref, "toggleView", "(IZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleView", "(IZ)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_toggleView_IZ, __args);
		}

		static Delegate cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ == null)
				cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float, int, IntPtr, IntPtr>) n_UpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_);
			return cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java string arguments into C# strings with DoNotTransfer before running the
		/// virtual UpdateAnnotProperties.
		/// </summary>
		static void n_UpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAnnotProperties (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V", "GetUpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateAnnotProperties (int p0, float p1, float p2, int p3, string p4, string p5)
		{
			if (id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				if (GetType () != ThresholdType)
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V"), __args);
				else
					JNIEnv.CallVoidMethod  (Handle, id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		static Delegate cb_updateAnnotPropertyViewGroup_I;
#pragma warning disable 0169
		static Delegate GetUpdateAnnotPropertyViewGroup_IHandler ()
		{
			if (cb_updateAnnotPropertyViewGroup_I == null)
				cb_updateAnnotPropertyViewGroup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateAnnotPropertyViewGroup_I);
			return cb_updateAnnotPropertyViewGroup_I;
		}

		/// <summary>
		/// Handler for updateAnnotPropertyViewGroup, forwarding the int.
		/// </summary>
		static void n_UpdateAnnotPropertyViewGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAnnotPropertyViewGroup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateAnnotPropertyViewGroup_I;
		[global::Android.Runtime.Register ("updateAnnotPropertyViewGroup", "(I)V", "GetUpdateAnnotPropertyViewGroup_IHandler")]
		public virtual unsafe void UpdateAnnotPropertyViewGroup (int p0)
		{
			if (id_updateAnnotPropertyViewGroup_I == IntPtr.Zero)
				id_updateAnnotPropertyViewGroup_I = JNIEnv.GetMethodID (class_ref, "updateAnnotPropertyViewGroup", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAnnotPropertyViewGroup", "(I)V"), __args);
			else
				JNIEnv.CallVoidMethod  (Handle, id_updateAnnotPropertyViewGroup_I, __args);
		}

		static Delegate cb_updateView;
#pragma warning disable 0169
		static Delegate GetUpdateViewHandler ()
		{
			if (cb_updateView == null)
				cb_updateView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateView);
			return cb_updateView;
		}

		/// <summary>
		/// No-argument void handler for updateView.
		/// </summary>
		static void n_UpdateView (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateView ();
		}
#pragma warning restore 0169

		static IntPtr id_updateView;
		[global::Android.Runtime.Register ("updateView", "()V", "GetUpdateViewHandler")]
		public virtual unsafe void UpdateView ()
		{
			if (id_updateView == IntPtr.Zero)
				id_updateView = JNIEnv.GetMethodID (class_ref, "updateView", "()V");
			if (GetType () != ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateView", "()V"));
			else
				JNIEnv.CallVoidMethod  (Handle, id_updateView);
		}

		/// <summary>
		/// Copies of Java static final values, matched by name through Register. As C# constants
		/// they are copied into calling code at build time, so callers do not follow a later
		/// Java-side change until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("ANNOTATION_PROPERTY_ADD_COLOR")]
		public const int AnnotationPropertyAddColor = 2;

		[global::Android.Runtime.Register ("ANNOTATION_PROPERTY_CUSTOM")]
		public const int AnnotationPropertyCustom = 1;

		/// <summary>
		/// The three ANNOTATION_PROPERTY constants take the distinct values 0, 1 and 2. The next
		/// constant also equals 2, so an int alone cannot tell those two apart.
		/// </summary>
		[global::Android.Runtime.Register ("ANNOTATION_PROPERTY_PRESETS")]
		public const int AnnotationPropertyPresets = 0;

		[global::Android.Runtime.Register ("ANNOT_SIGNATURE_THICKNESS_MULTIPLE")]
		public const int AnnotSignatureThicknessMultiple = 2;

		/// <summary>
		/// C# view of the Java listener interface. Its Register attribute names the invoker class
		/// that wraps Java objects implementing it, and each method names the static handler the
		/// runtime binds when a C# class implements the interface.
		/// </summary>
		[Register ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener", "", "ixratra.PDF.Controls.AnnotationPropertyViewGroup/IAnnotationPropertyViewGroupListenerInvoker")]
		public interface IAnnotationPropertyViewGroupListener : IJavaObject {
			[Register ("dismissAnnotProperty", "()V", "GetDismissAnnotPropertyHandler:ixratra.PDF.Controls.AnnotationPropertyViewGroup/IAnnotationPropertyViewGroupListenerInvoker, Tools")]
			void DismissAnnotProperty ();

			[Register ("iconStateChanged", "()V", "GetIconStateChangedHandler:ixratra.PDF.Controls.AnnotationPropertyViewGroup/IAnnotationPropertyViewGroupListenerInvoker, Tools")]
			void IconStateChanged ();

			[Register ("setAnnotPropertySize", "(I)V", "GetSetAnnotPropertySize_IHandler:ixratra.PDF.Controls.AnnotationPropertyViewGroup/IAnnotationPropertyViewGroupListenerInvoker, Tools")]
			void SetAnnotPropertySize (int p0);

			[Register ("updateAnnotPropertyWindow", "(I)V", "GetUpdateAnnotPropertyWindow_IHandler:ixratra.PDF.Controls.AnnotationPropertyViewGroup/IAnnotationPropertyViewGroupListenerInvoker, Tools")]
			void UpdateAnnotPropertyWindow (int p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener so that C# code can call it. Unlike the
		/// outer class, it resolves methods against the wrapped object's own runtime class, kept
		/// per instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener", DoNotGenerateAcw=true)]
		internal class IAnnotationPropertyViewGroupListenerInvoker : global::Java.Lang.Object, IAnnotationPropertyViewGroupListener {

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete Java class. The
			/// method IDs below are resolved against it, which is why they are instance fields
			/// rather than static ones.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the wrapper for a handle through GetObject, with the ownership mode the
			/// caller passes.
			/// </summary>
			public static IAnnotationPropertyViewGroupListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAnnotationPropertyViewGroupListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface is therefore rejected with an InvalidCastException naming
			/// both types, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.controls.AnnotationPropertyViewGroup.AnnotationPropertyViewGroupListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes the field, so a second Dispose does not
			/// free it twice. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			/// Promoting it to a global reference keeps it usable for later calls, and the local
			/// reference is deleted at once.
			/// </summary>
			public IAnnotationPropertyViewGroupListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once, when the invoker type is first initialized, and never released.
			/// Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$AnnotationPropertyViewGroupListener");

			/// <summary>
			/// Returns the per-instance class rather than a shared static one, because different
			/// Java implementations of the interface have different classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAnnotationPropertyViewGroupListenerInvoker); }
			}

			static Delegate cb_dismissAnnotProperty;
#pragma warning disable 0169
			static Delegate GetDismissAnnotPropertyHandler ()
			{
				if (cb_dismissAnnotProperty == null)
					cb_dismissAnnotProperty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissAnnotProperty);
				return cb_dismissAnnotProperty;
			}

			/// <summary>
			/// Lets Java call into a C# implementation of the listener. The target is found from
			/// the Java this pointer and its DismissAnnotProperty runs, whichever C# class
			/// implements the interface.
			/// </summary>
			static void n_DismissAnnotProperty (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DismissAnnotProperty ();
			}
#pragma warning restore 0169

			IntPtr id_dismissAnnotProperty;
			/// <summary>
			/// Always a virtual JNI call with no nonvirtual branch, so the wrapped Java object's
			/// own implementation runs.
			/// </summary>
			public unsafe void DismissAnnotProperty ()
			{
				if (id_dismissAnnotProperty == IntPtr.Zero)
					id_dismissAnnotProperty = JNIEnv.GetMethodID (class_ref, "dismissAnnotProperty", "()V");
				JNIEnv.CallVoidMethod (Handle, id_dismissAnnotProperty);
			}

			static Delegate cb_iconStateChanged;
#pragma warning disable 0169
			static Delegate GetIconStateChangedHandler ()
			{
				if (cb_iconStateChanged == null)
					cb_iconStateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IconStateChanged);
				return cb_iconStateChanged;
			}

			/// <summary>
			/// Handler for iconStateChanged, routed through the interface type so any C#
			/// implementation receives it.
			/// </summary>
			static void n_IconStateChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.IconStateChanged ();
			}
#pragma warning restore 0169

			IntPtr id_iconStateChanged;
			/// <summary>
			/// Resolves iconStateChanged against the per-instance class on first use, then makes a
			/// virtual call with no arguments.
			/// </summary>
			public unsafe void IconStateChanged ()
			{
				if (id_iconStateChanged == IntPtr.Zero)
					id_iconStateChanged = JNIEnv.GetMethodID (class_ref, "iconStateChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_iconStateChanged);
			}

			static Delegate cb_setAnnotPropertySize_I;
#pragma warning disable 0169
			static Delegate GetSetAnnotPropertySize_IHandler ()
			{
				if (cb_setAnnotPropertySize_I == null)
					cb_setAnnotPropertySize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnnotPropertySize_I);
				return cb_setAnnotPropertySize_I;
			}

			/// <summary>
			/// Handler for setAnnotPropertySize. The int arrives as a C# primitive.
			/// </summary>
			static void n_SetAnnotPropertySize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetAnnotPropertySize (p0);
			}
#pragma warning restore 0169

			IntPtr id_setAnnotPropertySize_I;
			/// <summary>
			/// Forwards the int in a one-slot argument buffer using the per-instance method ID.
			/// </summary>
			public unsafe void SetAnnotPropertySize (int p0)
			{
				if (id_setAnnotPropertySize_I == IntPtr.Zero)
					id_setAnnotPropertySize_I = JNIEnv.GetMethodID (class_ref, "setAnnotPropertySize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setAnnotPropertySize_I, __args);
			}

			static Delegate cb_updateAnnotPropertyWindow_I;
#pragma warning disable 0169
			static Delegate GetUpdateAnnotPropertyWindow_IHandler ()
			{
				if (cb_updateAnnotPropertyWindow_I == null)
					cb_updateAnnotPropertyWindow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateAnnotPropertyWindow_I);
				return cb_updateAnnotPropertyWindow_I;
			}

			/// <summary>
			/// Handler for updateAnnotPropertyWindow, passing the int to whichever C# object
			/// implements the interface.
			/// </summary>
			static void n_UpdateAnnotPropertyWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateAnnotPropertyWindow (p0);
			}
#pragma warning restore 0169

			IntPtr id_updateAnnotPropertyWindow_I;
			/// <summary>
			/// Same one-int pattern as SetAnnotPropertySize, with its own lazily resolved method
			/// ID.
			/// </summary>
			public unsafe void UpdateAnnotPropertyWindow (int p0)
			{
				if (id_updateAnnotPropertyWindow_I == IntPtr.Zero)
					id_updateAnnotPropertyWindow_I = JNIEnv.GetMethodID (class_ref, "updateAnnotPropertyWindow", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_updateAnnotPropertyWindow_I, __args);
			}

		}

		/// <summary>
		/// Java-side listener backed by C# delegates. Its Register name gives it a Java class that
		/// forwards each listener call into this object, which raises the matching C# event with
		/// the view group as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/controls/AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListenerImplementor")]
		internal sealed class IAnnotationPropertyViewGroupListenerImplementor : global::Java.Lang.Object, IAnnotationPropertyViewGroupListener {

			/// <summary>
			/// The object reported as sender on every event. The outer class passes the view group
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half of the listener through its no-argument constructor. The
			/// sender is stored after FinishCreateInstance, and every event raised later uses it.
			/// </summary>
			public IAnnotationPropertyViewGroupListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/controls/AnnotationPropertyViewGroup_AnnotationPropertyViewGroupListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handler fields are public so the event accessors can add and remove delegates on
			/// them directly. A null field means that callback does nothing.
			/// </summary>
			public System.EventHandler DismissAnnotPropertyHandler;
			public void DismissAnnotProperty ()
			{
				// Copies the field before testing it, so a handler removed on another thread
				// between the test and the call cannot cause a null dereference.
				var __h = DismissAnnotPropertyHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			public System.EventHandler IconStateChangedHandler;
			public void IconStateChanged ()
			{
				// Same copy-then-test pattern. Each call creates a new, empty EventArgs.
				var __h = IconStateChangedHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// The Java int is wrapped in a new SetAnnotPropertySizeEventArgs on each call, and
			/// subscribers read it back through P0.
			/// </summary>
			public System.EventHandler<SetAnnotPropertySizeEventArgs> SetAnnotPropertySizeHandler;
			public void SetAnnotPropertySize (int p0)
			{
				var __h = SetAnnotPropertySizeHandler;
				if (__h != null)
					__h (sender, new SetAnnotPropertySizeEventArgs (p0));
			}

			/// <summary>
			/// Carries the window int to subscribers through UpdateAnnotPropertyWindowEventArgs.P0.
			/// </summary>
			public System.EventHandler<UpdateAnnotPropertyWindowEventArgs> UpdateAnnotPropertyWindowHandler;
			public void UpdateAnnotPropertyWindow (int p0)
			{
				var __h = UpdateAnnotPropertyWindowHandler;
				if (__h != null)
					__h (sender, new UpdateAnnotPropertyWindowEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null. The remove accessors use it to
			/// decide when to detach the listener from the Java object.
			/// </summary>
			internal static bool __IsEmpty (IAnnotationPropertyViewGroupListenerImplementor value)
			{
				return value.DismissAnnotPropertyHandler == null && value.IconStateChangedHandler == null && value.SetAnnotPropertySizeHandler == null && value.UpdateAnnotPropertyWindowHandler == null;
			}
		}
		
		/// <summary>
		/// The first handler added creates an implementor, registers it through
		/// SetAnnotationPropertyListener and keeps it in the weak reference. Later additions, from
		/// any of the four events, go into that same implementor.
		/// </summary>
		public event System.EventHandler DismissAnnotProperty {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						__CreateIAnnotationPropertyViewGroupListenerImplementor,
						SetAnnotationPropertyListener,
						__h => __h.DismissAnnotPropertyHandler += value);
			}
			// Removes the delegate from the current implementor. Once __IsEmpty reports all four
			// slots empty, the Java listener is cleared by passing null. For example, with
			// handlers on IconStateChanged and SetAnnotPropertySize, removing one leaves the
			// listener installed, and removing the second detaches it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor.__IsEmpty,
						__v => SetAnnotationPropertyListener (null),
						__h => __h.DismissAnnotPropertyHandler -= value);
			}
		}

		
		/// <summary>
		/// Shares the listener slot with the other three events. Adding here reuses an implementor
		/// that another event already created instead of installing a second one.
		/// </summary>
		public event System.EventHandler IconStateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						__CreateIAnnotationPropertyViewGroupListenerImplementor,
						SetAnnotationPropertyListener,
						__h => __h.IconStateChangedHandler += value);
			}
			// Removing the last IconStateChanged handler detaches the Java listener only if the
			// other three events also have no handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor.__IsEmpty,
						__v => SetAnnotationPropertyListener (null),
						__h => __h.IconStateChangedHandler -= value);
			}
		}

		
		/// <summary>
		/// Typed event whose arguments carry the int from setAnnotPropertySize. It goes through the
		/// same shared implementor as the others.
		/// </summary>
		public event System.EventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.SetAnnotPropertySizeEventArgs> SetAnnotPropertySize {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						__CreateIAnnotationPropertyViewGroupListenerImplementor,
						SetAnnotationPropertyListener,
						__h => __h.SetAnnotPropertySizeHandler += value);
			}
			// Removes the delegate from SetAnnotPropertySizeHandler under the same all-empty
			// detach rule.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor.__IsEmpty,
						__v => SetAnnotationPropertyListener (null),
						__h => __h.SetAnnotPropertySizeHandler -= value);
			}
		}

		
		/// <summary>
		/// Typed event for updateAnnotPropertyWindow. Subscribing to it also installs the shared
		/// implementor if none exists yet.
		/// </summary>
		public event System.EventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.UpdateAnnotPropertyWindowEventArgs> UpdateAnnotPropertyWindow {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						__CreateIAnnotationPropertyViewGroupListenerImplementor,
						SetAnnotationPropertyListener,
						__h => __h.UpdateAnnotPropertyWindowHandler += value);
			}
			// Last of the four remove accessors. Like the others, it passes a lambda that ignores
			// its argument and clears the listener with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener, global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor> (
						ref weak_implementor_SetAnnotationPropertyListener,
						global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListenerImplementor.__IsEmpty,
						__v => SetAnnotationPropertyListener (null),
						__h => __h.UpdateAnnotPropertyWindowHandler -= value);
			}
		}
		
		/// <summary>
		/// Factory passed to AddEventHandler. It builds the implementor with this view group as the
		/// sender.
		/// </summary>
		IAnnotationPropertyViewGroupListenerImplementor __CreateIAnnotationPropertyViewGroupListenerImplementor ()
		{
			return new IAnnotationPropertyViewGroupListenerImplementor (this);
		}
		/// <summary>
		/// Carries the single int from setAnnotPropertySize. It is set once in the constructor and
		/// is read-only afterward.
		/// </summary>
		public class SetAnnotPropertySizeEventArgs : global::System.EventArgs
		{
		public SetAnnotPropertySizeEventArgs (int p0)
			{
				this.p0 = p0;
			}
			/// <summary>
			/// Backing field, exposed only through the P0 getter.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// Carries the single int from updateAnnotPropertyWindow. It has the same read-only shape
		/// as SetAnnotPropertySizeEventArgs.
		/// </summary>
		public class UpdateAnnotPropertyWindowEventArgs : global::System.EventArgs
		{
		public UpdateAnnotPropertyWindowEventArgs (int p0)
			{
				this.p0 = p0;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Binds a Java inner class of the view group. Both constructors take the owning view group
		/// first, and the getters return Java strings or boxed Booleans.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource", DoNotGenerateAcw=true)]
		public class FontResource : global::Java.Lang.Object {


			/// <summary>
			/// The nested type keeps its own class cache, so its method IDs are resolved against
			/// the inner class and not the outer one.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FontResource); }
			}

			/// <summary>
			/// Attaches an existing Java object to a new C# wrapper without creating anything on
			/// the Java side.
			/// </summary>
			protected FontResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_getDisplayName;
#pragma warning disable 0169
			static Delegate GetGetDisplayNameHandler ()
			{
				if (cb_getDisplayName == null)
					cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
				return cb_getDisplayName;
			}

			/// <summary>
			/// Returns a new Java string built from the C# DisplayName value, for a C# subclass
			/// that overrides it.
			/// </summary>
			static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DisplayName);
			}
#pragma warning restore 0169

			static IntPtr id_getDisplayName;
			/// <summary>
			/// Maps getDisplayName. The Java string is converted and its local reference is
			/// released by GetString.
			/// </summary>
			public virtual global::System.String DisplayName {
				[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
				get {
					if (id_getDisplayName == IntPtr.Zero)
						id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
					if (GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static Delegate cb_getFilePath;
#pragma warning disable 0169
			static Delegate GetGetFilePathHandler ()
			{
				if (cb_getFilePath == null)
					cb_getFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilePath);
				return cb_getFilePath;
			}

			/// <summary>
			/// Handler for getFilePath, returning the C# value to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FilePath);
			}
#pragma warning restore 0169

			static IntPtr id_getFilePath;
			/// <summary>
			/// Maps getFilePath using the class_ref of FontResource, not of the outer type.
			/// </summary>
			public virtual global::System.String FilePath {
				[global::Android.Runtime.Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
				get {
					if (id_getFilePath == IntPtr.Zero)
						id_getFilePath = JNIEnv.GetMethodID (class_ref, "getFilePath", "()Ljava/lang/String;");
					if (GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFilePath), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static Delegate cb_getFontName;
#pragma warning disable 0169
			static Delegate GetGetFontNameHandler ()
			{
				if (cb_getFontName == null)
					cb_getFontName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontName);
				return cb_getFontName;
			}

			/// <summary>
			/// Handler for getFontName, shaped like the other string handlers of this type.
			/// </summary>
			static IntPtr n_GetFontName (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FontName);
			}
#pragma warning restore 0169

			static IntPtr id_getFontName;
			/// <summary>
			/// Maps getFontName with the usual dispatch split between exact type and C# subclass.
			/// </summary>
			public virtual global::System.String FontName {
				[global::Android.Runtime.Register ("getFontName", "()Ljava/lang/String;", "GetGetFontNameHandler")]
				get {
					if (id_getFontName == IntPtr.Zero)
						id_getFontName = JNIEnv.GetMethodID (class_ref, "getFontName", "()Ljava/lang/String;");
					if (GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFontName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFontName), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static Delegate cb_getPDFTronName;
#pragma warning disable 0169
			static Delegate GetGetPDFTronNameHandler ()
			{
				if (cb_getPDFTronName == null)
					cb_getPDFTronName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPDFTronName);
				return cb_getPDFTronName;
			}

			/// <summary>
			/// Handler for the remaining name getter, returning a new Java string.
			/// </summary>
			static IntPtr n_GetPDFTronName (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PDFTronName);
			}
#pragma warning restore 0169

			static IntPtr id_getPDFTronName;
			/// <summary>
			/// Maps its Java getter and converts the string result the same way as the other name
			/// properties.
			/// </summary>
			public virtual global::System.String PDFTronName {
				[global::Android.Runtime.Register ("getPDFTronName", "()Ljava/lang/String;", "GetGetPDFTronNameHandler")]
				get {
					if (id_getPDFTronName == IntPtr.Zero)
						id_getPDFTronName = JNIEnv.GetMethodID (class_ref, "getPDFTronName", "()Ljava/lang/String;");
					if (GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPDFTronName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPDFTronName), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static Delegate cb_hasFilePath;
#pragma warning disable 0169
			static Delegate GetHasFilePathHandler ()
			{
				if (cb_hasFilePath == null)
					cb_hasFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HasFilePath);
				return cb_hasFilePath;
			}

			/// <summary>
			/// Returns a local handle to the Java Boolean object behind the C# result, so Java
			/// receives a boxed Boolean rather than a primitive.
			/// </summary>
			static IntPtr n_HasFilePath (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HasFilePath ());
			}
#pragma warning restore 0169

			static IntPtr id_hasFilePath;
			[global::Android.Runtime.Register ("hasFilePath", "()Ljava/lang/Boolean;", "GetHasFilePathHandler")]
			public virtual unsafe global::Java.Lang.Boolean HasFilePath ()
			{
				if (id_hasFilePath == IntPtr.Zero)
					id_hasFilePath = JNIEnv.GetMethodID (class_ref, "hasFilePath", "()Ljava/lang/Boolean;");
				if (GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFilePath", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_hasFilePath), JniHandleOwnership.TransferLocalRef);
			}
			
			static Delegate cb_hasFontName;
#pragma warning disable 0169
			static Delegate GetHasFontNameHandler ()
			{
				if (cb_hasFontName == null)
					cb_hasFontName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HasFontName);
				return cb_hasFontName;
			}

			/// <summary>
			/// Handler for hasFontName. Like n_HasFilePath, it hands Java an object handle, not a
			/// primitive.
			/// </summary>
			static IntPtr n_HasFontName (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HasFontName ());
			}
#pragma warning restore 0169

			static IntPtr id_hasFontName;
			[global::Android.Runtime.Register ("hasFontName", "()Ljava/lang/Boolean;", "GetHasFontNameHandler")]
			public virtual unsafe global::Java.Lang.Boolean HasFontName ()
			{
				if (id_hasFontName == IntPtr.Zero)
					id_hasFontName = JNIEnv.GetMethodID (class_ref, "hasFontName", "()Ljava/lang/Boolean;");
				if (GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFontName", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_hasFontName), JniHandleOwnership.TransferLocalRef);
			}
			
			static Delegate cb_hasPDFTronName;
#pragma warning disable 0169
			static Delegate GetHasPDFTronNameHandler ()
			{
				if (cb_hasPDFTronName == null)
					cb_hasPDFTronName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HasPDFTronName);
				return cb_hasPDFTronName;
			}

			/// <summary>
			/// Handler for the third boxed Boolean query.
			/// </summary>
			static IntPtr n_HasPDFTronName (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Controls.AnnotationPropertyViewGroup.FontResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HasPDFTronName ());
			}
#pragma warning restore 0169

			static IntPtr id_hasPDFTronName;
			[global::Android.Runtime.Register ("hasPDFTronName", "()Ljava/lang/Boolean;", "GetHasPDFTronNameHandler")]
			public virtual unsafe global::Java.Lang.Boolean HasPDFTronName ()
			{
				if (id_hasPDFTronName == IntPtr.Zero)
					id_hasPDFTronName = JNIEnv.GetMethodID (class_ref, "hasPDFTronName", "()Ljava/lang/Boolean;");
				if (GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPDFTronName", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_hasPDFTronName), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// __self must be the owning view group. It goes first in the argument list because a
			/// Java inner-class constructor takes its outer instance as a hidden first parameter.
			/// </summary>
			static IntPtr id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			[Register (".ctor", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe FontResource (global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __self, string p1, string p2, string p3, string p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructors, an already-attached handle means no Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// All four strings become Java strings up front and are freed together in finally,
				// including when construction throws.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				try {
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (native_p3);
					__args [4] = new JValue (native_p4);
					// For a C# subclass, the constructor signature is built at run time. The JNI
					// name of the subclass's declaring type supplies the outer-class parameter
					// type in that signature.
					if (GetType () != typeof (FontResource)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}

					// Exact-type path, using the fixed signature with the outer class named
					// directly and caching the constructor ID.
					if (id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}

			/// <summary>
			/// Two-argument constructor: the outer instance, then one string. It follows the same
			/// start, attach and finish sequence as the five-argument form.
			/// </summary>
			static IntPtr id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_;
			[Register (".ctor", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;Ljava/lang/String;)V", "")]
			public unsafe FontResource (global::ixratra.PDF.Controls.AnnotationPropertyViewGroup __self, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The single string is converted before the try block and released in finally
				// after construction.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					// Subclass path. The signature again derives the outer type from
					// GetType().DeclaringType.
					if (GetType () != typeof (FontResource)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;Ljava/lang/String;)V");
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_controls_AnnotationPropertyViewGroup_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
