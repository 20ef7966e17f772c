/*
 * Drives a batch picture tool: the user collects image paths in listImages, sets watermark, filter
 * and output options, and starts a run. Most option changes call WatermarkReview, which snapshots
 * the controls into an ImageCommonModel with GetMode on the UI thread and renders a preview
 * through ImageCommon on a worker thread. The start button copies the list into a path-to-folder
 * dictionary for StartTreatment, which runs ImageCommon.MakeThumbnail per file on a worker thread
 * and offers retries. Settings come from MiniPhoto.ini at load and are handed back to an INIFile
 * at close. Combo positions map to enums by index, so the language arrays fix their order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiniPhoto.AppHelper;
using DorsaZo.INI;
using MiniPhoto.Properties;

namespace MiniPhoto
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// InitializeComponent only builds and lays out the controls; saved settings, language text
        /// and most change handlers are applied afterwards in Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Current text watermark font. The font dialog and GetConfig replace it, GetMode copies it
        /// into every model, and SetConfig writes it back as name, size, style, unit and character
        /// set.
        /// </summary>
        Font WatermarkFont = new Font("Verdana", 14);
        /// <summary>
        /// Current text watermark colour. The colour dialog and GetConfig change it; SetConfig
        /// saves it as eight hex digits.
        /// </summary>
        Color WatermarkColor = Color.White;
        /// <summary>
        /// Tooltip for numWatermarkSize; SetLanguageToForm sets its text again on each language
        /// change.
        /// </summary>
        private ToolTip sizeTip = new ToolTip();

        /// <summary>
        /// Fallbacks used when the INI file has no value or an out-of-range one. The combo defaults
        /// are item positions, so DefaultAnchor 1 selects the second entry of language_Anchor and
        /// DefaultOutputSize 2 the third entry of the output-size list.
        /// </summary>
        private int DefaultAnchor = 1;
        private int DefaultAlpha = 50;
        private int DefaultMarginX = 10;
        private int DefaultMarginY = 10;
        private int DefaultWatermarkImageRotate = 0;
        private int DefaultWatermarkSize = 100;
        private int DefaultOutputSize = 2;
        private int DefaultInterpolationMode = 0;
        private int DefaultZoomMode = 0;
        private int DefaultSmoothingMode = 0;
        private int DefaultImageFormat = 0;
        /// <summary>
        /// Matches the designer's starting value and label text for the quality scroll bar.
        /// </summary>
        private int DefaultImageQuality = 85;
        /// <summary>
        /// Fallbacks for the two minimum-size boxes; GetMode passes those boxes into the model as
        /// AddWatermarkMinimumWidth and AddWatermarkMinimumHeight.
        /// </summary>
        private int DefaultAddWatermarkMinimumWidth = 400;
        private int DefaultAddWatermarkMinimumHeight = 300;

        #region 语言包
        /// <summary>
        /// Strings for the current language. SetLanguageToEnglish and SetLanguageToChinese both
        /// overwrite every field in this region, and the form reads the fields each time it shows a
        /// caption or message, so a switch affects everything shown afterwards.
        /// </summary>
        private string language_Title = "迷你图片批量处理工具 - dravavex：www.velvetra.example";
        private string language_ImageQualityMaximum = "最高";
        private string language_ImageQualityMinimum = "最低";
        private string language_SubmitText = "开始";
        private string language_Processing = "正在处理";
        private string language_Complete = "处理完成！";

        private string language_WatermarkSize = "水印大小";
        /// <summary>
        /// Loaded by SetLanguageToForm as drop-down suggestions. The watermark text control is an
        /// editable combo, so GetMode takes whatever text it holds, typed or picked.
        /// </summary>
        private string[] language_WatermarkText = new string[] { "[文件名]", "[拍摄日期]", "[当前日期]" };
        /// <summary>
        /// Order matters: GetAnchor maps positions 0 to 6 of this list to Top_Left through Center,
        /// for both the text and the image watermark combos.
        /// </summary>
        private string[] language_Anchor = new string[] { "上左", "上中", "上右", "下左", "下中", "下右", "居中" };
        /// <summary>
        /// Nine entries read by GetRotate by position; the three counter-clockwise entries reuse
        /// the clockwise rotation of the complementary angle.
        /// </summary>
        private string[] language_Filters_Rotate = new string[] { "不翻转", "水平翻转", "垂直翻转", "顺时针方向 90度", "顺时针方向 180度", "顺时针方向 270度", "逆时针方向 90度", "逆时针方向 180度", "逆时针方向 270度" };
        /// <summary>
        /// GetThumbnailMode maps positions 0 to 5 in this order, and
        /// comboZoomMode_SelectedIndexChanged shows the cut offsets only for the last entry.
        /// </summary>
        private string[] language_ZoomMode = new string[] { "等比缩放", "指定宽", "指定高", "指定高宽缩放", "指定高宽裁减", "指定高宽裁减(高级)" };
        /// <summary>
        /// Position 0 means the default mode; GetInterpolationMode maps positions 1 to 7 in this
        /// order.
        /// </summary>
        private string[] language_InterpolationMode = new string[] { "默认", "低质量插值法", "高质量插值法", "双线性插值法", "双三次插值法", "最临近插值法", "高质量的双线性插值法", "高质量的双三次插值法" };
        private string[] language_SmoothingMode = new string[] { "不处理（快速）", "平滑处理（高质量）" };
        /// <summary>
        /// GetMode parses the selected text as an ImageCommon.MyImageFormat member name, so entries
        /// such as "JPG" must match a member exactly; text that is not a member name, such as the
        /// English first entry, falls back to 原格式.
        /// </summary>
        private string[] language_ImageFormat = new string[] { "原格式", "JPG", "GIF", "PNG", "BMP", "EMF", "WMF", "EXIF", "TIFF" };
        /// <summary>
        /// comboSize_SelectedIndexChanged treats the last entry as custom and the second to last as
        /// original size, and splits the others on '×' into width and height. Both language setters
        /// replace this list with six entries starting at 400×300.
        /// </summary>
        private string[] language_OutputSize = new string[] { "640×480", "800×600", "1024×768", "原始大小", "自定义" };

        private string language_FindingFiles = @"正在查找图片文件...";
        private string language_OpenFileFilter = @"图片文件|*.jpg;*.png;*.gif;*.bmp;*.exif;*.tiff|所有文件 (*.*)|*.*";
        /// <summary>
        /// Placeholders: {0} here is the list count; in the progress text {0} is the total and {1}
        /// the current position; in the error text {0} is the path and {1} the exception message.
        /// </summary>
        private string language_FindingFilesCount = "共找到了 {0} 个图片。";
        private string language_NotFoundImages = @"未找到可处理的图片！";
        private string language_DealingWithTheProgress = @"图片总数：{0} 个。 正在处理第 {1} 个。";
        private string language_ProcessingImagesError = "处理图片“{0}”时出错：{1}\r\n";
        private string language_ProcessingComplete = "处理完毕！总耗时 {0}。";
        private string language_IsRetryErrorImage = "是否重试处理出错的图片？";
        private string language_ErrorTip = "抱歉！出现错误";

        /// <summary>
        /// Unit words appended by GetTimeString after each number; each string carries its own
        /// surrounding spaces.
        /// </summary>
        private string language_DateTime_Days = " 天 ";
        private string language_DateTime_Hours = " 小时 ";
        private string language_DateTime_Minutes = " 分 ";
        private string language_DateTime_Seconds = " 秒 ";
        private string language_DateTime_Milliseconds = " 毫秒 ";
        private string language_About_Version = "版本";
        private string language_About_CheckUpdate = "单击这里检查更新...";
        private string language_IsNotValidImage = "不是有效的图片。";
        #endregion


        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs GetConfig before hooking the handlers below, so restoring values does not start
            // a preview per control. Handlers wired in the designer, such as cbLanguage and
            // hsImageQuality, do fire while GetConfig sets their controls.
            this.Icon = Properties.Resources.MN_SOFT;
            
            try
            {
                // An exception here stops the restore at that point; the message is shown and the
                // remaining controls keep the values they already have, while loading continues
                // with the hooks.
                GetConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #region 监听控件的变化
            // The watermark image path box accepts dropped files; its drag handlers keep only the
            // first image that passes FileFilter.
            txtWatermarkImage.AllowDrop = true;
            txtWatermarkImage.Multiline = true;
            txtWatermarkImage.DragEnter += new DragEventHandler(txtWatermarkImage_DragEnter);
            txtWatermarkImage.DragDrop += new DragEventHandler(txtWatermarkImage_DragDrop);

            // Every control hooked to AlterWatermarkReview reruns the preview, so each change
            // takes a fresh GetMode snapshot and starts a new worker thread.
            this.txtWatermarkText.TextChanged += new EventHandler(AlterWatermarkReview);
            this.numWatermarkSize.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.comboAnchor.SelectedIndexChanged += new EventHandler(AlterWatermarkReview);

            this.numAddWatermarkMinimumHeight.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numAddWatermarkMinimumWidth.ValueChanged += new EventHandler(AlterWatermarkReview);
            
            this.numericUpDownMarginY.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.hsAlpha.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.txtWatermarkImage.TextChanged += new EventHandler(AlterWatermarkReview);
            this.numericUpDownMarginX.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numWatermarkImageRotate.ValueChanged += new EventHandler(AlterWatermarkReview);

            this.numericUpDownImageMarginY.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.comboImageAnchor.SelectedIndexChanged += new EventHandler(AlterWatermarkReview);
            this.hsImageAlpha.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numericUpDownImageMarginX.ValueChanged += new EventHandler(AlterWatermarkReview);

            // The cut offsets and output size boxes refresh the preview as well; comboOutputSize
            // and comboZoomMode get their own handlers, which change visibility before refreshing.
            this.numCutX.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numCutY.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numOutputWidth.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.numOutputHeight.ValueChanged += new EventHandler(AlterWatermarkReview);
            this.comboOutputSize.SelectedIndexChanged += new EventHandler(comboSize_SelectedIndexChanged);
            this.comboZoomMode.SelectedIndexChanged += new EventHandler(comboZoomMode_SelectedIndexChanged);

            // Switching tabs refreshes the preview only on the watermark tab and only when images
            // are listed.
            this.tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);

            this.cbGrayscale.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbSepia.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbInvert.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbMean.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbBlur.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbSharpen.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbRed.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbGreen.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbBlue.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbCyan.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbMagenta.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.cbYellow.CheckedChanged += new EventHandler(AlterWatermarkReview);
            this.comboRotate.SelectedIndexChanged += new EventHandler(AlterWatermarkReview);
            #endregion

            // First preview. The list is still empty at load, so WatermarkReview renders on
            // Properties.Resources.Preview.
            WatermarkReview();
        }
        #region 默认配置

        private int DefaultLanguage
        {
            // Returns a cbLanguage position: 0 (中文) when the installed UI culture is zh-CN,
            // compared case-insensitively, 1 (English) for any other culture, and 0 if reading the
            // culture throws.
            get
            {
                try
                {
                    if (System.Globalization.CultureInfo.InstalledUICulture.Name.Equals("zh-CN", StringComparison.OrdinalIgnoreCase))
                    {
                        return 0;
                    }
                    return 1;
                }
                catch
                {
                    return 0;
                }
            }
        }
        #endregion

        #region 第一步：添加图片
        private void btAddImgage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = language_OpenFileFilter;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Numbering continues from the current count: with 3 rows listed, picking two
                // files adds rows 4 and 5. Cancelling the dialog adds nothing.
                int index = listImages.Items.Count;
                ListViewItem item;

                foreach (string fileName in openFileDialog.FileNames)
                {
                    index++;
                    item = new ListViewItem();
                    item.Text = index.ToString();
                    item.SubItems.Add(fileName);
                    // The third column holds the file's own folder, so StartTreatment writes the
                    // result straight into the output folder with no subfolder: source "D:\a",
                    // file "D:\a\b.jpg" gives output + "\b.jpg".
                    item.SubItems.Add(Path.GetDirectoryName(fileName));
                    listImages.Items.Add(item);
                }
            }
            // The count message is refreshed even when the dialog was cancelled.
            txtMessage.Text = string.Format(this.language_FindingFilesCount, this.listImages.Items.Count.ToString(System.Globalization.CultureInfo.CurrentCulture));
        }
        private void btAddDir_Click(object sender, EventArgs e)
        { 
            // The folder scan itself runs on a background thread inside AddDirectory, so the
            // dialog returns at once.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                AddDirectory(folderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// 添加一个目录
        /// </summary>
        /// <param name="source"></param>
        private void AddDirectory(string source)
        {
            // GetDirectoryName returns null for a drive root such as "D:\", which selects the root
            // branch below. For any other folder the parent becomes the source column, so the
            // chosen folder's own name is kept under the output path: choosing "D:\photos" stores
            // "D:\", and StartTreatment maps "D:\photos\x\a.jpg" to output + "\photos\x\a.jpg".
            string fatherDir = Path.GetDirectoryName(source);
            this.txtMessage.Text = this.language_FindingFiles;
            
            // The buttons stay disabled for the whole scan so a second scan or a run cannot start
            // on a half-filled list; the finally block below turns them back on through
            // CallCtrlWithThreadSafety because it runs off the UI thread.
            this.btSubmit.Enabled = false;
            this.btAddDir.Enabled = false;
            this.btAddImgage.Enabled = false;
            Action action = () =>
            {
                try
                {
                    // For a drive root the top level is searched without recursion and each
                    // first-level folder recursively, all with the root as source. A recursive
                    // GetFiles throws when it reaches a folder it cannot read, so splitting the
                    // search per folder limits a failure to that folder, and the named system
                    // folders are skipped outright.
                    if (fatherDir == null)
                    {
                        AddFiles(source, false, source);
                        try
                        {
                            string[] directorys = Directory.GetDirectories(source, "*", SearchOption.TopDirectoryOnly);
                            foreach (string directory in directorys)
                            {
                                if (directory.EndsWith("\\System Volume Information", StringComparison.OrdinalIgnoreCase) ||
                                    directory.EndsWith("\\RECYCLER", StringComparison.OrdinalIgnoreCase) ||
                                    directory.EndsWith("\\autorun.inf", StringComparison.OrdinalIgnoreCase)
                                    )
                                {
                                    continue;
                                }
                                AddFiles(directory, true, source);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this.language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        //从最顶的子目录开始添加就可以了
                        AddFiles(source, true, fatherDir);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this.language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs on every exit of the scan, including after an exception, so the buttons
                    // always come back.
                    CallCtrlWithThreadSafety.SetEnable(btSubmit, true, this);
                    CallCtrlWithThreadSafety.SetEnable(btAddDir, true, this);
                    CallCtrlWithThreadSafety.SetEnable(btAddImgage, true, this);
                }
            };
            // A background thread does not keep the process alive, so closing the form does not
            // wait for a scan in progress.
            Thread thread = new Thread(new ThreadStart(action));
            thread.IsBackground = true;
            thread.Start();
        }
        #endregion

        #region 第二步：参数设置
        #region 1、添加图片

        private void btDeleteImages_Click(object sender, EventArgs e)
        {
            // The count message is refreshed after removal so it matches the list.
            DeleteImages();
            txtMessage.Text = string.Format(this.language_FindingFilesCount, this.listImages.Items.Count.ToString(System.Globalization.CultureInfo.CurrentCulture));
        }

        private void listImages_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected rows the same way as the delete button.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteImages();
            }
        }

        private void DeleteImages()
        {
            // Removes every selected row; the remaining rows keep the numbers they were given when
            // added.
            foreach (ListViewItem item in this.listImages.SelectedItems)
            {
                item.Remove();
            }
        }

        private void btClearImages_Click(object sender, EventArgs e)
        {
            // Empties the list and shows the new count of 0.
            listImages.Items.Clear();
            txtMessage.Text = string.Format(this.language_FindingFilesCount, this.listImages.Items.Count.ToString(System.Globalization.CultureInfo.CurrentCulture));
        }

        #region 添加目录
        private void AddFiles(string dir, bool isAllDirectories, string source)
        {
            // One search per extension, so within one call the rows are grouped by extension, not
            // by folder. isAllDirectories chooses a recursive or a top-level search, and source is
            // stored unchanged in each row's third column.
            if (isAllDirectories)
            {
                AddFiles(dir, "*.jpg", SearchOption.AllDirectories, source);
                AddFiles(dir, "*.gif", SearchOption.AllDirectories, source);
                AddFiles(dir, "*.png", SearchOption.AllDirectories, source);
                AddFiles(dir, "*.bmp", SearchOption.AllDirectories, source);
                AddFiles(dir, "*.jpeg", SearchOption.AllDirectories, source);
            }
            else
            {
                AddFiles(dir, "*.jpg", SearchOption.TopDirectoryOnly, source);
                AddFiles(dir, "*.gif", SearchOption.TopDirectoryOnly, source);
                AddFiles(dir, "*.png", SearchOption.TopDirectoryOnly, source);
                AddFiles(dir, "*.bmp", SearchOption.TopDirectoryOnly, source);
                AddFiles(dir, "*.jpeg", SearchOption.TopDirectoryOnly, source);
            }
        }

        private void AddFiles(string dir, string searchPattern, SearchOption searchOption, string source)
        {
            // Called from the AddDirectory worker: the file search runs on that thread, and
            // listImages is touched only inside Invoke on the UI thread.
            Action action = null;

            try
            {
                // GetFiles returns the whole result at once; if a recursive search hits an
                // unreadable folder it throws, and no file from this pattern is added.
                string[] fileList = Directory.GetFiles(dir, searchPattern, searchOption);
                // Invoke blocks the worker until the rows are added, so the next pattern's
                // numbering sees them.
                this.Invoke(new MethodInvoker(() =>
                    {
                        ListViewItem item;

                        // Read on the UI thread inside the Invoke, so rows added earlier in the
                        // same scan or by another source are counted and numbers continue from
                        // there.
                        int index = this.listImages.Items.Count;

                        foreach (string fileName in fileList)
                        {
                            index++;
                            item = new ListViewItem();
                            item.Text = index.ToString();
                            item.SubItems.Add(fileName);
                            item.SubItems.Add(source);
                            this.listImages.Items.Add(item);
                        }
                    }));
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            finally
            {
                // The count message is refreshed after every pattern, also when the search threw;
                // Invoke waits for the UI thread to apply it.
                if (action == null)
                {
                    action = () =>
                    {
                        txtMessage.Text = string.Format(this.language_FindingFilesCount, this.listImages.Items.Count.ToString(System.Globalization.CultureInfo.CurrentCulture));
                    };
                }

                this.Invoke(action);
            }
             
        }

        private void listImages_DragEnter(object sender, DragEventArgs e)
        {
            // Offers a copy drop when any dropped item is a folder, or when FileFilter keeps at
            // least one image path; otherwise the effect is left as it was. Nothing is added here;
            // DragDrop does the work.
            if (this.Enabled && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileNames.Length > 0)
                {
                    bool isFinded = false;
                    FileAttributes fileAttributes;
                    foreach (string fileName in fileNames)
                    {
                        fileAttributes = File.GetAttributes(fileName);
                        if ((fileAttributes & FileAttributes.Directory) == FileAttributes.Directory)
                        {
                            isFinded = true;
                            break;
                        }
                    }
                    // Only when no folder was found are the files filtered; a single folder in the
                    // drop is enough to accept it.
                    if (!isFinded)
                    {
                        fileNames = FileFilter(fileNames);
                        if (fileNames.Length > 0)
                        {
                            isFinded = true;
                        }
                    }

                    if (isFinded)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
            }
        }

        private void listImages_DragDrop(object sender, DragEventArgs e)
        {
            // Brings the form to the front, since a drop usually comes from another window.
            Activate();
            // Image files are added at once with their own folder as source; folders go to
            // AddDirectory, and files with other extensions are ignored.
            if (this.Enabled && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileNames == null || fileNames.Length == 0)
                {
                    return;
                }
                ListViewItem item;
                int index;
                FileAttributes fileAttributes;
                string extension;
                foreach (string fileName in fileNames)
                {
                    fileAttributes = File.GetAttributes(fileName);
                    if ((fileAttributes & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        extension = Path.GetExtension(fileName).ToLower();
                        if (extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp" || extension == ".jpeg")
                        {
                            // The count is read per file, so dropping two files onto a list of 5
                            // rows adds rows 6 and 7.
                            index = listImages.Items.Count + 1;
                            item = new ListViewItem();
                            item.Text = index.ToString();
                            item.SubItems.Add(fileName);
                            item.SubItems.Add(Path.GetDirectoryName(fileName));
                            listImages.Items.Add(item);
                        }
                    }
                    else
                    {
                        // A dropped folder is scanned on its own background thread, so its rows
                        // can appear after files that followed it in the same drop.
                        AddDirectory(fileName);
                    }
                }
            }
        }

        private string[] FileFilter(string[] fileNames)
        {
            // Keeps paths that are files with one of the five image extensions, compared
            // case-insensitively so "A.JPG" passes. Folders are dropped.
            List<string> files = new List<string>();
            FileAttributes fileAttributes;
            string extension;
            foreach (string filePath in fileNames)
            {
                // A path whose attributes cannot be read, such as a missing file, is skipped
                // silently.
                try
                {
                    fileAttributes = File.GetAttributes(filePath);
                    if ((fileAttributes & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        extension = Path.GetExtension(filePath);
                        if (
                           extension.Equals(".jpg", StringComparison.CurrentCultureIgnoreCase) ||
                           extension.Equals(".gif", StringComparison.CurrentCultureIgnoreCase) ||
                           extension.Equals(".png", StringComparison.CurrentCultureIgnoreCase) ||
                           extension.Equals(".bmp", StringComparison.CurrentCultureIgnoreCase) ||
                           extension.Equals(".jpeg", StringComparison.CurrentCultureIgnoreCase)
                        )
                        {
                            files.Add(filePath);
                        }
                    }
                }
                catch { }
            }
            return files.ToArray();
        }

        #endregion

        private void listImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the first selected source image, not the watermarked preview, in the preview
            // box. Decoding runs on a background thread, and the title and picture are set through
            // Invoke on their controls.
            if (listImages.SelectedItems.Count > 0)
            {
                // The path is read here on the UI thread before the worker starts, since the
                // worker must not touch listImages.
                string img = listImages.SelectedItems[0].SubItems[1].Text;
                Thread thread = new Thread(new ThreadStart(() =>
                {
                    if (File.Exists(img))
                    {
                            try
                            {
                                Bitmap bmp = new Bitmap(img);
                                string imgTitle = Path.GetFileName(img);
                                // The title has the form "name (W×H)". WatermarkReview later cuts
                                // the title at the last '(', so that character must stay in it.
                                imgTitle = imgTitle + " (" + bmp.Width.ToString() + "×" + bmp.Height.ToString() + ")";
                                groupWatermarkPreview.Invoke(new MethodInvoker(() =>
                                {
                                    groupWatermarkPreview.Text = imgTitle;
                                }));
                                pictureBox1.Invoke(new MethodInvoker(() =>
                                {
                                    // Pictures larger than 430×410 are zoomed to fit the box,
                                    // smaller ones are centred at their own size: 800×600 is
                                    // zoomed, 400×300 is centred.
                                    if (bmp.Width > 430 || bmp.Height > 410)
                                    {
                                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                                    }
                                    else
                                    {
                                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                                    }
                                    pictureBox1.Image = bmp;
                                }));
                            }
                            catch (ArgumentException)
                            {
                                // The Bitmap constructor throws ArgumentException for a file that
                                // is not a readable picture, which is reported as not valid.
                                MessageBox.Show(this.language_ErrorTip + "：" + this.language_IsNotValidImage, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(this.language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                    }
                }));
                thread.IsBackground = true;
                thread.Start();
            }
        }
        #endregion

        #region 4、输出设置

        private void btSubmit_Click(object sender, EventArgs e)
        {
            #region 验证+检查
            {
                // An empty output path only moves the focus to its box; no message is shown.
                if (txtToPath.Text.Trim() == string.Empty)
                {
                    txtToPath.Focus();
                    return;
                }
                if (listImages.Items.Count == 0)
                {
                    MessageBox.Show(this.language_NotFoundImages, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Collects each distinct source folder from the third column, compared
                // case-insensitively, so the output can be kept apart from them.
                List<string> destDirs = new List<string>();

                foreach (ListViewItem item in listImages.Items)
                {
                    if (!destDirs.Exists(s => s.Equals(item.SubItems[2].Text.Trim(), StringComparison.CurrentCultureIgnoreCase)))
                    {
                        destDirs.Add(item.SubItems[2].Text);
                    }
                }

                // Appends a "MiniPhoto" subfolder until the output path equals no source folder:
                // output "D:\pics" with a source "D:\pics" becomes "D:\pics\MiniPhoto". Only equal
                // paths count, so an output folder nested inside a source is left as it is.
                while (destDirs.Exists(s => s.Equals(txtToPath.Text.Trim(), StringComparison.CurrentCultureIgnoreCase)))
                {
                    txtToPath.Text = Path.Combine(txtToPath.Text, "MiniPhoto");
                }
            }

            #endregion

            // The button stays disabled until StartTreatment enables it again through Invoke at
            // the end of the run.
            btSubmit.Text = this.language_Processing;
            btSubmit.Enabled = false;
            // Snapshot of every option taken now, so changes made in the form during the run do
            // not affect it.
            var model = GetMode();
            // Maps source path to source folder; a path listed twice is processed once, using the
            // folder of its first row.
            Dictionary<string, string> imagesDict = new Dictionary<string, string>();
            foreach (ListViewItem item in this.listImages.Items)
            {
                if (!imagesDict.ContainsKey(item.SubItems[1].Text))
                {
                    imagesDict.Add(item.SubItems[1].Text, item.SubItems[2].Text);
                }
            }

            // Background thread keeps the form responsive; progress and the final state come back
            // through Invoke.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                StartTreatment(model, imagesDict);
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 开始处理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="imageList"></param>
        private void StartTreatment(ImageCommonModel model, Dictionary<string, string> imageList)
        {
            // Rechecks the list before creating anything, in case it changed since the click.
            if (listImages.Items.Count < 1)
            {
                MessageBox.Show(language_ErrorTip + "：" + language_NotFoundImages, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // GetMode read the text box on the UI thread; this runs on the worker.
            string toDir = model.OutputPath;
            // Only the output root is created here.
            CreateDirectory(toDir);

            // One ImageCommon carrying the snapshot model serves every file of the run and any
            // retry.
            ImageCommon m = new ImageCommon();
            m.ParameterModel = model;

            StringBuilder errorString = new StringBuilder();

            // Failed files keyed by source path with their computed destination, so a retry writes
            // each file to the place the first pass intended.
            Dictionary<string, string> errorFiles = new Dictionary<string, string>();

            int filesCount = imageList.Count;
            int currentFile = 1;
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            foreach (KeyValuePair<string, string> kvp in imageList)
            {
                string srcPath = kvp.Key;
                string srcDir = kvp.Value;

                // Removes the source folder, with a trailing backslash trimmed, from the path and
                // prefixes the output path: source "D:\in", file "D:\in\sub\a.jpg", output
                // "E:\out" gives "E:\out\sub\a.jpg". The source extension is kept in the name.
                string destPath = model.OutputPath + srcPath.Replace(srcDir.EndsWith("\\") ? srcDir.Substring(0, srcDir.Length - 1) : srcDir, "");

                try
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        this.txtMessage.Text = string.Format(this.language_DealingWithTheProgress, filesCount.ToString(), currentFile.ToString());
                    });

                    // Invoke waits until the status text is set, so the number shown is
                    // currentFile as it is at that moment, counting from 1 to the total.
                    this.Invoke(mi);

                    m.MakeThumbnail(srcPath, destPath);
                }
                catch (Exception ex)
                {
                    if (!errorFiles.ContainsKey(srcPath))
                    {
                        errorFiles.Add(srcPath, destPath);
                    }
                    errorString.Append(string.Format(this.language_ProcessingImagesError, srcPath, ex.Message));
                }
                finally
                {
                    currentFile++;
                }
            }
            
            sw.Stop();
            this.Invoke(new MethodInvoker(() =>
            {
                this.txtMessage.Text = string.Format(this.language_ProcessingComplete, this.GetTimeString(sw.Elapsed));
            }));
            // With failures, all messages go into one box, and Retry passes only the failed files
            // to MakeThumbnail, which repeats until none fail or the user cancels. Without
            // failures, the completion box is shown and the output folder opened.
            if (errorString.Length > 0)
            {
                if (MessageBox.Show(errorString.ToString() + "\r\n" + this.language_IsRetryErrorImage, this.language_ErrorTip, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question) == DialogResult.Retry)
                {
                    MakeThumbnail(m, errorFiles);
                }
            }
            else
            {
                MessageBox.Show(this.language_Complete, this.language_Complete, MessageBoxButtons.OK, MessageBoxIcon.Information);

                try
                {
                    // Opening the folder in Explorer is best effort; any exception is ignored.
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + toDir + "\"");
                }
                catch (Exception) { }
            }
            // Runs after both the error and the success branch; restores the button caption in the
            // current language and enables it.
            this.Invoke(new MethodInvoker(() =>
            {
                this.btSubmit.Text = this.language_SubmitText;
                this.btSubmit.Enabled = true;
            }));
        }




        private void btTo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            // The chosen folder replaces the output path; cancelling leaves the path unchanged.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtToPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// 获取处理参数
        /// </summary>
        /// <returns></returns>
        private ImageCommonModel GetMode()
        {
            // Builds a new ImageCommonModel from the current control values. It reads controls, so
            // it must run on the UI thread; it is called once per preview and once per run.
            var model = new ImageCommonModel();

            string imageFormat = this.comboImageFormat.Text;
            // Enum.IsDefined compares the exact member name, so "jpg" in lower case would not
            // match; Enum.Parse then converts the accepted name.
            if (Enum.IsDefined(typeof(ImageCommon.MyImageFormat), imageFormat))
            {
                model.ImageFormat = (ImageCommon.MyImageFormat)Enum.Parse(typeof(ImageCommon.MyImageFormat), imageFormat);
            }
            else { model.ImageFormat = ImageCommon.MyImageFormat.原格式; }

            model.WatermarkText = txtWatermarkText.Text;
            model.WatermarkImage = txtWatermarkImage.Text.Trim();
            model.FontColor = WatermarkColor;
            model.Font = WatermarkFont;
            // The same position-to-anchor mapping serves the text watermark here and the image
            // watermark below.
            model.Anchor = GetAnchor(comboAnchor);


            model.Alpha = hsAlpha.Value;
            model.MarginX = Convert.ToInt32(numericUpDownMarginX.Value);
            model.MarginY = Convert.ToInt32(numericUpDownMarginY.Value);

            //图片水印
            model.ImageAnchor = GetAnchor(comboImageAnchor);
            model.ImageAlpha = hsImageAlpha.Value;
            model.ImageMarginX = Convert.ToInt32(numericUpDownImageMarginX.Value);
            model.ImageMarginY = Convert.ToInt32(numericUpDownImageMarginY.Value);

            model.WatermarkImageSize = Convert.ToInt32(numWatermarkSize.Value); //图片水印的大小比率
            model.WatermarkImageRotate = Convert.ToSingle(this.numWatermarkImageRotate.Value);


            model.AddWatermarkMinimumWidth = Convert.ToInt32(this.numAddWatermarkMinimumWidth.Value);
            model.AddWatermarkMinimumHeight = Convert.ToInt32(this.numAddWatermarkMinimumHeight.Value);



            model.FiltersGrayscale = cbGrayscale.Checked;
            model.FiltersSepia = cbSepia.Checked;
            model.FiltersInvert = cbInvert.Checked;
            model.FiltersMean = cbMean.Checked;
            model.FiltersBlur = cbBlur.Checked;
            model.FiltersSharpen = cbSharpen.Checked;
            model.FiltersRed = cbRed.Checked;
            model.FiltersGreen = cbGreen.Checked;
            model.FiltersBlue = cbBlue.Checked;
            model.FiltersCyan = cbCyan.Checked;
            model.FiltersMagenta = cbMagenta.Checked;
            model.FiltersYellow = cbYellow.Checked;

            // Rotation and flip follow comboRotate's position through GetRotate.
            model.FiltersRotateFlipType = GetRotate();

            // The five adjustment values are parsed from the checkbox captions, which the slider
            // handlers keep equal to the slider values. An unchecked box has an empty caption and
            // its model field is not assigned. Example: checking cbHue with the hue slider at -30
            // sets FiltersHue to -30.
            if (cbHue.Checked)
            {
                model.FiltersHue = Convert.ToInt32(cbHue.Text);
            }
            if (cbSaturation.Checked)
            {
                model.FiltersSaturation = Convert.ToInt32(cbSaturation.Text);
            }
            if (cbBrightness.Checked)
            {
                model.FiltersBrightness = Convert.ToInt32(cbBrightness.Text);
            }
            if (cbContrast.Checked)
            {
                model.FiltersContrast = Convert.ToInt32(cbContrast.Text);
            }
            if (cbThreshold.Checked)
            {
                model.FiltersThreshold = Convert.ToInt32(cbThreshold.Text);
            }

            // Cut offsets and width and height are copied whether or not their boxes are visible;
            // after picking original size, comboSize_SelectedIndexChanged has set both sizes to 0.
            model.Mode = GetThumbnailMode();
            model.InterpolationMode = GetInterpolationMode();
            model.SmoothingMode = GetSmoothingMode();
            model.CutX = Convert.ToInt32(numCutX.Value);
            model.CutY = Convert.ToInt32(numCutY.Value);
            model.ImageQuality = hsImageQuality.Value;
            model.Width = Convert.ToInt32(numOutputWidth.Value);
            model.Height = Convert.ToInt32(numOutputHeight.Value);
            // StartTreatment uses this trimmed path as the destination root for every file.
            model.OutputPath = this.txtToPath.Text.Trim();
            return model;
        }

        /// <summary>
        /// 处理文件（递归方法）
        /// </summary>
        /// <param name="imageCommon"></param>
        /// <param name="files"></param>
        private bool MakeThumbnail(ImageCommon imageCommon, Dictionary<string,string> files)
        {
            // Retry pass: each dictionary value is the destination StartTreatment already
            // computed, so no path mapping is repeated. Each pass collects only its own failures
            // and, on Retry, calls itself with just those; every exit returns true.
            StringBuilder errorString = new StringBuilder();
            Dictionary<string, string> errorFiles = new Dictionary<string, string>();

            int filesCount = files.Count;
            int currentFile = 1;

            foreach (KeyValuePair<string, string> kvp in files)
            {
                try
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                            this.txtMessage.Text = string.Format(this.language_DealingWithTheProgress, filesCount.ToString(), currentFile.ToString());
                    });

                    this.Invoke(mi);
                    // Same per-file call as the first pass, with the destination taken from the
                    // dictionary.
                    imageCommon.MakeThumbnail(kvp.Key, kvp.Value);
                }
                catch (Exception e)
                {
                    if(!errorFiles.ContainsKey(kvp.Key))
                    {
                        errorFiles.Add(kvp.Key, kvp.Value);
                    }
                    errorString.Append(string.Format(this.language_ProcessingImagesError, kvp.Key, e.Message));
                }
                finally
                {
                    currentFile++;
                }
            }
            // When nothing failed, the completion box is shown; the output folder is not opened on
            // this path.
            if (errorFiles.Count > 0)
            {
                if (MessageBox.Show(errorString.ToString() + "\r\n" + this.language_IsRetryErrorImage, this.language_ErrorTip, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Retry)
                {
                    return MakeThumbnail(imageCommon, errorFiles);
                }
            }
            else
            {
                MessageBox.Show(this.language_Complete, this.language_Complete, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }

        /// <summary>
        /// 获取模式
        /// </summary>
        /// <returns></returns>
        private ImageCommon.WatermarkAnchor GetAnchor(ComboBox cbAnchor)
        {
            ImageCommon.WatermarkAnchor anchor;
            // Maps the combo position to an anchor in language_Anchor order; no selection (-1) or
            // any other position gives Center.
            switch (cbAnchor.SelectedIndex)
            {
                case 0: { anchor = ImageCommon.WatermarkAnchor.Top_Left; break; }
                case 1: { anchor = ImageCommon.WatermarkAnchor.Top_Center; break; }
                case 2: { anchor = ImageCommon.WatermarkAnchor.Top_Right; break; }
                case 3: { anchor = ImageCommon.WatermarkAnchor.Bottom_Left; break; }
                case 4: { anchor = ImageCommon.WatermarkAnchor.Bottom_Center; break; }
                case 5: { anchor = ImageCommon.WatermarkAnchor.Bottom_Right; break; }
                case 6: { anchor = ImageCommon.WatermarkAnchor.Center; break; }
                default: { anchor = ImageCommon.WatermarkAnchor.Center; break; }
            }
            return anchor;
        }

        /// <summary>
        /// 获取翻转方向参数
        /// </summary>
        /// <returns></returns>
        private RotateFlipType GetRotate()
        {
            RotateFlipType rotate;
            // Each entry maps to a GDI+ RotateFlipType. Vertical flip uses Rotate180FlipX, which
            // gives the same image as RotateNoneFlipY. A counter-clockwise turn equals the
            // clockwise turn of 360 minus that angle, so 90° counter-clockwise uses
            // Rotate270FlipNone and 270° counter-clockwise uses Rotate90FlipNone; no selection
            // gives no change.
            switch (comboRotate.SelectedIndex)
            {
                case 0: { rotate = RotateFlipType.RotateNoneFlipNone; break; }//不翻转
                case 1: { rotate = RotateFlipType.RotateNoneFlipX; break; }//水平翻转
                case 2: { rotate = RotateFlipType.Rotate180FlipX; break; }//垂直翻转
                case 3: { rotate = RotateFlipType.Rotate90FlipNone; break; }//顺时针 90
                case 4: { rotate = RotateFlipType.Rotate180FlipNone; break; }//顺时针 180
                case 5: { rotate = RotateFlipType.Rotate270FlipNone; break; }//顺时针 270
                case 6: { rotate = RotateFlipType.Rotate270FlipNone; break; }//逆时针 90
                case 7: { rotate = RotateFlipType.Rotate180FlipNone; break; }//逆时针 180
                case 8: { rotate = RotateFlipType.Rotate90FlipNone; break; }//逆时针 270
                default: { rotate = RotateFlipType.RotateNoneFlipNone; break; }//不翻转
            }
            return rotate;
        }

        private ImageCommon.ThumbnailMode GetThumbnailMode()
        {
            ImageCommon.ThumbnailMode mode;
            // Maps the position to a mode in language_ZoomMode order; no selection or an unknown
            // position gives 等比缩放.
            switch (comboZoomMode.SelectedIndex)
            {
                case 0: { mode = ImageCommon.ThumbnailMode.等比缩放; break; }
                case 1: { mode = ImageCommon.ThumbnailMode.指定宽; break; }
                case 2: { mode = ImageCommon.ThumbnailMode.指定高; break; }
                case 3: { mode = ImageCommon.ThumbnailMode.指定高宽缩放; break; }
                case 4: { mode = ImageCommon.ThumbnailMode.指定高宽裁减; break; }
                case 5: { mode = ImageCommon.ThumbnailMode.指定高宽裁减高级; break; }
                default: { mode = ImageCommon.ThumbnailMode.等比缩放; break; }
            }
            return mode;
        }

        private System.Drawing.Drawing2D.InterpolationMode GetInterpolationMode()
        {
            System.Drawing.Drawing2D.InterpolationMode interpolationMode;
            // The case numbers follow the order of language_InterpolationMode. Index 0 and any
            // index outside 1–7, including no selection, give Default.
            switch (comboInterpolationMode.SelectedIndex)
            {
                case 1: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low; break; }
                case 2: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.High; break; }
                case 3: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear; break; }
                case 4: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic; break; }
                case 5: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor; break; }
                case 6: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear; break; }
                case 7: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; break; }
                default: { interpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default; break; }
            }
            return interpolationMode;
        }

        private System.Drawing.Drawing2D.SmoothingMode GetSmoothingMode()
        {
            System.Drawing.Drawing2D.SmoothingMode mode;
            int index = this.comboSmoothingMode.SelectedIndex;

            // Position 0 gives HighSpeed; every other value, including -1 for no selection, gives
            // HighQuality.
            if (index == 0)
            {
                mode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            }
            else
            {
                mode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            }

            return mode;
        }

        #endregion
        #endregion

        #region 控件事件

        private void comboSize_SelectedIndexChanged(object sender, EventArgs e)
        {
             
                // Three cases by position. Custom (last): the width and height boxes are shown
                // with their current values and the method returns without a further preview.
                // Original size (second to last): both are set to 0 and zoom mode is disabled. Any
                // other preset: "1024×768" gives 1024 and 768. Each assignment fires the boxes'
                // ValueChanged hooks, so the preview may be drawn several times.
                if (this.comboOutputSize.SelectedIndex == this.comboOutputSize.Items.Count - 1)
                {
                    numOutputWidth.Visible = true;
                    numOutputHeight.Visible = true;

                    comboZoomMode.Enabled = true;
                    return;
                }
                else if (this.comboOutputSize.SelectedIndex == this.comboOutputSize.Items.Count - 2)
                {
                    // Width and height 0 stand for keeping the source size, and zoom mode is
                    // disabled since no target size is set.
                    this.numOutputWidth.Value = 0;
                    this.numOutputHeight.Value = 0;
                    this.comboZoomMode.Enabled = false;
                }
                else
                {
                    // Only a split into exactly two parts is used; otherwise the boxes keep their
                    // values, but zoom mode is still enabled.
                    string[] wandh = this.comboOutputSize.SelectedItem.ToString().Split('×');
                    if (wandh.Length == 2)
                    {
                        this.numOutputWidth.Value = int.Parse(wandh[0], System.Globalization.CultureInfo.InvariantCulture);
                        this.numOutputHeight.Value = int.Parse(wandh[1], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    this.comboZoomMode.Enabled = true;
                }

                // Reached only by the two non-custom cases: the size boxes are hidden again before
                // one explicit refresh.
                numOutputWidth.Visible = false;
                numOutputHeight.Visible = false;

                WatermarkReview();
        }



        private void hsImageQuality_ValueChanged(object sender, EventArgs e)
        {
            // Shows the localized best word at the top of the range, the worst word at the bottom,
            // and the number otherwise, such as 85. The bar's range is the HScrollBar default 0 to
            // 100, and its LargeChange of 1 lets the user reach 100.
            if (hsImageQuality.Value == hsImageQuality.Maximum)
            {
                this.labImageQuality.Text = this.language_ImageQualityMaximum;
            }
            else if (hsImageQuality.Value == hsImageQuality.Minimum)
            {
                this.labImageQuality.Text = this.language_ImageQualityMinimum;
            }
            else
            {
                this.labImageQuality.Text = hsImageQuality.Value.ToString();
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 水印预览
        /// </summary>
        private void WatermarkReview()
        {
            // Picks the first selected row, else the first row, else the built-in preview picture.
            // A listed file is opened here on the UI thread; rendering happens on a new background
            // thread per call, and each thread sets the picture when it finishes.
            var exModel = GetMode();

            Bitmap originalImage;
            if (this.listImages.SelectedItems.Count > 0)
            {
                originalImage = new Bitmap(this.listImages.SelectedItems[0].SubItems[1].Text);
            }
            else if (this.listImages.Items.Count > 0)
            {
                originalImage = new Bitmap(this.listImages.Items[0].SubItems[1].Text);
            }
            else
            {
                originalImage = Properties.Resources.Preview;
            }

            // exModel and originalImage are captured, so the worker uses the options and picture
            // as they were when this call began.
            Thread thread = new Thread(new ThreadStart(() =>
            { 
                var m = new ImageCommon();
                m.ParameterModel = exModel;

                Image newBmp;
                try
                {
                    newBmp = m.WatermarkReview(originalImage);
                }
                catch (OutOfMemoryException)
                {
                    // Image.FromFile throws this for a watermark file that is not a picture; the
                    // preview stays as it was, and Start lists each picture as an error.
                    return;
                }
                finally
                {
                    // The preview is a new bitmap, so the source is released at once.
                    originalImage.Dispose();
                }

                this.groupWatermarkPreview.Invoke(new MethodInvoker(() =>
                    {
                        string title = this.groupWatermarkPreview.Text;
                        // Keeps the text before the last '(' and replaces the rest with the
                        // preview size. The title must therefore contain '('. SetLanguageToChinese
                        // and SetLanguageToEnglish set "(400×300)", and the selection handler
                        // writes "name (W×H)". Example: "a.jpg (3000×2000)" with a 400×267 preview
                        // becomes "a.jpg (400×267)".
                        title = title.Substring(0, title.LastIndexOf('(')) + "(" + newBmp.Width.ToString() + "×" + newBmp.Height.ToString() + ")";
                        this.groupWatermarkPreview.Text = title;
                    }));
                this.pictureBox1.Invoke(new MethodInvoker(() =>
                {
                    // Same 430×410 rule as the selection handler: larger previews are zoomed to
                    // fit, smaller ones centred.
                    if (newBmp.Width > 430 || newBmp.Height > 410)
                    {
                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                    }
                    else
                    {
                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    pictureBox1.Image = newBmp;
                }));
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 生成修改的预览效果图
        /// </summary>
        private void AlterWatermarkReview(object sender, EventArgs e)
        {
            // Shared handler for the many controls hooked in Form1_Load; sender and event data are
            // not used.
            this.WatermarkReview();
        }

        /// <summary>
        /// 修改颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAlterColor_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the colour and the preview unchanged.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                WatermarkColor = colorDialog1.Color;
                this.WatermarkReview();
            }
        }

        /// <summary>
        /// 修改字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btFont_Click(object sender, EventArgs e)
        {
            try
            {
                // FontDialog.ShowDialog can throw ArgumentException for a font that is not
                // TrueType; the message is shown and the previous font stays.
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    WatermarkFont = fontDialog1.Font;
                    this.WatermarkReview();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择 水印图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btSelectWatermarkImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = language_OpenFileFilter;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the path fires TextChanged, which is hooked to the preview refresh.
                txtWatermarkImage.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// 修改宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the preview only while the width box is enabled.
            if (numOutputWidth.Enabled == true)
            {
                WatermarkReview();
            }
        }

        /// <summary>
        /// 修改高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the preview only while the height box is enabled.
            if (numOutputHeight.Enabled == true)
            {
                WatermarkReview();
            }
        }

        private void comboZoomMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cut offsets are shown only for the last zoom mode; their values are kept while
            // hidden and GetMode still copies them.
            if (this.comboZoomMode.SelectedIndex == this.comboZoomMode.Items.Count - 1)
            {
                this.numCutX.Visible = true;
                this.numCutY.Visible = true;
            }
            else
            {
                this.numCutX.Visible = false;
                this.numCutY.Visible = false;
            }
            this.WatermarkReview();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position 1 is the watermark tab, the second page added to tabControl1.
            if (tabControl1.SelectedIndex == 1)
            {
                if (this.listImages.Items.Count > 0)
                {
                    WatermarkReview();
                }
            }
        }

        private void txtWatermarkImage_DragEnter(object sender, DragEventArgs e)
        {
            // Offers a copy drop only when FileFilter keeps at least one image path.
            if (this.Enabled && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                fileNames = FileFilter(fileNames);
                if (fileNames.Length > 0)
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        private void txtWatermarkImage_DragDrop(object sender, DragEventArgs e)
        {
            Activate();
            // Uses the first dropped path that passes FileFilter and ignores the rest; setting the
            // text then refreshes the preview through TextChanged.
            if (this.Enabled && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileNames == null)
                {
                    return;
                }
                string[] files = FileFilter(fileNames);

                if (files.Length == 0)
                {
                    return;
                }
                txtWatermarkImage.Text = files[0];
            }
        }

        #region 特效

        private void hsHue_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is copied into the checkbox caption, where GetMode reads it, and
            // the preview is refreshed. The other four sliders below work the same way; the
            // designer sets hue to -180 through 180, saturation, brightness and contrast from -100
            // to the default 100, and threshold 0 to 255.
            this.cbHue.Text = this.hsHue.Value.ToString();
            WatermarkReview();
        }

        private void hsSaturation_ValueChanged(object sender, EventArgs e)
        {
            this.cbSaturation.Text = this.hsSaturation.Value.ToString();
            WatermarkReview();
        }

        private void hsBrightness_ValueChanged(object sender, EventArgs e)
        {
            this.cbBrightness.Text = this.hsBrightness.Value.ToString();
            WatermarkReview();
        }

        private void hsContrast_ValueChanged(object sender, EventArgs e)
        {
            this.cbContrast.Text = this.hsContrast.Value.ToString();
            WatermarkReview();
        }

        private void hsThreshold_ValueChanged(object sender, EventArgs e)
        {
            this.cbThreshold.Text = this.hsThreshold.Value.ToString();
            WatermarkReview();
        }

        private void cbHue_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the slider and copies its value into the caption; unchecking
            // disables the slider and empties the caption, so GetMode skips that adjustment. The
            // next four handlers repeat these steps for their own pair.
            this.hsHue.Enabled = this.cbHue.Checked;
            if (this.cbHue.Checked)
            {
                this.cbHue.Text = this.hsHue.Value.ToString();
            }
            else
            {
                this.cbHue.Text = "";
            }

            WatermarkReview();
        }

        private void cbSaturation_CheckedChanged(object sender, EventArgs e)
        {
            this.hsSaturation.Enabled = this.cbSaturation.Checked;
            if (this.cbSaturation.Checked)
            {
                this.cbSaturation.Text = this.hsSaturation.Value.ToString();
            }
            else
            {
                this.cbSaturation.Text = "";
            }

            WatermarkReview();
        }

        private void cbBrightness_CheckedChanged(object sender, EventArgs e)
        {
            this.hsBrightness.Enabled = this.cbBrightness.Checked;
            if (this.cbBrightness.Checked)
            {
                this.cbBrightness.Text = this.hsBrightness.Value.ToString();
            }
            else
            {
                this.cbBrightness.Text = "";
            }

            WatermarkReview();
        }

        private void cbContrast_CheckedChanged(object sender, EventArgs e)
        {
            this.hsContrast.Enabled = this.cbContrast.Checked;
            if (this.cbContrast.Checked)
            {
                this.cbContrast.Text = this.hsContrast.Value.ToString();
            }
            else
            {
                this.cbContrast.Text = "";
            }

            WatermarkReview();
        }

        private void cbThreshold_CheckedChanged(object sender, EventArgs e)
        {
            this.hsThreshold.Enabled = this.cbThreshold.Checked;
            if (this.cbThreshold.Checked)
            {
                this.cbThreshold.Text = this.hsThreshold.Value.ToString();
            }
            else
            {
                this.cbThreshold.Text = "";
            }

            WatermarkReview();
        }

        #endregion

        #region 工具方法

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="path"></param>
        private void CreateDirectory(string path)
        {
            // Directory.CreateDirectory also creates any missing parent folders; the Exists test
            // only skips the call when the folder is there.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        private string GetTimeString(TimeSpan sp)
        {
            // A unit is written when it or the next larger unit is non-zero, days only when
            // non-zero, and milliseconds always. Example: 1 min 5 s 20 ms gives "1 分 5 秒 20 毫秒 ";
            // 2 h 0 min 3 s 0 ms gives "2 小时 0 分 3 秒 0 毫秒 ".
            StringBuilder timeString = new StringBuilder();

            if (sp.Days != 0)
            {
                timeString.Append(sp.Days);
                timeString.Append(this.language_DateTime_Days);
            }

            if (sp.Days != 0 || sp.Hours != 0)
            {
                timeString.Append(sp.Hours);
                timeString.Append(this.language_DateTime_Hours);
            }

            if (sp.Hours != 0 || sp.Minutes != 0)
            {
                timeString.Append(sp.Minutes);
                timeString.Append(this.language_DateTime_Minutes);
            }

            if (sp.Minutes != 0 || sp.Seconds != 0)
            {
                timeString.Append(sp.Seconds);
                timeString.Append(this.language_DateTime_Seconds);
            }

            timeString.Append(sp.Milliseconds.ToString() + this.language_DateTime_Milliseconds);

            return timeString.ToString();
        }
        #endregion

        #endregion

        #region about
        /// <summary>
        /// 打开主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labAd_Click(object sender, EventArgs e)
        {
            // Both the version label and the status-bar link use this handler.
            OpenHomepage();
        }

        private void textBoxDescription_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Any link in the description opens the same homepage, whatever text was clicked.
            OpenHomepage();
        }

        private void OpenHomepage()
        {
            // The address is first copied to the clipboard, then a browser executable is tried by
            // name; if that throws, the shell opens the address with its default handler, and a
            // second failure is ignored.
            Clipboard.SetText("http://www.velvetra.example");
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.velvetra.example");
            }
            catch
            {
                try
                {
                    System.Diagnostics.Process.Start("http://www.velvetra.example");
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 语言设置
        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fired when GetConfig sets the index and when the user picks an entry; the designer
            // keeps this combo hidden.
            this.SetLanguage(cbLanguage.SelectedIndex);
        }

        private void SetLanguage(int languageID)
        {
            // 0 selects Chinese and every other value English. Resources.Culture is set before the
            // setter runs, so its Resources.GetString calls come after the culture change, and
            // SetLanguageToForm runs last because it reads the arrays the setter has just
            // replaced.
            if (languageID == 0)
            {
                Resources.Culture = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
                this.SetLanguageToChinese();
            }
            else
            {
                Resources.Culture = System.Globalization.CultureInfo.CreateSpecificCulture("en");
                this.SetLanguageToEnglish();
            }

            this.SetLanguageToForm();
        }

        /// <summary>
        /// 更改窗体语言
        /// </summary>
        private void SetLanguageToForm()
        {

            // Each combo is refilled from the current language array while its position is kept.
            // Positions carry meaning for GetAnchor and the other mappers, so the arrays of both
            // languages must keep the same order and length.
            this.btSubmit.Text = this.language_SubmitText;
            this.Text = this.language_Title;
            int selectedIndex;

            // Items.Clear resets SelectedIndex to -1, so the position is saved before clearing and
            // restored after, or replaced by the default when nothing was selected.
            selectedIndex = this.comboAnchor.SelectedIndex;
            this.comboAnchor.Items.Clear();
            this.comboAnchor.Items.AddRange(this.language_Anchor);
            // Restoring by position works only because both languages list the anchors in the same
            // order.
            this.comboAnchor.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultAnchor;

            this.txtWatermarkText.Items.Clear();
            this.txtWatermarkText.Items.AddRange(this.language_WatermarkText);

            selectedIndex = this.comboImageAnchor.SelectedIndex;
            this.comboImageAnchor.Items.Clear();
            this.comboImageAnchor.Items.AddRange(this.language_Anchor);
            this.comboImageAnchor.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultAnchor;

            selectedIndex = this.comboRotate.SelectedIndex;
            this.comboRotate.Items.Clear();
            this.comboRotate.Items.AddRange(this.language_Filters_Rotate);
            // No Default field exists for rotation; 0 means no rotation or flip.
            this.comboRotate.SelectedIndex = selectedIndex >= 0 ? selectedIndex : 0;

            selectedIndex = this.comboInterpolationMode.SelectedIndex;
            this.comboInterpolationMode.Items.Clear();
            this.comboInterpolationMode.Items.AddRange(language_InterpolationMode);
            this.comboInterpolationMode.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultInterpolationMode;

            selectedIndex = this.comboZoomMode.SelectedIndex;
            this.comboZoomMode.Items.Clear();
            this.comboZoomMode.Items.AddRange(language_ZoomMode);
            this.comboZoomMode.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultZoomMode;

            selectedIndex = this.comboSmoothingMode.SelectedIndex;
            this.comboSmoothingMode.Items.Clear();
            this.comboSmoothingMode.Items.AddRange(language_SmoothingMode);
            this.comboSmoothingMode.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultSmoothingMode;


            selectedIndex = this.comboImageFormat.SelectedIndex;
            this.comboImageFormat.Items.Clear();
            this.comboImageFormat.Items.AddRange(this.language_ImageFormat);
            this.comboImageFormat.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultImageFormat;


            selectedIndex = this.comboOutputSize.SelectedIndex;
            this.comboOutputSize.Items.Clear();
            this.comboOutputSize.Items.AddRange(this.language_OutputSize);
            this.comboOutputSize.SelectedIndex = selectedIndex >= 0 ? selectedIndex : this.DefaultOutputSize;

            // SetToolTip replaces any earlier text for the control.
            sizeTip.SetToolTip(this.numWatermarkSize, this.language_WatermarkSize);

            // The about page is refilled because its version line embeds language strings.
            this.BindAbout();
        }

        private void SetLanguageToEnglish()
        {
            /********************** from语言资源 **********************/
            this.language_Title = Resources.GetString("ProductTitle");
            this.tabPageAddImages.Text = Resources.GetString("TabAddImages");
            this.tabPageWatermark.Text = Resources.GetString("TabWatermark");
            this.tabPageFilters.Text = Resources.GetString("TabFilters");
            this.tabPageOutput.Text = Resources.GetString("TabOutput");
            this.tabPageAbout.Text = Resources.GetString("TabAbout");


            #region 1 添加文件
            // Columns are addressed by position: 0 number, 1 image path, 2 source folder, the same
            // order the SubItems lookups use elsewhere.
            listImages.Columns[0].Text = Resources.GetString("TabAddImages_List_ID");
            listImages.Columns[1].Text = Resources.GetString("TabAddImages_List_Path");
            listImages.Columns[2].Text = Resources.GetString("TabAddImages_List_SelectDirectory");

            this.toolStatusTechnicalSupport.Text = Resources.GetString("Status_Copyright");

            btAddImgage.Text = Resources.GetString("TabAddImages_AddImgage");
            btAddDir.Text = Resources.GetString("TabAddImages_AddDirectory");
            btDeleteImages.Text = Resources.GetString("TabAddImages_Delete");
            btClearImages.Text = Resources.GetString("TabAddImages_Clear");

            #endregion
            #region 2 水印设置
            this.labWatermarkAnchor.Text = Resources.GetString("TabWatermark_Anchor");
            this.labWatermarkImage.Text = Resources.GetString("TabWatermark_Image");
            this.labWatermarkOpacity.Text = Resources.GetString("TabWatermark_Opacity");
            this.labWatermarkText.Text = Resources.GetString("TabWatermark_Text");
            this.labWatermarkMarginX.Text = Resources.GetString("TabWatermark_MarginH");
            this.labWatermarkMarginY.Text = Resources.GetString("TabWatermark_MarginV");
            this.labWatermarkUnit.Text = Resources.GetString("TabWatermark_SizeUnit");
            this.labWatermarkUnit1.Text = Resources.GetString("TabWatermark_SizeUnit");


            this.labWatermarkImageAnchor.Text = Resources.GetString("TabWatermark_Anchor");
            this.labWatermarkImageOpacity.Text = Resources.GetString("TabWatermark_Opacity");
            this.labWatermarkImageMarginX.Text = Resources.GetString("TabWatermark_MarginH");
            this.labWatermarkImageMarginY.Text = Resources.GetString("TabWatermark_MarginV");
            this.labWatermarkImageUnit.Text = Resources.GetString("TabWatermark_SizeUnit");
            this.labWatermarkImageUnit1.Text = Resources.GetString("TabWatermark_SizeUnit");
            this.labWatermarkImageSize.Text = Resources.GetString("TabWatermark_Percentage");
            this.labWatermarkImageRotate.Text = Resources.GetString("TabWatermark_Rotate");

            this.labAddWatermarkMinimumWidth.Text = Resources.GetString("TabWatermark_MinimumWidth");
            this.labAddWatermarkMinimumHeight.Text = Resources.GetString("TabWatermark_MinimumHeight");


            btSelectWatermarkImage.Text = Resources.GetString("Select");
            btAlterColor.Text = Resources.GetString("Color");
            btFont.Text = Resources.GetString("Font");


            #endregion

            #region 3 特效处理
            this.cbGrayscale.Text = Resources.GetString("TabFilters_Grayscale");
            this.cbSepia.Text = Resources.GetString("TabFilters_Sepia");
            this.cbInvert.Text = Resources.GetString("TabFilters_Invert");
            this.cbMean.Text = Resources.GetString("TabFilters_Mean");
            this.cbBlur.Text = Resources.GetString("TabFilters_Blur");
            this.cbSharpen.Text = Resources.GetString("TabFilters_Sharpen");
            this.cbRed.Text = Resources.GetString("TabFilters_Red");
            this.cbGreen.Text = Resources.GetString("TabFilters_Green");
            this.cbBlue.Text = Resources.GetString("TabFilters_Blue");
            this.cbCyan.Text = Resources.GetString("TabFilters_Cyan");
            this.cbMagenta.Text = Resources.GetString("TabFilters_Magenta");
            this.cbYellow.Text = Resources.GetString("TabFilters_Yellow");
            this.labRotate.Text = Resources.GetString("TabFilters_Rotate");

            this.labHueTitle.Text = Resources.GetString("TabFilters_Hue");
            this.labSaturationTitle.Text = Resources.GetString("TabFilters_Saturation");
            this.labBrightnessTitle.Text = Resources.GetString("TabFilters_Brightness");
            this.labContrastTitle.Text = Resources.GetString("TabFilters_Contrast");
            this.labThresholdTitle.Text = Resources.GetString("TabFilters_Threshold");
            #endregion
            #region 4 输出设置

            this.labFormat.Text = "Format:";
            this.labInterpolationMode.Text = "Interpolation:";
            this.labZoomMode.Text = "Zoom Mode:";
            this.labQuality.Text = "Quality:";
            this.labOutputSize.Text = "Output size:";
            this.labSmoothingMode.Text = "Smoothing:";
            this.labToPath.Text = "Output path:";

            this.btTo.Text = "Select";
            #endregion
            #region 语言包
            // Same lengths and order as the Chinese arrays, since the mappers and
            // SetLanguageToForm depend only on positions.
            this.language_WatermarkText = new string[] { "[File Name]", "[Camera Date]", "[Current Date]" };
            this.language_Anchor = new string[] { "Top Left", "Top Center", "Top Right", "Bottom Left", "Bottom Center", "Bottom Right", "Center" };
            this.language_Filters_Rotate = new string[] { "None", "Horizontal", "Vertical", "90°CW", "180°CW", "270°CW", "90°CCW", "180°CCW", "270°CCW" };
            this.language_OutputSize = new string[] { "400×300", "640×480", "800×600", "1024×768", "Original size", "Customize" };
            this.language_ZoomMode = new string[] { "Uniform Scale", "Fixed Width", "Fixed Height", "Fixed Size Zoom", "Fixed Size Cut", "Fixed Size Cut(Advanced)" };
            this.language_InterpolationMode = new string[] { "Default", "Low Quality", "High Quality", "Bilinear", "Bicubic", "Nearest Neighbor", "High Quality Bilinear", "High Quality Bicubic" };
            this.language_SmoothingMode = new string[] { "High Speed", "High Quality" };
            this.language_ImageFormat = new string[] { "Original format", "JPG", "GIF", "PNG", "BMP", "EMF", "WMF", "EXIF", "TIFF" };

            this.groupWatermarkPreview.Text = "Watermark preview (400×300)";
            this.language_ImageQualityMaximum = "Best";
            this.language_ImageQualityMinimum = "Worst";
            this.language_SubmitText = "Start";
            this.language_Processing = "Processing";
            this.language_Complete = "Complete!";

            this.language_WatermarkSize = "Watermark Size";

            this.language_FindingFiles = "Finding images ...";
            this.language_OpenFileFilter = "Image File|*.jpg;*.png;*.gif;*.bmp;*.exif;*.tiff|All File(*.*)|*.*";
            this.language_FindingFilesCount = "found {0} pictures all.";
            this.language_NotFoundImages = "Not found images!";
            this.language_DealingWithTheProgress = "Total:{0}. Being processed: {1}.";
            this.language_ProcessingImagesError = "An error occurred while processing Picture \"{0}\":{1}\r\n";
            this.language_ProcessingComplete = "Complete! time spent {0}.";
            this.language_IsRetryErrorImage = "Processing the wrong pictures again?";
            this.language_ErrorTip = "Sorry！Find errors";
            this.language_DateTime_Days = " days ";
            this.language_DateTime_Hours = " hours ";
            this.language_DateTime_Minutes = " minutes ";
            this.language_DateTime_Seconds = " seconds ";
            this.language_DateTime_Milliseconds = " milliseconds";

            this.language_About_Version = "Version";
            this.language_About_CheckUpdate = "Check update,Please click here...";

            this.language_IsNotValidImage = "Is not a valid image.";
            #endregion
        }

        private void SetLanguageToChinese ()
        {
            /********************** from语言资源 **********************/
            this.language_Title = "迷你图片批量处理工具 -- dravavex:http://www.velvetra.example";
            this.tabPageAddImages.Text = "添加图片";
            this.tabPageWatermark.Text = "水印设置";
            this.tabPageFilters.Text = "特效处理";
            this.tabPageOutput.Text = "输出设置";
            this.tabPageAbout.Text = "关于";
            #region 1 添加文件
            listImages.Columns[0].Text = "序号";
            listImages.Columns[1].Text = "图片路径";
            listImages.Columns[2].Text = "所选目录";
            this.toolStatusTechnicalSupport.Text = "技术支持：dravavex";

            btAddImgage.Text = "添加图片";
            btAddDir.Text = "添加目录";
            btDeleteImages.Text = "删除";
            btClearImages.Text = "清空";

            #endregion
            #region 2 水印设置
            this.labWatermarkAnchor.Text = "水印位置：";
            this.labWatermarkImage.Text = "水印图片：";
            this.labWatermarkOpacity.Text = "透明度：";
            this.labWatermarkText.Text = "水印文字：";
            this.labWatermarkMarginX.Text = "水平边距：";
            this.labWatermarkMarginY.Text = "垂直边距：";
            this.labWatermarkUnit.Text = "像素";
            this.labWatermarkUnit1.Text = "像素";

            btSelectWatermarkImage.Text = "选择";
            btAlterColor.Text = "颜色";
            btFont.Text = "字体";

            this.labWatermarkImageAnchor.Text = "水印位置：";
            this.labWatermarkImageOpacity.Text = "透明度：";
            this.labWatermarkImageMarginX.Text = "水平边距：";
            this.labWatermarkImageMarginY.Text = "垂直边距：";
            this.labWatermarkImageUnit.Text = "像素";
            this.labWatermarkImageUnit1.Text = "像素";
            this.labWatermarkImageSize.Text = "水印图片比例：";
            this.labWatermarkImageRotate.Text = "旋转：";
            this.labAddWatermarkMinimumWidth.Text= "添加水印图片的最小宽度：";
            this.labAddWatermarkMinimumHeight.Text = "最小高度：";
            #endregion

            #region 3 特效处理
            this.cbGrayscale.Text = "灰色";
            this.cbSepia.Text = "棕色";
            this.cbInvert.Text = "反色";
            this.cbMean.Text = "平均值模糊";
            this.cbBlur.Text = "模糊";
            this.cbSharpen.Text = "锐化";
            this.cbRed.Text = "红色";
            this.cbGreen.Text = "绿色";
            this.cbBlue.Text = "蓝色";
            this.cbCyan.Text = "青色";
            this.cbMagenta.Text = "品红";
            this.cbYellow.Text = "黄色";
            this.labRotate.Text = "旋转：";

            this.labHueTitle.Text = "色相：";
            this.labSaturationTitle.Text = "饱和度：";
            this.labBrightnessTitle.Text = "亮度：";
            this.labContrastTitle.Text = "对比度：";
            this.labThresholdTitle.Text = "阀值：";
            #endregion
            #region 4 输出设置

            this.labFormat.Text = "输出格式：";
            this.labInterpolationMode.Text = "缩放算法：";
            this.labZoomMode.Text = "缩放方式：";
            this.labQuality.Text = "图片质量：";
            this.labOutputSize.Text = "输出大小：";
            this.labSmoothingMode.Text = "平滑处理：";
            this.labToPath.Text = "导出位置：";

            this.btTo.Text = "选择";
            this.language_SubmitText = "开 始";
            #endregion
            #region 语言包
            this.language_WatermarkText = new string[] { "[文件名]", "[拍摄日期]", "[当前日期]" };
            this.language_Anchor = new string[] { "上左", "上中", "上右", "下左", "下中", "下右", "居中" };
            this.language_Filters_Rotate = new string[] { "不翻转", "水平翻转", "垂直翻转", "顺时针方向 90度", "顺时针方向 180度", "顺时针方向 270度", "逆时针方向 90度", "逆时针方向 180度", "逆时针方向 270度" };
            this.language_OutputSize = new string[] { "400×300", "640×480", "800×600", "1024×768", "原始大小", "自定义" };
            this.language_ZoomMode = new string[] { "等比缩放", "指定宽", "指定高", "指定高宽缩放", "指定高宽裁减", "指定高宽裁减(高级)" };
            this.language_SmoothingMode = new string[] { "不处理（快速）", "平滑处理（高质量）" };
            this.language_InterpolationMode = new string[] { "默认", "低质量插值法", "高质量插值法", "双线性插值法", "双三次插值法", "最临近插值法", "高质量的双线性插值法", "高质量的双三次插值法" };
            this.language_ImageFormat = new string[] { "原格式", "JPG", "GIF", "PNG", "BMP", "EMF", "WMF", "EXIF", "TIFF" };

            this.groupWatermarkPreview.Text = "水印预览 (400×300)";
            this.language_ImageQualityMaximum = "最高";
            this.language_ImageQualityMinimum = "最低";
            this.language_Processing = "正在处理";
            this.language_Complete = "处理完成！";

            this.language_WatermarkSize = "水印大小";

            this.language_FindingFiles = "正在查找图片文件...";
            this.language_OpenFileFilter = "图片文件|*.jpg;*.png;*.gif;*.bmp;*.exif;*.tiff|所有文件 (*.*)|*.*";
            this.language_FindingFilesCount = "共找到了 {0} 个图片。";
            this.language_NotFoundImages = "未找到可处理的图片！";
            this.language_DealingWithTheProgress = "图片总数：{0} 个。 正在处理第 {1} 个。";
            this.language_ProcessingImagesError = "处理图片“{0}”时出错：{1}\r\n";
            this.language_ProcessingComplete = "处理完毕！总耗时 {0}。";
            this.language_IsRetryErrorImage = "是否重试处理出错的图片？";
            this.language_ErrorTip = "抱歉！出现错误";
            this.language_DateTime_Days = " 天 ";
            this.language_DateTime_Hours = " 小时 ";
            this.language_DateTime_Minutes = " 分 ";
            this.language_DateTime_Seconds = " 秒 ";
            this.language_DateTime_Milliseconds = " 毫秒 ";

            this.language_About_Version = "版本";
            this.language_About_CheckUpdate = "单击这里检查更新...";

            this.language_IsNotValidImage = "不是有效的图片。";
            #endregion
        }
        #endregion

        #region 配置文件

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are passed to SetConfig on every close, whatever the close reason.
            SetConfig();
        }

        private void GetConfig()
        {
            // The INI file sits in the executable's folder. Without it, only the language and a
            // default output path are set; other controls keep designer values or the defaults
            // SetLanguageToForm picked.
            string iniPath = System.IO.Path.Combine(Application.StartupPath, "MiniPhoto.ini");
            if (!File.Exists(iniPath))
            {
                // Setting the language index fires cbLanguage's designer handler, which fills
                // every combo before the code below uses them.
                this.cbLanguage.SelectedIndex = this.DefaultLanguage;
                this.txtToPath.Text = System.IO.Path.Combine(Application.StartupPath, "MiniPhoto");
                return;
            }

            INIFile ini = new INIFile(iniPath); 

            // A missing key returns the default given in the call. -1 fails each range test it is
            // used with, so the matching Default field applies. The language comes first because
            // the combo range tests below compare with Items.Count, which is 0 until
            // SetLanguageToForm fills the lists.
            int lan = ini.GetInt("System", "Language", -1);
            if (lan == 0 || lan == 1)
            {
                this.cbLanguage.SelectedIndex = lan;
            }
            else
            {
                this.cbLanguage.SelectedIndex = this.DefaultLanguage;
            }


            int x = ini.GetInt("System", "LocationX", -1);
            int y = ini.GetInt("System", "LocationY", -1);
            // The position is restored only when both coordinates are non-negative; otherwise the
            // form keeps its starting position.
            if (x >= 0 && y >= 0)
            {
                this.Left = x;
                this.Top = y;
            }

            int anchor = ini.GetInt("Watermark", "Anchor", -1);
            // Positions are accepted only below the item count, seven anchors after
            // SetLanguageToForm.
            if (anchor >= 0 && anchor <this.comboAnchor.Items.Count )
            {
                this.comboAnchor.SelectedIndex = anchor;
            }
            else
            {
                this.comboAnchor.SelectedIndex = this.DefaultAnchor;
            }
            int alpha = ini.GetInt("Watermark", "Alpha", -1);
            // Range taken from the scroll bar itself; a saved 120 would fail the 0 to 100 test and
            // fall back to DefaultAlpha 50.
            if (alpha >= this.hsAlpha.Minimum && alpha <= this.hsAlpha.Maximum)
            {
                this.hsAlpha.Value = alpha;
            }
            else
            {
                this.hsAlpha.Value = this.DefaultAlpha;
            }


            int marginx = ini.GetInt("Watermark", "MarginX", -1);
            // The designer's range is 1 to 10000, so a saved 0 falls back to DefaultMarginX 10.
            if (marginx >= this.numericUpDownMarginX.Minimum && marginx <= this.numericUpDownMarginX.Maximum)
            {
                this.numericUpDownMarginX.Value = marginx;
            }
            else
            {
                this.numericUpDownMarginX.Value = this.DefaultMarginX;
            }
            int marginy = ini.GetInt("Watermark", "MarginY", -1);
            if (marginy >= this.numericUpDownMarginY.Minimum && marginy <= this.numericUpDownMarginY.Maximum)
            {
                this.numericUpDownMarginY.Value = marginy;
            }
            else
            {
                this.numericUpDownMarginY.Value = this.DefaultMarginY;
            }

            int ImageAnchor = ini.GetInt("Watermark", "ImageAnchor", -1);
            if (ImageAnchor >= 0 && ImageAnchor < this.comboImageAnchor.Items.Count)
            {
                this.comboImageAnchor.SelectedIndex = ImageAnchor;
            }
            else
            {
                this.comboImageAnchor.SelectedIndex = this.DefaultAnchor;
            }
            int ImageAlpha = ini.GetInt("Watermark", "ImageAlpha", -1);
            if (ImageAlpha >= this.hsImageAlpha.Minimum && ImageAlpha <= this.hsImageAlpha.Maximum)
            {
                this.hsImageAlpha.Value = ImageAlpha;
            }
            else
            {
                this.hsImageAlpha.Value = this.DefaultAlpha;
            }

            int ImageMarginX = ini.GetInt("Watermark", "ImageMarginX", -1);
            if (ImageMarginX >= this.numericUpDownImageMarginX.Minimum && ImageMarginX <= this.numericUpDownImageMarginX.Maximum)
            {
                this.numericUpDownImageMarginX.Value = ImageMarginX;
            }
            else
            {
                this.numericUpDownImageMarginX.Value = this.DefaultMarginX;
            }
            int ImageMarginY = ini.GetInt("Watermark", "ImageMarginY", -1);
            if (ImageMarginY >= this.numericUpDownImageMarginY.Minimum && ImageMarginY <= this.numericUpDownImageMarginY.Maximum)
            {
                this.numericUpDownImageMarginY.Value = ImageMarginY;
            }
            else
            {
                this.numericUpDownImageMarginY.Value = this.DefaultMarginY;
            }

            // Free text restored as saved; an absent key clears the box.
            txtWatermarkText.Text = ini.GetString("Watermark", "WatermarkText", "");

            // The colour is stored as eight hex digits, AARRGGBB, the same layout SetConfig
            // writes. With HexNumber, int.Parse reads the top bit as the sign, so "FFFFFFFF" gives
            // -1, which is opaque white. "80FF0000" gives red at alpha 128. A malformed value
            // falls back to white.
            string WatermarkTextColor = ini.GetString("Watermark", "WatermarkTextColor", "FFFFFFFF");
            try
            {
                WatermarkColor = System.Drawing.Color.FromArgb(int.Parse(WatermarkTextColor, System.Globalization.NumberStyles.HexNumber));
            }
            catch (Exception) { WatermarkColor = Color.White; }

            try
            {
                // Rebuilds the font from its saved parts; any failure shows the message and keeps
                // the current font. Example: name "Verdana", size "14", style 1 and unit "Point"
                // give Verdana 14 pt bold.
                string WatermarkTextFontName = ini.GetString("Watermark", "WatermarkTextFontName", "Verdana");
                float WatermarkTextFontSize = float.Parse(ini.GetString("Watermark", "WatermarkTextFontSize", "14"));
                int WatermarkTextFontStyle = ini.GetInt("Watermark", "WatermarkTextFontStyle", 0);
                byte WatermarkTextFontGdiCharSet = (byte)ini.GetInt("Watermark", "WatermarkTextFontGdiCharSet", 1);
                string WatermarkTextFontUnit = ini.GetString("Watermark", "WatermarkTextFontUnit", "Point");
                GraphicsUnit gu;
                // The unit is stored by enum name, such as "Point" or "Pixel"; an unknown name
                // falls back to Point.
                if (Enum.IsDefined(typeof(GraphicsUnit), WatermarkTextFontUnit))
                {
                    gu = (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), WatermarkTextFontUnit);
                }
                else
                {
                    gu = GraphicsUnit.Point;
                }
                WatermarkFont = new Font(WatermarkTextFontName, WatermarkTextFontSize, (FontStyle)WatermarkTextFontStyle, gu, WatermarkTextFontGdiCharSet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.language_ErrorTip + "：" + ex.Message, this.language_ErrorTip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            txtWatermarkImage.Text = ini.GetString("Watermark", "WatermarkImage", "");


            int WatermarkSize = ini.GetInt("Watermark", "WatermarkSize", -1);
            if (WatermarkSize >= this.numWatermarkSize.Minimum && WatermarkSize <= this.numWatermarkSize.Maximum)
            {
                this.numWatermarkSize.Value = WatermarkSize;
            }
            else
            {
                this.numWatermarkSize.Value = this.DefaultWatermarkSize;
            }

            int WatermarkImageRotate = ini.GetInt("Watermark", "WatermarkImageRotate", 0);
            // This key defaults to 0, which is inside the 0 to 360 range, so a missing value means
            // no rotation.
            if (WatermarkImageRotate >= this.numWatermarkImageRotate.Minimum && WatermarkImageRotate <= this.numWatermarkImageRotate.Maximum)
            {
                this.numWatermarkImageRotate.Value = WatermarkImageRotate;
            }
            else
            {
                this.numWatermarkImageRotate.Value = this.DefaultWatermarkImageRotate;
            }

            int AddWatermarkMinimumWidth = ini.GetInt("Watermark", "AddWatermarkMinimumWidth", -1);
            if (AddWatermarkMinimumWidth >= this.numAddWatermarkMinimumWidth.Minimum && AddWatermarkMinimumWidth <= this.numAddWatermarkMinimumWidth.Maximum)
            {
                this.numAddWatermarkMinimumWidth.Value = AddWatermarkMinimumWidth;
            }
            else
            {
                this.numAddWatermarkMinimumWidth.Value = DefaultAddWatermarkMinimumWidth;
            }

            int AddWatermarkMinimumHeight = ini.GetInt("Watermark", "AddWatermarkMinimumHeight", -1);
            if (AddWatermarkMinimumHeight >= this.numAddWatermarkMinimumHeight.Minimum && AddWatermarkMinimumHeight <= this.numAddWatermarkMinimumHeight.Maximum)
            {
                this.numAddWatermarkMinimumHeight.Value = AddWatermarkMinimumHeight;
            }
            else
            {
                this.numAddWatermarkMinimumHeight.Value = DefaultAddWatermarkMinimumHeight;
            }
            int RotateFlipType = ini.GetInt("Filters", "RotateFlipType", -1);
            // Stored under the Filters section; the position must be below the nine rotate
            // entries.
            if (RotateFlipType >= 0 && RotateFlipType < this.comboRotate.Items.Count)
            {
                this.comboRotate.SelectedIndex = RotateFlipType;
            }
            else
            {
                this.comboRotate.SelectedIndex = 0;
            }

            int size = ini.GetInt("Output", "OutputSize", -1);

            if (size >= 0 && size < this.comboOutputSize.Items.Count)
            {
                this.comboOutputSize.SelectedIndex = size;
            }
            else
            {
                this.comboOutputSize.SelectedIndex = this.DefaultOutputSize;
            }

            // Width and height are read only for the custom entry; for presets the boxes keep
            // their current values, since comboOutputSize's handler is not hooked yet.
            if (comboOutputSize.SelectedIndex == this.comboOutputSize.Items.Count - 1)
            {
                this.numOutputWidth.Value = ini.GetInt("Output", "OutputWidth", 800);
                this.numOutputHeight.Value = ini.GetInt("Output", "OutputHeight", 600);
            }

            int mode = ini.GetInt("Output", "ZoomMode", -1);
            if (mode >= 0 && mode < this.comboZoomMode.Items.Count)
            {
                this.comboZoomMode.SelectedIndex = mode;
            }
            else
            {
                this.comboZoomMode.SelectedIndex = this.DefaultZoomMode;
            }

            // Restored for every zoom mode. Setting NumericUpDown.Value outside -10000 to 10000
            // throws, and that exception reaches Form1_Load's catch.
            numCutX.Value = ini.GetInt("Output", "ZoomModeCutX", 0);
            numCutY.Value = ini.GetInt("Output", "ZoomModeCutY", 0);


            int interpolationMode = ini.GetInt("Output", "InterpolationMode", -1);
            if (interpolationMode >= 0 && interpolationMode < this.comboInterpolationMode.Items.Count)
            {
                this.comboInterpolationMode.SelectedIndex = interpolationMode;
            }
            else
            {
                this.comboInterpolationMode.SelectedIndex = this.DefaultInterpolationMode;
            }


            int smoothingMode = ini.GetInt("Output", "SmoothingMode", -1);
            if (smoothingMode >= 0 && smoothingMode < this.comboSmoothingMode.Items.Count)
            {
                this.comboSmoothingMode.SelectedIndex = smoothingMode;
            }
            else
            {
                this.comboSmoothingMode.SelectedIndex = this.DefaultSmoothingMode;
            }

            int ImageFormat = ini.GetInt("Output", "ImageFormat", -1);
            if (ImageFormat >= 0 && ImageFormat < this.comboImageFormat.Items.Count)
            {
                this.comboImageFormat.SelectedIndex = ImageFormat;
            }
            else
            {
                this.comboImageFormat.SelectedIndex = this.DefaultImageFormat;
            }

            int imageQuality = ini.GetInt("Output", "ImageQuality", -1);
            // Range taken from the scroll bar; a missing key falls back to 85.
            if (imageQuality >= this.hsImageQuality.Minimum && imageQuality <= this.hsImageQuality.Maximum)
            {
                this.hsImageQuality.Value = imageQuality;
            }
            else
            {
                this.hsImageQuality.Value = this.DefaultImageQuality;
            }


            txtToPath.Text = ini.GetString("Output", "ToPath", System.IO.Path.Combine(Application.StartupPath, "velvetra"));
        }

       

        private void SetConfig()
        {

            // Writes every setting into the INIFile under the same sections and keys GetConfig
            // reads. Combo settings are saved as positions, including -1 when nothing is selected,
            // and NumericUpDown values as their decimal text such as "10".
            string iniPath = System.IO.Path.Combine(Application.StartupPath, "MiniPhoto.ini");

            INIFile ini = new INIFile(iniPath); 
            // Two uppercase hex digits per channel in A, R, G, B order: opaque red gives
            // "FFFF0000".
            string WatermarkTextColor = (
                WatermarkColor.A.ToString("X2")
                + WatermarkColor.R.ToString("X2")
                + WatermarkColor.G.ToString("X2")
                + WatermarkColor.B.ToString("X2"));

            // GetConfig accepts only 0 or 1 for the language, so another saved value falls back to
            // DefaultLanguage on the next start.
            ini.Segments["System"].Items["Language"].Value = cbLanguage.SelectedIndex.ToString();
            ini.Segments["System"].Items["LocationX"].Value = Location.X.ToString();
            ini.Segments["System"].Items["LocationY"].Value = Location.Y.ToString();

            ini.Segments["Watermark"].Items["Anchor"].Value = comboAnchor.SelectedIndex.ToString();
            ini.Segments["Watermark"].Items["Alpha"].Value = hsAlpha.Value.ToString();
            ini.Segments["Watermark"].Items["MarginX"].Value = numericUpDownMarginX.Value.ToString();
            ini.Segments["Watermark"].Items["MarginY"].Value = numericUpDownMarginY.Value.ToString();
            ini.Segments["Watermark"].Items["WatermarkText"].Value =  txtWatermarkText.Text;

            ini.Segments["Watermark"].Items["ImageAnchor"].Value = comboImageAnchor.SelectedIndex.ToString();
            ini.Segments["Watermark"].Items["ImageAlpha"].Value = hsImageAlpha.Value.ToString();
            ini.Segments["Watermark"].Items["ImageMarginX"].Value =  numericUpDownImageMarginX.Value.ToString();
            ini.Segments["Watermark"].Items["ImageMarginY"].Value =  numericUpDownImageMarginY.Value.ToString();

            // The font is saved in parts: size as float text, style as its integer flags, unit by
            // enum name, character set as a number, matching the reads in GetConfig.
            ini.Segments["Watermark"].Items["WatermarkTextFontName"].Value =  WatermarkFont.Name;
            ini.Segments["Watermark"].Items["WatermarkTextFontSize"].Value =  WatermarkFont.Size.ToString();
            ini.Segments["Watermark"].Items["WatermarkTextFontStyle"].Value =  ((int)WatermarkFont.Style).ToString("d");
            ini.Segments["Watermark"].Items["WatermarkTextFontUnit"].Value =  WatermarkFont.Unit.ToString();
            ini.Segments["Watermark"].Items["WatermarkTextFontGdiCharSet"].Value =  WatermarkFont.GdiCharSet.ToString();
            ini.Segments["Watermark"].Items["WatermarkTextColor"].Value =  WatermarkTextColor;
            ini.Segments["Watermark"].Items["WatermarkImage"].Value =  txtWatermarkImage.Text.Trim();
            ini.Segments["Watermark"].Items["WatermarkSize"].Value =  numWatermarkSize.Value.ToString();
            ini.Segments["Watermark"].Items["WatermarkImageRotate"].Value =  numWatermarkImageRotate.Value.ToString();

            ini.Segments["Watermark"].Items["AddWatermarkMinimumWidth"].Value =  numAddWatermarkMinimumWidth.Value.ToString();
            ini.Segments["Watermark"].Items["AddWatermarkMinimumHeight"].Value =  numAddWatermarkMinimumHeight.Value.ToString();
            ini.Segments["Filters"].Items["RotateFlipType"].Value =  comboRotate.SelectedIndex.ToString();

            ini.Segments["Output"].Items["OutputSize"].Value =  comboOutputSize.SelectedIndex.ToString();
            ini.Segments["Output"].Items["OutputWidth"].Value =  numOutputWidth.Value.ToString();
            ini.Segments["Output"].Items["OutputHeight"].Value =  numOutputHeight.Value.ToString();

            ini.Segments["Output"].Items["ZoomMode"].Value =  comboZoomMode.SelectedIndex.ToString();
            ini.Segments["Output"].Items["ZoomModeCutX"].Value = numCutX.Value.ToString();
            ini.Segments["Output"].Items["ZoomModeCutY"].Value = numCutY.Value.ToString();
            ini.Segments["Output"].Items["InterpolationMode"].Value = comboInterpolationMode.SelectedIndex.ToString();

            ini.Segments["Output"].Items["SmoothingMode"].Value = comboSmoothingMode.SelectedIndex.ToString();
            ini.Segments["Output"].Items["ImageFormat"].Value = comboImageFormat.SelectedIndex.ToString();
            ini.Segments["Output"].Items["ImageQuality"].Value = hsImageQuality.Value.ToString();
            ini.Segments["Output"].Items["ToPath"].Value = txtToPath.Text.Trim();
             

        }
        #endregion

        #region 属性绑定

        private void BindAbout()
        {
            // Fills the about page from AboutInfo's assembly properties; the version line joins
            // the localized version word, the assembly version and the check-update text, and
            // clicking it runs labAd_Click.
            AboutInfo aboutInfo = new AboutInfo();


            this.labelProductName.Text = aboutInfo.AssemblyProduct;
            this.labelVersion.Text = string.Format("{0}: {1}   {2}", this.language_About_Version, aboutInfo.AssemblyVersion, this.language_About_CheckUpdate);
            this.labelCopyright.Text = aboutInfo.AssemblyCopyright;
            this.labelCompanyName.Text = aboutInfo.AssemblyCompany;
            this.textBoxDescription.Text = aboutInfo.AssemblyDescription;
        }
        #endregion
    }
}
