namespace MiniPhoto
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.ComboBox comboAnchor;
        private System.Windows.Forms.Label labWatermarkAnchor;
        private System.Windows.Forms.Label labWatermarkText;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btAlterColor;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button btFont;
        private System.Windows.Forms.GroupBox groupWatermarkPreview;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labWatermarkMarginX;
        private System.Windows.Forms.NumericUpDown numericUpDownMarginX;
        private System.Windows.Forms.Label labWatermarkUnit;
        private System.Windows.Forms.HScrollBar hsAlpha;
        private System.Windows.Forms.Label labWatermarkOpacity;
        private System.Windows.Forms.Button btSelectWatermarkImage;
        private System.Windows.Forms.TextBox txtWatermarkImage;
        private System.Windows.Forms.Label labWatermarkImage;
        private System.Windows.Forms.NumericUpDown numWatermarkSize;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAddImages;
        private System.Windows.Forms.TabPage tabPageWatermark;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.ListView listImages;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btAddDir;
        private System.Windows.Forms.Button btAddImgage;
        private System.Windows.Forms.Button btDeleteImages;
        private System.Windows.Forms.Button btClearImages;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel txtMessage;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusTechnicalSupport;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.RichTextBox textBoxDescription;
        private System.Windows.Forms.NumericUpDown numericUpDownMarginY;
        private System.Windows.Forms.Label labWatermarkMarginY;
        private System.Windows.Forms.Label labWatermarkUnit1;
        private System.Windows.Forms.Label labAddWatermarkMinimumWidth;
        private System.Windows.Forms.NumericUpDown numAddWatermarkMinimumHeight;
        private System.Windows.Forms.NumericUpDown numAddWatermarkMinimumWidth;
        private System.Windows.Forms.Label labAddWatermarkMinimumHeight;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.NumericUpDown numCutX;
        private System.Windows.Forms.NumericUpDown numCutY;
        private System.Windows.Forms.ComboBox comboOutputSize;
        private System.Windows.Forms.Label labImageQuality;
        private System.Windows.Forms.ComboBox comboSmoothingMode;
        private System.Windows.Forms.Label labSmoothingMode;
        private System.Windows.Forms.HScrollBar hsImageQuality;
        private System.Windows.Forms.ComboBox comboInterpolationMode;
        private System.Windows.Forms.Label labInterpolationMode;
        private System.Windows.Forms.NumericUpDown numOutputWidth;
        private System.Windows.Forms.NumericUpDown numOutputHeight;
        private System.Windows.Forms.ComboBox comboZoomMode;
        private System.Windows.Forms.Label labZoomMode;
        private System.Windows.Forms.Label labOutputSize;
        private System.Windows.Forms.Label labQuality;
        private System.Windows.Forms.Button btTo;
        private System.Windows.Forms.TextBox txtToPath;
        private System.Windows.Forms.Label labToPath;
        private System.Windows.Forms.Button btSubmit;
        private System.Windows.Forms.ComboBox comboImageFormat;
        private System.Windows.Forms.Label labFormat;
        private System.Windows.Forms.Label labWatermarkImageUnit;
        private System.Windows.Forms.NumericUpDown numericUpDownImageMarginY;
        private System.Windows.Forms.Label labWatermarkImageMarginY;
        private System.Windows.Forms.ComboBox comboImageAnchor;
        private System.Windows.Forms.Label labWatermarkImageUnit1;
        private System.Windows.Forms.Label labWatermarkImageMarginX;
        private System.Windows.Forms.HScrollBar hsImageAlpha;
        private System.Windows.Forms.NumericUpDown numericUpDownImageMarginX;
        private System.Windows.Forms.Label labWatermarkImageAnchor;
        private System.Windows.Forms.Label labWatermarkImageOpacity;
        private System.Windows.Forms.Label labWatermarkImageSize;
        private System.Windows.Forms.TabPage tabPageFilters;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbSharpen;
        private System.Windows.Forms.CheckBox cbBlur;
        private System.Windows.Forms.CheckBox cbMean;
        private System.Windows.Forms.CheckBox cbInvert;
        private System.Windows.Forms.CheckBox cbSepia;
        private System.Windows.Forms.CheckBox cbGrayscale;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbYellow;
        private System.Windows.Forms.CheckBox cbMagenta;
        private System.Windows.Forms.CheckBox cbCyan;
        private System.Windows.Forms.CheckBox cbBlue;
        private System.Windows.Forms.CheckBox cbGreen;
        private System.Windows.Forms.CheckBox cbRed;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labRotate;
        private System.Windows.Forms.ComboBox comboRotate;
        private System.Windows.Forms.Label labThresholdTitle;
        private System.Windows.Forms.Label labContrastTitle;
        private System.Windows.Forms.Label labBrightnessTitle;
        private System.Windows.Forms.Label labSaturationTitle;
        private System.Windows.Forms.Label labHueTitle;
        private System.Windows.Forms.HScrollBar hsThreshold;
        private System.Windows.Forms.HScrollBar hsContrast;
        private System.Windows.Forms.HScrollBar hsBrightness;
        private System.Windows.Forms.HScrollBar hsSaturation;
        private System.Windows.Forms.HScrollBar hsHue;
        private System.Windows.Forms.CheckBox cbHue;
        private System.Windows.Forms.CheckBox cbThreshold;
        private System.Windows.Forms.CheckBox cbContrast;
        private System.Windows.Forms.CheckBox cbBrightness;
        private System.Windows.Forms.CheckBox cbSaturation;
        private System.Windows.Forms.ComboBox txtWatermarkText;
        private System.Windows.Forms.Label labWatermarkImageRotate;
        private System.Windows.Forms.NumericUpDown numWatermarkImageRotate;
        #region 初始化组件

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.comboAnchor = new System.Windows.Forms.ComboBox();
            this.labWatermarkAnchor = new System.Windows.Forms.Label();
            this.labWatermarkText = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btAlterColor = new System.Windows.Forms.Button();
            this.numAddWatermarkMinimumHeight = new System.Windows.Forms.NumericUpDown();
            this.labAddWatermarkMinimumHeight = new System.Windows.Forms.Label();
            this.numAddWatermarkMinimumWidth = new System.Windows.Forms.NumericUpDown();
            this.labAddWatermarkMinimumWidth = new System.Windows.Forms.Label();
            this.numericUpDownMarginY = new System.Windows.Forms.NumericUpDown();
            this.labWatermarkMarginY = new System.Windows.Forms.Label();
            this.labWatermarkUnit1 = new System.Windows.Forms.Label();
            this.numWatermarkSize = new System.Windows.Forms.NumericUpDown();
            this.labWatermarkOpacity = new System.Windows.Forms.Label();
            this.hsAlpha = new System.Windows.Forms.HScrollBar();
            this.btSelectWatermarkImage = new System.Windows.Forms.Button();
            this.txtWatermarkImage = new System.Windows.Forms.TextBox();
            this.labWatermarkImage = new System.Windows.Forms.Label();
            this.numericUpDownMarginX = new System.Windows.Forms.NumericUpDown();
            this.labWatermarkMarginX = new System.Windows.Forms.Label();
            this.btFont = new System.Windows.Forms.Button();
            this.labWatermarkUnit = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.groupWatermarkPreview = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAddImages = new System.Windows.Forms.TabPage();
            this.btClearImages = new System.Windows.Forms.Button();
            this.btDeleteImages = new System.Windows.Forms.Button();
            this.btAddDir = new System.Windows.Forms.Button();
            this.btAddImgage = new System.Windows.Forms.Button();
            this.listImages = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPageWatermark = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numWatermarkImageRotate = new System.Windows.Forms.NumericUpDown();
            this.labWatermarkImageRotate = new System.Windows.Forms.Label();
            this.numericUpDownImageMarginY = new System.Windows.Forms.NumericUpDown();
            this.comboImageAnchor = new System.Windows.Forms.ComboBox();
            this.hsImageAlpha = new System.Windows.Forms.HScrollBar();
            this.numericUpDownImageMarginX = new System.Windows.Forms.NumericUpDown();
            this.labWatermarkImageMarginY = new System.Windows.Forms.Label();
            this.labWatermarkImageUnit = new System.Windows.Forms.Label();
            this.labWatermarkImageOpacity = new System.Windows.Forms.Label();
            this.labWatermarkImageAnchor = new System.Windows.Forms.Label();
            this.labWatermarkImageMarginX = new System.Windows.Forms.Label();
            this.labWatermarkImageUnit1 = new System.Windows.Forms.Label();
            this.labWatermarkImageSize = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtWatermarkText = new System.Windows.Forms.ComboBox();
            this.tabPageFilters = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbThreshold = new System.Windows.Forms.CheckBox();
            this.cbContrast = new System.Windows.Forms.CheckBox();
            this.cbBrightness = new System.Windows.Forms.CheckBox();
            this.cbSaturation = new System.Windows.Forms.CheckBox();
            this.cbHue = new System.Windows.Forms.CheckBox();
            this.hsThreshold = new System.Windows.Forms.HScrollBar();
            this.hsContrast = new System.Windows.Forms.HScrollBar();
            this.hsBrightness = new System.Windows.Forms.HScrollBar();
            this.hsSaturation = new System.Windows.Forms.HScrollBar();
            this.hsHue = new System.Windows.Forms.HScrollBar();
            this.labThresholdTitle = new System.Windows.Forms.Label();
            this.labContrastTitle = new System.Windows.Forms.Label();
            this.labBrightnessTitle = new System.Windows.Forms.Label();
            this.labSaturationTitle = new System.Windows.Forms.Label();
            this.labHueTitle = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbYellow = new System.Windows.Forms.CheckBox();
            this.cbMagenta = new System.Windows.Forms.CheckBox();
            this.cbCyan = new System.Windows.Forms.CheckBox();
            this.cbBlue = new System.Windows.Forms.CheckBox();
            this.cbGreen = new System.Windows.Forms.CheckBox();
            this.cbRed = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboRotate = new System.Windows.Forms.ComboBox();
            this.labRotate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSharpen = new System.Windows.Forms.CheckBox();
            this.cbBlur = new System.Windows.Forms.CheckBox();
            this.cbMean = new System.Windows.Forms.CheckBox();
            this.cbInvert = new System.Windows.Forms.CheckBox();
            this.cbSepia = new System.Windows.Forms.CheckBox();
            this.cbGrayscale = new System.Windows.Forms.CheckBox();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.numCutX = new System.Windows.Forms.NumericUpDown();
            this.numCutY = new System.Windows.Forms.NumericUpDown();
            this.comboOutputSize = new System.Windows.Forms.ComboBox();
            this.labImageQuality = new System.Windows.Forms.Label();
            this.comboImageFormat = new System.Windows.Forms.ComboBox();
            this.comboSmoothingMode = new System.Windows.Forms.ComboBox();
            this.btSubmit = new System.Windows.Forms.Button();
            this.hsImageQuality = new System.Windows.Forms.HScrollBar();
            this.txtToPath = new System.Windows.Forms.TextBox();
            this.comboInterpolationMode = new System.Windows.Forms.ComboBox();
            this.btTo = new System.Windows.Forms.Button();
            this.numOutputWidth = new System.Windows.Forms.NumericUpDown();
            this.numOutputHeight = new System.Windows.Forms.NumericUpDown();
            this.comboZoomMode = new System.Windows.Forms.ComboBox();
            this.labOutputSize = new System.Windows.Forms.Label();
            this.labFormat = new System.Windows.Forms.Label();
            this.labSmoothingMode = new System.Windows.Forms.Label();
            this.labToPath = new System.Windows.Forms.Label();
            this.labInterpolationMode = new System.Windows.Forms.Label();
            this.labQuality = new System.Windows.Forms.Label();
            this.labZoomMode = new System.Windows.Forms.Label();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStatusTechnicalSupport = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numAddWatermarkMinimumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddWatermarkMinimumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginX)).BeginInit();
            this.groupWatermarkPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageAddImages.SuspendLayout();
            this.tabPageWatermark.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkImageRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImageMarginY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImageMarginX)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPageFilters.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCutX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCutY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputHeight)).BeginInit();
            this.tabPageAbout.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboAnchor
            // 
            this.comboAnchor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAnchor.FormattingEnabled = true;
            this.comboAnchor.Location = new System.Drawing.Point(71, 47);
            this.comboAnchor.Name = "comboAnchor";
            this.comboAnchor.Size = new System.Drawing.Size(105, 20);
            this.comboAnchor.TabIndex = 5;
            // 
            // labWatermarkAnchor
            // 
            this.labWatermarkAnchor.AutoSize = true;
            this.labWatermarkAnchor.Location = new System.Drawing.Point(8, 51);
            this.labWatermarkAnchor.Name = "labWatermarkAnchor";
            this.labWatermarkAnchor.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkAnchor.TabIndex = 3;
            this.labWatermarkAnchor.Text = "水印位置：";
            // 
            // labWatermarkText
            // 
            this.labWatermarkText.AutoSize = true;
            this.labWatermarkText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labWatermarkText.Location = new System.Drawing.Point(8, 20);
            this.labWatermarkText.Name = "labWatermarkText";
            this.labWatermarkText.Size = new System.Drawing.Size(70, 12);
            this.labWatermarkText.TabIndex = 3;
            this.labWatermarkText.Text = "水印文字：";
            // 
            // btAlterColor
            // 
            this.btAlterColor.Location = new System.Drawing.Point(253, 46);
            this.btAlterColor.Name = "btAlterColor";
            this.btAlterColor.Size = new System.Drawing.Size(56, 23);
            this.btAlterColor.TabIndex = 11;
            this.btAlterColor.Text = "颜色";
            this.btAlterColor.UseVisualStyleBackColor = false;
            this.btAlterColor.Click += new System.EventHandler(this.btAlterColor_Click);
            // 
            // numAddWatermarkMinimumHeight
            // 
            this.numAddWatermarkMinimumHeight.Location = new System.Drawing.Point(267, 21);
            this.numAddWatermarkMinimumHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAddWatermarkMinimumHeight.Name = "numAddWatermarkMinimumHeight";
            this.numAddWatermarkMinimumHeight.Size = new System.Drawing.Size(40, 21);
            this.numAddWatermarkMinimumHeight.TabIndex = 16;
            this.numAddWatermarkMinimumHeight.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // labAddWatermarkMinimumHeight
            // 
            this.labAddWatermarkMinimumHeight.AutoSize = true;
            this.labAddWatermarkMinimumHeight.Location = new System.Drawing.Point(208, 25);
            this.labAddWatermarkMinimumHeight.Name = "labAddWatermarkMinimumHeight";
            this.labAddWatermarkMinimumHeight.Size = new System.Drawing.Size(65, 12);
            this.labAddWatermarkMinimumHeight.TabIndex = 31;
            this.labAddWatermarkMinimumHeight.Text = "最小高度：";
            // 
            // numAddWatermarkMinimumWidth
            // 
            this.numAddWatermarkMinimumWidth.Location = new System.Drawing.Point(149, 21);
            this.numAddWatermarkMinimumWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAddWatermarkMinimumWidth.Name = "numAddWatermarkMinimumWidth";
            this.numAddWatermarkMinimumWidth.Size = new System.Drawing.Size(40, 21);
            this.numAddWatermarkMinimumWidth.TabIndex = 15;
            this.numAddWatermarkMinimumWidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // labAddWatermarkMinimumWidth
            // 
            this.labAddWatermarkMinimumWidth.AutoSize = true;
            this.labAddWatermarkMinimumWidth.Location = new System.Drawing.Point(6, 25);
            this.labAddWatermarkMinimumWidth.Name = "labAddWatermarkMinimumWidth";
            this.labAddWatermarkMinimumWidth.Size = new System.Drawing.Size(149, 12);
            this.labAddWatermarkMinimumWidth.TabIndex = 28;
            this.labAddWatermarkMinimumWidth.Text = "添加水印图片的最小宽度：";
            // 
            // numericUpDownMarginY
            // 
            this.numericUpDownMarginY.Location = new System.Drawing.Point(71, 131);
            this.numericUpDownMarginY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMarginY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMarginY.Name = "numericUpDownMarginY";
            this.numericUpDownMarginY.Size = new System.Drawing.Size(57, 21);
            this.numericUpDownMarginY.TabIndex = 7;
            this.numericUpDownMarginY.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labWatermarkMarginY
            // 
            this.labWatermarkMarginY.AutoSize = true;
            this.labWatermarkMarginY.Location = new System.Drawing.Point(8, 135);
            this.labWatermarkMarginY.Name = "labWatermarkMarginY";
            this.labWatermarkMarginY.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkMarginY.TabIndex = 25;
            this.labWatermarkMarginY.Text = "垂直边距：";
            // 
            // labWatermarkUnit1
            // 
            this.labWatermarkUnit1.AutoSize = true;
            this.labWatermarkUnit1.Location = new System.Drawing.Point(135, 135);
            this.labWatermarkUnit1.Name = "labWatermarkUnit1";
            this.labWatermarkUnit1.Size = new System.Drawing.Size(29, 12);
            this.labWatermarkUnit1.TabIndex = 27;
            this.labWatermarkUnit1.Text = "像素";
            // 
            // numWatermarkSize
            // 
            this.numWatermarkSize.Location = new System.Drawing.Point(266, 50);
            this.numWatermarkSize.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numWatermarkSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numWatermarkSize.Name = "numWatermarkSize";
            this.numWatermarkSize.Size = new System.Drawing.Size(45, 21);
            this.numWatermarkSize.TabIndex = 13;
            this.numWatermarkSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labWatermarkOpacity
            // 
            this.labWatermarkOpacity.AutoSize = true;
            this.labWatermarkOpacity.Location = new System.Drawing.Point(8, 79);
            this.labWatermarkOpacity.Name = "labWatermarkOpacity";
            this.labWatermarkOpacity.Size = new System.Drawing.Size(53, 12);
            this.labWatermarkOpacity.TabIndex = 19;
            this.labWatermarkOpacity.Text = "透明度：";
            // 
            // hsAlpha
            // 
            this.hsAlpha.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsAlpha.LargeChange = 1;
            this.hsAlpha.Location = new System.Drawing.Point(71, 76);
            this.hsAlpha.Name = "hsAlpha";
            this.hsAlpha.Size = new System.Drawing.Size(105, 18);
            this.hsAlpha.TabIndex = 8;
            this.hsAlpha.Value = 50;
            // 
            // btSelectWatermarkImage
            // 
            this.btSelectWatermarkImage.Location = new System.Drawing.Point(266, 18);
            this.btSelectWatermarkImage.Name = "btSelectWatermarkImage";
            this.btSelectWatermarkImage.Size = new System.Drawing.Size(45, 23);
            this.btSelectWatermarkImage.TabIndex = 14;
            this.btSelectWatermarkImage.Text = "选择";
            this.btSelectWatermarkImage.UseVisualStyleBackColor = true;
            this.btSelectWatermarkImage.Click += new System.EventHandler(this.btSelectWatermarkImage_Click);
            // 
            // txtWatermarkImage
            // 
            this.txtWatermarkImage.Location = new System.Drawing.Point(71, 19);
            this.txtWatermarkImage.Name = "txtWatermarkImage";
            this.txtWatermarkImage.Size = new System.Drawing.Size(188, 21);
            this.txtWatermarkImage.TabIndex = 12;
            // 
            // labWatermarkImage
            // 
            this.labWatermarkImage.AutoSize = true;
            this.labWatermarkImage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labWatermarkImage.Location = new System.Drawing.Point(8, 23);
            this.labWatermarkImage.Name = "labWatermarkImage";
            this.labWatermarkImage.Size = new System.Drawing.Size(70, 12);
            this.labWatermarkImage.TabIndex = 22;
            this.labWatermarkImage.Text = "水印图片：";
            // 
            // numericUpDownMarginX
            // 
            this.numericUpDownMarginX.Location = new System.Drawing.Point(71, 104);
            this.numericUpDownMarginX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMarginX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMarginX.Name = "numericUpDownMarginX";
            this.numericUpDownMarginX.Size = new System.Drawing.Size(57, 21);
            this.numericUpDownMarginX.TabIndex = 6;
            this.numericUpDownMarginX.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labWatermarkMarginX
            // 
            this.labWatermarkMarginX.AutoSize = true;
            this.labWatermarkMarginX.Location = new System.Drawing.Point(8, 108);
            this.labWatermarkMarginX.Name = "labWatermarkMarginX";
            this.labWatermarkMarginX.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkMarginX.TabIndex = 13;
            this.labWatermarkMarginX.Text = "水平边距：";
            // 
            // btFont
            // 
            this.btFont.Location = new System.Drawing.Point(197, 46);
            this.btFont.Name = "btFont";
            this.btFont.Size = new System.Drawing.Size(53, 23);
            this.btFont.TabIndex = 10;
            this.btFont.Text = "字体";
            this.btFont.UseVisualStyleBackColor = true;
            this.btFont.Click += new System.EventHandler(this.btFont_Click);
            // 
            // labWatermarkUnit
            // 
            this.labWatermarkUnit.AutoSize = true;
            this.labWatermarkUnit.Location = new System.Drawing.Point(134, 108);
            this.labWatermarkUnit.Name = "labWatermarkUnit";
            this.labWatermarkUnit.Size = new System.Drawing.Size(29, 12);
            this.labWatermarkUnit.TabIndex = 15;
            this.labWatermarkUnit.Text = "像素";
            // 
            // groupWatermarkPreview
            // 
            this.groupWatermarkPreview.Controls.Add(this.pictureBox1);
            this.groupWatermarkPreview.Location = new System.Drawing.Point(350, 26);
            this.groupWatermarkPreview.Name = "groupWatermarkPreview";
            this.groupWatermarkPreview.Size = new System.Drawing.Size(436, 433);
            this.groupWatermarkPreview.TabIndex = 21;
            this.groupWatermarkPreview.TabStop = false;
            this.groupWatermarkPreview.Text = "水印预览";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(430, 413);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbLanguage.Location = new System.Drawing.Point(665, 9);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(121, 20);
            this.cbLanguage.TabIndex = 99;
            this.cbLanguage.Visible = false;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAddImages);
            this.tabControl1.Controls.Add(this.tabPageWatermark);
            this.tabControl1.Controls.Add(this.tabPageFilters);
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Controls.Add(this.tabPageAbout);
            this.tabControl1.Location = new System.Drawing.Point(7, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(341, 446);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPageAddImages
            // 
            this.tabPageAddImages.Controls.Add(this.btClearImages);
            this.tabPageAddImages.Controls.Add(this.btDeleteImages);
            this.tabPageAddImages.Controls.Add(this.btAddDir);
            this.tabPageAddImages.Controls.Add(this.btAddImgage);
            this.tabPageAddImages.Controls.Add(this.listImages);
            this.tabPageAddImages.Location = new System.Drawing.Point(4, 21);
            this.tabPageAddImages.Name = "tabPageAddImages";
            this.tabPageAddImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAddImages.Size = new System.Drawing.Size(333, 421);
            this.tabPageAddImages.TabIndex = 0;
            this.tabPageAddImages.Text = "添加图片";
            this.tabPageAddImages.UseVisualStyleBackColor = true;
            // 
            // btClearImages
            // 
            this.btClearImages.Location = new System.Drawing.Point(267, 13);
            this.btClearImages.Name = "btClearImages";
            this.btClearImages.Size = new System.Drawing.Size(60, 23);
            this.btClearImages.TabIndex = 53;
            this.btClearImages.Text = "清空";
            this.btClearImages.UseVisualStyleBackColor = true;
            this.btClearImages.Click += new System.EventHandler(this.btClearImages_Click);
            // 
            // btDeleteImages
            // 
            this.btDeleteImages.Location = new System.Drawing.Point(201, 13);
            this.btDeleteImages.Name = "btDeleteImages";
            this.btDeleteImages.Size = new System.Drawing.Size(60, 23);
            this.btDeleteImages.TabIndex = 52;
            this.btDeleteImages.Text = "删除";
            this.btDeleteImages.UseVisualStyleBackColor = true;
            this.btDeleteImages.Click += new System.EventHandler(this.btDeleteImages_Click);
            // 
            // btAddDir
            // 
            this.btAddDir.Location = new System.Drawing.Point(102, 13);
            this.btAddDir.Name = "btAddDir";
            this.btAddDir.Size = new System.Drawing.Size(93, 23);
            this.btAddDir.TabIndex = 51;
            this.btAddDir.Text = "添加目录";
            this.btAddDir.UseVisualStyleBackColor = true;
            this.btAddDir.Click += new System.EventHandler(this.btAddDir_Click);
            // 
            // btAddImgage
            // 
            this.btAddImgage.Location = new System.Drawing.Point(6, 13);
            this.btAddImgage.Name = "btAddImgage";
            this.btAddImgage.Size = new System.Drawing.Size(90, 23);
            this.btAddImgage.TabIndex = 50;
            this.btAddImgage.Text = "添加图片";
            this.btAddImgage.UseVisualStyleBackColor = true;
            this.btAddImgage.Click += new System.EventHandler(this.btAddImgage_Click);
            // 
            // listImages
            // 
            this.listImages.AllowDrop = true;
            this.listImages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4});
            this.listImages.FullRowSelect = true;
            this.listImages.GridLines = true;
            this.listImages.Location = new System.Drawing.Point(3, 42);
            this.listImages.Name = "listImages";
            this.listImages.Size = new System.Drawing.Size(327, 372);
            this.listImages.TabIndex = 54;
            this.listImages.UseCompatibleStateImageBehavior = false;
            this.listImages.View = System.Windows.Forms.View.Details;
            this.listImages.SelectedIndexChanged += new System.EventHandler(this.listImages_SelectedIndexChanged);
            this.listImages.DragDrop += new System.Windows.Forms.DragEventHandler(this.listImages_DragDrop);
            this.listImages.DragEnter += new System.Windows.Forms.DragEventHandler(this.listImages_DragEnter);
            this.listImages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listImages_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "图片路径";
            this.columnHeader3.Width = 260;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "所选目录";
            this.columnHeader4.Width = 0;
            // 
            // tabPageWatermark
            // 
            this.tabPageWatermark.Controls.Add(this.groupBox4);
            this.tabPageWatermark.Controls.Add(this.groupBox3);
            this.tabPageWatermark.Controls.Add(this.groupBox2);
            this.tabPageWatermark.Location = new System.Drawing.Point(4, 21);
            this.tabPageWatermark.Name = "tabPageWatermark";
            this.tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWatermark.Size = new System.Drawing.Size(333, 421);
            this.tabPageWatermark.TabIndex = 1;
            this.tabPageWatermark.Text = "水印设置";
            this.tabPageWatermark.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numAddWatermarkMinimumWidth);
            this.groupBox4.Controls.Add(this.numAddWatermarkMinimumHeight);
            this.groupBox4.Controls.Add(this.labAddWatermarkMinimumWidth);
            this.groupBox4.Controls.Add(this.labAddWatermarkMinimumHeight);
            this.groupBox4.Location = new System.Drawing.Point(6, 347);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(317, 54);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numWatermarkImageRotate);
            this.groupBox3.Controls.Add(this.labWatermarkImageRotate);
            this.groupBox3.Controls.Add(this.numericUpDownImageMarginY);
            this.groupBox3.Controls.Add(this.comboImageAnchor);
            this.groupBox3.Controls.Add(this.hsImageAlpha);
            this.groupBox3.Controls.Add(this.txtWatermarkImage);
            this.groupBox3.Controls.Add(this.numericUpDownImageMarginX);
            this.groupBox3.Controls.Add(this.numWatermarkSize);
            this.groupBox3.Controls.Add(this.labWatermarkImageMarginY);
            this.groupBox3.Controls.Add(this.labWatermarkImage);
            this.groupBox3.Controls.Add(this.labWatermarkImageUnit);
            this.groupBox3.Controls.Add(this.labWatermarkImageOpacity);
            this.groupBox3.Controls.Add(this.labWatermarkImageAnchor);
            this.groupBox3.Controls.Add(this.labWatermarkImageMarginX);
            this.groupBox3.Controls.Add(this.labWatermarkImageUnit1);
            this.groupBox3.Controls.Add(this.labWatermarkImageSize);
            this.groupBox3.Controls.Add(this.btSelectWatermarkImage);
            this.groupBox3.Location = new System.Drawing.Point(6, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(317, 162);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // numWatermarkImageRotate
            // 
            this.numWatermarkImageRotate.Location = new System.Drawing.Point(266, 80);
            this.numWatermarkImageRotate.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numWatermarkImageRotate.Name = "numWatermarkImageRotate";
            this.numWatermarkImageRotate.Size = new System.Drawing.Size(45, 21);
            this.numWatermarkImageRotate.TabIndex = 44;
            // 
            // labWatermarkImageRotate
            // 
            this.labWatermarkImageRotate.AutoSize = true;
            this.labWatermarkImageRotate.Location = new System.Drawing.Point(221, 84);
            this.labWatermarkImageRotate.Name = "labWatermarkImageRotate";
            this.labWatermarkImageRotate.Size = new System.Drawing.Size(41, 12);
            this.labWatermarkImageRotate.TabIndex = 43;
            this.labWatermarkImageRotate.Text = "旋转：";
            // 
            // numericUpDownImageMarginY
            // 
            this.numericUpDownImageMarginY.Location = new System.Drawing.Point(71, 134);
            this.numericUpDownImageMarginY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownImageMarginY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownImageMarginY.Name = "numericUpDownImageMarginY";
            this.numericUpDownImageMarginY.Size = new System.Drawing.Size(57, 21);
            this.numericUpDownImageMarginY.TabIndex = 35;
            this.numericUpDownImageMarginY.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // comboImageAnchor
            // 
            this.comboImageAnchor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImageAnchor.FormattingEnabled = true;
            this.comboImageAnchor.Location = new System.Drawing.Point(71, 50);
            this.comboImageAnchor.Name = "comboImageAnchor";
            this.comboImageAnchor.Size = new System.Drawing.Size(105, 20);
            this.comboImageAnchor.TabIndex = 33;
            // 
            // hsImageAlpha
            // 
            this.hsImageAlpha.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsImageAlpha.LargeChange = 1;
            this.hsImageAlpha.Location = new System.Drawing.Point(71, 81);
            this.hsImageAlpha.Name = "hsImageAlpha";
            this.hsImageAlpha.Size = new System.Drawing.Size(105, 18);
            this.hsImageAlpha.TabIndex = 36;
            this.hsImageAlpha.Value = 50;
            // 
            // numericUpDownImageMarginX
            // 
            this.numericUpDownImageMarginX.Location = new System.Drawing.Point(71, 107);
            this.numericUpDownImageMarginX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownImageMarginX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownImageMarginX.Name = "numericUpDownImageMarginX";
            this.numericUpDownImageMarginX.Size = new System.Drawing.Size(57, 21);
            this.numericUpDownImageMarginX.TabIndex = 34;
            this.numericUpDownImageMarginX.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labWatermarkImageMarginY
            // 
            this.labWatermarkImageMarginY.AutoSize = true;
            this.labWatermarkImageMarginY.Location = new System.Drawing.Point(8, 138);
            this.labWatermarkImageMarginY.Name = "labWatermarkImageMarginY";
            this.labWatermarkImageMarginY.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkImageMarginY.TabIndex = 40;
            this.labWatermarkImageMarginY.Text = "垂直边距：";
            // 
            // labWatermarkImageUnit
            // 
            this.labWatermarkImageUnit.AutoSize = true;
            this.labWatermarkImageUnit.Location = new System.Drawing.Point(134, 113);
            this.labWatermarkImageUnit.Name = "labWatermarkImageUnit";
            this.labWatermarkImageUnit.Size = new System.Drawing.Size(29, 12);
            this.labWatermarkImageUnit.TabIndex = 38;
            this.labWatermarkImageUnit.Text = "像素";
            // 
            // labWatermarkImageOpacity
            // 
            this.labWatermarkImageOpacity.AutoSize = true;
            this.labWatermarkImageOpacity.Location = new System.Drawing.Point(8, 84);
            this.labWatermarkImageOpacity.Name = "labWatermarkImageOpacity";
            this.labWatermarkImageOpacity.Size = new System.Drawing.Size(53, 12);
            this.labWatermarkImageOpacity.TabIndex = 39;
            this.labWatermarkImageOpacity.Text = "透明度：";
            // 
            // labWatermarkImageAnchor
            // 
            this.labWatermarkImageAnchor.AutoSize = true;
            this.labWatermarkImageAnchor.Location = new System.Drawing.Point(8, 54);
            this.labWatermarkImageAnchor.Name = "labWatermarkImageAnchor";
            this.labWatermarkImageAnchor.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkImageAnchor.TabIndex = 32;
            this.labWatermarkImageAnchor.Text = "水印位置：";
            // 
            // labWatermarkImageMarginX
            // 
            this.labWatermarkImageMarginX.AutoSize = true;
            this.labWatermarkImageMarginX.Location = new System.Drawing.Point(8, 113);
            this.labWatermarkImageMarginX.Name = "labWatermarkImageMarginX";
            this.labWatermarkImageMarginX.Size = new System.Drawing.Size(65, 12);
            this.labWatermarkImageMarginX.TabIndex = 37;
            this.labWatermarkImageMarginX.Text = "水平边距：";
            // 
            // labWatermarkImageUnit1
            // 
            this.labWatermarkImageUnit1.AutoSize = true;
            this.labWatermarkImageUnit1.Location = new System.Drawing.Point(134, 138);
            this.labWatermarkImageUnit1.Name = "labWatermarkImageUnit1";
            this.labWatermarkImageUnit1.Size = new System.Drawing.Size(29, 12);
            this.labWatermarkImageUnit1.TabIndex = 41;
            this.labWatermarkImageUnit1.Text = "像素";
            // 
            // labWatermarkImageSize
            // 
            this.labWatermarkImageSize.AutoSize = true;
            this.labWatermarkImageSize.Location = new System.Drawing.Point(184, 54);
            this.labWatermarkImageSize.Name = "labWatermarkImageSize";
            this.labWatermarkImageSize.Size = new System.Drawing.Size(89, 12);
            this.labWatermarkImageSize.TabIndex = 42;
            this.labWatermarkImageSize.Text = "水印图片比例：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtWatermarkText);
            this.groupBox2.Controls.Add(this.hsAlpha);
            this.groupBox2.Controls.Add(this.comboAnchor);
            this.groupBox2.Controls.Add(this.numericUpDownMarginY);
            this.groupBox2.Controls.Add(this.labWatermarkMarginY);
            this.groupBox2.Controls.Add(this.numericUpDownMarginX);
            this.groupBox2.Controls.Add(this.labWatermarkOpacity);
            this.groupBox2.Controls.Add(this.labWatermarkText);
            this.groupBox2.Controls.Add(this.labWatermarkAnchor);
            this.groupBox2.Controls.Add(this.labWatermarkMarginX);
            this.groupBox2.Controls.Add(this.btFont);
            this.groupBox2.Controls.Add(this.labWatermarkUnit1);
            this.groupBox2.Controls.Add(this.btAlterColor);
            this.groupBox2.Controls.Add(this.labWatermarkUnit);
            this.groupBox2.Location = new System.Drawing.Point(6, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 159);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            // 
            // txtWatermarkText
            // 
            this.txtWatermarkText.FormattingEnabled = true;
            this.txtWatermarkText.Location = new System.Drawing.Point(71, 17);
            this.txtWatermarkText.Name = "txtWatermarkText";
            this.txtWatermarkText.Size = new System.Drawing.Size(238, 20);
            this.txtWatermarkText.TabIndex = 28;
            // 
            // tabPageFilters
            // 
            this.tabPageFilters.Controls.Add(this.groupBox7);
            this.tabPageFilters.Controls.Add(this.groupBox6);
            this.tabPageFilters.Controls.Add(this.groupBox5);
            this.tabPageFilters.Controls.Add(this.groupBox1);
            this.tabPageFilters.Location = new System.Drawing.Point(4, 21);
            this.tabPageFilters.Name = "tabPageFilters";
            this.tabPageFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFilters.Size = new System.Drawing.Size(333, 421);
            this.tabPageFilters.TabIndex = 4;
            this.tabPageFilters.Text = "特效处理";
            this.tabPageFilters.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbThreshold);
            this.groupBox7.Controls.Add(this.cbContrast);
            this.groupBox7.Controls.Add(this.cbBrightness);
            this.groupBox7.Controls.Add(this.cbSaturation);
            this.groupBox7.Controls.Add(this.cbHue);
            this.groupBox7.Controls.Add(this.hsThreshold);
            this.groupBox7.Controls.Add(this.hsContrast);
            this.groupBox7.Controls.Add(this.hsBrightness);
            this.groupBox7.Controls.Add(this.hsSaturation);
            this.groupBox7.Controls.Add(this.hsHue);
            this.groupBox7.Controls.Add(this.labThresholdTitle);
            this.groupBox7.Controls.Add(this.labContrastTitle);
            this.groupBox7.Controls.Add(this.labBrightnessTitle);
            this.groupBox7.Controls.Add(this.labSaturationTitle);
            this.groupBox7.Controls.Add(this.labHueTitle);
            this.groupBox7.Location = new System.Drawing.Point(18, 217);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(297, 184);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            // 
            // cbThreshold
            // 
            this.cbThreshold.AutoSize = true;
            this.cbThreshold.Location = new System.Drawing.Point(249, 151);
            this.cbThreshold.Name = "cbThreshold";
            this.cbThreshold.Size = new System.Drawing.Size(15, 14);
            this.cbThreshold.TabIndex = 18;
            this.cbThreshold.UseVisualStyleBackColor = true;
            this.cbThreshold.CheckedChanged += new System.EventHandler(this.cbThreshold_CheckedChanged);
            // 
            // cbContrast
            // 
            this.cbContrast.AutoSize = true;
            this.cbContrast.Location = new System.Drawing.Point(249, 119);
            this.cbContrast.Name = "cbContrast";
            this.cbContrast.Size = new System.Drawing.Size(15, 14);
            this.cbContrast.TabIndex = 18;
            this.cbContrast.UseVisualStyleBackColor = true;
            this.cbContrast.CheckedChanged += new System.EventHandler(this.cbContrast_CheckedChanged);
            // 
            // cbBrightness
            // 
            this.cbBrightness.AutoSize = true;
            this.cbBrightness.Location = new System.Drawing.Point(249, 85);
            this.cbBrightness.Name = "cbBrightness";
            this.cbBrightness.Size = new System.Drawing.Size(15, 14);
            this.cbBrightness.TabIndex = 18;
            this.cbBrightness.UseVisualStyleBackColor = true;
            this.cbBrightness.CheckedChanged += new System.EventHandler(this.cbBrightness_CheckedChanged);
            // 
            // cbSaturation
            // 
            this.cbSaturation.AutoSize = true;
            this.cbSaturation.Location = new System.Drawing.Point(249, 53);
            this.cbSaturation.Name = "cbSaturation";
            this.cbSaturation.Size = new System.Drawing.Size(15, 14);
            this.cbSaturation.TabIndex = 18;
            this.cbSaturation.UseVisualStyleBackColor = true;
            this.cbSaturation.CheckedChanged += new System.EventHandler(this.cbSaturation_CheckedChanged);
            // 
            // cbHue
            // 
            this.cbHue.AutoSize = true;
            this.cbHue.Location = new System.Drawing.Point(249, 21);
            this.cbHue.Name = "cbHue";
            this.cbHue.Size = new System.Drawing.Size(15, 14);
            this.cbHue.TabIndex = 18;
            this.cbHue.UseVisualStyleBackColor = true;
            this.cbHue.CheckedChanged += new System.EventHandler(this.cbHue_CheckedChanged);
            // 
            // hsThreshold
            // 
            this.hsThreshold.Enabled = false;
            this.hsThreshold.LargeChange = 1;
            this.hsThreshold.Location = new System.Drawing.Point(82, 149);
            this.hsThreshold.Maximum = 255;
            this.hsThreshold.Name = "hsThreshold";
            this.hsThreshold.Size = new System.Drawing.Size(166, 17);
            this.hsThreshold.TabIndex = 15;
            this.hsThreshold.Value = 128;
            this.hsThreshold.ValueChanged += new System.EventHandler(this.hsThreshold_ValueChanged);
            // 
            // hsContrast
            // 
            this.hsContrast.Enabled = false;
            this.hsContrast.LargeChange = 1;
            this.hsContrast.Location = new System.Drawing.Point(82, 117);
            this.hsContrast.Minimum = -100;
            this.hsContrast.Name = "hsContrast";
            this.hsContrast.Size = new System.Drawing.Size(166, 17);
            this.hsContrast.TabIndex = 14;
            this.hsContrast.ValueChanged += new System.EventHandler(this.hsContrast_ValueChanged);
            // 
            // hsBrightness
            // 
            this.hsBrightness.Enabled = false;
            this.hsBrightness.LargeChange = 1;
            this.hsBrightness.Location = new System.Drawing.Point(82, 83);
            this.hsBrightness.Minimum = -100;
            this.hsBrightness.Name = "hsBrightness";
            this.hsBrightness.Size = new System.Drawing.Size(166, 17);
            this.hsBrightness.TabIndex = 13;
            this.hsBrightness.ValueChanged += new System.EventHandler(this.hsBrightness_ValueChanged);
            // 
            // hsSaturation
            // 
            this.hsSaturation.Enabled = false;
            this.hsSaturation.LargeChange = 1;
            this.hsSaturation.Location = new System.Drawing.Point(82, 51);
            this.hsSaturation.Minimum = -100;
            this.hsSaturation.Name = "hsSaturation";
            this.hsSaturation.Size = new System.Drawing.Size(166, 17);
            this.hsSaturation.TabIndex = 12;
            this.hsSaturation.ValueChanged += new System.EventHandler(this.hsSaturation_ValueChanged);
            // 
            // hsHue
            // 
            this.hsHue.Enabled = false;
            this.hsHue.LargeChange = 1;
            this.hsHue.Location = new System.Drawing.Point(82, 19);
            this.hsHue.Maximum = 180;
            this.hsHue.Minimum = -180;
            this.hsHue.Name = "hsHue";
            this.hsHue.Size = new System.Drawing.Size(166, 17);
            this.hsHue.TabIndex = 11;
            this.hsHue.ValueChanged += new System.EventHandler(this.hsHue_ValueChanged);
            // 
            // labThresholdTitle
            // 
            this.labThresholdTitle.AutoSize = true;
            this.labThresholdTitle.Location = new System.Drawing.Point(19, 151);
            this.labThresholdTitle.Name = "labThresholdTitle";
            this.labThresholdTitle.Size = new System.Drawing.Size(41, 12);
            this.labThresholdTitle.TabIndex = 10;
            this.labThresholdTitle.Text = "阀值：";
            // 
            // labContrastTitle
            // 
            this.labContrastTitle.AutoSize = true;
            this.labContrastTitle.Location = new System.Drawing.Point(19, 119);
            this.labContrastTitle.Name = "labContrastTitle";
            this.labContrastTitle.Size = new System.Drawing.Size(53, 12);
            this.labContrastTitle.TabIndex = 8;
            this.labContrastTitle.Text = "对比度：";
            // 
            // labBrightnessTitle
            // 
            this.labBrightnessTitle.AutoSize = true;
            this.labBrightnessTitle.Location = new System.Drawing.Point(19, 85);
            this.labBrightnessTitle.Name = "labBrightnessTitle";
            this.labBrightnessTitle.Size = new System.Drawing.Size(41, 12);
            this.labBrightnessTitle.TabIndex = 6;
            this.labBrightnessTitle.Text = "亮度：";
            // 
            // labSaturationTitle
            // 
            this.labSaturationTitle.AutoSize = true;
            this.labSaturationTitle.Location = new System.Drawing.Point(19, 53);
            this.labSaturationTitle.Name = "labSaturationTitle";
            this.labSaturationTitle.Size = new System.Drawing.Size(53, 12);
            this.labSaturationTitle.TabIndex = 4;
            this.labSaturationTitle.Text = "饱和度：";
            // 
            // labHueTitle
            // 
            this.labHueTitle.AutoSize = true;
            this.labHueTitle.Location = new System.Drawing.Point(19, 21);
            this.labHueTitle.Name = "labHueTitle";
            this.labHueTitle.Size = new System.Drawing.Size(41, 12);
            this.labHueTitle.TabIndex = 2;
            this.labHueTitle.Text = "色相：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbYellow);
            this.groupBox6.Controls.Add(this.cbMagenta);
            this.groupBox6.Controls.Add(this.cbCyan);
            this.groupBox6.Controls.Add(this.cbBlue);
            this.groupBox6.Controls.Add(this.cbGreen);
            this.groupBox6.Controls.Add(this.cbRed);
            this.groupBox6.Location = new System.Drawing.Point(18, 140);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(297, 71);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // cbYellow
            // 
            this.cbYellow.AutoSize = true;
            this.cbYellow.Location = new System.Drawing.Point(212, 44);
            this.cbYellow.Name = "cbYellow";
            this.cbYellow.Size = new System.Drawing.Size(48, 16);
            this.cbYellow.TabIndex = 0;
            this.cbYellow.Text = "黄色";
            this.cbYellow.UseVisualStyleBackColor = true;
            // 
            // cbMagenta
            // 
            this.cbMagenta.AutoSize = true;
            this.cbMagenta.Location = new System.Drawing.Point(118, 43);
            this.cbMagenta.Name = "cbMagenta";
            this.cbMagenta.Size = new System.Drawing.Size(48, 16);
            this.cbMagenta.TabIndex = 0;
            this.cbMagenta.Text = "品红";
            this.cbMagenta.UseVisualStyleBackColor = true;
            // 
            // cbCyan
            // 
            this.cbCyan.AutoSize = true;
            this.cbCyan.Location = new System.Drawing.Point(21, 43);
            this.cbCyan.Name = "cbCyan";
            this.cbCyan.Size = new System.Drawing.Size(48, 16);
            this.cbCyan.TabIndex = 0;
            this.cbCyan.Text = "青色";
            this.cbCyan.UseVisualStyleBackColor = true;
            // 
            // cbBlue
            // 
            this.cbBlue.AutoSize = true;
            this.cbBlue.Location = new System.Drawing.Point(212, 21);
            this.cbBlue.Name = "cbBlue";
            this.cbBlue.Size = new System.Drawing.Size(48, 16);
            this.cbBlue.TabIndex = 0;
            this.cbBlue.Text = "蓝色";
            this.cbBlue.UseVisualStyleBackColor = true;
            // 
            // cbGreen
            // 
            this.cbGreen.AutoSize = true;
            this.cbGreen.Location = new System.Drawing.Point(118, 21);
            this.cbGreen.Name = "cbGreen";
            this.cbGreen.Size = new System.Drawing.Size(48, 16);
            this.cbGreen.TabIndex = 0;
            this.cbGreen.Text = "绿色";
            this.cbGreen.UseVisualStyleBackColor = true;
            // 
            // cbRed
            // 
            this.cbRed.AutoSize = true;
            this.cbRed.Location = new System.Drawing.Point(21, 21);
            this.cbRed.Name = "cbRed";
            this.cbRed.Size = new System.Drawing.Size(48, 16);
            this.cbRed.TabIndex = 0;
            this.cbRed.Text = "红色";
            this.cbRed.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboRotate);
            this.groupBox5.Controls.Add(this.labRotate);
            this.groupBox5.Location = new System.Drawing.Point(18, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(297, 48);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // comboRotate
            // 
            this.comboRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRotate.FormattingEnabled = true;
            this.comboRotate.Location = new System.Drawing.Point(82, 18);
            this.comboRotate.Name = "comboRotate";
            this.comboRotate.Size = new System.Drawing.Size(184, 20);
            this.comboRotate.TabIndex = 1;
            // 
            // labRotate
            // 
            this.labRotate.AutoSize = true;
            this.labRotate.Location = new System.Drawing.Point(19, 22);
            this.labRotate.Name = "labRotate";
            this.labRotate.Size = new System.Drawing.Size(41, 12);
            this.labRotate.TabIndex = 0;
            this.labRotate.Text = "翻转：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbSharpen);
            this.groupBox1.Controls.Add(this.cbBlur);
            this.groupBox1.Controls.Add(this.cbMean);
            this.groupBox1.Controls.Add(this.cbInvert);
            this.groupBox1.Controls.Add(this.cbSepia);
            this.groupBox1.Controls.Add(this.cbGrayscale);
            this.groupBox1.Location = new System.Drawing.Point(18, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cbSharpen
            // 
            this.cbSharpen.AutoSize = true;
            this.cbSharpen.Location = new System.Drawing.Point(212, 44);
            this.cbSharpen.Name = "cbSharpen";
            this.cbSharpen.Size = new System.Drawing.Size(48, 16);
            this.cbSharpen.TabIndex = 0;
            this.cbSharpen.Text = "锐化";
            this.cbSharpen.UseVisualStyleBackColor = true;
            // 
            // cbBlur
            // 
            this.cbBlur.AutoSize = true;
            this.cbBlur.Location = new System.Drawing.Point(118, 43);
            this.cbBlur.Name = "cbBlur";
            this.cbBlur.Size = new System.Drawing.Size(48, 16);
            this.cbBlur.TabIndex = 0;
            this.cbBlur.Text = "模糊";
            this.cbBlur.UseVisualStyleBackColor = true;
            // 
            // cbMean
            // 
            this.cbMean.AutoSize = true;
            this.cbMean.Location = new System.Drawing.Point(21, 43);
            this.cbMean.Name = "cbMean";
            this.cbMean.Size = new System.Drawing.Size(84, 16);
            this.cbMean.TabIndex = 0;
            this.cbMean.Text = "平均值模糊";
            this.cbMean.UseVisualStyleBackColor = true;
            // 
            // cbInvert
            // 
            this.cbInvert.AutoSize = true;
            this.cbInvert.Location = new System.Drawing.Point(212, 21);
            this.cbInvert.Name = "cbInvert";
            this.cbInvert.Size = new System.Drawing.Size(48, 16);
            this.cbInvert.TabIndex = 0;
            this.cbInvert.Text = "反色";
            this.cbInvert.UseVisualStyleBackColor = true;
            // 
            // cbSepia
            // 
            this.cbSepia.AutoSize = true;
            this.cbSepia.Location = new System.Drawing.Point(118, 21);
            this.cbSepia.Name = "cbSepia";
            this.cbSepia.Size = new System.Drawing.Size(48, 16);
            this.cbSepia.TabIndex = 0;
            this.cbSepia.Text = "棕色";
            this.cbSepia.UseVisualStyleBackColor = true;
            // 
            // cbGrayscale
            // 
            this.cbGrayscale.AutoSize = true;
            this.cbGrayscale.Location = new System.Drawing.Point(21, 21);
            this.cbGrayscale.Name = "cbGrayscale";
            this.cbGrayscale.Size = new System.Drawing.Size(48, 16);
            this.cbGrayscale.TabIndex = 0;
            this.cbGrayscale.Text = "灰色";
            this.cbGrayscale.UseVisualStyleBackColor = true;
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.numCutX);
            this.tabPageOutput.Controls.Add(this.numCutY);
            this.tabPageOutput.Controls.Add(this.comboOutputSize);
            this.tabPageOutput.Controls.Add(this.labImageQuality);
            this.tabPageOutput.Controls.Add(this.comboImageFormat);
            this.tabPageOutput.Controls.Add(this.comboSmoothingMode);
            this.tabPageOutput.Controls.Add(this.btSubmit);
            this.tabPageOutput.Controls.Add(this.hsImageQuality);
            this.tabPageOutput.Controls.Add(this.txtToPath);
            this.tabPageOutput.Controls.Add(this.comboInterpolationMode);
            this.tabPageOutput.Controls.Add(this.btTo);
            this.tabPageOutput.Controls.Add(this.numOutputWidth);
            this.tabPageOutput.Controls.Add(this.numOutputHeight);
            this.tabPageOutput.Controls.Add(this.comboZoomMode);
            this.tabPageOutput.Controls.Add(this.labOutputSize);
            this.tabPageOutput.Controls.Add(this.labFormat);
            this.tabPageOutput.Controls.Add(this.labSmoothingMode);
            this.tabPageOutput.Controls.Add(this.labToPath);
            this.tabPageOutput.Controls.Add(this.labInterpolationMode);
            this.tabPageOutput.Controls.Add(this.labQuality);
            this.tabPageOutput.Controls.Add(this.labZoomMode);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 21);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutput.Size = new System.Drawing.Size(333, 421);
            this.tabPageOutput.TabIndex = 3;
            this.tabPageOutput.Text = "输出设置";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // numCutX
            // 
            this.numCutX.Location = new System.Drawing.Point(228, 73);
            this.numCutX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCutX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numCutX.Name = "numCutX";
            this.numCutX.Size = new System.Drawing.Size(47, 21);
            this.numCutX.TabIndex = 21;
            this.numCutX.Visible = false;
            // 
            // numCutY
            // 
            this.numCutY.Location = new System.Drawing.Point(275, 73);
            this.numCutY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCutY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numCutY.Name = "numCutY";
            this.numCutY.Size = new System.Drawing.Size(47, 21);
            this.numCutY.TabIndex = 22;
            this.numCutY.Visible = false;
            // 
            // comboOutputSize
            // 
            this.comboOutputSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputSize.FormattingEnabled = true;
            this.comboOutputSize.Items.AddRange(new object[] {
            "400×300",
            "640×480",
            "800×600",
            "1024×768",
            "原始大小",
            "自定义"});
            this.comboOutputSize.Location = new System.Drawing.Point(83, 36);
            this.comboOutputSize.Name = "comboOutputSize";
            this.comboOutputSize.Size = new System.Drawing.Size(145, 20);
            this.comboOutputSize.TabIndex = 17;
            // 
            // labImageQuality
            // 
            this.labImageQuality.AutoSize = true;
            this.labImageQuality.Location = new System.Drawing.Point(230, 228);
            this.labImageQuality.Name = "labImageQuality";
            this.labImageQuality.Size = new System.Drawing.Size(17, 12);
            this.labImageQuality.TabIndex = 16;
            this.labImageQuality.Text = "85";
            // 
            // comboImageFormat
            // 
            this.comboImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImageFormat.FormattingEnabled = true;
            this.comboImageFormat.Location = new System.Drawing.Point(83, 184);
            this.comboImageFormat.Name = "comboImageFormat";
            this.comboImageFormat.Size = new System.Drawing.Size(145, 20);
            this.comboImageFormat.TabIndex = 25;
            // 
            // comboSmoothingMode
            // 
            this.comboSmoothingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSmoothingMode.FormattingEnabled = true;
            this.comboSmoothingMode.Items.AddRange(new object[] {
            "不处理（快速）",
            "平滑处理（高质量）"});
            this.comboSmoothingMode.Location = new System.Drawing.Point(83, 145);
            this.comboSmoothingMode.Name = "comboSmoothingMode";
            this.comboSmoothingMode.Size = new System.Drawing.Size(145, 20);
            this.comboSmoothingMode.TabIndex = 24;
            // 
            // btSubmit
            // 
            this.btSubmit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSubmit.Location = new System.Drawing.Point(122, 328);
            this.btSubmit.Name = "btSubmit";
            this.btSubmit.Size = new System.Drawing.Size(85, 37);
            this.btSubmit.TabIndex = 100;
            this.btSubmit.Text = "开  始";
            this.btSubmit.UseVisualStyleBackColor = true;
            this.btSubmit.Click += new System.EventHandler(this.btSubmit_Click);
            // 
            // hsImageQuality
            // 
            this.hsImageQuality.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsImageQuality.LargeChange = 1;
            this.hsImageQuality.Location = new System.Drawing.Point(83, 225);
            this.hsImageQuality.Name = "hsImageQuality";
            this.hsImageQuality.Size = new System.Drawing.Size(145, 18);
            this.hsImageQuality.TabIndex = 26;
            this.hsImageQuality.Value = 85;
            this.hsImageQuality.ValueChanged += new System.EventHandler(this.hsImageQuality_ValueChanged);
            // 
            // txtToPath
            // 
            this.txtToPath.Location = new System.Drawing.Point(83, 264);
            this.txtToPath.Name = "txtToPath";
            this.txtToPath.Size = new System.Drawing.Size(190, 21);
            this.txtToPath.TabIndex = 27;
            // 
            // comboInterpolationMode
            // 
            this.comboInterpolationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInterpolationMode.FormattingEnabled = true;
            this.comboInterpolationMode.Items.AddRange(new object[] {
            "低质量插值法",
            "高质量插值法",
            "双线性插值法",
            "双三次插值法",
            "最临近插值法",
            "高质量的双线性插值法",
            "高质量的双三次插值法"});
            this.comboInterpolationMode.Location = new System.Drawing.Point(83, 109);
            this.comboInterpolationMode.Name = "comboInterpolationMode";
            this.comboInterpolationMode.Size = new System.Drawing.Size(145, 20);
            this.comboInterpolationMode.TabIndex = 23;
            // 
            // btTo
            // 
            this.btTo.Location = new System.Drawing.Point(275, 263);
            this.btTo.Name = "btTo";
            this.btTo.Size = new System.Drawing.Size(49, 23);
            this.btTo.TabIndex = 28;
            this.btTo.Text = "选择";
            this.btTo.UseVisualStyleBackColor = true;
            this.btTo.Click += new System.EventHandler(this.btTo_Click);
            // 
            // numOutputWidth
            // 
            this.numOutputWidth.Location = new System.Drawing.Point(228, 35);
            this.numOutputWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numOutputWidth.Name = "numOutputWidth";
            this.numOutputWidth.Size = new System.Drawing.Size(47, 21);
            this.numOutputWidth.TabIndex = 18;
            this.numOutputWidth.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numOutputWidth.Visible = false;
            // 
            // numOutputHeight
            // 
            this.numOutputHeight.Location = new System.Drawing.Point(275, 35);
            this.numOutputHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numOutputHeight.Name = "numOutputHeight";
            this.numOutputHeight.Size = new System.Drawing.Size(47, 21);
            this.numOutputHeight.TabIndex = 19;
            this.numOutputHeight.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numOutputHeight.Visible = false;
            // 
            // comboZoomMode
            // 
            this.comboZoomMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboZoomMode.FormattingEnabled = true;
            this.comboZoomMode.Items.AddRange(new object[] {
            "等比缩放（推荐）",
            "指定高",
            "指定宽",
            "指定高宽缩放",
            "指定高宽裁减"});
            this.comboZoomMode.Location = new System.Drawing.Point(83, 73);
            this.comboZoomMode.Name = "comboZoomMode";
            this.comboZoomMode.Size = new System.Drawing.Size(145, 20);
            this.comboZoomMode.TabIndex = 20;
            // 
            // labOutputSize
            // 
            this.labOutputSize.AutoSize = true;
            this.labOutputSize.Location = new System.Drawing.Point(16, 39);
            this.labOutputSize.Name = "labOutputSize";
            this.labOutputSize.Size = new System.Drawing.Size(65, 12);
            this.labOutputSize.TabIndex = 4;
            this.labOutputSize.Text = "输出预设：";
            // 
            // labFormat
            // 
            this.labFormat.AutoSize = true;
            this.labFormat.Location = new System.Drawing.Point(16, 188);
            this.labFormat.Name = "labFormat";
            this.labFormat.Size = new System.Drawing.Size(65, 12);
            this.labFormat.TabIndex = 8;
            this.labFormat.Text = "输出格式：";
            // 
            // labSmoothingMode
            // 
            this.labSmoothingMode.AutoSize = true;
            this.labSmoothingMode.Location = new System.Drawing.Point(16, 149);
            this.labSmoothingMode.Name = "labSmoothingMode";
            this.labSmoothingMode.Size = new System.Drawing.Size(65, 12);
            this.labSmoothingMode.TabIndex = 13;
            this.labSmoothingMode.Text = "平滑处理：";
            // 
            // labToPath
            // 
            this.labToPath.AutoSize = true;
            this.labToPath.Location = new System.Drawing.Point(16, 268);
            this.labToPath.Name = "labToPath";
            this.labToPath.Size = new System.Drawing.Size(65, 12);
            this.labToPath.TabIndex = 3;
            this.labToPath.Text = "导出位置：";
            // 
            // labInterpolationMode
            // 
            this.labInterpolationMode.AutoSize = true;
            this.labInterpolationMode.Location = new System.Drawing.Point(16, 113);
            this.labInterpolationMode.Name = "labInterpolationMode";
            this.labInterpolationMode.Size = new System.Drawing.Size(65, 12);
            this.labInterpolationMode.TabIndex = 11;
            this.labInterpolationMode.Text = "缩放算法：";
            // 
            // labQuality
            // 
            this.labQuality.AutoSize = true;
            this.labQuality.Location = new System.Drawing.Point(16, 228);
            this.labQuality.Name = "labQuality";
            this.labQuality.Size = new System.Drawing.Size(65, 12);
            this.labQuality.TabIndex = 8;
            this.labQuality.Text = "图片质量：";
            // 
            // labZoomMode
            // 
            this.labZoomMode.AutoSize = true;
            this.labZoomMode.Location = new System.Drawing.Point(16, 77);
            this.labZoomMode.Name = "labZoomMode";
            this.labZoomMode.Size = new System.Drawing.Size(65, 12);
            this.labZoomMode.TabIndex = 5;
            this.labZoomMode.Text = "缩放方式：";
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.tableLayoutPanel);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 21);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(333, 421);
            this.tabPageAbout.TabIndex = 2;
            this.tabPageAbout.Text = "关于";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.labelProductName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelVersion, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCopyright, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCompanyName, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 0, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(327, 415);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // labelProductName
            // 
            this.labelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProductName.Location = new System.Drawing.Point(6, 10);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelProductName.MaximumSize = new System.Drawing.Size(0, 16);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(318, 16);
            this.labelProductName.TabIndex = 19;
            this.labelProductName.Text = "产品名称";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVersion
            // 
            this.labelVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVersion.ForeColor = System.Drawing.Color.Red;
            this.labelVersion.Location = new System.Drawing.Point(6, 34);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelVersion.MaximumSize = new System.Drawing.Size(0, 16);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(318, 16);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "版本";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVersion.Click += new System.EventHandler(this.labAd_Click);
            // 
            // labelCopyright
            // 
            this.labelCopyright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCopyright.Location = new System.Drawing.Point(6, 58);
            this.labelCopyright.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelCopyright.MaximumSize = new System.Drawing.Size(0, 16);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(318, 16);
            this.labelCopyright.TabIndex = 21;
            this.labelCopyright.Text = "版权";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCompanyName.Location = new System.Drawing.Point(6, 82);
            this.labelCompanyName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelCompanyName.MaximumSize = new System.Drawing.Size(0, 16);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(318, 16);
            this.labelCompanyName.TabIndex = 22;
            this.labelCompanyName.Text = "公司名称";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDescription.Location = new System.Drawing.Point(6, 109);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.Size = new System.Drawing.Size(318, 303);
            this.textBoxDescription.TabIndex = 23;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = "说明";
            this.textBoxDescription.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.textBoxDescription_LinkClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtMessage,
            this.toolStatusTechnicalSupport,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 474);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "欢迎使用迷你软件";
            // 
            // txtMessage
            // 
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(563, 17);
            this.txtMessage.Spring = true;
            this.txtMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStatusTechnicalSupport
            // 
            this.toolStatusTechnicalSupport.Name = "toolStatusTechnicalSupport";
            this.toolStatusTechnicalSupport.Size = new System.Drawing.Size(119, 17);
            this.toolStatusTechnicalSupport.Text = "技术支持：dravavex ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel2.Text = "www.velvetra.example";
            this.toolStripStatusLabel2.ToolTipText = "点击查看更新";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.labAd_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 496);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.groupWatermarkPreview);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "迷你图片";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numAddWatermarkMinimumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddWatermarkMinimumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginX)).EndInit();
            this.groupWatermarkPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageAddImages.ResumeLayout(false);
            this.tabPageWatermark.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkImageRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImageMarginY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImageMarginX)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageFilters.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCutX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCutY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputHeight)).EndInit();
            this.tabPageAbout.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
