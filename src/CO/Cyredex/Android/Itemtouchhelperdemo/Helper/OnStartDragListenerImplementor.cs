/*
 * Turns a Java drag-start callback into a .NET event: Java calls OnStartDrag on the implementor,
 * which raises Handler with the stored sender and the view holder wrapped in StartDragEventArgs.
 */
using System;
using Android.Runtime;

namespace CO.Cyredex.Android.Itemtouchhelperdemo.Helper {
	// event StartDragEventArgs
	public class StartDragEventArgs : EventArgs
	{
				public StartDragEventArgs (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0)
		{
			this.p0 = p0;
		}
	
		global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0;
		public global::Android.Support.V7.Widget.RecyclerView.ViewHolder P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/co/cyredex/android/itemtouchhelperdemo/helper/OnStartDragListenerImplementor")]
	internal sealed class IOnStartDragListenerImplementor : global::Java.Lang.Object, global::CO.Cyredex.Android.Itemtouchhelperdemo.Helper.IOnStartDragListener {
		private object sender;
		public	System.EventHandler<StartDragEventArgs>	Handler;
	
		/// <summary>
		/// Creates the Java-side object first and takes over its local reference, then completes
		/// construction with the matching "()V" constructor.
		/// </summary>
		public IOnStartDragListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/cyredex/android/itemtouchhelperdemo/helper/OnStartDragListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnStartDrag (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0)
		{
			// Copying to a local first means an unsubscribe between the null check and the call
			// cannot null out the delegate being invoked.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new StartDragEventArgs (p0));
		}

		/// <summary>
		/// True once no subscriber is left on Handler.
		/// </summary>
		internal static bool __IsEmpty (IOnStartDragListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
