// Stand-in for the Android support library's android.support.v7.widget.RecyclerView, with its ViewHolder and
// Adapter: the managed bindings and their Java-side stand-ins. The Java RecyclerView asks its adapter for one view
// holder per item, gives each its adapter position, and moves or drops them as the adapter notifies.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : Android.Views.ViewGroup {
		const string AdapterSignature = "Landroid/support/v7/widget/RecyclerView$Adapter;";
		const string HolderSignature = "Landroid/support/v7/widget/RecyclerView$ViewHolder;";
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/support/v7/widget/RecyclerView", ref java_class_handle);
		static IntPtr id_setAdapter;
		static IntPtr id_findViewHolderForAdapterPosition;

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (RecyclerView);

		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public RecyclerView (Android.Content.Context context) : base (context) { }

		public unsafe void SetAdapter (Adapter adapter)
		{
			if (id_setAdapter == IntPtr.Zero)
				id_setAdapter = JNIEnv.GetMethodID (class_ref, "setAdapter", "(" + AdapterSignature + ")V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_setAdapter, args);
		}

		public unsafe ViewHolder FindViewHolderForAdapterPosition (int position)
		{
			if (id_findViewHolderForAdapterPosition == IntPtr.Zero)
				id_findViewHolderForAdapterPosition = JNIEnv.GetMethodID (class_ref, "findViewHolderForAdapterPosition", "(I)" + HolderSignature);
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (position);
			return GetObject<ViewHolder> (JNIEnv.CallObjectMethod (Handle, id_findViewHolderForAdapterPosition, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public class ViewHolder : Java.Lang.Object {
			static IntPtr java_class_handle;
			internal static IntPtr class_ref => JNIEnv.FindClass ("android/support/v7/widget/RecyclerView$ViewHolder", ref java_class_handle);
			static IntPtr id_ctor;
			static IntPtr id_getAdapterPosition;

			protected override IntPtr ThresholdClass => class_ref;
			protected override Type ThresholdType => typeof (ViewHolder);

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe ViewHolder (Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (itemView);
				if (GetType () != typeof (ViewHolder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", args);
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
			}

			public int AdapterPosition {
				get {
					if (id_getAdapterPosition == IntPtr.Zero)
						id_getAdapterPosition = JNIEnv.GetMethodID (class_ref, "getAdapterPosition", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getAdapterPosition);
				}
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object {
			static IntPtr java_class_handle;
			internal static IntPtr class_ref => JNIEnv.FindClass ("android/support/v7/widget/RecyclerView$Adapter", ref java_class_handle);
			static IntPtr id_notifyItemMoved;
			static IntPtr id_notifyItemRemoved;
			static Delegate cb_getItemCount;
			static Delegate cb_onCreateViewHolder;
			static Delegate cb_onBindViewHolder;

			protected override IntPtr ThresholdClass => class_ref;
			protected override Type ThresholdType => typeof (Adapter);

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			protected Adapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
			}

			static Delegate GetGetItemCountHandler ()
			{
				return cb_getItemCount ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			}

			static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
			{
				return GetObject<Adapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemCount;
			}

			public abstract int ItemCount {
				[Register ("getItemCount", "()I", "GetGetItemCountHandler")] get;
			}

			static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
			{
				return cb_onCreateViewHolder ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateViewHolder);
			}

			static IntPtr n_OnCreateViewHolder (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
			{
				var self = GetObject<Adapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var parent = GetObject<Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (self.OnCreateViewHolder (parent, viewType));
			}

			[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)" + HolderSignature, "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
			public abstract ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType);

			static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
			{
				return cb_onBindViewHolder ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder);
			}

			static void n_OnBindViewHolder (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
			{
				var self = GetObject<Adapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				self.OnBindViewHolder (GetObject<ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer), position);
			}

			[Register ("onBindViewHolder", "(" + HolderSignature + "I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public unsafe void NotifyItemMoved (int fromPosition, int toPosition)
			{
				if (id_notifyItemMoved == IntPtr.Zero)
					id_notifyItemMoved = JNIEnv.GetMethodID (class_ref, "notifyItemMoved", "(II)V");
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (fromPosition);
				args [1] = new JValue (toPosition);
				JNIEnv.CallVoidMethod (Handle, id_notifyItemMoved, args);
			}

			public unsafe void NotifyItemRemoved (int position)
			{
				if (id_notifyItemRemoved == IntPtr.Zero)
					id_notifyItemRemoved = JNIEnv.GetMethodID (class_ref, "notifyItemRemoved", "(I)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (position);
				JNIEnv.CallVoidMethod (Handle, id_notifyItemRemoved, args);
			}
		}
	}
}

namespace android.support.v7.widget {
	[JavaClass ("android/support/v7/widget/RecyclerView")]
	public class RecyclerView : android.view.ViewGroup {
		const string HolderSignature = "Landroid/support/v7/widget/RecyclerView$ViewHolder;";
		public Adapter mAdapter;
		public readonly List<ViewHolder> holders = new List<ViewHolder> ();

		public RecyclerView (android.content.Context context) : base (context) { }

		public void setAdapter (Adapter adapter)
		{
			mAdapter = adapter;
			// The adapter is used at once here, so null gives an exception, whereas Android's
			// setAdapter takes null to remove the adapter.
			adapter.mRecyclerView = this;
			holders.Clear ();
			// Every item gets a holder created and bound right away, while Android creates holders
			// lazily during layout, only for visible items, and recycles them.
			int count = JavaVm.Call<int> (adapter, "getItemCount", "()I");
			for (int i = 0; i < count; i++) {
				// The view type passed is always 0 here, whereas Android passes getItemViewType
				// for the position.
				var holder = JavaVm.Call<ViewHolder> (adapter, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)" + HolderSignature, this, 0);
				holder.mPosition = i;
				JavaVm.Call (adapter, "onBindViewHolder", "(" + HolderSignature + "I)V", holder, i);
				holders.Add (holder);
			}
		}

		public ViewHolder findViewHolderForAdapterPosition (int position)
		{
			// Because every item has a holder here, any in-range position finds one; Android
			// returns null for items that are not laid out.
			return position >= 0 && position < holders.Count ? holders [position] : null;
		}

		void Renumber ()
		{
			for (int i = 0; i < holders.Count; i++)
				holders [i].mPosition = i;
		}

		internal void Moved (int from, int to)
		{
			var holder = holders [from];
			holders.RemoveAt (from);
			holders.Insert (to, holder);
			Renumber ();
		}

		internal void Removed (int position)
		{
			holders [position].mPosition = -1;
			holders.RemoveAt (position);
			Renumber ();
		}

		[JavaClass ("android/support/v7/widget/RecyclerView$ViewHolder")]
		public class ViewHolder : JavaObject {
			public android.view.View itemView;
			public int mPosition = -1;

			public ViewHolder (android.view.View itemView)
			{
				this.itemView = itemView;
			}

			public int getAdapterPosition () => mPosition;
		}

		[JavaClass ("android/support/v7/widget/RecyclerView$Adapter")]
		public class Adapter : JavaObject {
			public RecyclerView mRecyclerView;

			public int getItemCount () => throw new Java.Lang.AbstractMethodError ("getItemCount");
			public ViewHolder onCreateViewHolder (android.view.ViewGroup parent, int viewType) => throw new Java.Lang.AbstractMethodError ("onCreateViewHolder");
			public void onBindViewHolder (ViewHolder holder, int position) => throw new Java.Lang.AbstractMethodError ("onBindViewHolder");
			/// <summary>
			/// Only the RecyclerView that last took this adapter through setAdapter hears the
			/// change, and nothing happens before one is set; Android notifies every registered
			/// observer.
			/// </summary>
			public void notifyItemMoved (int fromPosition, int toPosition) => mRecyclerView?.Moved (fromPosition, toPosition);
			public void notifyItemRemoved (int position) => mRecyclerView?.Removed (position);
		}
	}
}
