/*
 * Checks the pixel filters against hand-worked values. Each test builds a small picture, runs one
 * IFilter on it and reads pixels back with GetPixel. Where it matters, a test also checks the
 * output's pixel format and that the source kept its pixels. The expected colours are traced from
 * the input numbers, so a change to a filter's formula shows up here.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using MiniPhoto.Imaging.Filters;
using Xunit;

namespace MiniPhoto.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Builds a 4×3 bitmap whose pixels cycle through the given colours in row order, pixel i
        /// going to (i % 4, i / 4). With two colours the even indices take the first colour and the
        /// odd ones the second.
        /// </summary>
        static Bitmap Picture(PixelFormat format, params Color[] colors)
        {
            Bitmap bmp = new Bitmap(4, 3, format);
            for (int i = 0; i < 12; i++)
            {
                bmp.SetPixel(i % 4, i / 4, colors[i % colors.Length]);
            }
            return bmp;
        }

        [Fact]
        public void InvertGivesEachByteAs255MinusItAndLeavesTheSourceUnchanged()
        {
            Bitmap src = Picture(PixelFormat.Format32bppArgb, Color.FromArgb(10, 20, 30), Color.FromArgb(200, 0, 255));

            Bitmap result = new Invert().Apply(src);

            // A 32bpp ARGB source comes back as 24bpp RGB. Pixel (1,2) is index 9 and so holds the
            // second colour, whose inversion (55,255,0) is 255 minus each of 200, 0 and 255.
            Assert.Equal(PixelFormat.Format24bppRgb, result.PixelFormat);
            Assert.Equal(Color.FromArgb(245, 235, 225).ToArgb(), result.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(55, 255, 0).ToArgb(), result.GetPixel(1, 2).ToArgb());
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), src.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void InvertKeepsAn8bppImage8bppAndInvertsItsIndices()
        {
            // A new grey image holds index 0, black, at every pixel. Inverting gives index 255,
            // which the palette maps to white.
            Bitmap src = MiniPhoto.Imaging.Image.CreateGrayscaleImage(4, 3);

            Bitmap result = new Invert().Apply(src);

            Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), result.GetPixel(2, 1).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), src.GetPixel(2, 1).ToArgb());
        }

        [Fact]
        public void ThresholdGivesAn8bppImageOf0And255()
        {
            // gray 0.2125 * 100 + 0.7154 * 100 + 0.0721 * 100 = 100, and 99 for the second
            Bitmap src = Picture(PixelFormat.Format24bppRgb, Color.FromArgb(100, 100, 100), Color.FromArgb(99, 99, 99));

            // Grey 100 equals the threshold and turns white, while 99 turns black, so a value at
            // the threshold counts as above it.
            Bitmap result = new Threshold(100).Apply(src);

            Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(1, 0).ToArgb());
        }

        [Fact]
        public void RotateChannelsShiftsTheBytesRightByOne()
        {
            Bitmap src = Picture(PixelFormat.Format24bppRgb, Color.FromArgb(10, 20, 30));

            Bitmap result = new RotateChannels().Apply(src);

            // The new red is the old green, the new green the old blue and the new blue the old
            // red: (10,20,30) becomes (20,30,10).
            Assert.Equal(Color.FromArgb(20, 30, 10).ToArgb(), result.GetPixel(3, 2).ToArgb());
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), src.GetPixel(3, 2).ToArgb());
        }

        /// <summary>
        /// Every row uses one picture of a single colour, mostly (200,100,50), and the expected
        /// value of one inner pixel.
        /// </summary>
        public static IEnumerable<object[]> Effects()
        {
            Color c = Color.FromArgb(200, 100, 50);
            // The grey weights give 0.2125 × 200 + 0.7154 × 100 + 0.0721 × 50 = 117.645, which is
            // expected as 118.
            yield return new object[] { new Grayscale(), c, Color.FromArgb(118, 118, 118) };
            yield return new object[] { new Sepia(), c, Color.FromArgb(158, 138, 98) };
            yield return new object[] { new RedFilter(), c, Color.FromArgb(200, 0, 0) };
            yield return new object[] { new GreenFilter(), c, Color.FromArgb(0, 100, 0) };
            yield return new object[] { new BlueFilter(), c, Color.FromArgb(0, 0, 50) };
            yield return new object[] { new CyanFilter(), c, Color.FromArgb(0, 100, 50) };
            yield return new object[] { new MagentaFilter(), c, Color.FromArgb(200, 0, 50) };
            yield return new object[] { new YellowFilter(), c, Color.FromArgb(200, 100, 0) };
            // A value of 20 adds 51, a fifth of 255, to each channel, so 200 becomes 251. A value
            // of -100 takes away 255, and every channel stops at 0.
            yield return new object[] { new BrightnessCorrection(20), c, Color.FromArgb(251, 151, 101) };
            yield return new object[] { new BrightnessCorrection(-100), c, Color.FromArgb(0, 0, 0) };
            // A value of 50 stretches each channel's distance from 128 by 1.5. For example, 200 is
            // 72 above 128 and becomes 128 + 108 = 236, and 50 is 78 below and becomes 11.
            yield return new object[] { new ContrastCorrection(50), c, Color.FromArgb(236, 86, 11) };
            yield return new object[] { new HueModifier(120), Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0) };
            yield return new object[] { new HueModifier(-120), Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255) };
            // A value of -100 leaves only the lightness, (200 + 50) / 2 = 125. A value of +100 on
            // (150,100,100) doubles each channel's distance from its lightness 125, giving 175 and
            // 75.
            yield return new object[] { new SaturationCorrection(-100), c, Color.FromArgb(125, 125, 125) };
            yield return new object[] { new SaturationCorrection(100), Color.FromArgb(150, 100, 100), Color.FromArgb(175, 75, 75) };
            // A picture of one colour stays the same at an inner pixel under the averaging and
            // sharpening kernels.
            yield return new object[] { new Mean(), c, c };
            yield return new object[] { new Blur(), c, c };
            yield return new object[] { new Sharpen(), c, c };
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void EachEffectChangesAPixelByItsRule(IFilter filter, Color color, Color expected)
        {
            // Pixel (1,1) has all eight neighbours inside the 4×3 picture, so the kernel filters
            // see no edge there.
            Bitmap result = filter.Apply(Picture(PixelFormat.Format24bppRgb, color));

            Assert.Equal(expected.ToArgb(), result.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void TheThreeByThreeKernelsWeighTheNeighbours()
        {
            // one white pixel at (1, 1) on black
            Bitmap src = Picture(PixelFormat.Format24bppRgb, Color.Black);
            src.SetPixel(1, 1, Color.FromArgb(144, 144, 144));

            // Mean spreads the 144 evenly over nine pixels, giving 16 at the diagonal neighbour
            // (2,2). Blur keeps 144 / 4 = 36 at the centre and gives 144 / 8 = 18 to the side
            // neighbour.
            Assert.Equal(16, new Mean().Apply(src).GetPixel(2, 2).R);
            Assert.Equal(36, new Blur().Apply(src).GetPixel(1, 1).R);
            Assert.Equal(18, new Blur().Apply(src).GetPixel(2, 1).R);
            // Sharpen pushes the centre to 255 and its side neighbour to 0, the two ends of the
            // byte range.
            Assert.Equal(255, new Sharpen().Apply(src).GetPixel(1, 1).R);
            Assert.Equal(0, new Sharpen().Apply(src).GetPixel(2, 1).R);
        }
    }
}
