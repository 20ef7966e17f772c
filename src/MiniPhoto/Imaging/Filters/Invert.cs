/*
 * Inverts an image in place, setting each byte to 255 minus itself, with 8bpp indexed data taken
 * as one byte per pixel and other formats as three.
 */
namespace MiniPhoto.Imaging.Filters
{
	public sealed class Invert : FilterAnyToAny
	{
		// Constructor
		public Invert() { }

		// Process the filter
		unsafe protected override void ProcessFilter(System.Drawing.Imaging.BitmapData imageData)
		{
			int width   = imageData.Width;
			int height  = imageData.Height;
			int pixelSize = (imageData.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed) ? 1 : 3;
			int lineSize = width * pixelSize;
			// Row padding to skip; stride 12, width 3, three bytes gives 3.
			int offset  = imageData.Stride - lineSize;

			unsafe
			{
				byte* src = (byte*) imageData.Scan0.ToPointer();
				int x, y;

				for (y = 0; y < height; y++)
				{
					for (x = 0; x < lineSize; x++, src++)
					{
						*src = (byte) (255 - *src);
					}
					src += offset;
				}
			}
		}
	}
}
