using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MiniPhoto.Imaging.Filters
{
	// Base class for filters, which are able to do any supported color to grayscale conversion
	public abstract class FilterAnyToGray : IFilter
	{
		// Process the filter
		protected abstract void ProcessFilter(BitmapData sourceData, BitmapData destinationData);

		// Constructor
		protected FilterAnyToGray( ) { }

		// Apply filter
		public Bitmap Apply(Bitmap image)
		{
			// 8bpp images are locked as they are. Every other format is converted to 24bpp RGB by
			// LockBits, so ProcessFilter only ever sees these two.
			BitmapData imageData = image.LockBits(
					new Rectangle( 0, 0, image.Width, image.Height ),
					ImageLockMode.ReadOnly,
					( image.PixelFormat == PixelFormat.Format8bppIndexed ) ?
						PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb );

			// apply the filter
			Bitmap result = Apply( imageData );
			// unlock the image
			image.UnlockBits( imageData );
			return result;
		}

		// Apply filter to image data
		public Bitmap Apply(BitmapData imageData)
		{
			// check pixel format
			if ((imageData.PixelFormat != PixelFormat.Format24bppRgb) &&
				(imageData.PixelFormat != PixelFormat.Format8bppIndexed))
			{
				// Callers passing locked data directly must supply one of the two formats that
				// Apply(Bitmap) produces.
				throw new ArgumentException();
			}

			// get image dimension
			int width = imageData.Width;
			int height = imageData.Height;

			// create new destination image
			Bitmap dstImage = Image.CreateGrayscaleImage(width, height);

			// lock destination image
			BitmapData dstData = dstImage.LockBits( 
				new Rectangle(0, 0, width, height),
				ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed );

			// process the filter
			ProcessFilter(imageData, dstData);

			// unlock destination images
			dstImage.UnlockBits(dstData);
			
			return dstImage;
		}
	}



	// Threshold grayscaling filter class
	public class Threshold : FilterAnyToGray
	{
		/// <summary>
		/// Values at or above the threshold become 255 and values below become 0. With 128, input
		/// 128 gives 255 and 127 gives 0.
		/// </summary>
		private byte threshold = 128;

		// Constructor
		public Threshold() : base() 
		{
			threshold = 128;
		}

		// Constructor
		public Threshold(byte threshold) : base()
		{
			this.threshold = threshold;
		}

		// Process filter
		unsafe protected override void ProcessFilter(BitmapData sourceData, BitmapData destinationData)
		{
			int width  = sourceData.Width;
			int height = sourceData.Height;
			// Padding after each source row, past width bytes for 8bpp or width * 3 bytes for
			// 24bpp.
			int srcStride = sourceData.Stride - ((sourceData.PixelFormat == PixelFormat.Format8bppIndexed) ? width : width * 3);
			int dstStride = destinationData.Stride - width;

			unsafe
			{
				byte* src = (byte*) sourceData.Scan0.ToPointer();
				byte* dst = (byte*) destinationData.Scan0.ToPointer();
				int x, y;

				// For indexed sources the palette index byte itself is compared, not the palette
				// colour.
				if (sourceData.PixelFormat == PixelFormat.Format8bppIndexed)
				{
					for (y = 0; y < height; y++)
					{
						for (x = 0; x < width; x++, src++, dst++)
						{
							*dst = (*src >= threshold) ? (byte) 255 : (byte) 0;
						}
						src += srcStride;
						dst += dstStride;
					}
				}
				else
				{
					double v;

					for (y = 0; y < height; y++)
					{
						for (x = 0; x < width; x++, src += 3, dst++)
						{
							// The weights add up to 1.0, so v stays within 0..255. Pure white
							// gives 255.
							v = 0.2125 * src[RGB.R] + 0.7154 * src[RGB.G] + 0.0721 * src[RGB.B];

							*dst = (v >= threshold) ? (byte) 255 : (byte) 0;
						}
						src += srcStride;
						dst += dstStride;
					}
				}
			}
		}

		// Value of threshold
		public byte ThresholdValue
		{
			get { return threshold; }
			set { threshold = value; }
		}
	}
}
