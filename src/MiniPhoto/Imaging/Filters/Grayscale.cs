namespace MiniPhoto.Imaging.Filters
{
	// Grayscale filter: each pixel to 0.2125 R + 0.7154 G + 0.0721 B, the weights Threshold uses

	public sealed class Grayscale : FilterPixel
	{
		// Gray value of a pixel
		public static double Gray(byte r, byte g, byte b)
		{
			return 0.2125 * r + 0.7154 * g + 0.0721 * b;
		}

		// Process one pixel
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b)
		{
			r = g = b = Clamp(Gray(r, g, b));
		}
	}

	// Sepia filter: the gray value tinted brown

	public sealed class Sepia : FilterPixel
	{
		// Process one pixel
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b)
		{
			double v = Grayscale.Gray(r, g, b);

			r = Clamp(v + 40);
			g = Clamp(v + 20);
			b = Clamp(v - 20);
		}
	}
}
