using System.Drawing;
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for filters, which work on a 24bpp RGB copy of a color image in place

	public abstract class FilterColorToColor : IFilter
	{
		// Process the filter
		protected abstract void ProcessFilter(BitmapData imageData);

		// Apply filter
		public Bitmap Apply(Bitmap image)
		{
			Bitmap dstImage = Image.Clone(image, PixelFormat.Format24bppRgb);

			BitmapData dstData = dstImage.LockBits(
				new Rectangle(0, 0, dstImage.Width, dstImage.Height),
				ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb );

			// process the filter
			ProcessFilter(dstData);

			dstImage.UnlockBits(dstData);
			return dstImage;
		}
	}
}
