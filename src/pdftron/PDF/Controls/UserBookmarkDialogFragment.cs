/*
 * Re-exposes ixratra.PDF.Controls.UserBookmarkDialogFragment in this namespace with only a
 * parameterless constructor.
 */
namespace pdftron.PDF.Controls
{
	public class UserBookmarkDialogFragment : ixratra.PDF.Controls.UserBookmarkDialogFragment
	{
		public UserBookmarkDialogFragment() : base()
		{
		}
	}

}
