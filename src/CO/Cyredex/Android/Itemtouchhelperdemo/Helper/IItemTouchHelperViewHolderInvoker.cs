/*
 * Gives managed code a handle-backed view of a Java object implementing the two-method view-holder
 * interface, and lets Java reach a managed implementation of it. Construction validates the handle
 * and keeps a global reference to the object's runtime class. OnItemSelected and OnItemClear
 * resolve their parameterless void method IDs against that class on first use. n_OnItemSelected
 * and n_OnItemClear carry calls from Java back to the managed object.
 */
using System;
using Android.Runtime;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.cyredex.android.itemtouchhelperdemo.helper']/interface[@name='ItemTouchHelperViewHolder']"
	[global::Android.Runtime.Register ("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperViewHolder", DoNotGenerateAcw=true)]
	internal class IItemTouchHelperViewHolderInvoker : global::Java.Lang.Object, global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolder {
		
		/// <summary>
		/// Holds the concrete class of the wrapped object, not the interface class; the method IDs
		/// are resolved on it and it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onItemClear;
		
		IntPtr id_onItemClear;
		static Delegate cb_onItemSelected;
		
		IntPtr id_onItemSelected;
		override protected IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		override protected System.Type ThresholdType {
			get { return typeof (IItemTouchHelperViewHolderInvoker); }
		}

		public static new IItemTouchHelperViewHolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IItemTouchHelperViewHolder> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor stores the handle, so an object of the wrong Java
		/// type is rejected with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.cyredex.android.itemtouchhelperdemo.helper.ItemTouchHelperViewHolder"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed and zeroed first, so calling Dispose again skips the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IItemTouchHelperViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame; the global copy
			// keeps it usable for later calls, and freeing the local keeps the frame's reference
			// table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnItemClearHandler ()
		{
			// Lazily cached, so every callback registration receives the same static delegate.
			if (cb_onItemClear == null)
				cb_onItemClear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnItemClear);
			return cb_onItemClear;
		}

		/// <summary>
		/// DoNotTransfer leaves the borrowed Java handle owned by the caller while the existing or
		/// new managed peer is fetched.
		/// </summary>
		static void n_OnItemClear (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolder __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemClear ();
		}

		public unsafe void OnItemClear ()
		{
			if (id_onItemClear == IntPtr.Zero)
				id_onItemClear = JNIEnv.GetMethodID (class_ref, "onItemClear", "()V");
			// No argument array is passed because "()V" takes no parameters and returns nothing.
			JNIEnv.CallVoidMethod  (Handle, id_onItemClear);
		}

		static Delegate GetOnItemSelectedHandler ()
		{
			if (cb_onItemSelected == null)
				cb_onItemSelected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnItemSelected);
			return cb_onItemSelected;
		}

		static void n_OnItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolder __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected ();
		}

		public unsafe void OnItemSelected ()
		{
			if (id_onItemSelected == IntPtr.Zero)
				id_onItemSelected = JNIEnv.GetMethodID (class_ref, "onItemSelected", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onItemSelected);
		}

		/// <summary>
		/// Only Validate reads this interface class; calls go through the per-object class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperViewHolder");

	}
}
