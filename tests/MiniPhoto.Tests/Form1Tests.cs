/*
 * Drives the real Form1 window through reflection on its non-public fields and methods. The tests
 * pump the message loop until the form's background work has shown up in its controls. The tests
 * run one after another, as the assembly attribute sets, because they share the MiniPhoto.ini
 * settings file in the startup directory and the static cross-thread check. One test writes the
 * settings through one window and reads them back through the next.
 */
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiniPhoto.AppHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniPhoto.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// These tests delete this file to start from the default settings and to leave none
        /// behind.
        /// </summary>
        static readonly string iniPath = Path.Combine(Application.StartupPath, "MiniPhoto.ini");

        /// <summary>
        /// Reads a non-public instance field of the form by name. A misspelt name makes GetField
        /// return null, and the cast-free GetValue call then throws NullReferenceException.
        /// </summary>
        static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a non-public instance method of the form. An exception thrown inside it arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(Form1 form, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Handles queued window messages every 10 ms until done returns true or the time runs out.
        /// A timeout does not fail the test by itself and only shows in the asserts that follow.
        /// Pump(() =&gt; false, 1) simply lets one second of messages run.
        /// </summary>
        static void Pump(Func<bool> done, double seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(seconds))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Shows a new window and waits until its preview has been replaced by a picture wider than
        /// the placeholder, so that each test starts after the first preview.
        /// </summary>
        static Form1 Open()
        {
            // a control touched off its own thread then throws, as under a debugger on Windows
            Control.CheckForIllegalCrossThreadCalls = true;
            Form1 form = new Form1();
            form.Show();
            // the designer's placeholder is 16×16
            Pump(() => Get<PictureBox>(form, "pictureBox1").Image.Width > 16);
            return form;
        }

        [Fact]
        public void TheWindowOpensInEnglishWithThePreviewAndTheAboutTab()
        {
            // With no settings file the window comes up in English.
            File.Delete(iniPath);
            using (Form1 form = Open())
            {
                Assert.Equal("Add Images", Get<TabPage>(form, "tabPageAddImages").Text);
                Assert.Equal("Technical support: dravavex", Get<ToolStripStatusLabel>(form, "toolStatusTechnicalSupport").Text);
                Assert.Equal("迷你图片 MiniPhoto", Get<Label>(form, "labelProductName").Text);
                Assert.Equal("dravavex", Get<Label>(form, "labelCompanyName").Text);
                // The default preview picture is 800×600, and the group title repeats that size.
                Assert.Equal(new System.Drawing.Size(800, 600), Get<PictureBox>(form, "pictureBox1").Image.Size);
                Assert.Equal("Watermark preview (800×600)", Get<GroupBox>(form, "groupWatermarkPreview").Text);

                // a watermark file that is not a picture leaves the preview as it was
                Exception unhandled = null;
                UnhandledExceptionEventHandler seen = (s, e) => unhandled = (Exception)e.ExceptionObject;
                AppDomain.CurrentDomain.UnhandledException += seen;
                string notAPicture = Path.GetTempFileName();
                File.WriteAllText(notAPicture, "text");
                Get<TextBox>(form, "txtWatermarkImage").Text = notAPicture;
                // One second of messages lets the preview work for the new path run and fail.
                Pump(() => false, 1);
                AppDomain.CurrentDomain.UnhandledException -= seen;
                File.Delete(notAPicture);
                Assert.Null(unhandled);
                // The bad file left the last good 800×600 preview in place.
                Assert.Equal(new System.Drawing.Size(800, 600), Get<PictureBox>(form, "pictureBox1").Image.Size);
            }
        }

        [Fact]
        public void AddDirectoryListsThePicturesAndTurnsTheButtonsBackOn()
        {
            // A fresh folder name per run keeps leftovers of earlier runs out of the listing.
            string dir = Path.Combine(Path.GetTempPath(), "MiniPhotoDir" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // There are two pictures, one of them in a subfolder, and a text file. A count of 2
            // shows that subfolders are searched and the text file is left out.
            ImageCommonTests.SavePicture(Path.Combine(dir, "a.jpg"), 40, 30, ImageFormat.Jpeg);
            ImageCommonTests.SavePicture(Path.Combine(dir, "sub", "b.png"), 40, 30, ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "c.txt"), "");
            using (Form1 form = Open())
            {
                Button addDir = Get<Button>(form, "btAddDir");
                ListView list = Get<ListView>(form, "listImages");

                Call(form, "AddDirectory", dir);
                // The add-images button being enabled again marks the end of the listing.
                Pump(() => Get<Button>(form, "btAddImgage").Enabled);

                Assert.Equal(2, list.Items.Count);
                // The third column of the second row holds the parent of the added directory.
                Assert.Equal(Path.GetDirectoryName(dir), list.Items[1].SubItems[2].Text);
                Assert.True(addDir.Enabled && Get<Button>(form, "btSubmit").Enabled);

                // selecting a picture shows it at its own size
                list.Items[0].Selected = true;
                // Selecting a row replaces the preview with that picture at its own 40×30 size,
                // and the group title gives its name and size.
                Pump(() => Get<PictureBox>(form, "pictureBox1").Image.Width == 40);
                Assert.Equal(new System.Drawing.Size(40, 30), Get<PictureBox>(form, "pictureBox1").Image.Size);
                Assert.Equal("a.jpg (40×30)", Get<GroupBox>(form, "groupWatermarkPreview").Text);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EachInterpolationRowGivesTheModeItNames()
        {
            // These are the combo's rows in order. The count check below catches a row added or
            // removed without a matching mode.
            InterpolationMode[] modes = {
                InterpolationMode.Default, InterpolationMode.Low, InterpolationMode.High, InterpolationMode.Bilinear,
                InterpolationMode.Bicubic, InterpolationMode.NearestNeighbor, InterpolationMode.HighQualityBilinear,
                InterpolationMode.HighQualityBicubic };
            using (Form1 form = Open())
            {
                ComboBox combo = Get<ComboBox>(form, "comboInterpolationMode");
                Assert.Equal(modes.Length, combo.Items.Count);
                for (int i = 0; i < modes.Length; i++)
                {
                    combo.SelectedIndex = i;
                    // GetMode builds the settings model from the controls, so this reads the mode
                    // that the selected row gives.
                    Assert.Equal(modes[i], ((ImageCommonModel)Call(form, "GetMode")).InterpolationMode);
                }
            }
        }

        [Fact]
        public void TheSettingsAreKeptInMiniPhotoIni()
        {
            // Removing the file at both ends keeps other tests starting from the defaults.
            File.Delete(iniPath);
            try
            {
                using (Form1 form = Open())
                {
                    // each change starts a preview thread, which must end before the window does
                    Get<ComboBox>(form, "txtWatermarkText").Text = "水印 MiniPhoto";
                    Pump(() => false, 1);
                    // Every change gets its own pause so that its preview work finishes before the
                    // next change starts.
                    Get<HScrollBar>(form, "hsAlpha").Value = 30;
                    Pump(() => false, 1);
                    Get<ComboBox>(form, "comboRotate").SelectedIndex = 3;
                    // the preview follows the turn
                    Pump(() => Get<PictureBox>(form, "pictureBox1").Image.Height == 800);
                    Assert.Equal(600, Get<PictureBox>(form, "pictureBox1").Image.Width);
                    // The settings must be in the file after this window closes, for the next
                    // window reads them back.
                    form.Close();
                }
                using (Form1 form = Open())
                {
                    Assert.Equal("水印 MiniPhoto", Get<ComboBox>(form, "txtWatermarkText").Text);
                    Assert.Equal(3, Get<ComboBox>(form, "comboRotate").SelectedIndex);
                    Assert.Equal(30, Get<HScrollBar>(form, "hsAlpha").Value);
                }

                // These replacements only work if the file holds exactly "Alpha=30" and
                // "Language=1". An Alpha of 999 is out of range and falls back to 50, and Language
                // 0 brings up the Chinese captions.
                File.WriteAllText(iniPath, File.ReadAllText(iniPath).Replace("Alpha=30", "Alpha=999").Replace("Language=1", "Language=0"));
                using (Form1 form = Open())
                {
                    Assert.Equal(50, Get<HScrollBar>(form, "hsAlpha").Value);
                    Assert.Equal("添加图片", Get<TabPage>(form, "tabPageAddImages").Text);
                }
            }
            finally
            {
                File.Delete(iniPath);
            }
        }
    }
}
