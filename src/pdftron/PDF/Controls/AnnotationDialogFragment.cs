/*
 * Re-exposes ixratra.PDF.Controls.AnnotationDialogFragment in this namespace with only a
 * parameterless constructor.
 */
namespace pdftron.PDF.Controls
{
	public class AnnotationDialogFragment : ixratra.PDF.Controls.AnnotationDialogFragment
	{
		public AnnotationDialogFragment() : base()
		{
		}
	}

}
