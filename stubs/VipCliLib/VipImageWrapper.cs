// Stand-in for the probe's imaging library (VipCliLib), which is not to be had here: only the
// members that VipApplication calls, plus AddDefect for a caller to give it defects. It loads a
// picture file, finds the lit end face and renders the picture; it detects no defects itself and
// draws no overlays.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VipCliLib
{
    public class VipImageWrapper
    {
        private int width;
        private int height;
        private double pixelDensity;
        // 24-bit pixels, blue, green, red, row after row with no padding.
        private byte[] pixels;
        private int centerX;
        private int centerY;
        private List<double> defectAreas = new List<double>();
        private List<VipNativeWrapper.Zone> defectZones = new List<VipNativeWrapper.Zone>();

        public VipImageWrapper(string imageFile, double pixelDensity)
        {
            this.pixelDensity = pixelDensity;
            using (Bitmap bitmap = new Bitmap(imageFile))
            {
                width = bitmap.Width;
                height = bitmap.Height;
                pixels = new byte[width * height * 3];
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * width * 3, width * 3);
                }
                bitmap.UnlockBits(data);
            }
            findCenter();
        }

        /// <summary>
        /// The centre is the centroid of the pixels brighter than the picture's mean brightness.
        /// </summary>
        private void findCenter()
        {
            double[] brightness = new double[width * height];
            double mean = 0;
            for (int p = 0; p < brightness.Length; p++)
            {
                brightness[p] = (pixels[p * 3] + pixels[p * 3 + 1] + pixels[p * 3 + 2]) / 3.0;
                mean += brightness[p] / brightness.Length;
            }
            double sumX = 0;
            double sumY = 0;
            int count = 0;
            for (int p = 0; p < brightness.Length; p++)
            {
                if (brightness[p] > mean)
                {
                    sumX += p % width;
                    sumY += p / width;
                    count++;
                }
            }
            centerX = (int)Math.Round(sumX / count);
            centerY = (int)Math.Round(sumY / count);
        }

        public void AddDefect(double area, VipNativeWrapper.Zone zone)
        {
            defectAreas.Add(area);
            defectZones.Add(zone);
        }

        public int GetDefectCount()
        {
            return defectAreas.Count;
        }

        public double GetDefect(int index)
        {
            return defectAreas[index];
        }

        public VipNativeWrapper.Zone GetDefectZone(int index)
        {
            return defectZones[index];
        }

        public int GetImageWidth()
        {
            return width;
        }

        public int GetImageHeight()
        {
            return height;
        }

        public double GetPixelDensity()
        {
            return pixelDensity;
        }

        public int GetCenterX()
        {
            return centerX;
        }

        public int GetCenterY()
        {
            return centerY;
        }

        /// <summary>
        /// Draws the rectangle (x, y, srcWidth, srcHeight) of the picture, scaled to width x height
        /// by the nearest pixel, into buffer as 24-bit pixels with no row padding.
        /// </summary>
        public void RenderToSurface(ref byte[] buffer, int width, int height, int x, int y, int srcWidth, int srcHeight)
        {
            for (int dy = 0; dy < height; dy++)
            {
                int sy = y + dy * srcHeight / height;
                for (int dx = 0; dx < width; dx++)
                {
                    int sx = x + dx * srcWidth / width;
                    Array.Copy(pixels, (sy * this.width + sx) * 3, buffer, (dy * width + dx) * 3, 3);
                }
            }
        }

        // The overlay calls do nothing: the stand-in has no overlay view.
        public void ShowCoreOverlay(bool show)
        {
        }

        public void ShowCladOverlay(bool show)
        {
        }

        public void ShowDefectOverlay(bool show)
        {
        }

        public void ShowScratchOverlay(bool show)
        {
        }

        public void ShowZoneOverlay(int zone, bool show)
        {
        }

        public void RefreshOverlay()
        {
        }

        public int GetZoneCount()
        {
            return Enum.GetValues(typeof(VipNativeWrapper.Zone)).Length;
        }
    }
}
