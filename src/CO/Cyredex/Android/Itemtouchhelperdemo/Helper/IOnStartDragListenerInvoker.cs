/*
 * Lets managed code call a Java drag-start listener and lets Java reach a managed one, passing a
 * RecyclerView.ViewHolder across in both directions. The constructor validates the handle against
 * the listener interface and keeps a global reference to the object's runtime class. OnStartDrag
 * resolves its method ID on that class on first use and sends the view holder as its single object
 * argument. n_OnStartDrag wraps both incoming handles before calling the managed listener.
 */
using System;
using Android.Runtime;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.cyredex.android.itemtouchhelperdemo.helper']/interface[@name='OnStartDragListener']"
	[global::Android.Runtime.Register ("co/cyredex/android/itemtouchhelperdemo/helper/OnStartDragListener", DoNotGenerateAcw=true)]
	internal class IOnStartDragListenerInvoker : global::Java.Lang.Object, global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListener {
		
		IntPtr class_ref;

		static Delegate cb_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		
		IntPtr id_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		override protected IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		override protected System.Type ThresholdType {
			get { return typeof (IOnStartDragListenerInvoker); }
		}

		public static new IOnStartDragListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnStartDragListener> (handle, transfer);
		}

		/// <summary>
		/// An incompatible object fails here with InvalidCastException, naming both its actual Java
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.cyredex.android.itemtouchhelperdemo.helper.OnStartDragListener"));
			return handle;
		}

		/// <summary>
		/// Releases and clears the class reference before the base disposes the object handle, so a
		/// second call does not free it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnStartDragListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the short-lived local class reference to a global one kept in class_ref for
			// the object's lifetime, then frees the local.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Both the listener and the view holder handles are borrowed from the Java caller, so each
		/// is wrapped with DoNotTransfer; p0 becomes the view holder's managed peer before the
		/// call.
		/// </summary>
		static void n_OnStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListener __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStartDrag (p0);
		}

		public unsafe void OnStartDrag (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onStartDrag", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			// The single JValue carries the view holder's Java handle, matching the one object
			// parameter and void return in the signature string.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/cyredex/android/itemtouchhelperdemo/helper/OnStartDragListener");

	}
}
