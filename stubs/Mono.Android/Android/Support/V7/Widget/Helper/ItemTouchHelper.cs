// Stand-in for the Android support library's android.support.v7.widget.helper.ItemTouchHelper and its Callback:
// the managed bindings and their Java-side stand-ins. The Java ItemTouchHelper turns the user's drag and swipe
// (played by the example and the tests through userDrag / userSwipe) into the callback calls a device makes: a drag
// only where the callback's isLongPressDragEnabled says so, a swipe only where its isItemViewSwipeEnabled does.
using System;
using Android.Runtime;

namespace Android.Support.V7.Widget.Helper {
	[Register ("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
	public class ItemTouchHelper : Java.Lang.Object {
		public const int Up = 1;
		public const int Down = 2;
		public const int Left = 4;
		public const int Right = 8;
		public const int Start = 16;
		public const int End = 32;

		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/support/v7/widget/helper/ItemTouchHelper", ref java_class_handle);
		static IntPtr id_ctor;
		static IntPtr id_attachToRecyclerView;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ItemTouchHelper);

		protected ItemTouchHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe ItemTouchHelper (Callback callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/widget/helper/ItemTouchHelper$Callback;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (callback);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
		}

		public unsafe void AttachToRecyclerView (RecyclerView recyclerView)
		{
			if (id_attachToRecyclerView == IntPtr.Zero)
				id_attachToRecyclerView = JNIEnv.GetMethodID (class_ref, "attachToRecyclerView", "(Landroid/support/v7/widget/RecyclerView;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (recyclerView);
			JNIEnv.CallVoidMethod (Handle, id_attachToRecyclerView, args);
		}

		[Register ("android/support/v7/widget/helper/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
		public abstract class Callback : Java.Lang.Object {
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int GetMovementFlags (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
			public abstract bool OnMove (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
			public abstract void OnSwiped (RecyclerView.ViewHolder viewHolder, int direction);
		}
	}
}

namespace android.support.v7.widget.helper {
	using RecyclerView = android.support.v7.widget.RecyclerView;
	using Direction = Android.Support.V7.Widget.Helper.ItemTouchHelper;

	[JavaClass ("android/support/v7/widget/helper/ItemTouchHelper")]
	public class ItemTouchHelper : JavaObject {
		public const int ACTION_STATE_IDLE = 0, ACTION_STATE_SWIPE = 1, ACTION_STATE_DRAG = 2;
		const string RecyclerSignature = "Landroid/support/v7/widget/RecyclerView;";
		const string HolderSignature = "Landroid/support/v7/widget/RecyclerView$ViewHolder;";
		public Callback mCallback;
		public RecyclerView mRecyclerView;

		public ItemTouchHelper (Callback callback)
		{
			mCallback = callback;
		}

		public void attachToRecyclerView (RecyclerView recyclerView)
		{
			// Only keeps the view, while the support library's version also hooks the view's touch
			// events.
			mRecyclerView = recyclerView;
		}

		int Flags (RecyclerView.ViewHolder holder, int actionState)
		{
			int flags = JavaVm.Call<int> (mCallback, "getMovementFlags", "(" + RecyclerSignature + HolderSignature + ")I", mRecyclerView, holder);
			// Reads the flags as given, so Start and End are not turned into Left or Right by
			// layout direction as the support library does, and userDrag finds no direction in
			// them.
			return (flags >> (actionState * 8)) & 0xff;
		}

		/// <summary>The user drags the item at one position to another, one neighbour at a time, and lets go.</summary>
		public void userDrag (int from, int to)
		{
			var holder = mRecyclerView.findViewHolderForAdapterPosition (from);
			int step = to > from ? 1 : -1;
			if (holder == null || from == to || !JavaVm.Call<bool> (mCallback, "isLongPressDragEnabled", "()Z") || (Flags (holder, ACTION_STATE_DRAG) & (step > 0 ? Direction.Down | Direction.Right : Direction.Up | Direction.Left)) == 0)
				return;
			JavaVm.Call (mCallback, "onSelectedChanged", "(" + HolderSignature + "I)V", holder, ACTION_STATE_DRAG);
			while (holder.getAdapterPosition () != to) {
				var target = mRecyclerView.findViewHolderForAdapterPosition (holder.getAdapterPosition () + step);
				// Calls onMove for the next neighbour directly, while the support library first
				// checks canDropOver and chooseDropTarget, and calls onMoved after a true onMove.
				if (!JavaVm.Call<bool> (mCallback, "onMove", "(" + RecyclerSignature + HolderSignature + HolderSignature + ")Z", mRecyclerView, holder, target))
					break;
			}
			// On a device, letting go also gives onSelectedChanged with a null holder and
			// ACTION_STATE_IDLE, which neither play method sends.
			JavaVm.Call (mCallback, "clearView", "(" + RecyclerSignature + HolderSignature + ")V", mRecyclerView, holder);
		}

		/// <summary>The user swipes the item at a position away in a direction.</summary>
		public void userSwipe (int position, int direction)
		{
			var holder = mRecyclerView.findViewHolderForAdapterPosition (position);
			if (holder == null || !JavaVm.Call<bool> (mCallback, "isItemViewSwipeEnabled", "()Z") || (Flags (holder, ACTION_STATE_SWIPE) & direction) == 0)
				return;
			JavaVm.Call (mCallback, "onSelectedChanged", "(" + HolderSignature + "I)V", holder, ACTION_STATE_SWIPE);
			JavaVm.Call (mCallback, "onSwiped", "(" + HolderSignature + "I)V", holder, direction);
			JavaVm.Call (mCallback, "clearView", "(" + RecyclerSignature + HolderSignature + ")V", mRecyclerView, holder);
		}

		[JavaClass ("android/support/v7/widget/helper/ItemTouchHelper$Callback")]
		public class Callback : JavaObject {
			public static int makeFlag (int actionState, int directions) => directions << (actionState * 8);

			public static int makeMovementFlags (int dragFlags, int swipeFlags) =>
				makeFlag (ACTION_STATE_IDLE, swipeFlags | dragFlags) | makeFlag (ACTION_STATE_SWIPE, swipeFlags) | makeFlag (ACTION_STATE_DRAG, dragFlags);

			public int getMovementFlags (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => throw new Java.Lang.AbstractMethodError ("getMovementFlags");
			public bool onMove (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target) => throw new Java.Lang.AbstractMethodError ("onMove");
			public void onSwiped (RecyclerView.ViewHolder viewHolder, int direction) => throw new Java.Lang.AbstractMethodError ("onSwiped");
			public bool isLongPressDragEnabled () => true;
			public bool isItemViewSwipeEnabled () => true;
			/// <summary>
			/// Empty here, while in the support library these change and restore the item view's
			/// look.
			/// </summary>
			public void onSelectedChanged (RecyclerView.ViewHolder viewHolder, int actionState) { }
			public void clearView (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) { }
		}
	}
}
