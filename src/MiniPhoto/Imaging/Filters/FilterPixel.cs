using System;
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for color filters, which change each pixel on its own

	public abstract class FilterPixel : FilterColorToColor
	{
		// Process one pixel
		protected abstract void ProcessPixel(ref byte r, ref byte g, ref byte b);

		// Process the filter
		unsafe protected override void ProcessFilter(BitmapData imageData)
		{
			int width  = imageData.Width;
			int height = imageData.Height;
			// Padding bytes left at the end of each row after width * 3 pixel bytes.
			int offset = imageData.Stride - width * 3;

			unsafe
			{
				byte* src = (byte*) imageData.Scan0.ToPointer();
				int x, y;

				for (y = 0; y < height; y++)
				{
					for (x = 0; x < width; x++, src += 3)
					{
						ProcessPixel(ref src[RGB.R], ref src[RGB.G], ref src[RGB.B]);
					}
					src += offset;
				}
			}
		}

		// Round a channel value into 0..255
		protected static byte Clamp(double v)
		{
			return (byte) Math.Max(0, Math.Min(255, Math.Round(v)));
		}
	}
}
