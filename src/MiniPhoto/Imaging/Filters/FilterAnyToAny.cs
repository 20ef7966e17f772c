using System.Drawing;
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for filters, which work on a copy of the image in place:
	// 8bpp indexed images stay 8bpp indexed, every other format becomes 24bpp RGB

	public abstract class FilterAnyToAny : IFilter
	{
		// Process the filter
		protected abstract void ProcessFilter(BitmapData imageData);

		// Apply filter
		public Bitmap Apply(Bitmap image)
		{
			PixelFormat format = ( image.PixelFormat == PixelFormat.Format8bppIndexed ) ?
				PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb;

			Bitmap dstImage = Image.Clone(image, format);

			BitmapData dstData = dstImage.LockBits(
				new Rectangle(0, 0, dstImage.Width, dstImage.Height),
				ImageLockMode.ReadWrite, format );

			// process the filter
			ProcessFilter(dstData);

			dstImage.UnlockBits(dstData);
			return dstImage;
		}
	}
}
