// Stand-in for the Java class com/pdftron/pdf/controls/UserCropSelectionDialogFragment: a dialog that lists the three
// crop modes (a CropModeEntryAdapter over one entry map per mode). Its listener is the host that shows it (its
// target fragment, else its context) when that implements UserCropSelectionDialogFragmentListener: a mode the user
// picks is told to it with onUserCropMethodSelected and closes the dialog, and the closing is told to it with
// onUserCropSelectionDialogFragmentDismiss.
using Android.Runtime;
using android.support.v4.app;
using android.widget;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/UserCropSelectionDialogFragment")]
	public class UserCropSelectionDialogFragment : DialogFragment {
		public const int MODE_AUTO_CROP = 0;
		public const int MODE_MANUAL_CROP = 1;
		public const int MODE_RESET_CROP = 2;
		const string ListenerInterface = "com/pdftron/pdf/controls/UserCropSelectionDialogFragment$UserCropSelectionDialogFragmentListener";
		const string ModeKey = "mode";

		public CropModeEntryAdapter mAdapter;

		public UserCropSelectionDialogFragment ()
		{
			var entries = new java.util.ArrayList ();
			foreach (int mode in new [] { MODE_AUTO_CROP, MODE_MANUAL_CROP, MODE_RESET_CROP }) {
				var entry = new java.util.HashMap ();
				entry.put (ModeKey, new java.lang.Integer (mode));
				entries.add (entry);
			}
			mAdapter = new CropModeEntryAdapter (this, getContext (), entries);
		}

		public static UserCropSelectionDialogFragment newInstance () => new UserCropSelectionDialogFragment ();

		object Listener {
			get {
				if (JavaVm.IsInstance (getTargetFragment (), ListenerInterface))
					return getTargetFragment ();
				return JavaVm.IsInstance (getContext (), ListenerInterface) ? getContext () : null;
			}
		}

		/// <summary>The user picks the mode in that row of the list.</summary>
		public void userPickMode (int position)
		{
			var mode = (java.lang.Integer) ((java.util.HashMap) mAdapter.getItem (position)).get (ModeKey);
			if (Listener != null)
				JavaVm.Call (Listener, "onUserCropMethodSelected", "(I)V", mode.value);
			dismiss ();
		}

		public override void onDismiss (object dialog)
		{
			if (Listener != null)
				JavaVm.Call (Listener, "onUserCropSelectionDialogFragmentDismiss", "()V");
		}

		[JavaClass ("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter")]
		public class CropModeEntryAdapter : ArrayAdapter {
			[JavaMember ("<init>", "(Lcom/pdftron/pdf/controls/UserCropSelectionDialogFragment;Landroid/content/Context;Ljava/util/List;)V")]
			public CropModeEntryAdapter (UserCropSelectionDialogFragment outer, android.content.Context context, java.util.List entries) : base (context, 0, entries)
			{
			}

			[JavaClass ("com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter$ViewHolder")]
			public class ViewHolder : JavaObject {
				public ImageView icon;
				public RadioButton radioButton;
				public com.pdftron.pdf.widget.InertSwitch switchButton;
				public TextView text;
			}
		}
	}
}
