// Stand-in for the Java class com/pdftron/pdf/controls/PasswordDialogFragment: a dialog that asks for the password
// of a file. It keeps what it was made with (a file type, the file, its path, an id and a message); the user's OK
// tells its listener the password as typed, Cancel tells it of the cancel, and its closing tells it of the
// dismissal, with whether a password was entered.
using Android.Runtime;
using android.support.v4.app;

namespace com.pdftron.pdf.controls {
	[JavaClass ("com/pdftron/pdf/controls/PasswordDialogFragment")]
	public class PasswordDialogFragment : DialogFragment {
		public int mFileType;
		public java.io.File mFile;
		public string mPath;
		public string mId;
		public string mMessage;
		public int mMessageId;
		public bool mPasswordEntered;
		public JavaObject mListener;

		public PasswordDialogFragment ()
		{
		}

		public static PasswordDialogFragment newInstance (int fileType, java.io.File file, string path, string id) => newInstance (fileType, file, path, id, null);

		public static PasswordDialogFragment newInstance (int fileType, java.io.File file, string path, string id, string message)
		{
			return new PasswordDialogFragment { mFileType = fileType, mFile = file, mPath = path, mId = id, mMessage = message };
		}

		[JavaMember ("setListener", "(Lcom/pdftron/pdf/controls/PasswordDialogFragment$PasswordDialogFragmentListener;)V")]
		public void setListener (JavaObject listener)
		{
			mListener = listener;
		}

		public void setMessage (int messageId)
		{
			mMessageId = messageId;
		}

		/// <summary>The user types a password and taps OK.</summary>
		public void userTapOk (string typedPassword)
		{
			mPasswordEntered = true;
			if (mListener != null)
				JavaVm.Call (mListener, "onPasswordDialogPositiveClick", "(ILjava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", mFileType, mFile, mPath, typedPassword, mId);
			dismiss ();
		}

		/// <summary>The user taps Cancel.</summary>
		public void userTapCancel ()
		{
			if (mListener != null)
				JavaVm.Call (mListener, "onPasswordDialogNegativeClick", "(ILjava/io/File;Ljava/lang/String;)V", mFileType, mFile, mPath);
			dismiss ();
		}

		public override void onDismiss (object dialog)
		{
			if (mListener != null)
				JavaVm.Call (mListener, "onPasswordDialogDismiss", "(Z)V", mPasswordEntered);
		}
	}
}
