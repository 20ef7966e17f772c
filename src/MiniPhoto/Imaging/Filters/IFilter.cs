using System.Drawing;

namespace MiniPhoto.Imaging.Filters
{
	// Filter interface: every filter gives a new image and leaves the source untouched

	public interface IFilter
	{
		// Apply filter
		Bitmap Apply(Bitmap image);
	}
}
