/*
 * Holds the settings for one image job as plain fields with defaults: filter switches and nullable
 * filter levels, a rotate/flip choice, text and image watermark placement, target size, the
 * minimum size for a watermark, input and output paths, quality, output format, font, colour and
 * GDI+ drawing modes. Every property only reads or writes its own backing field, with no checks,
 * clamping or links between values, so any range rules rest with the code that reads the model. A
 * new instance already carries every default, so callers only set what differs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MiniPhoto.AppHelper
{
    public class ImageCommonModel
    {
        /// <summary>
        /// Empty rather than null by default, as are the watermark image path and both file paths,
        /// so every string member starts non-null.
        /// </summary>
        private string _watermarkText = "";
        /// <summary>
        /// MarginX, MarginY, Alpha and Anchor sit with WatermarkText, while the Image-prefixed
        /// fields below sit with WatermarkImage; both sets start at 10, 10, 128 and Top_Right but
        /// are separate fields, so changing one set leaves the other as it was.
        /// </summary>
        private int _marginX = 10;
        private int _marginY = 10;
        private int _alpha = 128;
        private ImageCommon.WatermarkAnchor _anchor = ImageCommon.WatermarkAnchor.Top_Right;
        string _watermarkImage = "";
        /// <summary>
        /// Starts at 100; nothing in this class ties it to Width or Height.
        /// </summary>
        private int _watermarkImageSize = 100;
        /// <summary>
        /// No initializer, so the rotation starts at 0f.
        /// </summary>
        private float _watermarkImageRotate;
        int _imageMarginX = 10;
        int _imageMarginY = 10;
        int _imageAlpha = 128;
        ImageCommon.WatermarkAnchor _imageAnchor = ImageCommon.WatermarkAnchor.Top_Right;

        /// <summary>
        /// All twelve filter switches start false, since bool fields default to false.
        /// </summary>
        bool _FiltersGrayscale;
        bool _FiltersSepia;
        bool _FiltersInvert;
        bool _FiltersMean;
        bool _FiltersBlur;
        bool _FiltersSharpen;
        bool _FiltersRed, _FiltersGreen, _FiltersBlue, _FiltersCyan, _FiltersMagenta, _FiltersYellow;


        /// <summary>
        /// Nullable so that null, the starting value, stays distinct from a level of 0; a reader
        /// can tell a level never set from one set to zero.
        /// </summary>
        int? _FiltersHue = null;
        int? _FiltersSaturation = null;
        int? _FiltersBrightness = null;
        int? _FiltersContrast = null;
        int? _FiltersThreshold = null;

        /// <summary>
        /// RotateNoneFlipNone leaves the orientation as it is, so by default no rotation or flip is
        /// asked for.
        /// </summary>
        RotateFlipType _FiltersRotateFlipType = RotateFlipType.RotateNoneFlipNone;
        public bool FiltersGrayscale
        {
            get { return this._FiltersGrayscale; }
            set { this._FiltersGrayscale = value; }
        }
        public bool FiltersSepia
        {
            get { return this._FiltersSepia; }
            set { this._FiltersSepia = value; }
        }
        public bool FiltersInvert
        {
            get { return this._FiltersInvert; }
            set { this._FiltersInvert = value; }
        }
        public bool FiltersMean
        {
            get { return this._FiltersMean; }
            set { this._FiltersMean = value; }
        }
        public bool FiltersBlur
        {
            get { return this._FiltersBlur; }
            set { this._FiltersBlur = value; }
        }
        public bool FiltersSharpen
        {
            get { return this._FiltersSharpen; }
            set { this._FiltersSharpen = value; }
        }



        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersRed
        {
            get { return this._FiltersRed; }
            set { this._FiltersRed = value; }
        }

        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersGreen
        {
            get { return this._FiltersGreen; }
            set { this._FiltersGreen = value; }
        }

        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersBlue
        {
            get { return this._FiltersBlue; }
            set { this._FiltersBlue = value; }
        }

        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersCyan
        {
            get { return this._FiltersCyan; }
            set { this._FiltersCyan = value; }
        }
        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersMagenta
        {
            get { return this._FiltersMagenta; }
            set { this._FiltersMagenta = value; }
        }
        /// <summary>
        /// -Red +Cyan -Green +Magenta -Blue +Yellow
        /// </summary>
        public bool FiltersYellow
        {
            get { return this._FiltersYellow; }
            set { this._FiltersYellow = value; }
        }

        public int? FiltersHue
        {
            get { return this._FiltersHue; }
            set { this._FiltersHue = value; }
        }
        public int? FiltersSaturation
        {
            get { return this._FiltersSaturation; }
            set { this._FiltersSaturation = value; }
        }
        public int? FiltersBrightness
        {
            get { return this._FiltersBrightness; }
            set { this._FiltersBrightness = value; }
        }
        public int? FiltersContrast
        {
            get { return this._FiltersContrast; }
            set { this._FiltersContrast = value; }
        }
        public int? FiltersThreshold
        {
            get { return this._FiltersThreshold; }
            set { this._FiltersThreshold = value; }
        }

        public RotateFlipType FiltersRotateFlipType
        {
            get { return this._FiltersRotateFlipType; }
            set { this._FiltersRotateFlipType = value; }
        }
        public int MarginX
        {
            get { return _marginX; }
            set { _marginX = value; }
        }
        public int MarginY
        {
            get { return _marginY; }
            set { _marginY = value; }
        }
        public int Alpha
        {
            get { return _alpha; }
            set { _alpha = value; }
        }
        public ImageCommon.WatermarkAnchor Anchor
        {
            get { return _anchor; }
            set { _anchor = value; }
        }
        public int ImageMarginX
        {
            get { return _imageMarginX; }
            set { _imageMarginX = value; }
        }
        public int ImageMarginY
        {
            get { return _imageMarginY; }
            set { _imageMarginY = value; }
        }
        public int ImageAlpha
        {
            get { return _imageAlpha; }
            set { _imageAlpha = value; }
        }
        public ImageCommon.WatermarkAnchor ImageAnchor
        {
            get { return _imageAnchor; }
            set { _imageAnchor = value; }
        }

        /// <summary>
        /// The setter accepts null as well as text; nothing here turns null back into an empty
        /// string.
        /// </summary>
        public string WatermarkText
        {
            get { return this._watermarkText; }
            set { this._watermarkText = value; }
        }
        public string WatermarkImage
        {
            get { return this._watermarkImage; }
            set { this._watermarkImage = value; }
        }
        public int WatermarkImageSize
        {
            get { return this._watermarkImageSize; }
            set { this._watermarkImageSize = value; }
        }
        public float WatermarkImageRotate { get { return _watermarkImageRotate; } set { _watermarkImageRotate = value; } }

        /// <summary>
        /// Width and Height default to 800 by 600, with Height's field declared further down.
        /// </summary>
        int _width = 800;

        public int Width
        {
            get { return this._width; }
            set { this._width = value; }
        }
        int _height = 600;

        public int Height
        {
            get { return this._height; }
            set { this._height = value; }
        }
        /// <summary>
        /// The default minimums are 400 by 300, exactly half the default 800 by 600 size; the model
        /// only stores them and never compares them with Width or Height itself.
        /// </summary>
        int _addWatermarkMinimumWidth = 400;
        int _addWatermarkMinimumHeight = 300;
        public int AddWatermarkMinimumWidth
        {
            get { return this._addWatermarkMinimumWidth; }
            set { this._addWatermarkMinimumWidth = value; }
        }
        public int AddWatermarkMinimumHeight
        {
            get { return this._addWatermarkMinimumHeight; }
            set { this._addWatermarkMinimumHeight = value; }
        }
        string _outputPath = "";
        public string OutputPath
        {
            get { return this._outputPath; }
            set { this._outputPath = value; }
        }
        string _inputPath = "";
        public string InputPath
        {
            get { return this._inputPath; }
            set { this._inputPath = value; }
        }
        /// <summary>
        /// Stored as a long, 50 by default; no range is enforced on assignment.
        /// </summary>
        long _imageQuality = 50L;
        public long ImageQuality
        {
            get { return this._imageQuality; }
            set { this._imageQuality = value; }
        }

        /// <summary>
        /// JPG is the default output format, read and written through ImageFormat.
        /// </summary>
        ImageCommon.MyImageFormat _format = ImageCommon.MyImageFormat.JPG;
        Color _color = Color.White;
        /// <summary>
        /// Each new model allocates its own Verdana 11-point Font in this initializer, so two
        /// instances share a Font object only if the same one is assigned to both.
        /// </summary>
        Font _font = new Font("Verdana", 11);

        /// <summary>
        /// Both GDI+ modes default to their higher-quality choices, High interpolation and
        /// HighQuality smoothing.
        /// </summary>
        InterpolationMode _interpolationMode = InterpolationMode.High;
        SmoothingMode _smoothingMode = SmoothingMode.HighQuality;

        /// <summary>
        /// No initializer, so Mode starts at the enum's zero value.
        /// </summary>
        ImageCommon.ThumbnailMode _mode;

        public ImageCommon.ThumbnailMode Mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }
        /// <summary>
        /// CutX and CutY start at 0 and have no link to Mode or to the size fields in this class.
        /// </summary>
        private int _cutX;

        public int CutX
        {
            get { return this._cutX; }
            set { this._cutX = value; }
        }
        private int _cutY;

        public int CutY
        {
            get { return this._cutY; }
            set { this._cutY = value; }
        }

        public ImageCommon.MyImageFormat ImageFormat
        {
            get { return this._format; }
            set { this._format = value; }
        }

        /// <summary>
        /// Reads and writes _color, White by default; Color is a struct, so the caller gets a copy
        /// and changing that copy does not alter the model.
        /// </summary>
        public Color FontColor { get { return _color; } set { _color = value; } }

        public Font Font { get { return _font; } set { _font = value; } }
        public InterpolationMode InterpolationMode { get { return _interpolationMode; } set { _interpolationMode = value; } }
        public SmoothingMode SmoothingMode { get { return _smoothingMode; } set { _smoothingMode = value; } }
    }
}
