/*
 * Re-exposes ixratra.PDF.Controls.OutlineDialogFragment in this namespace with only a
 * parameterless constructor.
 */
namespace pdftron.PDF.Controls
{
	public class OutlineDialogFragment : ixratra.PDF.Controls.OutlineDialogFragment
	{
		public OutlineDialogFragment() : base()
		{
		}
	}

}
