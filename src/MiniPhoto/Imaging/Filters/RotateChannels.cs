/*
 * Rotates the three bytes of each pixel in place, row by row, skipping padding after each row.
 */
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging.Filters
{
	// Rotate image channels to right

	public sealed class RotateChannels : FilterColorToColor
	{
		// Constructor
		public RotateChannels()  { }

		// Process the filter
		unsafe protected override void ProcessFilter(BitmapData imageData)
		{
			int width  = imageData.Width;
			int height = imageData.Height;
			int stride = imageData.Stride - width * 3;

			unsafe
			{
				byte*	dst = (byte*) imageData.Scan0.ToPointer();
				int		x, y;
				byte	tmp;

				for (y = 0; y < height; y++)
				{
					for (x = 0; x < width; x++)
					{
						// Bytes (a, b, c) at 0, 1, 2 become (c, a, b); slot 2 is saved first so it
						// can wrap to slot 0.
						tmp = dst[2];
						dst[2] = dst[1];
						dst[1] = dst[0];
						dst[0] = tmp;

						dst += 3;
					}
					dst += stride;
				}
			}
		}
	}
}
