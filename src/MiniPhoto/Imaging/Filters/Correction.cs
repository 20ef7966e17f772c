namespace MiniPhoto.Imaging.Filters
{
	// Brightness correction: adds value * 255 / 100 to each channel (value -100..100)

	public sealed class BrightnessCorrection : FilterPixel
	{
		private double adjust;

		// Constructor
		public BrightnessCorrection(int value)
		{
			adjust = value * 255.0 / 100;
		}

		// Process one pixel
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b)
		{
			r = Clamp(r + adjust);
			g = Clamp(g + adjust);
			b = Clamp(b + adjust);
		}
	}

	// Contrast correction: scales each channel's distance from 128 by (100 + value) / 100
	// (value -100..100)

	public sealed class ContrastCorrection : FilterPixel
	{
		private double factor;

		// Constructor
		public ContrastCorrection(int value)
		{
			factor = (100 + value) / 100.0;
		}

		// Process one pixel
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b)
		{
			r = Clamp(128 + (r - 128) * factor);
			g = Clamp(128 + (g - 128) * factor);
			b = Clamp(128 + (b - 128) * factor);
		}
	}
}
