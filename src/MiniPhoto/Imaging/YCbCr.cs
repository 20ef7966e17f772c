using System;

namespace MiniPhoto.Imaging
{
	// YCbCr color structure

	public class YCbCr
	{
		// YCbCr components
		public double Y  = 0;
		public double Cb = 0;
		public double Cr = 0;

		// Y component index
		public const short YIndex  = 0;
		// Cb component index
		public const short CbIndex = 1;
		// Cr component index
		public const short CrIndex = 2;

		/// <summary>
		/// This constructor does no clamping, and the public fields can also be set out of range.
		/// </summary>
		public YCbCr() {}

		// Initializes a new instance of the YCbCr structure
		public YCbCr(double y, double cb, double cr)
		{
			// Components are clamped: Y to 0..1, Cb and Cr to -0.5..0.5. For example, cb 0.7
			// becomes 0.5.
			Y  = Math.Max(0,    Math.Min(1,    y));
			Cb = Math.Max(-0.5, Math.Min(0.5,  cb));
			Cr = Math.Max(-0.5, Math.Min(0.5,  cr));
		}
	}
}
