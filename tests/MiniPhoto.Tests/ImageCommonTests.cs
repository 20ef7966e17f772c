/*
 * Tests ImageCommon by handing it an ImageCommonModel. Some tests check the files MakeThumbnail
 * writes and others the bitmaps WatermarkReview returns. xUnit builds a new instance for each
 * test, so every test gets its own temporary folder, created in the constructor and deleted with
 * its contents in Dispose. SavePicture also makes the source files for Form1Tests.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MiniPhoto.AppHelper;
using Xunit;

namespace MiniPhoto.Tests
{
    public class ImageCommonTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "MiniPhotoTests" + Guid.NewGuid().ToString("N"));

        public ImageCommonTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // a picture whose left half is red and right half blue
        internal static string SavePicture(string path, int width, int height, ImageFormat format)
        {
            // For an odd width the blue half gets the extra column. For 1000 pixels, columns 0 to
            // 499 are red and 500 to 999 are blue.
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Red);
                    g.FillRectangle(Brushes.Blue, width / 2, 0, width - width / 2, height);
                }
                bmp.Save(path, format);
            }
            return path;
        }

        /// <summary>
        /// The 40-per-channel allowance absorbs JPEG loss and the blending that resizing causes at
        /// colour edges.
        /// </summary>
        static bool Near(Color a, Color b)
        {
            return Math.Abs(a.R - b.R) < 40 && Math.Abs(a.G - b.G) < 40 && Math.Abs(a.B - b.B) < 40;
        }

        /// <summary>
        /// ParameterModel is set before any call, since every method reads its settings from it.
        /// </summary>
        ImageCommon Common(ImageCommonModel model)
        {
            ImageCommon m = new ImageCommon();
            m.ParameterModel = model;
            return m;
        }

        [Fact]
        public void MakeThumbnailWritesTheProcessedPictureInTheChosenFormat()
        {
            string src = SavePicture(Path.Combine(dir, "a.jpg"), 1000, 400, ImageFormat.Jpeg);
            string mark = SavePicture(Path.Combine(dir, "mark.png"), 20, 10, ImageFormat.Png);
            // The folders "out" and "sub" do not exist yet, so MakeThumbnail has to create them.
            string dest = Path.Combine(dir, "out", "sub", "a.jpg");
            ImageCommonModel model = new ImageCommonModel();
            model.ImageFormat = ImageCommon.MyImageFormat.PNG;
            model.FiltersGrayscale = true;
            model.FiltersRotateFlipType = RotateFlipType.Rotate90FlipNone;
            model.WatermarkImage = mark;
            model.ImageAlpha = 100;
            model.ImageAnchor = ImageCommon.WatermarkAnchor.Top_Left;
            model.ImageMarginX = 0;
            model.ImageMarginY = 0;
            model.AddWatermarkMinimumWidth = 0;
            model.AddWatermarkMinimumHeight = 0;

            // The file is written as PNG, so the .jpg in the destination is replaced by .png and
            // no .jpg file appears.
            Common(model).MakeThumbnail(src, dest);

            Assert.False(File.Exists(dest));
            using (Bitmap result = new Bitmap(Path.ChangeExtension(dest, ".png")))
            {
                Assert.Equal(ImageFormat.Png.Guid, result.RawFormat.Guid);
                // This is the 800×320 fit of the first zoom row below, turned a quarter to
                // 320×800.
                Assert.Equal(new Size(320, 800), result.Size);
                // A pixel away from the mark has equal channels after the grey filter.
                Color top = result.GetPixel(160, 300);
                Assert.True(top.R == top.G && top.G == top.B, top.ToString());
                // At the top-left corner with no margin, pixel (5,5) lies in the red half of the
                // 20×10 mark. Its colour survives, so the mark is drawn after the grey filter.
                Assert.True(Near(Color.Red, result.GetPixel(5, 5)), result.GetPixel(5, 5).ToString());
            }
            // the source is closed again
            File.Delete(src);
        }

        [Fact]
        public void OriginalFormatKeepsTheSourceFormatAndPath()
        {
            // The original-format option keeps both the GIF encoding and the destination path
            // unchanged, while the 40×30 source is still enlarged to 800×600.
            string src = SavePicture(Path.Combine(dir, "a.gif"), 40, 30, ImageFormat.Gif);
            string dest = Path.Combine(dir, "out", "a.gif");
            ImageCommonModel model = new ImageCommonModel();
            model.ImageFormat = ImageCommon.MyImageFormat.原格式;

            Common(model).MakeThumbnail(src, dest);

            using (Bitmap result = new Bitmap(dest))
            {
                Assert.Equal(ImageFormat.Gif.Guid, result.RawFormat.Guid);
                Assert.Equal(new Size(800, 600), result.Size);
            }
        }

        [Fact]
        public void JpegIsWrittenAtTheChosenQuality()
        {
            // Random noise barely compresses, so the file size follows the JPEG quality closely.
            string src = Path.Combine(dir, "noise.png");
            using (Bitmap bmp = new Bitmap(200, 200))
            {
                Random random = new Random(1);
                for (int i = 0; i < 200 * 200; i++) bmp.SetPixel(i % 200, i / 200, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bmp.Save(src, ImageFormat.Png);
            }
            ImageCommonModel model = new ImageCommonModel();
            model.ImageFormat = ImageCommon.MyImageFormat.JPG;
            // A width and height of 0 keep the 200×200 size, as in the last zoom row.
            model.Width = 0;
            model.Height = 0;
            model.ImageQuality = 10;
            Common(model).MakeThumbnail(src, Path.Combine(dir, "low.png"));
            model.ImageQuality = 95;
            Common(model).MakeThumbnail(src, Path.Combine(dir, "high.png"));

            // Both files take the .jpg extension in place of the .png that was passed in. At
            // quality 10 the file is less than half the size of the one at quality 95.
            Assert.True(new FileInfo(Path.Combine(dir, "low.jpg")).Length * 2 < new FileInfo(Path.Combine(dir, "high.jpg")).Length);
        }

        [Fact]
        public void AFileThatIsNotAPictureThrows()
        {
            string src = Path.Combine(dir, "text.jpg");
            // Text in a file named .jpg must make MakeThumbnail throw. The type of exception is
            // not fixed.
            File.WriteAllText(src, "not a picture");

            Assert.ThrowsAny<Exception>(() => Common(new ImageCommonModel()).MakeThumbnail(src, Path.Combine(dir, "out", "text.jpg")));
            File.Delete(src);
        }

        /// <summary>
        /// Each row is traced on a 1000×400 source. The first row takes the smaller factor,
        /// min(800/1000, 600/400) = 0.8, giving 800×320. The second row gets 0.25 and so 250×100.
        /// In the 指定宽 row the height follows the width at 0.5, giving 200, and the 600 is ignored.
        /// In the 指定高 row the width follows the height, giving 250. The 缩放 and 裁减 rows give exactly
        /// 300×300. A width of 0 in the 裁减 row becomes 1, and 0 by 0 keeps 1000×400.
        /// </summary>
        [Theory]
        [InlineData(ImageCommon.ThumbnailMode.等比缩放, 800, 600, 800, 320)]
        [InlineData(ImageCommon.ThumbnailMode.等比缩放, 800, 100, 250, 100)]
        [InlineData(ImageCommon.ThumbnailMode.指定宽, 500, 600, 500, 200)]
        [InlineData(ImageCommon.ThumbnailMode.指定高, 800, 100, 250, 100)]
        [InlineData(ImageCommon.ThumbnailMode.指定高宽缩放, 300, 300, 300, 300)]
        [InlineData(ImageCommon.ThumbnailMode.指定高宽裁减, 300, 300, 300, 300)]
        [InlineData(ImageCommon.ThumbnailMode.指定高宽裁减, 0, 600, 1, 600)]
        [InlineData(ImageCommon.ThumbnailMode.等比缩放, 0, 0, 1000, 400)]
        public void EachZoomModeGivesItsSize(ImageCommon.ThumbnailMode mode, int width, int height, int expectedWidth, int expectedHeight)
        {
            ImageCommonModel model = new ImageCommonModel();
            model.Mode = mode;
            model.Width = width;
            model.Height = height;

            Image result = Common(model).WatermarkReview(new Bitmap(1000, 400));

            Assert.Equal(new Size(expectedWidth, expectedHeight), result.Size);
        }

        [Fact]
        public void NearestNeighborEnlargesInHardStepsAndBicubicInSmoothOnes()
        {
            // The width of 8 is even, so the index parity equals the column parity and the columns
            // alternate black and white.
            Bitmap checkers = new Bitmap(8, 6);
            for (int i = 0; i < 48; i++) checkers.SetPixel(i % 8, i / 8, i % 2 == 0 ? Color.Black : Color.White);
            ImageCommonModel model = new ImageCommonModel();

            model.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            Bitmap hard = (Bitmap)Common(model).WatermarkReview(checkers);
            model.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            Bitmap smooth = (Bitmap)Common(model).WatermarkReview(checkers);

            // Row 50 of the enlarged picture is compared. Nearest neighbour repeats source pixels
            // and leaves no grey between 20 and 235, while bicubic blends neighbouring columns
            // into greys.
            Assert.Equal(0, GreyPixels(hard));
            Assert.True(GreyPixels(smooth) > 0);
        }

        static int GreyPixels(Bitmap bmp)
        {
            int count = 0;
            for (int x = 0; x < bmp.Width; x++)
                if (bmp.GetPixel(x, 50).R > 20 && bmp.GetPixel(x, 50).R < 235) count++;
            return count;
        }

        [Fact]
        public void TheCutModesTakeTheCentredPartMovedByTheOffsets()
        {
            // The 1000×400 source has red columns 0 to 499 and blue columns 500 to 999.
            Bitmap src = new Bitmap(SavePicture(Path.Combine(dir, "cut.png"), 1000, 400, ImageFormat.Png));
            ImageCommonModel model = new ImageCommonModel();
            model.Width = 100;
            model.Height = 100;
            model.Mode = ImageCommon.ThumbnailMode.指定高宽裁减;

            // the centred 400×400 part is half red, half blue
            Bitmap centred = (Bitmap)Common(model).WatermarkReview(src);
            Assert.True(Near(Color.Red, centred.GetPixel(10, 50)));
            Assert.True(Near(Color.Blue, centred.GetPixel(90, 50)));

            model.Mode = ImageCommon.ThumbnailMode.指定高宽裁减高级;
            // A CutX of -300 moves the square to x 0 to 399, which is all red, so even column 90
            // comes out red.
            model.CutX = -300;
            Bitmap moved = (Bitmap)Common(model).WatermarkReview(src);
            Assert.True(Near(Color.Red, moved.GetPixel(90, 50)));
        }

        [Fact]
        public void FlipsAndTurnsMoveThePixels()
        {
            Bitmap src = new Bitmap(SavePicture(Path.Combine(dir, "turn.png"), 1000, 400, ImageFormat.Png));
            ImageCommonModel model = new ImageCommonModel();
            // A size of 0 by 0 keeps the picture unresized and lossless, so the colours can be
            // compared exactly.
            model.Width = 0;
            model.Height = 0;

            model.FiltersRotateFlipType = RotateFlipType.RotateNoneFlipX;
            Bitmap flipped = (Bitmap)Common(model).WatermarkReview(src);
            model.FiltersRotateFlipType = RotateFlipType.Rotate270FlipNone;
            Bitmap turned = (Bitmap)Common(model).WatermarkReview(src);

            // Flipping along x brings the blue right edge to the left.
            Assert.Equal(Color.Blue.ToArgb(), flipped.GetPixel(0, 0).ToArgb());
            Assert.Equal(new Size(400, 1000), turned.Size);
            // Rotate270 turns the picture a quarter turn counter-clockwise. The blue right edge
            // goes to the top and the red left edge to the bottom, so the picture is now 400 wide
            // and 1000 tall.
            Assert.Equal(Color.Red.ToArgb(), turned.GetPixel(0, 999).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), turned.GetPixel(0, 0).ToArgb());
        }

        /// <summary>
        /// The mark is 20×10 on an 800×600 picture with margins of 10 and 5. Top_Center gives x =
        /// (800 - 20) / 2 = 390. Bottom_Right gives 800 - 20 - 10 = 770 and 600 - 10 - 5 = 585.
        /// Center ignores the margins and gives y = (600 - 10) / 2 = 295.
        /// </summary>
        [Theory]
        [InlineData(ImageCommon.WatermarkAnchor.Top_Left, 10, 5)]
        [InlineData(ImageCommon.WatermarkAnchor.Top_Center, 390, 5)]
        [InlineData(ImageCommon.WatermarkAnchor.Bottom_Right, 770, 585)]
        [InlineData(ImageCommon.WatermarkAnchor.Center, 390, 295)]
        public void TheWatermarkPictureIsPlacedByItsAnchorAndMargins(ImageCommon.WatermarkAnchor anchor, int x, int y)
        {
            string mark = Path.Combine(dir, "mark.png");
            using (Bitmap bmp = new Bitmap(20, 10))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Lime);
                bmp.Save(mark, ImageFormat.Png);
            }
            ImageCommonModel model = new ImageCommonModel();
            model.WatermarkImage = mark;
            model.ImageAnchor = anchor;
            model.ImageMarginX = 10;
            model.ImageMarginY = 5;
            model.ImageAlpha = 100;
            Bitmap white = new Bitmap(800, 600);
            using (Graphics g = Graphics.FromImage(white)) g.Clear(Color.White);

            Bitmap result = (Bitmap)Common(model).WatermarkReview(white);

            // The two inner points must be pure lime at alpha 100, while (x + 22, y + 12) lies
            // past the mark's 20×10 corner and stays white.
            Assert.Equal(Color.Lime.ToArgb(), result.GetPixel(x + 1, y + 1).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), result.GetPixel(x + 18, y + 8).ToArgb());
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(x + 22, y + 12).ToArgb());
        }

        [Fact]
        public void APictureBelowTheMinimumSizeGetsNoWatermark()
        {
            ImageCommonModel model = new ImageCommonModel();
            model.WatermarkText = "MiniPhoto";
            model.FontColor = Color.Black;
            model.Alpha = 100;
            model.Width = 300;
            model.Height = 300;
            model.Mode = ImageCommon.ThumbnailMode.指定高宽缩放;
            Bitmap white = new Bitmap(50, 50);
            using (Graphics g = Graphics.FromImage(white)) g.Clear(Color.White);

            // The 50×50 picture is stretched to 300×300. With the model's default minimums that
            // result gets no text.
            Bitmap small = (Bitmap)Common(model).WatermarkReview(white);
            // Setting both minimums to 300, the result's own size, brings the text in. So a size
            // equal to the minimum is enough to get the mark.
            model.AddWatermarkMinimumWidth = 300;
            model.AddWatermarkMinimumHeight = 300;
            Bitmap large = (Bitmap)Common(model).WatermarkReview(white);

            Assert.Equal(0, DarkPixels(small));
            Assert.True(DarkPixels(large) > 20);
        }

        [Fact]
        public void TheFileNameTokenIsReplacedByTheSourceName()
        {
            string src = SavePicture(Path.Combine(dir, "b.png"), 400, 300, ImageFormat.Png);
            ImageCommonModel model = new ImageCommonModel();
            // BMP is uncompressed, so two pictures with the same pixels give identical bytes.
            model.ImageFormat = ImageCommon.MyImageFormat.BMP;
            model.Width = 0;
            model.Height = 0;
            model.WatermarkText = "[File Name]";
            Common(model).MakeThumbnail(src, Path.Combine(dir, "token.png"));
            model.WatermarkText = "b.png";
            Common(model).MakeThumbnail(src, Path.Combine(dir, "plain.png"));

            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "plain.bmp")), File.ReadAllBytes(Path.Combine(dir, "token.bmp")));
        }

        /// <summary>
        /// On a white picture any pixel whose red value is below 128 counts as part of the black
        /// text.
        /// </summary>
        static int DarkPixels(Bitmap bmp)
        {
            int count = 0;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y).R < 128) count++;
            return count;
        }
    }
}
