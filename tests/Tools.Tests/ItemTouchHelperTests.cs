/*
 * Drives a RecyclerView's ItemTouchHelper from its Java side with simulated drags and swipes, then
 * checks what reaches .NET. ListAdapter and Holder record every move, drop, dismissal and holder
 * callback in public lists, and the tests compare those lists afterwards. CountingCallback counts
 * how often Java calls a .NET override for movement flags. Attach wires an adapter and a callback
 * to a new list and returns the Java helper, so a test must attach before it calls userDrag or
 * userSwipe.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using CO.Cyredex.Android.Itemtouchhelperdemo.Helper;
using Xunit;
using JavaItemTouchHelper = android.support.v7.widget.helper.ItemTouchHelper;

namespace Tools.Tests {
	/// <summary>An app's list adapter: it holds strings and hears the moves, the drop and the dismissals.</summary>
	class ListAdapter : RecyclerView.Adapter, IItemTouchHelperAdapter {
		/// <summary>
		/// Items is the live order, and OnItemMove and OnItemDismiss edit it in place, so a drag of
		/// "a" from 0 to 2 over a,b,c,d leaves b,c,a,d.
		/// </summary>
		public readonly List<string> Items;
		/// <summary>
		/// Gets one pair per step, so a drag across two positions arrives as (0,1) then (1,2) and
		/// never as a single (0,2) pair.
		/// </summary>
		public readonly List<(int, int)> Moves = new List<(int, int)> ();
		public readonly List<(int, int)> Drops = new List<(int, int)> ();
		/// <summary>
		/// Holder's callbacks are tagged with the holder's position at that moment, so one drag
		/// from 0 to 2 logs "selected 0" and then "clear 2".
		/// </summary>
		public readonly List<string> HolderEvents = new List<string> ();

		public ListAdapter (params string[] items)
		{
			Items = new List<string> (items);
		}

		public override int ItemCount => Items.Count;

		public override RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType)
		{
			return new Holder (this, new Android.Views.View (Android.App.Application.Context));
		}

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
		}

		public bool OnItemMove (int fromPosition, int toPosition)
		{
			Moves.Add ((fromPosition, toPosition));
			// Removing the item before inserting it leaves it at toPosition in the final list: 0
			// to 1 over a,b,c,d gives b,a,c,d.
			var item = Items [fromPosition];
			Items.RemoveAt (fromPosition);
			Items.Insert (toPosition, item);
			// Keeps RecyclerView's positions in step with Items, and returning true tells the
			// helper that the move was accepted.
			NotifyItemMoved (fromPosition, toPosition);
			return true;
		}

		public void OnItemDrop (int fromPosition, int toPosition)
		{
			// Only records the drop, because the moves have already put Items in its final order.
			Drops.Add ((fromPosition, toPosition));
		}

		public void OnItemDismiss (int position)
		{
			Items.RemoveAt (position);
			NotifyItemRemoved (position);
		}
	}

	class Holder : RecyclerView.ViewHolder, IItemTouchHelperViewHolder {
		readonly ListAdapter adapter;

		public Holder (ListAdapter adapter, Android.Views.View view) : base (view)
		{
			this.adapter = adapter;
		}

		/// <summary>
		/// AdapterPosition is read when the callback fires, so a holder that has moved reports its
		/// new slot.
		/// </summary>
		public void OnItemSelected () => adapter.HolderEvents.Add ("selected " + AdapterPosition);
		public void OnItemClear () => adapter.HolderEvents.Add ("clear " + AdapterPosition);
	}

	/// <summary>A managed subclass that overrides getMovementFlags and calls base.</summary>
	class CountingCallback : SimpleItemTouchHelperCallback {
		public int Calls;

		/// <summary>
		/// Fixes span 1 with both flags true, the setting the flags test expects to give vertical
		/// drag and start/end swipe.
		/// </summary>
		public CountingCallback (IItemTouchHelperAdapter adapter) : base (adapter, 1, true, true) { }

		/// <summary>
		/// Exposes the base's MSpan, so a test can see a value set through SetSpan.
		/// </summary>
		public int Span => MSpan;

		public override int GetMovementFlags (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			// Counts each call Java makes into this override before the base works out the flags.
			Calls++;
			return base.GetMovementFlags (recyclerView, viewHolder);
		}
	}

	public class ItemTouchHelperTests {
		/// <summary>
		/// Builds a list over the adapter and attaches a new helper. The returned Java object's
		/// userDrag and userSwipe then feed gestures through the callback.
		/// </summary>
		static JavaItemTouchHelper Attach (ListAdapter adapter, ItemTouchHelper.Callback callback)
		{
			var list = new RecyclerView (Android.App.Application.Context);
			list.SetAdapter (adapter);
			var helper = new ItemTouchHelper (callback);
			helper.AttachToRecyclerView (list);
			return JavaVm.Peer<JavaItemTouchHelper> (helper);
		}

		[Fact]
		public void DragReordersTheListAndDropsOnce ()
		{
			var adapter = new ListAdapter ("a", "b", "c", "d");
			var user = Attach (adapter, new SimpleItemTouchHelperCallback (adapter, 1, true, true));

			user.userDrag (0, 2);

			Assert.Equal (new [] { "b", "c", "a", "d" }, adapter.Items);
			Assert.Equal (new [] { (0, 1), (1, 2) }, adapter.Moves);
			Assert.Equal (new [] { (0, 2) }, adapter.Drops);
			Assert.Equal (new [] { "selected 0", "clear 2" }, adapter.HolderEvents);
		}

		[Fact]
		public void SwipeDismissesTheItem ()
		{
			var adapter = new ListAdapter ("a", "b", "c");
			var user = Attach (adapter, new SimpleItemTouchHelperCallback (adapter, 1, true, true));

			user.userSwipe (1, ItemTouchHelper.End);

			Assert.Equal (new [] { "a", "c" }, adapter.Items);
			Assert.Empty (adapter.Drops);
		}

		[Fact]
		public void MovementFlagsFollowSpanAndSwipeFlag ()
		{
			var adapter = new ListAdapter ("a");
			var list = new RecyclerView (Android.App.Application.Context);
			list.SetAdapter (adapter);
			var holder = list.FindViewHolderForAdapterPosition (0);
			// Mirrors how movement flags pack: drag directions shifted by 16, swipe directions by
			// 8, and both again in the low byte. With Up|Down = 3 and no swipe, Flags(3, 0) =
			// 196608 | 3 = 196611.
			int Flags (int drag, int swipe) => drag << 16 | swipe << 8 | drag | swipe;
			const int vertical = ItemTouchHelper.Up | ItemTouchHelper.Down;
			const int all = vertical | ItemTouchHelper.Left | ItemTouchHelper.Right;

			Assert.Equal (Flags (vertical, ItemTouchHelper.Start | ItemTouchHelper.End), new SimpleItemTouchHelperCallback (adapter, 1, true, true).GetMovementFlags (list, holder));
			// Span 3 allows drag in all four directions and turns swipe off.
			Assert.Equal (Flags (all, 0), new SimpleItemTouchHelperCallback (adapter, 3, true, true).GetMovementFlags (list, holder));
			// A false fourth argument removes the swipe directions but keeps the vertical drag.
			Assert.Equal (Flags (vertical, 0), new SimpleItemTouchHelperCallback (adapter, 1, true, false).GetMovementFlags (list, holder));

			var disabled = new ListAdapter ("a", "b");
			// With both flags false, neither the drag nor the swipe below changes the list.
			var user = Attach (disabled, new SimpleItemTouchHelperCallback (disabled, 1, false, false));
			user.userDrag (0, 1);
			user.userSwipe (0, ItemTouchHelper.End);
			Assert.Equal (new [] { "a", "b" }, disabled.Items);
		}

		[Fact]
		public void ManagedOverrideIsCalledFromJavaAndBaseReachesJava ()
		{
			var adapter = new ListAdapter ("a", "b");
			var callback = new CountingCallback (adapter);
			var user = Attach (adapter, callback);

			// The swipe toward Start dismisses item 0, and Java calls the override once while
			// handling it.
			user.userSwipe (0, ItemTouchHelper.Start);
			// The base call reaches Java, and Span reading 3 afterwards shows it.
			callback.SetSpan (3);

			Assert.Equal (1, callback.Calls);
			Assert.Equal (new [] { "b" }, adapter.Items);
			Assert.Equal (3, callback.Span);
		}

		[Fact]
		public void InvokerRefusesAnObjectOfAnotherClass ()
		{
			var view = new Android.Views.View (Android.App.Application.Context);

			// A View handle does not implement the interface, so the lookup throws
			// InvalidCastException instead of returning a wrapper.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IItemTouchHelperAdapter> (view.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
