using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using VipCliLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VipApplication.Tests
{
    public class FormInspectionVIPInfoTests : IDisposable
    {
        private Form owner = new Form();
        private FormInspectionVIPInfo window = new FormInspectionVIPInfo();

        public FormInspectionVIPInfoTests()
        {
            owner.Show();
            window.Show(owner);
            Application.DoEvents();
        }

        public void Dispose()
        {
            window.Dispose();
            owner.Dispose();
        }

        /// <summary>
        /// Draws a 640 x 480 grey picture whose brightness is a function of the distance from
        /// (centerX, centerY), and loads it through the imaging library.
        /// </summary>
        private static VipImageWrapper Picture(int centerX, int centerY, Func<double, int> brightnessAt)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(640, 480))
            {
                for (int y = 0; y < 480; y++)
                {
                    for (int x = 0; x < 640; x++)
                    {
                        int v = brightnessAt(Math.Sqrt((x - centerX) * (x - centerX) + (y - centerY) * (y - centerY)));
                        bitmap.SetPixel(x, y, Color.FromArgb(v, v, v));
                    }
                }
                bitmap.Save(file, ImageFormat.Png);
            }
            VipImageWrapper picture = new VipImageWrapper(file, 0.5);
            File.Delete(file);
            return picture;
        }

        private Label Label(string name)
        {
            return (Label)window.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ExecTestMeasuresTheEndFace()
        {
            window.ExecTest(Picture(300, 250, d => d < 100 ? 200 : 40), false);

            Assert.Equal("40", Label("labelValueBrightness").Text);
            Assert.Equal("FAIL", Label("labelValueBrightnessBig").Text);
            Assert.Equal("X = 300  Y = 250", Label("labelValueCenter").Text);
            Assert.Equal("160", Label("labelValueContrast").Text);
        }
    }
}
