/*
 * Wraps a Java object that implements the item-touch adapter interface so managed code can call
 * it, and carries calls made from Java back into a managed implementation. The constructor checks
 * the handle against the interface class and keeps a global reference to the object's runtime
 * class. Each forwarding method looks up its Java method ID on that class on first use and then
 * calls through JNI with its arguments packed into JValue slots. Going the other way, the static
 * n_ methods are reached through delegates handed out by the Get…Handler methods; they turn the
 * incoming handle back into the managed object and call the matching interface method.
 */
using System;
using Android.Runtime;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.cyredex.android.itemtouchhelperdemo.helper']/interface[@name='ItemTouchHelperAdapter']"
	[global::Android.Runtime.Register ("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter", DoNotGenerateAcw=true)]
	internal class IItemTouchHelperAdapterInvoker : global::Java.Lang.Object, global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter {
		
		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// freed in Dispose; every method-ID lookup below runs against it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onItemDismiss_I;
		
		/// <summary>
		/// Per-instance method-ID cache, zero until the first OnItemDismiss call; id_onItemDrop_II
		/// and id_onItemMove_II work the same way.
		/// </summary>
		IntPtr id_onItemDismiss_I;
		static Delegate cb_onItemDrop_II;
		
		IntPtr id_onItemDrop_II;
		static Delegate cb_onItemMove_II;
		
		IntPtr id_onItemMove_II;
		override protected IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		override protected System.Type ThresholdType {
			get { return typeof (IItemTouchHelperAdapterInvoker); }
		}

		public static new IItemTouchHelperAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IItemTouchHelperAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before the base class takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.cyredex.android.itemtouchhelperdemo.helper.ItemTouchHelperAdapter"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after freeing it stops a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IItemTouchHelperAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame,
			// so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnItemDismiss_IHandler ()
		{
			if (cb_onItemDismiss_I == null)
				cb_onItemDismiss_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemDismiss_I);
			return cb_onItemDismiss_I;
		}

		/// <summary>
		/// The handle is borrowed from the Java caller, hence DoNotTransfer: the managed peer it
		/// yields must not take ownership of it.
		/// </summary>
		static void n_OnItemDismiss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDismiss (p0);
		}

		public unsafe void OnItemDismiss (int p0)
		{
			if (id_onItemDismiss_I == IntPtr.Zero)
				id_onItemDismiss_I = JNIEnv.GetMethodID (class_ref, "onItemDismiss", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemDismiss_I, __args);
		}

		static Delegate GetOnItemDrop_IIHandler ()
		{
			if (cb_onItemDrop_II == null)
				cb_onItemDrop_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemDrop_II);
			return cb_onItemDrop_II;
		}

		static void n_OnItemDrop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDrop (p0, p1);
		}

		public unsafe void OnItemDrop (int p0, int p1)
		{
			if (id_onItemDrop_II == IntPtr.Zero)
				id_onItemDrop_II = JNIEnv.GetMethodID (class_ref, "onItemDrop", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemDrop_II, __args);
		}

		static Delegate GetOnItemMove_IIHandler ()
		{
			if (cb_onItemMove_II == null)
				cb_onItemMove_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_OnItemMove_II);
			return cb_onItemMove_II;
		}

		static bool n_OnItemMove_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter __this = global::Java.Lang.Object.GetObject<global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnItemMove (p0, p1);
		}

		/// <summary>
		/// The signature ends in Z, so the Java boolean result comes back through
		/// CallBooleanMethod; OnItemMove(2, 5) fills slot 0 with 2 and slot 1 with 5 and returns
		/// the Java side's answer.
		/// </summary>
		public unsafe bool OnItemMove (int p0, int p1)
		{
			if (id_onItemMove_II == IntPtr.Zero)
				id_onItemMove_II = JNIEnv.GetMethodID (class_ref, "onItemMove", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod  (Handle, id_onItemMove_II, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter");

	}
}
