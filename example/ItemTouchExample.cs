// The item touch helper: a .NET list adapter under a SimpleItemTouchHelperCallback; the user drags and swipes.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using CO.Cyredex.Android.Itemtouchhelperdemo.Helper;

static class ItemTouchExample {
	/// <summary>
	/// Keeps the rows in a plain list and, after each change to that list, tells the RecyclerView
	/// through the matching Notify call.
	/// </summary>
	class Adapter : RecyclerView.Adapter, IItemTouchHelperAdapter {
		public readonly List<string> Items = new List<string> { "apples", "bread", "cheese", "dates", "eggs" };

		public override int ItemCount => Items.Count;

		public override RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType) =>
			new RecyclerView.ViewHolder (new Android.Views.View (Android.App.Application.Context));

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position) { }

		/// <summary>
		/// Removes the item and then inserts it, so a move from 0 to 3 on apples, bread, cheese,
		/// dates, eggs gives bread, cheese, dates, apples, eggs; returning true accepts the move.
		/// </summary>
		public bool OnItemMove (int fromPosition, int toPosition)
		{
			var item = Items [fromPosition];
			Items.RemoveAt (fromPosition);
			Items.Insert (toPosition, item);
			NotifyItemMoved (fromPosition, toPosition);
			return true;
		}

		public void OnItemDrop (int fromPosition, int toPosition) => Console.WriteLine ($"  dropped: {fromPosition} -> {toPosition}");

		/// <summary>
		/// Prints before removing, because after RemoveAt the position holds the next item.
		/// </summary>
		public void OnItemDismiss (int position)
		{
			Console.WriteLine ($"  dismissed: {Items [position]}");
			Items.RemoveAt (position);
			NotifyItemRemoved (position);
		}
	}

	public static void Run ()
	{
		Console.WriteLine ("Item touch helper");
		var adapter = new Adapter ();
		var list = new RecyclerView (Android.App.Application.Context);
		list.SetAdapter (adapter);
		// With span 1 and both flags true, the callback's getMovementFlags answers as for a list:
		// drag up and down, swipe start and end.
		var callback = new SimpleItemTouchHelperCallback (adapter, 1, true, true);
		var helper = new ItemTouchHelper (callback);
		helper.AttachToRecyclerView (list);
		Console.WriteLine ($"  movement flags: 0x{callback.GetMovementFlags (list, list.FindViewHolderForAdapterPosition (0)):x}");

		var user = JavaVm.Peer<android.support.v7.widget.helper.ItemTouchHelper> (helper);
		// If the drag ends at 3, position 1 then holds cheese, so the swipe removes cheese and
		// leaves bread, dates, apples, eggs.
		user.userDrag (0, 3);
		user.userSwipe (1, ItemTouchHelper.End);
		Console.WriteLine ("  list: " + string.Join (", ", adapter.Items));
	}
}
