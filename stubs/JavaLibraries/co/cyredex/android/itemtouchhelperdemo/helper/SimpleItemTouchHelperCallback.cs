// Stand-in for the Java class co/cyredex/android/itemtouchhelperdemo/helper/SimpleItemTouchHelperCallback: an
// ItemTouchHelper callback over an ItemTouchHelperAdapter. It answers the movement flags from the span and its two
// flags, asks the adapter to move, tells it of a swipe, of the drop once a drag ends, and tells view holders that
// implement ItemTouchHelperViewHolder when they are selected and cleared.
using Android.Runtime;
using android.support.v7.widget;
using android.support.v7.widget.helper;

namespace co.cyredex.android.itemtouchhelperdemo.helper {
	[JavaClass ("co/cyredex/android/itemtouchhelperdemo/helper/SimpleItemTouchHelperCallback")]
	public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback {
		const int UP = 1, DOWN = 2, LEFT = 4, RIGHT = 8, START = 16, END = 32;
		const string ViewHolderInterface = "co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperViewHolder";

		[JavaMember ("mAdapter", "Lco/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter;")]
		public JavaObject mAdapter;
		public int mSpan;
		public bool mLongPressDragEnabled;
		public bool mItemViewSwipeEnabled;
		public int mDragFromPosition = -1;
		public int mDragToPosition = -1;

		[JavaMember ("<init>", "(Lco/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter;IZZ)V")]
		public SimpleItemTouchHelperCallback (JavaObject adapter, int span, bool longPressDragEnabled, bool itemViewSwipeEnabled)
		{
			mAdapter = adapter;
			mSpan = span;
			mLongPressDragEnabled = longPressDragEnabled;
			mItemViewSwipeEnabled = itemViewSwipeEnabled;
		}

		public bool isLongPressDragEnabled () => mLongPressDragEnabled;

		public bool isItemViewSwipeEnabled () => mItemViewSwipeEnabled;

		public void setSpan (int span)
		{
			mSpan = span;
		}

		/// <summary>A grid drags in four directions and swipes nowhere; a list drags up and down and swipes sideways when allowed.</summary>
		public int getMovementFlags (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			bool grid = mSpan > 1;
			int dragFlags = grid ? UP | DOWN | LEFT | RIGHT : UP | DOWN;
			int swipeFlags = !grid && mItemViewSwipeEnabled ? START | END : 0;
			return makeMovementFlags (dragFlags, swipeFlags);
		}

		public bool onMove (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
		{
			int from = viewHolder.getAdapterPosition ();
			int to = target.getAdapterPosition ();
			if (mDragFromPosition == -1)
				mDragFromPosition = from;
			mDragToPosition = to;
			return JavaVm.Call<bool> (mAdapter, "onItemMove", "(II)Z", from, to);
		}

		public void onSwiped (RecyclerView.ViewHolder viewHolder, int direction)
		{
			JavaVm.Call (mAdapter, "onItemDismiss", "(I)V", viewHolder.getAdapterPosition ());
		}

		public void onSelectedChanged (RecyclerView.ViewHolder viewHolder, int actionState)
		{
			if (actionState != ItemTouchHelper.ACTION_STATE_IDLE && JavaVm.IsInstance (viewHolder, ViewHolderInterface))
				JavaVm.Call (viewHolder, "onItemSelected", "()V");
		}

		public void clearView (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			if (JavaVm.IsInstance (viewHolder, ViewHolderInterface))
				JavaVm.Call (viewHolder, "onItemClear", "()V");
			if (mDragFromPosition != -1 && mDragToPosition != -1 && mDragFromPosition != mDragToPosition)
				JavaVm.Call (mAdapter, "onItemDrop", "(II)V", mDragFromPosition, mDragToPosition);
			mDragFromPosition = mDragToPosition = -1;
		}
	}
}
