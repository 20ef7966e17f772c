using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for 3x3 convolution filters: each channel becomes the kernel's weighted sum of
	// its neighbourhood over the divisor; edge pixels repeat the nearest row or column

	public abstract class Convolution : FilterColorToColor
	{
		private int[] kernel;
		private int divisor;

		// Constructor
		protected Convolution(int[] kernel, int divisor)
		{
			this.kernel = kernel;
			this.divisor = divisor;
		}

		// Process the filter
		unsafe protected override void ProcessFilter(BitmapData imageData)
		{
			int width  = imageData.Width;
			int height = imageData.Height;
			int stride = imageData.Stride;

			// the sums read the unchanged bytes
			byte[] src = new byte[stride * height];
			Marshal.Copy(imageData.Scan0, src, 0, src.Length);

			unsafe
			{
				byte* dst = (byte*) imageData.Scan0.ToPointer();

				for (int y = 0; y < height; y++)
				{
					for (int x = 0; x < width; x++)
					{
						for (int c = 0; c < 3; c++)
						{
							int sum = 0;
							for (int k = 0; k < 9; k++)
							{
								int sy = Math.Max(0, Math.Min(height - 1, y + k / 3 - 1));
								int sx = Math.Max(0, Math.Min(width - 1, x + k % 3 - 1));
								sum += kernel[k] * src[sy * stride + sx * 3 + c];
							}
							dst[y * stride + x * 3 + c] = (byte) Math.Max(0, Math.Min(255, sum / divisor));
						}
					}
				}
			}
		}
	}

	// Mean filter: the 3x3 average

	public sealed class Mean : Convolution
	{
		public Mean() : base(new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 }, 9) { }
	}

	// Blur filter: 1 2 1 / 2 4 2 / 1 2 1, over 16

	public sealed class Blur : Convolution
	{
		public Blur() : base(new int[] { 1, 2, 1, 2, 4, 2, 1, 2, 1 }, 16) { }
	}

	// Sharpen filter: 0 -1 0 / -1 5 -1 / 0 -1 0

	public sealed class Sharpen : Convolution
	{
		public Sharpen() : base(new int[] { 0, -1, 0, -1, 5, -1, 0, -1, 0 }, 1) { }
	}
}
