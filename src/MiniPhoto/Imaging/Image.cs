using System.Drawing;
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging
{
	// Image helpers for the filters

	public class Image
	{
		// Create a new 8bpp indexed image whose palette holds the 256 greys in order
		public static Bitmap CreateGrayscaleImage(int width, int height)
		{
			Bitmap image = new Bitmap(width, height, PixelFormat.Format8bppIndexed);

			// the palette is a copy, so it is set back after it is filled
			ColorPalette palette = image.Palette;
			for (int i = 0; i < 256; i++)
			{
				palette.Entries[i] = Color.FromArgb(i, i, i);
			}
			image.Palette = palette;

			return image;
		}

		// Copy an image in the given format; an 8bpp indexed image keeps its format and palette,
		// any other image is drawn into a new bitmap of the format (24bpp or 32bpp)
		public static Bitmap Clone(Bitmap image, PixelFormat format)
		{
			if (format == PixelFormat.Format8bppIndexed)
			{
				return (Bitmap) image.Clone();
			}

			Bitmap dstImage = new Bitmap(image.Width, image.Height, format);
			using (Graphics g = Graphics.FromImage(dstImage))
			{
				g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
			}
			return dstImage;
		}
	}
}
