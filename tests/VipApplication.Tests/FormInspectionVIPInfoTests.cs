/*
 * Exercises the inspection result window through its public calls and its controls, which are
 * found by name. Each test gets a new owner form and a result window shown owned by it, and
 * disposes both afterwards. Pictures are 640 x 480 grey PNG files, drawn beside the test assembly,
 * with a bright disc centred on (300, 250). Load wraps a picture with a pixel density of 0.5 and
 * adds the given areas as cladding defects. Parallel runs are switched off for the assembly, so
 * the tests take turns with the static picture counter and the dump file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VipCliLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VipApplication.Tests
{
    public class FormInspectionVIPInfoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with a
        /// fresh owner and window.
        /// </summary>
        private Form owner = new Form();
        private FormInspectionVIPInfo window = new FormInspectionVIPInfo();

        public FormInspectionVIPInfoTests()
        {
            owner.Show();
            window.Show(owner);
            // Lets pending messages run, so the window is shown and placed before any assertion.
            Application.DoEvents();
        }

        public void Dispose()
        {
            window.Dispose();
            owner.Dispose();
        }

        /// <summary>
        /// Numbers the picture files, picture1.png first, so no two pictures in a run share a name.
        /// </summary>
        private static int pictureCount;

        /// <summary>
        /// Draws a 640 x 480 grey picture into a file beside the tests, its brightness a function
        /// of the distance from (300, 250).
        /// </summary>
        private static string Picture(Func<double, int> brightnessAt)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "picture" + ++pictureCount + ".png");
            using (Bitmap bitmap = new Bitmap(640, 480))
            {
                for (int y = 0; y < 480; y++)
                {
                    for (int x = 0; x < 640; x++)
                    {
                        // Brightness depends only on the distance from (300, 250). For focused,
                        // the pixel at (360, 250) is 60 away and so gets the background 40.
                        int v = brightnessAt(Math.Sqrt((x - 300) * (x - 300) + (y - 250) * (y - 250)));
                        bitmap.SetPixel(x, y, Color.FromArgb(v, v, v));
                    }
                }
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        // A sharp end face, 200 inside a radius of 60 on a background of 40.
        private static readonly string focused = Picture(d => d < 60 ? 200 : 40);
        // The same end face, its edge blurred over 100 pixels: a focus rate under 30%.
        private static readonly string blurred = Picture(d => d < 55 ? 200 : d < 155 ? (int)(200 - (d - 55) * 1.6) : 40);

        private static VipImageWrapper Load(string file, params double[] claddingDefects)
        {
            VipImageWrapper picture = new VipImageWrapper(file, 0.5);
            foreach (double area in claddingDefects)
            {
                picture.AddDefect(area, VipNativeWrapper.Zone.CLADDING);
            }
            return picture;
        }

        private string Text(string name)
        {
            // Searches all nested controls and takes the first match; a missing name throws
            // instead of giving null.
            return window.Controls.Find(name, true)[0].Text;
        }

        private DataGridViewRowCollection Rows
        {
            get { return ((DataGridView)window.Controls.Find("DefectListView", true)[0]).Rows; }
        }

        [Fact]
        public void ExecTestMeasuresTheEndFace()
        {
            // A bright rim makes the edge step larger than the contrast: the rate is capped.
            window.ExecTest(Load(Picture(d => d < 60 ? 200 : d < 66 ? 255 : 120)), false);

            // The expected brightness is the background's 120, and the contrast 80 is 200 less
            // 120. The second picture, with a background of 119, places the pass limit between 119
            // and 120.
            Assert.Equal("120", Text("labelValueBrightness"));
            Assert.Equal("PASS", Text("labelValueBrightnessBig"));
            Assert.Equal("X = 300  Y = 250", Text("labelValueCenter"));
            Assert.Equal("80", Text("labelValueContrast"));
            Assert.Equal("100%", Text("labelValueFocusRate"));
            Assert.Equal("100%", Text("labelValueFocusRateBig"));

            window.ExecTest(Load(Picture(d => d < 60 ? 200 : 119)), false);

            Assert.Equal("119", Text("labelValueBrightness"));
            Assert.Equal("FAIL", Text("labelValueBrightnessBig"));
        }

        [Fact]
        public void DefectListCutsAreasAndLeavesOutCoreDefectsInLowFocus()
        {
            VipImageWrapper picture = Load(focused, 3.14159);
            picture.AddDefect(2.5, VipNativeWrapper.Zone.CORE);
            picture.AddDefect(12.999, VipNativeWrapper.Zone.CLADDING);

            window.ExecTest(picture, false);
            Assert.Equal(3, Rows.Count);
            // Areas are cut, not rounded, to two places: 3.14159 becomes 3.14, and 12.999 becomes
            // 12.99 rather than 13.
            Assert.Equal(3.14, Rows[0].Cells[1].Value);
            Assert.Equal(2.5, Rows[1].Cells[1].Value);
            Assert.Equal(12.99, Rows[2].Cells[1].Value);

            window.ExecTest(picture, true);
            Assert.Equal(2, Rows.Count);
            // In low focus the core defect is dropped, yet the remaining rows keep their original
            // numbers, 1 and 3.
            Assert.Equal(1, Rows[0].Cells[0].Value);
            Assert.Equal(3, Rows[1].Cells[0].Value);
            Assert.Equal(12.99, Rows[1].Cells[1].Value);
        }

        [Fact]
        public void CleannessAllowsNoDefectInFocusAndFiveSmallOnesOutOfFocus()
        {
            window.ExecTest(Load(focused), false);
            Assert.Equal("100%", Text("labelValueFocusRate"));
            Assert.Equal("PASS", Text("labelValueInternalPartsCleanBig"));

            // In focus, a single defect of 0.5 is enough to fail.
            window.ExecTest(Load(focused, 0.5), false);
            Assert.Equal("FAIL", Text("labelValueInternalPartsCleanBig"));

            // Out of focus, five defects each under 10 pass, while six small ones fail, and so
            // does a single one of 10.
            window.ExecTest(Load(blurred, 1, 2, 3, 4, 9.99), false);
            Assert.Equal("7%", Text("labelValueFocusRate"));
            Assert.Equal("PASS", Text("labelValueInternalPartsCleanBig"));

            window.ExecTest(Load(blurred, 1, 2, 3, 4, 5, 6), false);
            Assert.Equal("FAIL", Text("labelValueInternalPartsCleanBig"));

            window.ExecTest(Load(blurred, 10.0), false);
            Assert.Equal("FAIL", Text("labelValueInternalPartsCleanBig"));
        }

        [Fact]
        public void NullPictureChangesNothingAndClearResultResets()
        {
            // A null picture leaves the placeholders as they were.
            window.ExecTest(null, false);
            Assert.Equal("***", Text("labelValueBrightnessBig"));
            Assert.Equal("X = *  Y = *", Text("labelValueCenter"));

            window.ExecTest(Load(focused, 1.0), false);
            window.Controls.Find("textBoxStep", true)[0].Text = "9";
            // clearResult brings back the placeholders and the default parameter values, even
            // though step was changed to 9. It also restores the black brightness label and
            // empties the defect list.
            window.clearResult();

            foreach (string name in new[] { "labelValueBrightness", "labelValueBrightnessBig", "labelValueContrast",
                "labelValueFocusRate", "labelValueFocusRateBig", "labelValueInternalPartsCleanBig" })
            {
                Assert.Equal("***", Text(name));
            }
            Assert.Equal("X = *  Y = *", Text("labelValueCenter"));
            Assert.Equal(new[] { "100", "40", "440", "4", "7" }, new[] { Text("textBoxCenterSpan"), Text("textBoxCoreMaskSpan"),
                Text("textBoxMaskSpan"), Text("textBoxSmoothingPoint"), Text("textBoxStep") });
            Assert.Equal(Color.Black, window.Controls.Find("labelValueBrightnessBig", true)[0].ForeColor);
            Assert.Equal(0, Rows.Count);
        }

        [Fact]
        public void ExecTestDumpsThePictureNextToTheProgram()
        {
            window.ExecTest(Load(focused), false);

            string dump = Path.Combine(Application.StartupPath, "VipCheckDump.csv");
            string[] lines = File.ReadAllText(dump)
                .Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // There is one line per picture row, 480 in all, and each splits into 641 fields for
            // the 640 columns. In row 250, column 300 holds the disc's 200 and column 0 the
            // background's 40.
            Assert.Equal(480, lines.Length);
            string[] row = lines[250].Split(',');
            Assert.Equal(641, row.Length);
            Assert.Equal("200", row[300]);
            Assert.Equal("40", row[0]);

            // Where the dump cannot be written, the test still shows its result.
            File.Delete(dump);
            // A directory with the dump's name makes writing the dump fail. The finally block
            // removes it so later runs can write the dump again.
            Directory.CreateDirectory(dump);
            try
            {
                window.clearResult();
                window.ExecTest(Load(focused), false);
                Assert.Equal("PASS", Text("labelValueInternalPartsCleanBig"));
            }
            finally
            {
                Directory.Delete(dump);
            }
        }

        [Fact]
        public void WindowFollowsItsOwner()
        {
            // The window starts at its owner's top right corner and moves with it when the owner
            // is moved or widened. Its enabled state follows the owner too.
            Assert.Equal(new Point(owner.Right, owner.Top), window.Location);

            owner.Location = new Point(30, 40);
            Assert.Equal(new Point(owner.Right, 40), window.Location);
            owner.Width += 100;
            Assert.Equal(new Point(owner.Right, 40), window.Location);

            owner.Enabled = false;
            Assert.False(window.Enabled);
            owner.Enabled = true;
            Assert.True(window.Enabled);
        }

        [Fact]
        public void ParameterBoxesTakeDigitsOnly()
        {
            // OnKeyPress is protected, so reflection raises KeyPress as a typed key would. The
            // test expects 'a' to be swallowed, while '5' and backspace pass.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (string name in new[] { "textBoxCenterSpan", "textBoxCoreMaskSpan", "textBoxMaskSpan", "textBoxSmoothingPoint", "textBoxStep" })
            {
                foreach (char key in "a5\b")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(window.Controls.Find(name, true)[0], new object[] { e });
                    Assert.Equal(key == 'a', e.Handled);
                }
            }
        }
    }
}
