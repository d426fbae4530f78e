/*
 * Lets managed code create this Java popup window, read and write its protected Java fields, and
 * call its Java methods through JNI, while Java can call back into managed overrides. Every member
 * works the same way: a static handle (class reference, field ID or method ID) is looked up on
 * first use and cached, arguments become JNI values, the call is made, and temporary local
 * references are freed in a finally block. For each overridable method, a static connector builds
 * one delegate that Java invokes; it finds the managed wrapper for the Java object and forwards to
 * the virtual member. Dispatch depends on ThresholdType: the exact type calls virtually, while a
 * managed subclass calls the Java implementation nonvirtually.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace ixratra.PDF.Controls
{
	/// <summary>
	/// Register maps this type to the Java class by its slash-separated name. DoNotGenerateAcw
	/// stops the Xamarin.Android build from emitting a Java companion class for this type, because
	/// the Java class already exists; managed subclasses still get their own.
	/// </summary>
	[Register("com/pdftron/pdf/controls/AnnotationPropertyPopupWindow", DoNotGenerateAcw = true)]
	public class AnnotationPropertyPopupWindow : PopupWindow, AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener
	{

		#region Fields

		/// <summary>
		/// Cached JNI field ID for the Java field mAnchor, where zero means not looked up yet.
		/// Being static, it is shared by every instance, which works because a field ID depends
		/// only on the class and not on the object.
		/// </summary>
		static IntPtr mAnchor_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mAnchor']"
		[Register("mAnchor")]
		protected Android.Views.View MAnchor
		{
			// Reads the Java object field and returns its managed wrapper.
			get
			{
				// The lookup uses "Landroid/view/View;", the JNI type descriptor for
				// android.view.View, so it only matches a Java field of exactly that declared
				// type.
				if (mAnchor_jfieldId == IntPtr.Zero)
					mAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "mAnchor", "Landroid/view/View;");
				// GetObjectField returns a new local reference, and TransferLocalRef gives it to
				// GetObject to release, so the caller deletes nothing. A null Java field comes
				// back as a zero handle and so as null.
				return Java.Lang.Object.GetObject<Android.Views.View>(JNIEnv.GetObjectField(Handle, mAnchor_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The setter repeats the lazy lookup because either accessor may be the first to
				// run.
				if (mAnchor_jfieldId == IntPtr.Zero)
					mAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "mAnchor", "Landroid/view/View;");
				// ToLocalJniHandle makes a local reference to the Java peer of value, in the form
				// SetField expects.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					// After SetField stores the reference, the Java instance keeps the object
					// reachable, so the temporary local reference is no longer needed.
					JNIEnv.SetField(Handle, mAnchor_jfieldId, native_value);
				}
				finally
				{
					// Deleting in finally frees the local reference even when SetField throws, so
					// repeated sets on a long-lived thread do not pile up local references.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Same caching scheme as the anchor field, this time for mAnnotPropertyViewGroup; its
		/// descriptor names the Java AnnotationPropertyViewGroup class in slash form.
		/// </summary>
		static IntPtr mAnnotPropertyViewGroup_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mAnnotPropertyViewGroup']"
		[Register("mAnnotPropertyViewGroup")]
		protected AnnotationPropertyViewGroup MAnnotPropertyViewGroup
		{
			// Returns the managed wrapper of the view group the Java object currently holds.
			get
			{
				if (mAnnotPropertyViewGroup_jfieldId == IntPtr.Zero)
					mAnnotPropertyViewGroup_jfieldId = JNIEnv.GetFieldID(class_ref, "mAnnotPropertyViewGroup", "Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;");
				// GetObject reuses a registered managed wrapper for this Java object if there is
				// one; otherwise it builds one from the handle, and in both cases it takes over
				// the local reference.
				return Java.Lang.Object.GetObject<AnnotationPropertyViewGroup>(JNIEnv.GetObjectField(Handle, mAnnotPropertyViewGroup_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mAnnotPropertyViewGroup_jfieldId == IntPtr.Zero)
					mAnnotPropertyViewGroup_jfieldId = JNIEnv.GetFieldID(class_ref, "mAnnotPropertyViewGroup", "Lcom/pdftron/pdf/controls/AnnotationPropertyViewGroup;");
				// The incoming view group becomes a temporary local reference, which is written to
				// the field and then deleted below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, mAnnotPropertyViewGroup_jfieldId, native_value);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java mContext field, with descriptor
		/// "Landroid/content/Context;".
		/// </summary>
		static IntPtr mContext_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mContext']"
		[Register("mContext")]
		protected Android.Content.Context MContext
		{
			get
			{
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID(class_ref, "mContext", "Landroid/content/Context;");
				// The Context comes back as a wrapper that owns the returned local reference, as
				// for the other object fields.
				return Java.Lang.Object.GetObject<Android.Content.Context>(JNIEnv.GetObjectField(Handle, mContext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID(class_ref, "mContext", "Landroid/content/Context;");
				// The setter creates the local reference itself, so it is responsible for deleting
				// it after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, mContext_jfieldId, native_value);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the boolean field mShowWithLocation; "Z" is the JNI descriptor for
		/// boolean.
		/// </summary>
		static IntPtr mShowWithLocation_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mShowWithLocation']"
		[Register("mShowWithLocation")]
		protected bool MShowWithLocation
		{
			get
			{
				if (mShowWithLocation_jfieldId == IntPtr.Zero)
					mShowWithLocation_jfieldId = JNIEnv.GetFieldID(class_ref, "mShowWithLocation", "Z");
				// Primitive field reads return the value directly, so no local reference is
				// created and nothing needs releasing.
				return JNIEnv.GetBooleanField(Handle, mShowWithLocation_jfieldId);
			}
			set
			{
				if (mShowWithLocation_jfieldId == IntPtr.Zero)
					mShowWithLocation_jfieldId = JNIEnv.GetFieldID(class_ref, "mShowWithLocation", "Z");
				// Writing a primitive needs no try/finally because no reference is involved.
				JNIEnv.SetField(Handle, mShowWithLocation_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the int field mXoff; "I" is the JNI descriptor for int.
		/// </summary>
		static IntPtr mXoff_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mXoff']"
		[Register("mXoff")]
		protected int MXoff
		{
			get
			{
				if (mXoff_jfieldId == IntPtr.Zero)
					mXoff_jfieldId = JNIEnv.GetFieldID(class_ref, "mXoff", "I");
				// Returns the Java int value unchanged, with no conversion or range check.
				return JNIEnv.GetIntField(Handle, mXoff_jfieldId);
			}
			set
			{
				if (mXoff_jfieldId == IntPtr.Zero)
					mXoff_jfieldId = JNIEnv.GetFieldID(class_ref, "mXoff", "I");
				JNIEnv.SetField(Handle, mXoff_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the int field mYoff, looked up the same way as mXoff.
		/// </summary>
		static IntPtr mYoff_jfieldId;

		// Metadata.xml XPath field reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/field[@name='mYoff']"
		[Register("mYoff")]
		protected int MYoff
		{
			get
			{
				if (mYoff_jfieldId == IntPtr.Zero)
					mYoff_jfieldId = JNIEnv.GetFieldID(class_ref, "mYoff", "I");
				// Reads the current Java value on every access; nothing is cached on the managed
				// side.
				return JNIEnv.GetIntField(Handle, mYoff_jfieldId);
			}
			set
			{
				if (mYoff_jfieldId == IntPtr.Zero)
					mYoff_jfieldId = JNIEnv.GetFieldID(class_ref, "mYoff", "I");
				// Any int is accepted and stored as it is.
				JNIEnv.SetField(Handle, mYoff_jfieldId, value);
			}
		}

		#endregion

		/// <summary>
		/// Cached handle to the Java class. FindClass fills it through the ref parameter on first
		/// use and reuses it afterward.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this type starts from this class reference, so it
		/// must resolve before any member can work.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				// The slash-separated name must match the name in the class's Register attribute.
				return JNIEnv.FindClass("com/pdftron/pdf/controls/AnnotationPropertyPopupWindow", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementations receive nonvirtual calls when a managed
		/// subclass calls into this type's members.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value. Equality means the object is exactly
		/// this wrapper type, so a plain virtual JNI call is correct.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(AnnotationPropertyPopupWindow); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected AnnotationPropertyPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the (Context, int, Set) overload. It is only filled on the
		/// exact-type path.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILjava_util_Set_;

		/// <summary>
		/// The descriptor "(Landroid/content/Context;ILjava/util/Set;)V" reads as Context, int,
		/// java.util.Set, returning void, which matches the three arguments built below in that
		/// order.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;ILjava/util/Set;)V", "")]
		public AnnotationPropertyPopupWindow(Android.Content.Context context, int annot_type, ICollection<string> fonts) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with IntPtr.Zero, so a nonzero Handle here means the Java object
			// was created first and the runtime is attaching this managed peer to it. Creating a
			// second Java instance must be skipped in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Turns fonts into a local reference to a new java.util.Set, owned by this constructor
			// and deleted in finally.
			IntPtr native_fonts = JavaSet<string>.ToLocalJniHandle(fonts);
			try
			{
				// A heap array is used instead of stackalloc because StartCreateInstance and
				// FinishCreateInstance take a JValue array.
				JValue[] args = new JValue[3];
				args[0] = new JValue(context);
				args[1] = new JValue(annot_type);
				args[2] = new JValue(native_fonts);
				// A managed subclass needs an instance of its own Java companion class, so
				// creation goes by the managed type and the descriptor, and the Java constructor
				// with that descriptor runs on the subclass's class.
				if (GetType() != typeof(AnnotationPropertyPopupWindow))
				{
					// StartCreateInstance allocates the Java object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor. As a result,
					// calls the constructor makes into overridden methods can already find this
					// managed instance.
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;ILjava/util/Set;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;ILjava/util/Set;)V", args);
					// Returning here stops the exact-type path below from creating a second Java
					// object.
					return;
				}
				// Exact-type path: the "<init>" method ID is looked up on the class reference once
				// and then reused by later constructions.
				if (id_ctor_Landroid_content_Context_ILjava_util_Set_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ILjava_util_Set_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;ILjava/util/Set;)V");
				// The two-step create-then-initialise order is the same as in the subclass branch,
				// for the same reason.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_ILjava_util_Set_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_util_Set_, args);
			}
			finally
			{
				// Runs after the Java constructor has received the set. Whatever the Java object
				// kept from it stays reachable from Java, so only the local reference goes.
				JNIEnv.DeleteLocalRef(native_fonts);
			}
		}

		/// <summary>
		/// Cached constructor ID for the (Context, int, String) overload. It is kept separate
		/// because JNI identifies a constructor by its full descriptor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILjava_lang_String_;

		[Register(".ctor", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public AnnotationPropertyPopupWindow(Android.Content.Context context, int annot_type, string fonts) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString copies fonts into a new Java string as a local reference, which is deleted
			// in finally once the constructor has used it.
			IntPtr native_fonts = JNIEnv.NewString(fonts);
			try
			{
				JValue[] args = new JValue[3];
				args[0] = new JValue(context);
				args[1] = new JValue(annot_type);
				args[2] = new JValue(native_fonts);
				// Same split as the Set overload: a subclass builds its own companion class and
				// the exact type builds the Java class directly.
				if (GetType() != typeof(AnnotationPropertyPopupWindow))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;ILjava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;ILjava/lang/String;)V", args);
					return;
				}
				if (id_ctor_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;ILjava/lang/String;)V");
				// The object is bound before its constructor runs, so callbacks during
				// construction can reach the managed peer.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_fonts);
			}
		}

		/// <summary>
		/// Cached constructor ID for the (Context, int) overload.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_I;

		[Register(".ctor", "(Landroid/content/Context;I)V", "")]
		public AnnotationPropertyPopupWindow(Android.Content.Context context, int annot_type) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are a wrapped object and an int, so no temporary local reference is
			// created and no try/finally is needed.
			JValue[] args = new JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(annot_type);
			// For a subclass, creation is looked up by managed type and the descriptor
			// "(Landroid/content/Context;I)V".
			if (GetType() != typeof(AnnotationPropertyPopupWindow))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;I)V", args);
				return;
			}
			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;I)V");
			// Exact-type construction uses the cached "<init>" ID on the Java class itself.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_I, args);
		}

		#region Methods

		/// <summary>
		/// cb_getColor holds the delegate Java calls when a managed subclass overrides Color, and
		/// id_getColor caches the method ID for calls from managed code.
		/// </summary>
		static Delegate cb_getColor;
		static IntPtr id_getColor;

		/// <summary>
		/// Connector named by the Register attribute on the getter. The runtime calls it while
		/// registering native methods for a subclass, and the delegate is built once and then
		/// shared.
		/// </summary>
		static Delegate GetGetColorHandler()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object; the int result goes straight back to Java.
		/// </summary>
		static int n_GetColor(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the calling JNI frame and the
			// wrapper must not release it.
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual property so that a subclass override runs.
			return __this.Color;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getColor' and count(parameter)=0]"
		public virtual unsafe int Color
		{
			// "()I" means no parameters and an int return.
			[Register("getColor", "()I", "GetGetColorHandler")]
			get
			{
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID(class_ref, "getColor", "()I");
				// The exact type calls virtually, so Java picks the most derived implementation. A
				// subclass calling base.Color goes nonvirtually to ThresholdClass instead, because
				// a virtual call would reach its own Java override, come back here and recurse
				// without end. The method ID in the else branch is looked up on every call.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColor", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getFillColor, used the same way as for getColor.
		/// </summary>
		static Delegate cb_getFillColor;
		static IntPtr id_getFillColor;

		static Delegate GetGetFillColorHandler()
		{
			if (cb_getFillColor == null)
				cb_getFillColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetFillColor);
			return cb_getFillColor;
		}

		static int n_GetFillColor(IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the caller's reference to find the managed wrapper.
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FillColor;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getFillColor' and count(parameter)=0]"
		public virtual unsafe int FillColor
		{
			[Register("getFillColor", "()I", "GetGetFillColorHandler")]
			get
			{
				if (id_getFillColor == IntPtr.Zero)
					id_getFillColor = JNIEnv.GetMethodID(class_ref, "getFillColor", "()I");
				// Same virtual or nonvirtual choice as Color, with the "()I" descriptor.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getFillColor);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFillColor", "()I"));
			}
		}

		/// <summary>
		/// Caches for getFontFilePath, which returns a Java string rather than a primitive.
		/// </summary>
		static Delegate cb_getFontFilePath;
		static IntPtr id_getFontFilePath;

		static Delegate GetGetFontFilePathHandler()
		{
			if (cb_getFontFilePath == null)
				cb_getFontFilePath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFontFilePath);
			return cb_getFontFilePath;
		}

		static IntPtr n_GetFontFilePath(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new Java string local reference, which is
			// returned to Java as the method's result.
			return JNIEnv.NewString(__this.FontFilePath);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getFontFilePath' and count(parameter)=0]"
		public virtual unsafe string FontFilePath
		{
			// "()Ljava/lang/String;" means no parameters and a java.lang.String return.
			[Register("getFontFilePath", "()Ljava/lang/String;", "GetGetFontFilePathHandler")]
			get
			{
				if (id_getFontFilePath == IntPtr.Zero)
					id_getFontFilePath = JNIEnv.GetMethodID(class_ref, "getFontFilePath", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and frees its
				// local reference; a null Java string comes back as null.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getFontFilePath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFontFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for getIcon, another string-returning getter.
		/// </summary>
		static Delegate cb_getIcon;
		static IntPtr id_getIcon;

		static Delegate GetGetIconHandler()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Icon value crosses back to Java as a newly created Java string.
			return JNIEnv.NewString(__this.Icon);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getIcon' and count(parameter)=0]"
		public virtual unsafe string Icon
		{
			[Register("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
			get
			{
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID(class_ref, "getIcon", "()Ljava/lang/String;");
				// Same string return handling as FontFilePath: convert, then free the local
				// reference.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getIcon", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for getOpacity; its delegate type returns float to match the "()F" descriptor.
		/// </summary>
		static Delegate cb_getOpacity;
		static IntPtr id_getOpacity;

		static Delegate GetGetOpacityHandler()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetOpacity);
			return cb_getOpacity;
		}

		static float n_GetOpacity(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float goes back to Java unchanged.
			return __this.Opacity;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getOpacity' and count(parameter)=0]"
		public virtual unsafe float Opacity
		{
			[Register("getOpacity", "()F", "GetGetOpacityHandler")]
			get
			{
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID(class_ref, "getOpacity", "()F");
				// CallFloatMethod matches the "F" return code. Using an int call here would read
				// the wrong return register type.
				if (GetType() == ThresholdType)
					return JNIEnv.CallFloatMethod(Handle, id_getOpacity);
				else
					return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOpacity", "()F"));
			}
		}

		/// <summary>
		/// Caches for the string-returning font name getter.
		/// </summary>
		static Delegate cb_getPDFTronFontName;
		static IntPtr id_getPDFTronFontName;

		static Delegate GetGetPDFTronFontNameHandler()
		{
			if (cb_getPDFTronFontName == null)
				cb_getPDFTronFontName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPDFTronFontName);
			return cb_getPDFTronFontName;
		}

		static IntPtr n_GetPDFTronFontName(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed font name is copied into a new Java string for the caller.
			return JNIEnv.NewString(__this.PDFTronFontName);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getPDFTronFontName' and count(parameter)=0]"
		public virtual unsafe string PDFTronFontName
		{
			[Register("getPDFTronFontName", "()Ljava/lang/String;", "GetGetPDFTronFontNameHandler")]
			get
			{
				if (id_getPDFTronFontName == IntPtr.Zero)
					id_getPDFTronFontName = JNIEnv.GetMethodID(class_ref, "getPDFTronFontName", "()Ljava/lang/String;");
				// The returned Java string is converted and its local reference freed in the same
				// step.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPDFTronFontName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPDFTronFontName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for getThickness, a float getter shaped like getOpacity.
		/// </summary>
		static Delegate cb_getThickness;
		static IntPtr id_getThickness;

		static Delegate GetGetThicknessHandler()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetThickness);
			return cb_getThickness;
		}

		static float n_GetThickness(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Thickness property so overrides are honoured.
			return __this.Thickness;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='getThickness' and count(parameter)=0]"
		public virtual unsafe float Thickness
		{
			[Register("getThickness", "()F", "GetGetThicknessHandler")]
			get
			{
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID(class_ref, "getThickness", "()F");
				// The float result is passed through without scaling or clamping.
				if (GetType() == ThresholdType)
					return JNIEnv.CallFloatMethod(Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getThickness", "()F"));
			}
		}

		/// <summary>
		/// Caches for canUpdateColor; "()Z" means no parameters and a boolean return.
		/// </summary>
		static Delegate cb_canUpdateColor;
		static IntPtr id_canUpdateColor;

		static Delegate GetCanUpdateColorHandler()
		{
			if (cb_canUpdateColor == null)
				cb_canUpdateColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateColor);
			return cb_canUpdateColor;
		}

		static bool n_CanUpdateColor(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back to Java as a JNI boolean.
			return __this.CanUpdateColor();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateColor' and count(parameter)=0]"
		[Register("canUpdateColor", "()Z", "GetCanUpdateColorHandler")]
		public virtual unsafe bool CanUpdateColor()
		{
			if (id_canUpdateColor == IntPtr.Zero)
				id_canUpdateColor = JNIEnv.GetMethodID(class_ref, "canUpdateColor", "()Z");
			// A subclass calling the base version goes nonvirtually to the Java implementation, as
			// for the getters.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateColor);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateColor", "()Z"));
		}

		/// <summary>
		/// Caches for canUpdateFill, with the same shape as canUpdateColor.
		/// </summary>
		static Delegate cb_canUpdateFill;
		static IntPtr id_canUpdateFill;

		static Delegate GetCanUpdateFillHandler()
		{
			if (cb_canUpdateFill == null)
				cb_canUpdateFill = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateFill);
			return cb_canUpdateFill;
		}

		static bool n_CanUpdateFill(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a managed override decides the answer Java sees.
			return __this.CanUpdateFill();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateFill' and count(parameter)=0]"
		[Register("canUpdateFill", "()Z", "GetCanUpdateFillHandler")]
		public virtual unsafe bool CanUpdateFill()
		{
			if (id_canUpdateFill == IntPtr.Zero)
				id_canUpdateFill = JNIEnv.GetMethodID(class_ref, "canUpdateFill", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateFill);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateFill", "()Z"));
		}

		/// <summary>
		/// Caches for canUpdateFont.
		/// </summary>
		static Delegate cb_canUpdateFont;
		static IntPtr id_canUpdateFont;

		static Delegate GetCanUpdateFontHandler()
		{
			if (cb_canUpdateFont == null)
				cb_canUpdateFont = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateFont);
			return cb_canUpdateFont;
		}

		static bool n_CanUpdateFont(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to the Java caller as is.
			return __this.CanUpdateFont();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateFont' and count(parameter)=0]"
		[Register("canUpdateFont", "()Z", "GetCanUpdateFontHandler")]
		public virtual unsafe bool CanUpdateFont()
		{
			if (id_canUpdateFont == IntPtr.Zero)
				id_canUpdateFont = JNIEnv.GetMethodID(class_ref, "canUpdateFont", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateFont);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateFont", "()Z"));
		}

		/// <summary>
		/// Caches for canUpdateIcon.
		/// </summary>
		static Delegate cb_canUpdateIcon;
		static IntPtr id_canUpdateIcon;

		static Delegate GetCanUpdateIconHandler()
		{
			if (cb_canUpdateIcon == null)
				cb_canUpdateIcon = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateIcon);
			return cb_canUpdateIcon;
		}

		static bool n_CanUpdateIcon(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, virtual forward, boolean result.
			return __this.CanUpdateIcon();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateIcon' and count(parameter)=0]"
		[Register("canUpdateIcon", "()Z", "GetCanUpdateIconHandler")]
		public virtual unsafe bool CanUpdateIcon()
		{
			if (id_canUpdateIcon == IntPtr.Zero)
				id_canUpdateIcon = JNIEnv.GetMethodID(class_ref, "canUpdateIcon", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateIcon);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateIcon", "()Z"));
		}

		/// <summary>
		/// Caches for canUpdateOpacity.
		/// </summary>
		static Delegate cb_canUpdateOpacity;
		static IntPtr id_canUpdateOpacity;

		static Delegate GetCanUpdateOpacityHandler()
		{
			if (cb_canUpdateOpacity == null)
				cb_canUpdateOpacity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateOpacity);
			return cb_canUpdateOpacity;
		}

		static bool n_CanUpdateOpacity(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so an override can change the answer.
			return __this.CanUpdateOpacity();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateOpacity' and count(parameter)=0]"
		[Register("canUpdateOpacity", "()Z", "GetCanUpdateOpacityHandler")]
		public virtual unsafe bool CanUpdateOpacity()
		{
			if (id_canUpdateOpacity == IntPtr.Zero)
				id_canUpdateOpacity = JNIEnv.GetMethodID(class_ref, "canUpdateOpacity", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateOpacity);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateOpacity", "()Z"));
		}

		/// <summary>
		/// Caches for canUpdateThickness.
		/// </summary>
		static Delegate cb_canUpdateThickness;
		static IntPtr id_canUpdateThickness;

		static Delegate GetCanUpdateThicknessHandler()
		{
			if (cb_canUpdateThickness == null)
				cb_canUpdateThickness = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanUpdateThickness);
			return cb_canUpdateThickness;
		}

		static bool n_CanUpdateThickness(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's boolean, or the Java result if there is no override.
			return __this.CanUpdateThickness();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='canUpdateThickness' and count(parameter)=0]"
		[Register("canUpdateThickness", "()Z", "GetCanUpdateThicknessHandler")]
		public virtual unsafe bool CanUpdateThickness()
		{
			if (id_canUpdateThickness == IntPtr.Zero)
				id_canUpdateThickness = JNIEnv.GetMethodID(class_ref, "canUpdateThickness", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canUpdateThickness);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canUpdateThickness", "()Z"));
		}

		/// <summary>
		/// Caches for the protected createViewGroup. Its descriptor "(IZLjava/lang/String;)V" reads
		/// as int, boolean, String, returning void.
		/// </summary>
		static Delegate cb_createViewGroup_IZLjava_lang_String_;
		static IntPtr id_createViewGroup_IZLjava_lang_String_;

		static Delegate GetCreateViewGroup_IZLjava_lang_String_Handler()
		{
			if (cb_createViewGroup_IZLjava_lang_String_ == null)
				cb_createViewGroup_IZLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool, IntPtr>)n_CreateViewGroup_IZLjava_lang_String_);
			return cb_createViewGroup_IZLjava_lang_String_;
		}

		/// <summary>
		/// Java passes the string as a reference it still owns, so it is converted with
		/// DoNotTransfer and not deleted here.
		/// </summary>
		static void n_CreateViewGroup_IZLjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateViewGroup(p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='createViewGroup' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String']]"
		[Register("createViewGroup", "(IZLjava/lang/String;)V", "GetCreateViewGroup_IZLjava_lang_String_Handler")]
		protected virtual unsafe void CreateViewGroup(int p0, bool p1, string p2)
		{
			// The method ID is tied to this exact descriptor; an overload with other parameter
			// types would need its own ID.
			if (id_createViewGroup_IZLjava_lang_String_ == IntPtr.Zero)
				id_createViewGroup_IZLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "createViewGroup", "(IZLjava/lang/String;)V");
			// The managed string becomes a local reference that is deleted in finally after the
			// call.
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try
			{
				// stackalloc keeps the argument block on the stack for the duration of the call
				// only, avoiding a heap array; this is why the method is unsafe.
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(native_p2);
				// Same dispatch rule as every other method: virtual for the exact type, nonvirtual
				// on ThresholdClass for subclasses.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_createViewGroup_IZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createViewGroup", "(IZLjava/lang/String;)V"), __args);
			}
			finally
			{
				// Frees the string's local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

		/// <summary>
		/// Caches for dismissAnnotProperty, a no-argument void method with descriptor "()V".
		/// </summary>
		static Delegate cb_dismissAnnotProperty;
		static IntPtr id_dismissAnnotProperty;

		static Delegate GetDismissAnnotPropertyHandler()
		{
			if (cb_dismissAnnotProperty == null)
				cb_dismissAnnotProperty = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DismissAnnotProperty);
			return cb_dismissAnnotProperty;
		}

		static void n_DismissAnnotProperty(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual managed method.
			__this.DismissAnnotProperty();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='dismissAnnotProperty' and count(parameter)=0]"
		[Register("dismissAnnotProperty", "()V", "GetDismissAnnotPropertyHandler")]
		public virtual unsafe void DismissAnnotProperty()
		{
			if (id_dismissAnnotProperty == IntPtr.Zero)
				id_dismissAnnotProperty = JNIEnv.GetMethodID(class_ref, "dismissAnnotProperty", "()V");
			// With no arguments, there is nothing to marshal or free.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_dismissAnnotProperty);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dismissAnnotProperty", "()V"));
		}

		/// <summary>
		/// Caches for the four-argument fromQuickMenu. "(IFFI)V" reads as int, float, float, int,
		/// returning void.
		/// </summary>
		static Delegate cb_fromQuickMenu_IFFI;
		static IntPtr id_fromQuickMenu_IFFI;

		static Delegate GetFromQuickMenu_IFFIHandler()
		{
			if (cb_fromQuickMenu_IFFI == null)
				cb_fromQuickMenu_IFFI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float, int>)n_FromQuickMenu_IFFI);
			return cb_fromQuickMenu_IFFI;
		}

		static void n_FromQuickMenu_IFFI(IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// All four values are primitives, so they pass straight through without conversion.
			__this.FromQuickMenu(p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='fromQuickMenu' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register("fromQuickMenu", "(IFFI)V", "GetFromQuickMenu_IFFIHandler")]
		public virtual unsafe void FromQuickMenu(int p0, float p1, float p2, int p3)
		{
			if (id_fromQuickMenu_IFFI == IntPtr.Zero)
				id_fromQuickMenu_IFFI = JNIEnv.GetMethodID(class_ref, "fromQuickMenu", "(IFFI)V");
			// The four slots must follow the descriptor's order and types, or Java would read the
			// values as the wrong kinds.
			JValue* __args = stackalloc JValue[4];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			__args[3] = new JValue(p3);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_fromQuickMenu_IFFI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fromQuickMenu", "(IFFI)V"), __args);
		}

		/// <summary>
		/// The six-argument fromQuickMenu overload has its own cached delegate and ID, because JNI
		/// tells overloads apart by the full descriptor and not by the name.
		/// </summary>
		static Delegate cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;

		static Delegate GetFromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ == null)
				cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float, int, IntPtr, IntPtr>)n_FromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_);
			return cb_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_;
		}

		static void n_FromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are borrowed from the Java frame and converted without taking
			// ownership.
			string p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString(native_p5, JniHandleOwnership.DoNotTransfer);
			__this.FromQuickMenu(p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='fromQuickMenu' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register("fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V", "GetFromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FromQuickMenu(int p0, float p1, float p2, int p3, string p4, string p5)
		{
			if (id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references before the try block, and finally deletes both
			// after the call.
			IntPtr native_p4 = JNIEnv.NewString(p4);
			IntPtr native_p5 = JNIEnv.NewString(p5);
			try
			{
				// Slots 4 and 5 carry the two string references after the four primitives,
				// matching the descriptor order.
				JValue* __args = stackalloc JValue[6];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);
				__args[3] = new JValue(p3);
				__args[4] = new JValue(native_p4);
				__args[5] = new JValue(native_p5);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_fromQuickMenu_IFFILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fromQuickMenu", "(IFFILjava/lang/String;Ljava/lang/String;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p4);
				JNIEnv.DeleteLocalRef(native_p5);
			}
		}

		/// <summary>
		/// Caches for iconStateChanged, a "()V" method.
		/// </summary>
		static Delegate cb_iconStateChanged;
		static IntPtr id_iconStateChanged;

		static Delegate GetIconStateChangedHandler()
		{
			if (cb_iconStateChanged == null)
				cb_iconStateChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_IconStateChanged);
			return cb_iconStateChanged;
		}

		static void n_IconStateChanged(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, if any, when Java calls iconStateChanged.
			__this.IconStateChanged();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='iconStateChanged' and count(parameter)=0]"
		[Register("iconStateChanged", "()V", "GetIconStateChangedHandler")]
		public virtual unsafe void IconStateChanged()
		{
			if (id_iconStateChanged == IntPtr.Zero)
				id_iconStateChanged = JNIEnv.GetMethodID(class_ref, "iconStateChanged", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_iconStateChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "iconStateChanged", "()V"));
		}

		/// <summary>
		/// Caches for prepareDismiss, another "()V" method.
		/// </summary>
		static Delegate cb_prepareDismiss;
		static IntPtr id_prepareDismiss;

		static Delegate GetPrepareDismissHandler()
		{
			if (cb_prepareDismiss == null)
				cb_prepareDismiss = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PrepareDismiss);
			return cb_prepareDismiss;
		}

		static void n_PrepareDismiss(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual PrepareDismiss.
			__this.PrepareDismiss();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='prepareDismiss' and count(parameter)=0]"
		[Register("prepareDismiss", "()V", "GetPrepareDismissHandler")]
		public virtual unsafe void PrepareDismiss()
		{
			if (id_prepareDismiss == IntPtr.Zero)
				id_prepareDismiss = JNIEnv.GetMethodID(class_ref, "prepareDismiss", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_prepareDismiss);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepareDismiss", "()V"));
		}

		/// <summary>
		/// Caches for setAnchor, which takes a single android.view.View.
		/// </summary>
		static Delegate cb_setAnchor_Landroid_view_View_;
		static IntPtr id_setAnchor_Landroid_view_View_;

		static Delegate GetSetAnchor_Landroid_view_View_Handler()
		{
			if (cb_setAnchor_Landroid_view_View_ == null)
				cb_setAnchor_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAnchor_Landroid_view_View_);
			return cb_setAnchor_Landroid_view_View_;
		}

		static void n_SetAnchor_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming view is wrapped without taking ownership, because the calling JNI frame
			// still owns the reference.
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchor(p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='setAnchor' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register("setAnchor", "(Landroid/view/View;)V", "GetSetAnchor_Landroid_view_View_Handler")]
		public virtual unsafe void SetAnchor(Android.Views.View p0)
		{
			if (id_setAnchor_Landroid_view_View_ == IntPtr.Zero)
				id_setAnchor_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "setAnchor", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue[1];
			// JValue takes the view's existing handle directly, so no extra local reference is
			// made and nothing needs deleting.
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setAnchor_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAnchor", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Caches for setAnnotPropertySize, descriptor "(I)V".
		/// </summary>
		static Delegate cb_setAnnotPropertySize_I;
		static IntPtr id_setAnnotPropertySize_I;

		static Delegate GetSetAnnotPropertySize_IHandler()
		{
			if (cb_setAnnotPropertySize_I == null)
				cb_setAnnotPropertySize_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAnnotPropertySize_I);
			return cb_setAnnotPropertySize_I;
		}

		static void n_SetAnnotPropertySize_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is passed to the managed method unchanged.
			__this.SetAnnotPropertySize(p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='setAnnotPropertySize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("setAnnotPropertySize", "(I)V", "GetSetAnnotPropertySize_IHandler")]
		public virtual unsafe void SetAnnotPropertySize(int p0)
		{
			if (id_setAnnotPropertySize_I == IntPtr.Zero)
				id_setAnnotPropertySize_I = JNIEnv.GetMethodID(class_ref, "setAnnotPropertySize", "(I)V");
			JValue* __args = stackalloc JValue[1];
			// No range check is done before the value reaches Java.
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setAnnotPropertySize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAnnotPropertySize", "(I)V"), __args);
		}

		/// <summary>
		/// Caches for the one-argument show overload, "(Landroid/view/View;)V".
		/// </summary>
		static Delegate cb_show_Landroid_view_View_;
		static IntPtr id_show_Landroid_view_View_;

		static Delegate GetShow_Landroid_view_View_Handler()
		{
			if (cb_show_Landroid_view_View_ == null)
				cb_show_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Show_Landroid_view_View_);
			return cb_show_Landroid_view_View_;
		}

		static void n_Show_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The wrapped view goes to the virtual Show so an override can handle it.
			__this.Show(p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register("show", "(Landroid/view/View;)V", "GetShow_Landroid_view_View_Handler")]
		public virtual unsafe void Show(Android.Views.View p0)
		{
			if (id_show_Landroid_view_View_ == IntPtr.Zero)
				id_show_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "show", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue[1];
			// The view is passed by its current handle, so no reference has to be freed afterward.
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_show_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "show", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Caches for show(View, int, int), which JNI treats as a separate method from the other
		/// show overloads.
		/// </summary>
		static Delegate cb_show_Landroid_view_View_II;
		static IntPtr id_show_Landroid_view_View_II;

		static Delegate GetShow_Landroid_view_View_IIHandler()
		{
			if (cb_show_Landroid_view_View_II == null)
				cb_show_Landroid_view_View_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_Show_Landroid_view_View_II);
			return cb_show_Landroid_view_View_II;
		}

		static void n_Show_Landroid_view_View_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The two ints follow the view in the same order as the descriptor.
			__this.Show(p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register("show", "(Landroid/view/View;II)V", "GetShow_Landroid_view_View_IIHandler")]
		public virtual unsafe void Show(Android.Views.View p0, int p1, int p2)
		{
			if (id_show_Landroid_view_View_II == IntPtr.Zero)
				id_show_Landroid_view_View_II = JNIEnv.GetMethodID(class_ref, "show", "(Landroid/view/View;II)V");
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_show_Landroid_view_View_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "show", "(Landroid/view/View;II)V"), __args);
		}

		/// <summary>
		/// Caches for the six-argument show. "(Landroid/view/View;IIIII)V" means one View followed
		/// by five ints.
		/// </summary>
		static Delegate cb_show_Landroid_view_View_IIIII;
		static IntPtr id_show_Landroid_view_View_IIIII;

		static Delegate GetShow_Landroid_view_View_IIIIIHandler()
		{
			if (cb_show_Landroid_view_View_IIIII == null)
				cb_show_Landroid_view_View_IIIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int>)n_Show_Landroid_view_View_IIIII);
			return cb_show_Landroid_view_View_IIIII;
		}

		static void n_Show_Landroid_view_View_IIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards all six values, in the same order, to the virtual overload.
			__this.Show(p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='show' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register("show", "(Landroid/view/View;IIIII)V", "GetShow_Landroid_view_View_IIIIIHandler")]
		public virtual unsafe void Show(Android.Views.View p0, int p1, int p2, int p3, int p4, int p5)
		{
			if (id_show_Landroid_view_View_IIIII == IntPtr.Zero)
				id_show_Landroid_view_View_IIIII = JNIEnv.GetMethodID(class_ref, "show", "(Landroid/view/View;IIIII)V");
			// Six stack slots: the view first, then the five ints in descriptor order.
			JValue* __args = stackalloc JValue[6];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			__args[3] = new JValue(p3);
			__args[4] = new JValue(p4);
			__args[5] = new JValue(p5);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_show_Landroid_view_View_IIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "show", "(Landroid/view/View;IIIII)V"), __args);
		}

		/// <summary>
		/// Caches for updateAnnotProperties. Its descriptor matches the six-argument fromQuickMenu,
		/// but the method name differs, so it gets its own method ID.
		/// </summary>
		static Delegate cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;

		static Delegate GetUpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ == null)
				cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float, float, int, IntPtr, IntPtr>)n_UpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_);
			return cb_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString(native_p5, JniHandleOwnership.DoNotTransfer);
			// The strings are borrowed as in fromQuickMenu, and the call goes to the virtual
			// managed method.
			__this.UpdateAnnotProperties(p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='updateAnnotProperties' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register("updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V", "GetUpdateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateAnnotProperties(int p0, float p1, float p2, int p3, string p4, string p5)
		{
			if (id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V");
			// Two new local references are created for the strings; both are freed in finally.
			IntPtr native_p4 = JNIEnv.NewString(p4);
			IntPtr native_p5 = JNIEnv.NewString(p5);
			try
			{
				JValue* __args = stackalloc JValue[6];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);
				__args[3] = new JValue(p3);
				__args[4] = new JValue(native_p4);
				__args[5] = new JValue(native_p5);
				// Dispatch follows the same ThresholdType comparison used everywhere in this type.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_updateAnnotProperties_IFFILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateAnnotProperties", "(IFFILjava/lang/String;Ljava/lang/String;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p4);
				JNIEnv.DeleteLocalRef(native_p5);
			}
		}

		/// <summary>
		/// Caches for updateAnnotPropertyWindow, descriptor "(I)V".
		/// </summary>
		static Delegate cb_updateAnnotPropertyWindow_I;
		static IntPtr id_updateAnnotPropertyWindow_I;

		static Delegate GetUpdateAnnotPropertyWindow_IHandler()
		{
			if (cb_updateAnnotPropertyWindow_I == null)
				cb_updateAnnotPropertyWindow_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_UpdateAnnotPropertyWindow_I);
			return cb_updateAnnotPropertyWindow_I;
		}

		static void n_UpdateAnnotPropertyWindow_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is passed unchanged to the managed override or base.
			__this.UpdateAnnotPropertyWindow(p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='updateAnnotPropertyWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("updateAnnotPropertyWindow", "(I)V", "GetUpdateAnnotPropertyWindow_IHandler")]
		public virtual unsafe void UpdateAnnotPropertyWindow(int p0)
		{
			if (id_updateAnnotPropertyWindow_I == IntPtr.Zero)
				id_updateAnnotPropertyWindow_I = JNIEnv.GetMethodID(class_ref, "updateAnnotPropertyWindow", "(I)V");
			JValue* __args = stackalloc JValue[1];
			// One int slot; no reference is created, so there is no cleanup.
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_updateAnnotPropertyWindow_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateAnnotPropertyWindow", "(I)V"), __args);
		}

		/// <summary>
		/// Caches for updateView, a no-argument void method.
		/// </summary>
		static Delegate cb_updateView;
		static IntPtr id_updateView;

		static Delegate GetUpdateViewHandler()
		{
			if (cb_updateView == null)
				cb_updateView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdateView);
			return cb_updateView;
		}

		static void n_UpdateView(IntPtr jnienv, IntPtr native__this)
		{
			AnnotationPropertyPopupWindow __this = Java.Lang.Object.GetObject<AnnotationPropertyPopupWindow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the virtual UpdateView.
			__this.UpdateView();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.pdftron.pdf.controls']/class[@name='AnnotationPropertyPopupWindow']/method[@name='updateView' and count(parameter)=0]"
		[Register("updateView", "()V", "GetUpdateViewHandler")]
		public virtual unsafe void UpdateView()
		{
			if (id_updateView == IntPtr.Zero)
				id_updateView = JNIEnv.GetMethodID(class_ref, "updateView", "()V");
			// A managed subclass that calls the base UpdateView ends up in the Java implementation
			// through the nonvirtual call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_updateView);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateView", "()V"));
		}

		#endregion

	}
}
