/*
 * Turns one picture into a new bitmap by a fixed order of steps: resize or cut, the chosen
 * effects, rotate or flip, then the text watermark and the picture watermark. MakeThumbnail then
 * writes the result to disk, and WatermarkReview returns it for preview. Every step reads its
 * settings from ParameterModel when it runs. Each effect and the turn hand on a new bitmap and
 * dispose the one they were given, while the source image is left to its caller. MakeThumbnail
 * also copies four metadata values from the source file, picks the output format and extension,
 * and creates the target folder.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using MiniPhoto.Imaging.Filters;

namespace MiniPhoto.AppHelper
{
    /// <summary>
    /// Processes one picture by ParameterModel: size, effects, rotate or flip, watermarks, and
    /// (MakeThumbnail) writing.
    /// </summary>
    public class ImageCommon
    {
        /// <summary>
        /// GetPosition places both watermarks by these; Center and any value outside the list go to
        /// its default branch, the middle of the picture.
        /// </summary>
        public enum WatermarkAnchor { Top_Left, Top_Center, Top_Right, Bottom_Left, Bottom_Center, Bottom_Right, Center }

        /// <summary>
        /// 原格式 has no case in MakeThumbnail's switch, so the source's own format and the given path
        /// are kept.
        /// </summary>
        public enum MyImageFormat { 原格式, JPG, GIF, PNG, BMP, EMF, WMF, EXIF, TIFF }

        /// <summary>
        /// Resize handles each mode; 等比缩放 and any unlisted value fall to its default branch, which
        /// fits the picture inside Width × Height.
        /// </summary>
        public enum ThumbnailMode { 等比缩放, 指定宽, 指定高, 指定高宽缩放, 指定高宽裁减, 指定高宽裁减高级 }

        /// <summary>
        /// Every step reads its settings from here at the moment it runs.
        /// </summary>
        ImageCommonModel _parameterModel = new ImageCommonModel();

        public ImageCommonModel ParameterModel
        {
            get { return this._parameterModel; }
            set { this._parameterModel = value; }
        }

        /// <summary>
        /// 处理一张图片并保存。A file that is not a picture throws.
        /// </summary>
        public void MakeThumbnail(string srcPath, string destPath)
        {
            Bitmap bmp;
            ImageFormat format;
            // Its values are copied onto the output below and supply the camera date token.
            PicExif exif = new PicExif(srcPath);
            // The source is disposed at once, which closes the file for a retry.
            using (Bitmap src = new Bitmap(srcPath))
            {
                // RawFormat is the file's own format, kept for 原格式; it has to be read before src
                // is disposed.
                format = src.RawFormat;
                bmp = Process(src, srcPath, exif);
            }

            using (bmp)
            {
                // Each id is paired with the value PicExif read for it; a null value, or one the
                // library refuses, leaves the output without that property.
                SetProperty(bmp, 0x010f, exif.PropertyTagEquipMake);
                SetProperty(bmp, 0x0110, exif.PropertyTagEquipModel);
                SetProperty(bmp, 0x0131, exif.PropertyTagSoftwareUsed);
                SetProperty(bmp, 0x0132, exif.PropertyTagDateTime);

                // extension stays null for 原格式, and destPath and format are then left as they are.
                // With JPG, out/a.png becomes out/a.jpg.
                string extension = null;
                switch (ParameterModel.ImageFormat)
                {
                    case MyImageFormat.JPG: { format = ImageFormat.Jpeg; extension = ".jpg"; break; }
                    case MyImageFormat.GIF: { format = ImageFormat.Gif; extension = ".gif"; break; }
                    case MyImageFormat.PNG: { format = ImageFormat.Png; extension = ".png"; break; }
                    case MyImageFormat.BMP: { format = ImageFormat.Bmp; extension = ".bmp"; break; }
                    case MyImageFormat.EMF: { format = ImageFormat.Emf; extension = ".emf"; break; }
                    case MyImageFormat.WMF: { format = ImageFormat.Wmf; extension = ".wmf"; break; }
                    case MyImageFormat.EXIF: { format = ImageFormat.Exif; extension = ".exif"; break; }
                    case MyImageFormat.TIFF: { format = ImageFormat.Tiff; extension = ".tif"; break; }
                }
                if (extension != null)
                {
                    destPath = Path.ChangeExtension(destPath, extension);
                }

                // Any missing folders on the path are created before the save.
                string destDir = Path.GetDirectoryName(destPath);
                if (!Directory.Exists(destDir))
                {
                    Directory.CreateDirectory(destDir);
                }

                // Only JPEG is given an encoder with ImageQuality, found by the format's Guid
                // among the installed encoders; other formats are saved with the library's default
                // settings.
                if (format.Guid == ImageFormat.Jpeg.Guid)
                {
                    EncoderParameters parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, ParameterModel.ImageQuality);
                    bmp.Save(destPath, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == format.Guid), parameters);
                }
                else
                {
                    bmp.Save(destPath, format);
                }
            }
        }

        /// <summary>
        /// 水印预览: the processed picture, with no file read or written. The file name and
        /// camera date tokens stay as typed.
        /// </summary>
        public Image WatermarkReview(Image originalImage)
        {
            // Process returns a new bitmap and does not dispose originalImage, so the caller owns
            // both.
            return Process(originalImage, null, null);
        }

        /// <summary>
        /// The camera's value is carried where the graphics library takes the property (libgdiplus
        /// refuses it on a new bitmap); the picture is written either way.
        /// </summary>
        private static void SetProperty(Bitmap bmp, int id, string value)
        {
            if (value == null)
            {
                return;
            }
            try
            {
                // Trailing NUL characters are cut before the item is built, and any exception from
                // building or setting it is swallowed so the save goes on.
                bmp.SetPropertyItem(PropertyItemProvider.GetPropertyItem(id, value.TrimEnd('\0')));
            }
            catch (Exception) { }
        }

        private Bitmap Process(Image src, string srcPath, PicExif exif)
        {
            ImageCommonModel model = ParameterModel;
            // Resize returns a new bitmap at the output size, so src itself is never changed.
            Bitmap bmp = Resize(src);

            #region 特效
            // The effects run in this fixed order, each on the result of the one before;
            // ApplyFilter disposes the earlier bitmap, so any other reference to it is no longer
            // usable.
            if (model.FiltersGrayscale) bmp = ApplyFilter(bmp, new Grayscale());
            if (model.FiltersSepia) bmp = ApplyFilter(bmp, new Sepia());
            if (model.FiltersInvert) bmp = ApplyFilter(bmp, new Invert());
            if (model.FiltersMean) bmp = ApplyFilter(bmp, new Mean());
            if (model.FiltersBlur) bmp = ApplyFilter(bmp, new Blur());
            if (model.FiltersSharpen) bmp = ApplyFilter(bmp, new Sharpen());
            if (model.FiltersRed) bmp = ApplyFilter(bmp, new RedFilter());
            if (model.FiltersGreen) bmp = ApplyFilter(bmp, new GreenFilter());
            if (model.FiltersBlue) bmp = ApplyFilter(bmp, new BlueFilter());
            if (model.FiltersCyan) bmp = ApplyFilter(bmp, new CyanFilter());
            if (model.FiltersMagenta) bmp = ApplyFilter(bmp, new MagentaFilter());
            if (model.FiltersYellow) bmp = ApplyFilter(bmp, new YellowFilter());
            if (model.FiltersHue.HasValue) bmp = ApplyFilter(bmp, new HueModifier(model.FiltersHue.Value));
            if (model.FiltersSaturation.HasValue) bmp = ApplyFilter(bmp, new SaturationCorrection(model.FiltersSaturation.Value));
            if (model.FiltersBrightness.HasValue) bmp = ApplyFilter(bmp, new BrightnessCorrection(model.FiltersBrightness.Value));
            if (model.FiltersContrast.HasValue) bmp = ApplyFilter(bmp, new ContrastCorrection(model.FiltersContrast.Value));
            if (model.FiltersThreshold.HasValue)
            {
                // Threshold gives 8bpp indexed, which Graphics cannot draw on.
                bmp = ApplyFilter(bmp, new Threshold((byte)model.FiltersThreshold.Value));
                using (Bitmap gray = bmp)
                {
                    // The indexed result is disposed once it has been copied to 24bpp, so the turn
                    // and the watermark drawing get a bitmap that Graphics can draw on.
                    bmp = Imaging.Image.Clone(gray, PixelFormat.Format24bppRgb);
                }
            }
            #endregion

            // The turn comes after the effects, so the watermarks are drawn upright on the turned
            // picture.
            if (model.FiltersRotateFlipType != RotateFlipType.RotateNoneFlipNone)
            {
                bmp = Turn(bmp, model.FiltersRotateFlipType);
            }

            // The minimums are checked on the final size, after resize and turn, and a smaller
            // picture gets neither watermark: with a minimum of 300×200, a 400×150 result is
            // skipped.
            if (bmp.Width >= model.AddWatermarkMinimumWidth && bmp.Height >= model.AddWatermarkMinimumHeight)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = model.SmoothingMode;
                    g.InterpolationMode = model.InterpolationMode;
                    // The text is drawn first, so where the two marks meet, the picture lies on
                    // top.
                    DrawWatermarkText(g, bmp.Size, ReplaceTokens(model.WatermarkText, srcPath, exif));
                    DrawWatermarkImage(g, bmp.Size);
                }
            }
            return bmp;
        }

        /// <summary>
        /// Applies a filter and disposes the picture it was given.
        /// </summary>
        private static Bitmap ApplyFilter(Bitmap bmp, IFilter filter)
        {
            // The returned bitmap takes the place of the input, and the input is disposed even if
            // Apply throws.
            using (bmp)
            {
                return filter.Apply(bmp);
            }
        }

        /// <summary>
        /// 翻转: turns the picture by drawing it, since libgdiplus's RotateFlip crashes on 24bpp
        /// bitmaps and leaves the flips undone. Like RotateFlip it turns clockwise first, then
        /// flips horizontally; disposes the picture it was given.
        /// </summary>
        private static Bitmap Turn(Bitmap bmp, RotateFlipType type)
        {
            // t is the RotateFlipType value: its two low bits count quarter turns (0 to 3), and 4
            // or more means a horizontal flip. Odd values turn by 90 or 270 degrees, so width and
            // height swap; Rotate90FlipNone on a 400×300 picture gives a 300×400 bitmap.
            int t = (int)type;
            bool swap = (t & 1) == 1;
            using (bmp)
            {
                Bitmap turned = new Bitmap(swap ? bmp.Height : bmp.Width, swap ? bmp.Width : bmp.Height, bmp.PixelFormat);
                using (Graphics g = Graphics.FromImage(turned))
                {
                    // Nearest neighbour with a half-pixel offset copies each source pixel to one
                    // target pixel without blending.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    // The transforms act on drawn points in the reverse order of these calls:
                    // rotate about the picture's centre, flip X, then move that centre to the
                    // middle of the new bitmap.
                    g.TranslateTransform(turned.Width / 2f, turned.Height / 2f);
                    g.ScaleTransform(t >= 4 ? -1 : 1, 1);
                    g.RotateTransform(90 * (t & 3));
                    g.DrawImage(bmp, new RectangleF(-bmp.Width / 2f, -bmp.Height / 2f, bmp.Width, bmp.Height));
                }
                return turned;
            }
        }

        /// <summary>
        /// 缩放: draws the picture, or the part that the mode cuts from it, into a new 24bpp (or,
        /// with alpha, 32bpp) bitmap of the output size.
        /// </summary>
        private Bitmap Resize(Image src)
        {
            ImageCommonModel model = ParameterModel;
            int ow = src.Width;
            int oh = src.Height;
            double toW = model.Width;
            double toH = model.Height;
            RectangleF part = new RectangleF(0, 0, ow, oh);

            // Both sizes 0 keep the source size; in the modes below, a side of 0 can end as 1
            // pixel through the Math.Max after the switch.
            if (toW == 0 && toH == 0)
            {
                toW = ow;
                toH = oh;
            }
            else
            {
                switch (model.Mode)
                {
                    // With 800×600 and Width 400, toH = 600 × 400 / 800 = 300.
                    case ThumbnailMode.指定宽: { toH = oh * toW / ow; break; }
                    case ThumbnailMode.指定高: { toW = ow * toH / oh; break; }
                    // Both sides are used as given, so the picture is stretched when the two
                    // shapes differ.
                    case ThumbnailMode.指定高宽缩放: { break; }
                    case ThumbnailMode.指定高宽裁减:
                    case ThumbnailMode.指定高宽裁减高级:
                        {
                            // the largest part with the output's shape, centred, then moved by CutX, CutY;
                            // a side of 0 counts as the one pixel the output keeps
                            toW = Math.Max(1, toW);
                            toH = Math.Max(1, toH);
                            // For 800×600 into 200×200, 800/600 > 1, so part becomes 600 wide at x
                            // = 100, y = 0.
                            if ((double)ow / oh > toW / toH)
                            {
                                part.Width = (float)(oh * toW / toH);
                            }
                            else
                            {
                                part.Height = (float)(ow * toH / toW);
                            }
                            part.X = (ow - part.Width) / 2;
                            part.Y = (oh - part.Height) / 2;
                            if (model.Mode == ThumbnailMode.指定高宽裁减高级)
                            {
                                // CutX and CutY shift the centred part by that many source pixels.
                                part.Offset(model.CutX, model.CutY);
                            }
                            break;
                        }
                    default:
                        {
                            // 等比缩放: the largest size inside Width × Height
                            if ((double)ow / oh > toW / toH)
                            {
                                // For 800×600 into 400×400, 800/600 > 1, so toH = 600 × 400 / 800
                                // = 300 and the output is 400×300.
                                toH = oh * toW / ow;
                            }
                            else
                            {
                                toW = ow * toH / oh;
                            }
                            break;
                        }
                }
            }

            // Math.Round takes halves to the even number (2.5 gives 2), and each side keeps at
            // least one pixel.
            int width = Math.Max(1, (int)Math.Round(toW));
            int height = Math.Max(1, (int)Math.Round(toH));
            // Pictures with alpha keep it in 32bpp ARGB; all others become 24bpp RGB.
            Bitmap bmp = new Bitmap(width, height, Image.IsAlphaPixelFormat(src.PixelFormat) ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = model.InterpolationMode;
                g.SmoothingMode = model.SmoothingMode;
                // The part is mapped onto the bitmap by a transform: libgdiplus ignores the
                // interpolation mode when DrawImage is given a source rectangle.
                g.ScaleTransform(width / part.Width, height / part.Height);
                g.TranslateTransform(-part.X, -part.Y);
                // Points are first moved by -part.X, -part.Y and then scaled, so part's corners
                // land on the bitmap's corners: part x 100..700 drawn 200 wide is scaled by 1/3,
                // so x = 100 maps to 0 and x = 700 maps to 200.
                g.DrawImage(src, new RectangleF(0, 0, ow, oh));
            }
            return bmp;
        }

        /// <summary>
        /// Replaces the tokens of the text combo. Without a file (the preview) the file name and
        /// camera date tokens stay.
        /// </summary>
        private static string ReplaceTokens(string text, string srcPath, PicExif exif)
        {
            // The date tokens use the local clock at the time of drawing, written as yyyy-MM-dd;
            // the Chinese and English spelling of each token are both replaced.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            text = text.Replace("[当前日期]", today).Replace("[Current Date]", today);
            if (srcPath != null)
            {
                string fileName = Path.GetFileName(srcPath);
                // A missing camera date becomes empty text, and trailing NUL characters are cut.
                string cameraDate = (exif.PropertyTagDateTime ?? "").TrimEnd('\0');
                text = text.Replace("[文件名]", fileName).Replace("[File Name]", fileName)
                    .Replace("[拍摄日期]", cameraDate).Replace("[Camera Date]", cameraDate);
            }
            return text;
        }

        private void DrawWatermarkText(Graphics g, Size canvas, string text)
        {
            ImageCommonModel model = ParameterModel;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The measured size lets GetPosition keep the text inside the right and bottom
            // margins.
            SizeF size = g.MeasureString(text, model.Font);
            PointF point = GetPosition(model.Anchor, canvas, size, model.MarginX, model.MarginY);
            // Alpha is a percentage of the colour's own alpha, with integer division: colour alpha
            // 255 at 50 gives 127, and results over 255 are capped.
            int alpha = Math.Min(255, model.FontColor.A * model.Alpha / 100);
            using (Brush brush = new SolidBrush(Color.FromArgb(alpha, model.FontColor)))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.DrawString(text, model.Font, brush, point);
            }
        }

        private void DrawWatermarkImage(Graphics g, Size canvas)
        {
            ImageCommonModel model = ParameterModel;
            if (string.IsNullOrEmpty(model.WatermarkImage) || !File.Exists(model.WatermarkImage))
            {
                return;
            }
            using (Image mark = Image.FromFile(model.WatermarkImage))
            {
                // WatermarkImageSize is a percentage of the mark's pixel size: a 200×100 mark at
                // 50 is drawn 100×50.
                float w = mark.Width * model.WatermarkImageSize / 100f;
                float h = mark.Height * model.WatermarkImageSize / 100f;
                // the turned picture is placed by the box around it
                double angle = model.WatermarkImageRotate * Math.PI / 180;
                // A 100×50 mark turned 90 degrees needs a box of about 50×100; GetPosition places
                // that box, so the turned mark keeps its margins.
                SizeF box = new SizeF(
                    (float)(Math.Abs(w * Math.Cos(angle)) + Math.Abs(h * Math.Sin(angle))),
                    (float)(Math.Abs(w * Math.Sin(angle)) + Math.Abs(h * Math.Cos(angle))));
                PointF point = GetPosition(model.ImageAnchor, canvas, box, model.ImageMarginX, model.ImageMarginY);

                ColorMatrix matrix = new ColorMatrix();
                // Matrix33 scales each pixel's alpha; ImageAlpha is a percentage, capped at 1,
                // which keeps the mark's own alpha.
                matrix.Matrix33 = Math.Min(1f, model.ImageAlpha / 100f);
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(matrix);
                    // The state is restored after drawing, so the turn does not carry into later
                    // drawing on g.
                    GraphicsState state = g.Save();
                    // The mark is drawn centred on the origin after this move and turn, so it
                    // turns about its own middle.
                    g.TranslateTransform(point.X + box.Width / 2, point.Y + box.Height / 2);
                    g.RotateTransform(model.WatermarkImageRotate);
                    g.DrawImage(mark, new Rectangle((int)(-w / 2), (int)(-h / 2), (int)w, (int)h),
                        0, 0, mark.Width, mark.Height, GraphicsUnit.Pixel, attributes);
                    g.Restore(state);
                }
            }
        }

        /// <summary>
        /// Top left corner of a mark: MarginX from the left or right edge, MarginY from the top or
        /// bottom edge, centred across for the _Center anchors, in the middle for Center.
        /// </summary>
        private static PointF GetPosition(WatermarkAnchor anchor, Size canvas, SizeF mark, int marginX, int marginY)
        {
            // For an 800×600 canvas, a 200×50 mark and margins of 10, Bottom_Right gives (590,
            // 540) and Top_Center gives (300, 10).
            float left = marginX;
            float center = (canvas.Width - mark.Width) / 2;
            float right = canvas.Width - mark.Width - marginX;
            float top = marginY;
            float bottom = canvas.Height - mark.Height - marginY;

            switch (anchor)
            {
                case WatermarkAnchor.Top_Left: return new PointF(left, top);
                case WatermarkAnchor.Top_Center: return new PointF(center, top);
                case WatermarkAnchor.Top_Right: return new PointF(right, top);
                case WatermarkAnchor.Bottom_Left: return new PointF(left, bottom);
                case WatermarkAnchor.Bottom_Center: return new PointF(center, bottom);
                case WatermarkAnchor.Bottom_Right: return new PointF(right, bottom);
                // Center ignores both margins.
                default: return new PointF(center, (canvas.Height - mark.Height) / 2);
            }
        }
    }
}
