using System;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for filters, which change the hue, saturation and luminance of each pixel
	// (h 0..360, s and l 0..1)

	public abstract class FilterHSL : FilterPixel
	{
		// Process the HSL values of one pixel
		protected abstract void ProcessHSL(ref double h, ref double s, ref double l);

		// Process one pixel
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b)
		{
			double red = r / 255.0, green = g / 255.0, blue = b / 255.0;
			double max = Math.Max(red, Math.Max(green, blue));
			double min = Math.Min(red, Math.Min(green, blue));
			double d = max - min;
			double h = 0, s = 0, l = (max + min) / 2;

			if (d > 0)
			{
				s = (l > 0.5) ? d / (2 - max - min) : d / (max + min);
				if (max == red)
					h = (green - blue) / d + ((green < blue) ? 6 : 0);
				else if (max == green)
					h = (blue - red) / d + 2;
				else
					h = (red - green) / d + 4;
				h *= 60;
			}

			ProcessHSL(ref h, ref s, ref l);

			double q = (l < 0.5) ? l * (1 + s) : l + s - l * s;
			double p = 2 * l - q;
			h /= 360;
			r = Clamp(255 * HueToRGB(p, q, h + 1.0 / 3));
			g = Clamp(255 * HueToRGB(p, q, h));
			b = Clamp(255 * HueToRGB(p, q, h - 1.0 / 3));
		}

		private static double HueToRGB(double p, double q, double t)
		{
			t -= Math.Floor(t);
			if (t < 1.0 / 6) return p + (q - p) * 6 * t;
			if (t < 1.0 / 2) return q;
			if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
			return p;
		}
	}

	// Hue modifier: turns each pixel's hue by the given degrees (-180..180)

	public sealed class HueModifier : FilterHSL
	{
		private int hue;

		// Constructor
		public HueModifier(int hue)
		{
			this.hue = hue;
		}

		protected override void ProcessHSL(ref double h, ref double s, ref double l)
		{
			h = (h + hue + 360) % 360;
		}
	}

	// Saturation correction: scales saturation by (100 + value) / 100 (value -100..100)

	public sealed class SaturationCorrection : FilterHSL
	{
		private double factor;

		// Constructor
		public SaturationCorrection(int value)
		{
			factor = (100 + value) / 100.0;
		}

		protected override void ProcessHSL(ref double h, ref double s, ref double l)
		{
			s = Math.Min(1, s * factor);
		}
	}
}
