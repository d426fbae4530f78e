/*
 * Wraps a Java ItemTouchHelper.Callback subclass so C# code can construct it, read and write its
 * Java fields, and override its callbacks. Each public method caches a JNI method ID, packs its
 * arguments into a stack-allocated JValue array and calls into Java. In the other direction, each
 * Register attribute names a static connector that builds an n_ delegate once. That delegate wraps
 * the raw Java handles and calls the managed virtual, so a C# override runs when Java invokes the
 * method. Field and method IDs live in static slots shared by every instance.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper
{
	[Register("co/cyredex/android/itemtouchhelperdemo/helper/SimpleItemTouchHelperCallback", DoNotGenerateAcw = true)]
	public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback {
		const string JniClassName = "co/cyredex/android/itemtouchhelperdemo/helper/SimpleItemTouchHelperCallback";
		const string AdapterSignature = "Lco/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter;";
		/// <summary>
		/// CtorSignature evaluates to (L…ItemTouchHelperAdapter;IZZ)V, which matches the
		/// constructor's four arguments: the adapter, an int span and two booleans.
		/// </summary>
		const string CtorSignature = "(" + AdapterSignature + "IZZ)V";
		const string MovementFlagsSignature = "(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;)I";
		const string OnMoveSignature = "(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;Landroid/support/v7/widget/RecyclerView$ViewHolder;)Z";
		const string OnSwipedSignature = "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
		const string SetSpanSignature = "(I)V";

		[Register("ALPHA_FULL")]
		public const float AlphaFull = 1f;

		/// <summary>
		/// These view type codes match the Java class: content is 0, header 1 and footer 2.
		/// </summary>
		[Register("VIEW_TYPE_CONTENT")]
		public const int ViewTypeContent = 0;

		[Register("VIEW_TYPE_FOOTER")]
		public const int ViewTypeFooter = 2;

		[Register("VIEW_TYPE_HEADER")]
		public const int ViewTypeHeader = 1;

		/// <summary>
		/// Field IDs for the Java instance fields below; FieldId fills each one on first access and
		/// reuses it afterwards.
		/// </summary>
		static IntPtr mAdapter_jfieldId;
		static IntPtr mDragFromPosition_jfieldId;
		static IntPtr mDragToPosition_jfieldId;
		static IntPtr mItemViewSwipeEnabled_jfieldId;
		static IntPtr mLongPressDragEnabled_jfieldId;
		static IntPtr mSpan_jfieldId;

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs and connector delegates are each created lazily on first use and are never
		/// reset by this class.
		/// </summary>
		static IntPtr id_ctor;
		static Delegate cb_getMovementFlags;
		static IntPtr id_getMovementFlags;
		static Delegate cb_onMove;
		static IntPtr id_onMove;
		static Delegate cb_onSwiped;
		static IntPtr id_onSwiped;
		static Delegate cb_setSpan;
		static IntPtr id_setSpan;

		/// <summary>
		/// Looks up a field ID only while the slot is still zero and writes it back through ref, so
		/// each field is resolved once per process.
		/// </summary>
		static IntPtr FieldId(ref IntPtr fieldId, string name, string signature)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
			return fieldId;
		}

		[Register("mAdapter")]
		protected IItemTouchHelperAdapter MAdapter {
			get {
				IntPtr fieldId = FieldId(ref mAdapter_jfieldId, "mAdapter", AdapterSignature);
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so it is not deleted here.
				return Java.Lang.Object.GetObject<IItemTouchHelperAdapter>(JNIEnv.GetObjectField(Handle, fieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr fieldId = FieldId(ref mAdapter_jfieldId, "mAdapter", AdapterSignature);
				// The value becomes a local reference only for the SetField call. The finally
				// deletes it even if SetField throws, while the Java field keeps its own
				// reference.
				IntPtr localRef = JNIEnv.ToLocalJniHandle(value);
				try {
					JNIEnv.SetField(Handle, fieldId, localRef);
				} finally {
					JNIEnv.DeleteLocalRef(localRef);
				}
			}
		}

		[Register("mDragFromPosition")]
		protected int MDragFromPosition {
			// Each int and bool property reads or writes the Java field directly, so it always
			// reflects the Java object's current state and nothing is cached on the C# side.
			get { return JNIEnv.GetIntField(Handle, FieldId(ref mDragFromPosition_jfieldId, "mDragFromPosition", "I")); }
			set { JNIEnv.SetField(Handle, FieldId(ref mDragFromPosition_jfieldId, "mDragFromPosition", "I"), value); }
		}

		[Register("mDragToPosition")]
		protected int MDragToPosition {
			get { return JNIEnv.GetIntField(Handle, FieldId(ref mDragToPosition_jfieldId, "mDragToPosition", "I")); }
			set { JNIEnv.SetField(Handle, FieldId(ref mDragToPosition_jfieldId, "mDragToPosition", "I"), value); }
		}

		[Register("mItemViewSwipeEnabled")]
		protected bool MItemViewSwipeEnabled {
			get { return JNIEnv.GetBooleanField(Handle, FieldId(ref mItemViewSwipeEnabled_jfieldId, "mItemViewSwipeEnabled", "Z")); }
			set { JNIEnv.SetField(Handle, FieldId(ref mItemViewSwipeEnabled_jfieldId, "mItemViewSwipeEnabled", "Z"), value); }
		}

		[Register("mLongPressDragEnabled")]
		protected bool MLongPressDragEnabled {
			get { return JNIEnv.GetBooleanField(Handle, FieldId(ref mLongPressDragEnabled_jfieldId, "mLongPressDragEnabled", "Z")); }
			set { JNIEnv.SetField(Handle, FieldId(ref mLongPressDragEnabled_jfieldId, "mLongPressDragEnabled", "Z"), value); }
		}

		[Register("mSpan")]
		protected int MSpan {
			get { return JNIEnv.GetIntField(Handle, FieldId(ref mSpan_jfieldId, "mSpan", "I")); }
			set { JNIEnv.SetField(Handle, FieldId(ref mSpan_jfieldId, "mSpan", "I"), value); }
		}

		internal static IntPtr class_ref {
			// Passing java_class_handle by ref keeps the looked-up class there for later calls.
			get { return JNIEnv.FindClass(JniClassName, ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the invoke methods below tell this exact type apart
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(SimpleItemTouchHelperCallback); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether this wrapper takes over javaReference.
		/// </summary>
		protected SimpleItemTouchHelperCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", CtorSignature, "")]
		public unsafe SimpleItemTouchHelperCallback(IItemTouchHelperAdapter adapter, int span, bool longPressDragEnabled, bool itemViewSwipeEnabled) 
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) 
		{
			// A nonzero Handle means a Java peer is already bound, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match CtorSignature: adapter, span, longPressDragEnabled,
			// itemViewSwipeEnabled.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(adapter);
			args[1] = new JValue(span);
			args[2] = new JValue(longPressDragEnabled);
			args[3] = new JValue(itemViewSwipeEnabled);

			// For a subclass, the Java instance is created from GetType() so that it matches the
			// subclass rather than this class.
			if (GetType() != typeof(SimpleItemTouchHelperCallback)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, args);
				return;
			}

			// The exact type uses the cached <init> ID on class_ref. Start and Finish split
			// allocation from running the constructor, and the handle is bound in between.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
		}

		/// <summary>
		/// This connector is named in GetMovementFlags's Register attribute; it builds the delegate
		/// once and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
		{
			if (cb_getMovementFlags == null)
				cb_getMovementFlags = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_GetMovementFlags));
			return cb_getMovementFlags;
		}

		/// <summary>
		/// Runs when Java calls getMovementFlags. It wraps the handles with DoNotTransfer because
		/// they belong to the caller, then calls the managed virtual so that a subclass override
		/// receives the call.
		/// </summary>
		static int n_GetMovementFlags(IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView, IntPtr native_viewHolder)
		{
			var self = Java.Lang.Object.GetObject<SimpleItemTouchHelperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var recyclerView = Java.Lang.Object.GetObject<RecyclerView>(native_recyclerView, JniHandleOwnership.DoNotTransfer);
			var viewHolder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_viewHolder, JniHandleOwnership.DoNotTransfer);
			return self.GetMovementFlags(recyclerView, viewHolder);
		}

		[Register("getMovementFlags", MovementFlagsSignature, "GetGetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			if (id_getMovementFlags == IntPtr.Zero)
				id_getMovementFlags = JNIEnv.GetMethodID(class_ref, "getMovementFlags", MovementFlagsSignature);

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(recyclerView);
			args[1] = new JValue(viewHolder);

			// The exact type makes a normal virtual call. A subclass instead calls non-virtually
			// on ThresholdClass, so base.GetMovementFlags from an override reaches the Java
			// implementation instead of looping back into the override through the connector. In
			// that branch the method ID is looked up on every call.
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_getMovementFlags, args);
			return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMovementFlags", MovementFlagsSignature), args);
		}

		static Delegate GetOnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
		{
			if (cb_onMove == null)
				cb_onMove = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_OnMove));
			return cb_onMove;
		}

		/// <summary>
		/// Works like n_GetMovementFlags but adds a second view holder, target; the managed result
		/// goes back to Java as a boolean.
		/// </summary>
		static bool n_OnMove(IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView, IntPtr native_viewHolder, IntPtr native_target)
		{
			var self = Java.Lang.Object.GetObject<SimpleItemTouchHelperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var recyclerView = Java.Lang.Object.GetObject<RecyclerView>(native_recyclerView, JniHandleOwnership.DoNotTransfer);
			var viewHolder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_viewHolder, JniHandleOwnership.DoNotTransfer);
			var target = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_target, JniHandleOwnership.DoNotTransfer);
			return self.OnMove(recyclerView, viewHolder, target);
		}

		[Register("onMove", OnMoveSignature, "GetOnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
		{
			if (id_onMove == IntPtr.Zero)
				id_onMove = JNIEnv.GetMethodID(class_ref, "onMove", OnMoveSignature);

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(recyclerView);
			args[1] = new JValue(viewHolder);
			args[2] = new JValue(target);

			// Uses the same dispatch as GetMovementFlags: a virtual call for the exact type, a
			// non-virtual call for subclasses.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_onMove, args);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onMove", OnMoveSignature), args);
		}

		static Delegate GetOnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
		{
			if (cb_onSwiped == null)
				cb_onSwiped = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnSwiped));
			return cb_onSwiped;
		}

		/// <summary>
		/// direction is passed unchanged to the managed OnSwiped.
		/// </summary>
		static void n_OnSwiped(IntPtr jnienv, IntPtr native__this, IntPtr native_viewHolder, int direction)
		{
			var self = Java.Lang.Object.GetObject<SimpleItemTouchHelperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewHolder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_viewHolder, JniHandleOwnership.DoNotTransfer);
			self.OnSwiped(viewHolder, direction);
		}

		[Register("onSwiped", OnSwipedSignature, "GetOnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
		{
			if (id_onSwiped == IntPtr.Zero)
				id_onSwiped = JNIEnv.GetMethodID(class_ref, "onSwiped", OnSwipedSignature);

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(viewHolder);
			args[1] = new JValue(direction);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_onSwiped, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSwiped", OnSwipedSignature), args);
		}

		static Delegate GetSetSpan_IHandler()
		{
			if (cb_setSpan == null)
				cb_setSpan = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSpan));
			return cb_setSpan;
		}

		/// <summary>
		/// Java calls to setSpan arrive here and reach the managed SetSpan, including a subclass
		/// override.
		/// </summary>
		static void n_SetSpan(IntPtr jnienv, IntPtr native__this, int span)
		{
			Java.Lang.Object.GetObject<SimpleItemTouchHelperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSpan(span);
		}

		/// <summary>
		/// SetSpan is declared here as virtual rather than as an override, so subclasses can
		/// replace it.
		/// </summary>
		[Register("setSpan", SetSpanSignature, "GetSetSpan_IHandler")]
		public virtual unsafe void SetSpan(int span)
		{
			if (id_setSpan == IntPtr.Zero)
				id_setSpan = JNIEnv.GetMethodID(class_ref, "setSpan", SetSpanSignature);

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(span);

			// Unlike writing the MSpan field, this invokes the Java setSpan method itself, so
			// whatever that method does also runs.
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_setSpan, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSpan", SetSpanSignature), args);
		}
	}
}
