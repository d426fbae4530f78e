/*
 * Declares three managed interfaces that mirror the Java interfaces named in their Register
 * attributes, so Java objects implementing them can be used from C# and C# objects can be handed
 * to Java. Each method's Register attribute pairs a Java method name and JNI signature with the
 * handler and invoker type that the runtime uses to dispatch calls across the boundary. Deriving
 * from IJavaObject and IDisposable ties each implementation to a Java peer.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper
{
	[Register("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperAdapter", "", "CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapterInvoker")]
	public interface IItemTouchHelperAdapter : IJavaObject, IDisposable
	{
		[Register("onItemDismiss", "(I)V", "GetOnItemDismiss_IHandler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapterInvoker, Tools")]
		void OnItemDismiss(int position);

		[Register("onItemDrop", "(II)V", "GetOnItemDrop_IIHandler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapterInvoker, Tools")]
		void OnItemDrop(int fromPosition, int toPosition);

		/// <summary>
		/// The signature (II)Z means Java passes two ints and expects a boolean back, which maps to
		/// the bool return here. The other two adapter methods, (I)V and (II)V, return nothing.
		/// </summary>
		[Register("onItemMove", "(II)Z", "GetOnItemMove_IIHandler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperAdapterInvoker, Tools")]
		bool OnItemMove(int fromPosition, int toPosition);
	}

	[Register("co/cyredex/android/itemtouchhelperdemo/helper/ItemTouchHelperViewHolder", "", "CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolderInvoker")]
	public interface IItemTouchHelperViewHolder : IJavaObject, IDisposable
	{
		[Register("onItemClear", "()V", "GetOnItemClearHandler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolderInvoker, Tools")]
		void OnItemClear();

		[Register("onItemSelected", "()V", "GetOnItemSelectedHandler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IItemTouchHelperViewHolderInvoker, Tools")]
		void OnItemSelected();
	}

	[Register("co/cyredex/android/itemtouchhelperdemo/helper/OnStartDragListener", "", "CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListenerInvoker")]
	public interface IOnStartDragListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature takes RecyclerView$ViewHolder, the nested Java class that
		/// RecyclerView.ViewHolder wraps, so a view holder crosses the boundary as that Java type
		/// in either direction.
		/// </summary>
		[Register("onStartDrag", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetOnStartDrag_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler:CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListenerInvoker, Tools")]
		void OnStartDrag(RecyclerView.ViewHolder viewHolder);
	}
}
