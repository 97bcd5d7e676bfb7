/*
 * Shows image-quality results for an inspection image in a small tool window that sits against its
 * owner's right edge. ExecTest hides the image overlays, renders the image into a 640×480 buffer
 * of 3-byte pixels, and reads only the first byte of each pixel. From that buffer it derives a
 * brightness PASS/FAIL, a contrast across the row at the optical center, and a focus rate from
 * smoothed rows around that center. It then lists the defects from the image and grades cleanness
 * from their count and area. init resets every result and parameter box; it runs when the form is
 * first shown and whenever clearResult is called.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VipCliLib;

namespace VipApplication
{
    /// <summary>
    /// FormInspectionVIPInfo の概要の説明です。
    /// </summary>
    public partial class FormInspectionVIPInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// The buffer size and every scan loop below use these two dimensions, not the width and
        /// height reported by the image.
        /// </summary>
        private const int IMAGE_HEIGHT = 480;	//暫定
        private const int IMAGE_WIDTH = 640;	//暫定

        private System.Windows.Forms.Label labelBrightnessBig;

        private System.Windows.Forms.Label labelFocusRateBig;
        private System.Windows.Forms.Label labelDefectList;
        private System.Windows.Forms.Label labelValueBrightnessBig;

        private System.Windows.Forms.Label labelValueFocusRateBig;
        private System.Windows.Forms.DataGridView DefectListView;
        private System.Windows.Forms.Panel panelDetailSimple;
        private System.Windows.Forms.Panel panelDetail;
        private System.Windows.Forms.TextBox textBoxStep;
        private System.Windows.Forms.Label labelCenter;
        private System.Windows.Forms.TextBox textBoxSmoothingPoint;
        private System.Windows.Forms.Label labelValueFocusRate;
        private System.Windows.Forms.TextBox textBoxMaskSpan;
        private System.Windows.Forms.Label labelValueContrast;
        private System.Windows.Forms.TextBox textBoxCoreMaskSpan;
        private System.Windows.Forms.Label labelSmoothingPoint;
        private System.Windows.Forms.Label labelValueCenter;
        private System.Windows.Forms.Label labelFocusSpan;
        private System.Windows.Forms.TextBox textBoxCenterSpan;
        private System.Windows.Forms.Label labelCenterSpan;
        private System.Windows.Forms.Label labelPixel2;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.Label labelPixel4;
        private System.Windows.Forms.Label labelValueBrightness;
        private System.Windows.Forms.Label labelPixel3;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Label labelPixel5;
        private System.Windows.Forms.Label labelCoreMaskSpan;
        private System.Windows.Forms.Label labelPixel1;
        private System.Windows.Forms.Label labelMaskSpan;
        private System.Windows.Forms.Label labelBrightness;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area;
        private System.Windows.Forms.Label labelInternalPartsCleanBig;
        private System.Windows.Forms.Label labelValueInternalPartsCleanBig;
        /// <summary>
        /// Builds the designer controls, then hides the detail panel so that only the large
        /// PASS/FAIL summary panel is visible.
        /// </summary>
        public FormInspectionVIPInfo()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            panelDetail.Visible = false;
        }

        /// <summary>
        /// Puts every result label back to its placeholder and every parameter box back to its
        /// default, and sets the brightness verdict back to black. It also empties the defect grid,
        /// so a later ExecTest starts from a clean list.
        /// </summary>
        private void init()
        {
            labelValueCenter.Text = "X = *  Y = *";
            labelValueBrightness.Text = "***";
            labelValueBrightnessBig.Text = "***";
            labelValueContrast.Text = "***";
            labelValueFocusRate.Text = "***";
            labelValueFocusRateBig.Text = "***";
            textBoxCenterSpan.Text = "100";
            textBoxCoreMaskSpan.Text = "40";
            textBoxMaskSpan.Text = "440";
            textBoxSmoothingPoint.Text = "4";
            textBoxStep.Text = "7";
            labelValueInternalPartsCleanBig.Text = "***";

            labelValueBrightnessBig.ForeColor = Color.Black;
            DefectListView.ClearSelection();
            DefectListView.Rows.Clear();
        }

        /// <summary>
        /// Docks the window to its owner and keeps it there: each move or resize of the owner
        /// re-runs setLocation, and each change to the owner's Enabled state is copied here. Owner
        /// is used without a check, so it must be set before the form loads.
        /// </summary>
        private void FormInspectionVIPInfo_Load(object sender, System.EventArgs e)
        {
            setLocation();
            Owner.Move += new EventHandler((sarg, earg) =>
            {
                setLocation();
            });
            Owner.SizeChanged += new EventHandler((sarg, earg) =>
            {
                setLocation();
            });
            Owner.EnabledChanged += new EventHandler((sarg, earg) =>
            {
                setEnabled(earg);
            });
            //grid view の設定
            DefectListView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            DefectListView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // Column 1 is the defect area column; it fills the width that the number column leaves
            // over.
            DefectListView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DefectListView.Columns[1].HeaderText = "Defects Area (µm²)";
        }

        private void FormInspectionVIPInfo_Shown(object sender, System.EventArgs e)
        {
            init();
        }

        private void setEnabled(EventArgs e)
        {
            //本ウインドウの有効/無効状態を親の状態と一致させる（）
            Enabled = Owner.Enabled;
        }

        /// <summary>
        /// Puts this window's top-left corner at the owner's top-right corner, so both windows
        /// share a top edge.
        /// </summary>
        private void setLocation()
        {
            Location = new Point(Owner.Right, Owner.Top);
        }

        /// <summary>
        /// Runs the full inspection on one image; a null image returns at once and leaves the
        /// displayed results unchanged. isLowFocus leaves core-zone defects out of the list and the
        /// cleanness verdict.
        /// </summary>
        public void ExecTest(VipImageWrapper vipImage, bool isLowFocus)
        {
            if (vipImage == null)
            {
                return;
            }

            //オーバーレイ消去
            vipImage.ShowCoreOverlay(false);
            // Every overlay is switched off, including one per zone, and RefreshOverlay is then
            // called once so the display catches up.
            vipImage.ShowCladOverlay(false);
            vipImage.ShowDefectOverlay(false);
            vipImage.ShowScratchOverlay(false);
            int i;
            for (int zoneCount = vipImage.GetZoneCount(), zone = 0; zone < zoneCount; zone++)
            {
                vipImage.ShowZoneOverlay(zone, false);
            }
            vipImage.RefreshOverlay();
            #region 明るさ取得
            //解析用デバイスからイメージデータ取得
            int imageSizeX = (int)(vipImage.GetImageWidth());
            int imageSizeY = (int)(vipImage.GetImageHeight());
            double pixelDensity = vipImage.GetPixelDensity();
            // 640 × 480 pixels × 3 bytes = 921,600 bytes.
            byte[] imageBuffer = new byte[IMAGE_WIDTH * IMAGE_HEIGHT * 3];
            vipImage.RenderToSurface(ref imageBuffer, IMAGE_WIDTH, IMAGE_HEIGHT, 0, 0, imageSizeX, imageSizeY);

            //暫定 imageBufferをCSV出力
            // The dump is for debugging only: a folder it cannot be written to does not stop the test.
            try
            {
                WriteDumpCSV(imageBuffer);
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }

            //明るさ取得
            i = 0;
            ArrayList brightnessBuf = new ArrayList();
            // Collects the first byte of every pixel, which is 307,200 values.
            for (int y = 0; y < IMAGE_HEIGHT; y++)
            {
                for (int x = 0; x < IMAGE_WIDTH; x++)
                {
                    brightnessBuf.Add(imageBuffer[i]);
                    i += 3;
                }
            }
            brightnessBuf.Sort();
            brightnessBuf.Reverse();
            // After the sort and reverse, the list runs from brightest to darkest, so index 200000
            // holds the value that 200,000 samples equal or exceed. A value of 120 or more is a
            // PASS.
            labelValueBrightness.Text = ((byte)brightnessBuf[200000]).ToString();
            if ((byte)brightnessBuf[200000] >= 120)
            {
                labelValueBrightnessBig.Text = "PASS";
                labelValueBrightnessBig.ForeColor = Color.Green;
            }
            else
            {
                labelValueBrightnessBig.Text = "FAIL";
                labelValueBrightnessBig.ForeColor = Color.Red;
            }
            #endregion

            #region 光軸取得
            //光軸取得
            int centerX = vipImage.GetCenterX();
            int centerY = vipImage.GetCenterY();
            labelValueCenter.Text = "X = " + centerX + "  Y = " + centerY;
            #endregion

            #region コントラスト取得
            //コントラスト取得
            brightnessBuf.Clear();
            // Points at the first pixel of the row at centerY; with centerY 240 that is 240 × 640
            // × 3 = 460,800. centerY must be a row of the buffer.
            i = centerY * IMAGE_WIDTH * 3;
            for (int x = 0; x < IMAGE_WIDTH; x++)
            {
                brightnessBuf.Add(imageBuffer[i]);
                i += 3;
            }

            //任意の2点のピクセルの明度を利用して算出
            double totalBB = 0;
            double totalBD = 0;
            int countBB = 0;
            int countBD = 0;
            // Each span box holds a full width and is halved by integer division, so the default
            // 100 becomes 50, 40 becomes 20 and 440 becomes 220.
            int centerSpan = int.Parse(textBoxCenterSpan.Text) / 2;
            int coreMaskSpan = int.Parse(textBoxCoreMaskSpan.Text) / 2;
            int maskSpan = int.Parse(textBoxMaskSpan.Text) / 2;
            // With centerX 320 and the defaults, x below 100 or above 540 counts as dark (199
            // pixels). x from 270 to 370 counts as bright, except 300 to 340 (60 pixels). The
            // tests run in this order, so the dark test wins where ranges overlap.
            for (int x = 0; x < IMAGE_WIDTH; x++)
            {
                if (x < centerX - maskSpan)
                {
                    totalBD += (byte)brightnessBuf[x];
                    countBD++;
                }
                else if (x >= centerX - centerSpan && x <= centerX + centerSpan)
                {
                    if (x < centerX - coreMaskSpan || x > centerX + coreMaskSpan)
                    {
                        totalBB += (byte)brightnessBuf[x];
                        countBB++;
                    }
                }
                else if (x > centerX + maskSpan)
                {
                    totalBD += (byte)brightnessBuf[x];
                    countBD++;
                }
            }
            // If either group is empty, its average is a double 0/0, which is NaN. The contrast
            // then becomes NaN too.
            double contrast = Math.Abs((totalBD / countBD) - (totalBB / countBB));
            labelValueContrast.Text = contrast.ToString("######.#######");
            #endregion

            #region Focus Rate取得
            int smoothingPoint = int.Parse(textBoxSmoothingPoint.Text);
            byte[,] arrayLine = new byte[5, IMAGE_WIDTH];
            double[,] arrayAverage = new double[5, IMAGE_WIDTH];
            double[] arrayTotalAverage = new double[IMAGE_WIDTH];
            double totalLine = 0;
            double average = 0;

            //ラインピクセル取得
            for (int y = 0; y < 5; y++)
            {
                // Copies the five rows from centerY − 2 to centerY + 2, so centerY must lie
                // between 2 and 477.
                i = (centerY - 2 + y) * IMAGE_WIDTH * 3;
                for (int x = 0; x < IMAGE_WIDTH; x++)
                {
                    arrayLine[y, x] = imageBuffer[i];
                    i += 3;
                }
            }

            //ラインピクセルの平均化
            for (int line = 0; line < 5; line++)
            {
                // Each entry is the mean of smoothingPoint pixels starting at x. With 4, x runs
                // from 0 to 635 and entry 0 averages pixels 0 to 3; with 0 the raw pixel is used.
                for (int x = 0; x < IMAGE_WIDTH - smoothingPoint; x++)
                {
                    totalLine = 0;
                    average = 0;
                    if (smoothingPoint > 0)
                    {
                        for (i = x; i < x + smoothingPoint; i++)
                        {
                            totalLine += arrayLine[line, i];
                        }
                        average = totalLine / smoothingPoint;
                    }
                    else
                    {
                        average = arrayLine[line, x];
                    }
                    arrayAverage[line, x] = average;
                }
            }

            //5ラインの平均化
            for (int x = 0; x < IMAGE_WIDTH - smoothingPoint; x++)
            {
                totalLine = arrayAverage[0, x] + arrayAverage[1, x] + arrayAverage[2, x]
                    + arrayAverage[3, x] + arrayAverage[4, x];
                arrayTotalAverage[x] = totalLine / 5;
            }

            //差分最大値算出
            i = 0;
            double tmpRate = 0.0;
            double maxRate = 0.0;
            int step = int.Parse(textBoxStep.Text);
            // Finds the largest absolute change between smoothed points that lie step apart. With
            // step 7 and smoothing 4, i runs from 0 to 628.
            while (i + step < IMAGE_WIDTH - smoothingPoint)
            {
                tmpRate = Math.Abs((arrayTotalAverage[i] - arrayTotalAverage[i + step]));
                if (tmpRate > maxRate)
                {
                    maxRate = tmpRate;
                }
                i++;
            }
            // The edge change is expressed as a percentage of the contrast, then rounded and
            // capped at 100. For example, maxRate 45 and contrast 60 give 75%. A contrast of 0
            // gives Infinity, capped to 100 as well; a rate that is not a number (NaN) counts as 0.
            double rawFocusRate = (maxRate / contrast) * 100.0;
            int focusRate = double.IsNaN(rawFocusRate) ? 0 : (int)Math.Round(Math.Min(rawFocusRate, 100.0));
            labelValueFocusRate.Text = focusRate.ToString() + "%";
            labelValueFocusRateBig.Text = focusRate.ToString() + "%";
            #endregion
            #region 欠損数表示
            // Rows are cleared before refilling, so pointNum always matches the index of the row
            // just added.
            DefectListView.Rows.Clear();
            //欠損数取得
            int checkDefectCount = vipImage.GetDefectCount();
            double defectValue = 0.0;
            int pointNum = 0;

            for (i = 0; i < checkDefectCount; i++)
            {
                // When isLowFocus is set, core-zone defects are skipped and never shown or
                // counted.
                if ((isLowFocus) && (vipImage.GetDefectZone(i) == VipNativeWrapper.Zone.CORE))
                {
                    continue;
                }
                defectValue = vipImage.GetDefect(i);
                //小数点２位で切り捨て
                long tempValue = (long)(defectValue * 100);
                defectValue = tempValue / 100.0;
                DefectListView.Rows.Add();
                // The number column shows the defect's source index plus one, so skipped core
                // defects leave gaps in the numbering.
                DefectListView.Rows[pointNum].Cells[0].Value = i + 1;
                DefectListView.Rows[pointNum].Cells[1].Value = defectValue;
                pointNum++;
            }

            bool isClean = true;
            int countCriteria = 0;		//閾値
            double areaCriteria = 10.0;	//規定サイズ
            // A focus rate above 30 allows no listed defect; a rate of 30 or below allows up to
            // five.
            if (focusRate > 30)
            {
                countCriteria = 0;		//閾値
            }
            else
            {
                countCriteria = 5;		//閾値
                areaCriteria = 10.0;	//規定サイズ
            }
            // PASS needs no more rows than countCriteria and every listed area below areaCriteria.
            // With 5 and 10.0, that is at most 5 defects, each under 10.0; with 0, no defect.
            isClean = DefectListView.Rows.Count <= countCriteria;

            if (isClean)
            {
                // Only runs when the count test passed. It stops at the first row whose area
                // reaches the limit.
                for (int idx = 0; idx < DefectListView.Rows.Count; idx++)
                {
                    if (Convert.ToDouble(DefectListView.Rows[idx].Cells[1].Value) >= areaCriteria)
                    {
                        isClean = false;
                        break;
                    }
                }
            }

            if (isClean)
            {
                labelValueInternalPartsCleanBig.Text = "PASS";
                labelValueInternalPartsCleanBig.ForeColor = Color.Green;
            }
            else
            {
                labelValueInternalPartsCleanBig.Text = "FAIL";
                labelValueInternalPartsCleanBig.ForeColor = Color.Red;
            }

            #endregion

        }

        /// <summary>
        /// データダンプ
        /// デバッグ用
        /// 実行ファイルと同じフォルダの
        /// VipCheckDump.csv に出力される
        /// </summary>
        /// <param name="Data"></param>
        private void WriteDumpCSV(byte[] Data)
        {
            //比較画像データ出力

            StreamWriter swDump = new StreamWriter(Application.StartupPath + "\\VipCheckDump.csv", false);

            // Writes the first byte of each pixel, one image row per line. Each value is followed
            // by a comma, including the last, and every line ends in CRLF. The file is overwritten
            // each time, and any exception leaves this method for the caller.
            int pos = 0;
            for (int y = 0; y < IMAGE_HEIGHT; y++)
            {
                for (int x = 0; x < IMAGE_WIDTH; x++)
                {
                    swDump.Write(Data[pos]);
                    swDump.Write(',');
                    pos += 3;
                }
                swDump.Write("\r\n");
            }
            swDump.Close();
        }

        /// <summary>
        /// Public entry point for resetting the displayed results and parameters to their defaults.
        /// </summary>
        public void clearResult()
        {
            init();
        }

        /// <summary>
        /// Lets only the digits 0–9 and backspace (0x08) reach the box; setting Handled drops every
        /// other key.
        /// </summary>
        private void textBoxCenterSpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(('0' <= e.KeyChar) && (e.KeyChar <= '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to the core mask span box.
        /// </summary>
        private void textBoxCoreMaskSpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(('0' <= e.KeyChar) && (e.KeyChar <= '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to the mask span box.
        /// </summary>
        private void textBoxMaskSpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(('0' <= e.KeyChar) && (e.KeyChar <= '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to the smoothing point box.
        /// </summary>
        private void textBoxSmoothingPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(('0' <= e.KeyChar) && (e.KeyChar <= '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to the step box.
        /// </summary>
        private void textBoxStep_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(('0' <= e.KeyChar) && (e.KeyChar <= '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
