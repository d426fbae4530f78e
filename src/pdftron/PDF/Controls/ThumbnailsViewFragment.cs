/*
 * Re-exposes ixratra.PDF.Controls.ThumbnailsViewFragment in this namespace with only a
 * parameterless constructor.
 */
namespace pdftron.PDF.Controls
{
	public class ThumbnailsViewFragment : ixratra.PDF.Controls.ThumbnailsViewFragment
	{
		public ThumbnailsViewFragment() : base()
		{
		}
	}

}
