namespace VipApplication
{
    partial class FormInspectionVIPInfo
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInspectionVIPInfo));
            this.labelBrightnessBig = new System.Windows.Forms.Label();
            this.labelFocusRateBig = new System.Windows.Forms.Label();
            this.labelDefectList = new System.Windows.Forms.Label();
            this.labelValueBrightnessBig = new System.Windows.Forms.Label();
            this.labelValueFocusRateBig = new System.Windows.Forms.Label();
            this.DefectListView = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDetailSimple = new System.Windows.Forms.Panel();
            this.labelInternalPartsCleanBig = new System.Windows.Forms.Label();
            this.labelValueInternalPartsCleanBig = new System.Windows.Forms.Label();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.textBoxStep = new System.Windows.Forms.TextBox();
            this.labelCenter = new System.Windows.Forms.Label();
            this.textBoxSmoothingPoint = new System.Windows.Forms.TextBox();
            this.labelValueFocusRate = new System.Windows.Forms.Label();
            this.textBoxMaskSpan = new System.Windows.Forms.TextBox();
            this.labelValueContrast = new System.Windows.Forms.Label();
            this.textBoxCoreMaskSpan = new System.Windows.Forms.TextBox();
            this.labelSmoothingPoint = new System.Windows.Forms.Label();
            this.labelValueCenter = new System.Windows.Forms.Label();
            this.labelFocusSpan = new System.Windows.Forms.Label();
            this.textBoxCenterSpan = new System.Windows.Forms.TextBox();
            this.labelCenterSpan = new System.Windows.Forms.Label();
            this.labelPixel2 = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelPixel4 = new System.Windows.Forms.Label();
            this.labelValueBrightness = new System.Windows.Forms.Label();
            this.labelPixel3 = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.labelPixel5 = new System.Windows.Forms.Label();
            this.labelCoreMaskSpan = new System.Windows.Forms.Label();
            this.labelPixel1 = new System.Windows.Forms.Label();
            this.labelMaskSpan = new System.Windows.Forms.Label();
            this.labelBrightness = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.DefectListView)).BeginInit();
            this.panelDetailSimple.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBrightnessBig
            // 
            this.labelBrightnessBig.AutoSize = true;
            this.labelBrightnessBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBrightnessBig.Location = new System.Drawing.Point(3, 4);
            this.labelBrightnessBig.Name = "labelBrightnessBig";
            this.labelBrightnessBig.Size = new System.Drawing.Size(156, 27);
            this.labelBrightnessBig.TabIndex = 2;
            this.labelBrightnessBig.Text = "Brightness :";
            // 
            // labelFocusRateBig
            // 
            this.labelFocusRateBig.AutoSize = true;
            this.labelFocusRateBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFocusRateBig.Location = new System.Drawing.Point(3, 54);
            this.labelFocusRateBig.Name = "labelFocusRateBig";
            this.labelFocusRateBig.Size = new System.Drawing.Size(167, 27);
            this.labelFocusRateBig.TabIndex = 15;
            this.labelFocusRateBig.Text = "Focus Rate :";
            // 
            // labelDefectList
            // 
            this.labelDefectList.AutoSize = true;
            this.labelDefectList.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDefectList.Location = new System.Drawing.Point(12, 205);
            this.labelDefectList.Name = "labelDefectList";
            this.labelDefectList.Size = new System.Drawing.Size(83, 14);
            this.labelDefectList.TabIndex = 23;
            this.labelDefectList.Text = "Defect List";
            // 
            // labelValueBrightnessBig
            // 
            this.labelValueBrightnessBig.AutoSize = true;
            this.labelValueBrightnessBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueBrightnessBig.Location = new System.Drawing.Point(186, 4);
            this.labelValueBrightnessBig.Name = "labelValueBrightnessBig";
            this.labelValueBrightnessBig.Size = new System.Drawing.Size(57, 27);
            this.labelValueBrightnessBig.TabIndex = 3;
            this.labelValueBrightnessBig.Text = "***";
            // 
            // labelValueFocusRateBig
            // 
            this.labelValueFocusRateBig.AutoSize = true;
            this.labelValueFocusRateBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueFocusRateBig.Location = new System.Drawing.Point(186, 54);
            this.labelValueFocusRateBig.Name = "labelValueFocusRateBig";
            this.labelValueFocusRateBig.Size = new System.Drawing.Size(57, 27);
            this.labelValueFocusRateBig.TabIndex = 16;
            this.labelValueFocusRateBig.Text = "***";
            // 
            // DefectListView
            // 
            this.DefectListView.AllowUserToAddRows = false;
            this.DefectListView.AllowUserToDeleteRows = false;
            this.DefectListView.AllowUserToResizeColumns = false;
            this.DefectListView.AllowUserToResizeRows = false;
            this.DefectListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DefectListView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.DefectListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DefectListView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.Area});
            this.DefectListView.Location = new System.Drawing.Point(12, 222);
            this.DefectListView.MinimumSize = new System.Drawing.Size(250, 300);
            this.DefectListView.Name = "DefectListView";
            this.DefectListView.ReadOnly = true;
            this.DefectListView.RowTemplate.Height = 21;
            this.DefectListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DefectListView.Size = new System.Drawing.Size(280, 369);
            this.DefectListView.TabIndex = 24;
            // 
            // no
            // 
            this.no.HeaderText = "No.";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Width = 46;
            // 
            // Area
            // 
            this.Area.HeaderText = "Defect Area(um2)";
            this.Area.Name = "Area";
            this.Area.ReadOnly = true;
            this.Area.Width = 111;
            // 
            // panelDetailSimple
            // 
            this.panelDetailSimple.Controls.Add(this.labelInternalPartsCleanBig);
            this.panelDetailSimple.Controls.Add(this.labelBrightnessBig);
            this.panelDetailSimple.Controls.Add(this.labelFocusRateBig);
            this.panelDetailSimple.Controls.Add(this.labelValueInternalPartsCleanBig);
            this.panelDetailSimple.Controls.Add(this.labelValueFocusRateBig);
            this.panelDetailSimple.Controls.Add(this.labelValueBrightnessBig);
            this.panelDetailSimple.Location = new System.Drawing.Point(3, 3);
            this.panelDetailSimple.Name = "panelDetailSimple";
            this.panelDetailSimple.Size = new System.Drawing.Size(279, 204);
            this.panelDetailSimple.TabIndex = 25;
            // 
            // labelInternalPartsCleanBig
            // 
            this.labelInternalPartsCleanBig.AutoSize = true;
            this.labelInternalPartsCleanBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.labelInternalPartsCleanBig.Location = new System.Drawing.Point(3, 103);
            this.labelInternalPartsCleanBig.Name = "labelInternalPartsCleanBig";
            this.labelInternalPartsCleanBig.Size = new System.Drawing.Size(185, 54);
            this.labelInternalPartsCleanBig.TabIndex = 17;
            this.labelInternalPartsCleanBig.Text = "Internal parts \r\ncleanness :";
            // 
            // labelValueInternalPartsCleanBig
            // 
            this.labelValueInternalPartsCleanBig.AutoSize = true;
            this.labelValueInternalPartsCleanBig.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueInternalPartsCleanBig.Location = new System.Drawing.Point(186, 117);
            this.labelValueInternalPartsCleanBig.Name = "labelValueInternalPartsCleanBig";
            this.labelValueInternalPartsCleanBig.Size = new System.Drawing.Size(57, 27);
            this.labelValueInternalPartsCleanBig.TabIndex = 16;
            this.labelValueInternalPartsCleanBig.Text = "***";
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.textBoxStep);
            this.panelDetail.Controls.Add(this.labelCenter);
            this.panelDetail.Controls.Add(this.textBoxSmoothingPoint);
            this.panelDetail.Controls.Add(this.labelValueFocusRate);
            this.panelDetail.Controls.Add(this.textBoxMaskSpan);
            this.panelDetail.Controls.Add(this.labelValueContrast);
            this.panelDetail.Controls.Add(this.textBoxCoreMaskSpan);
            this.panelDetail.Controls.Add(this.labelSmoothingPoint);
            this.panelDetail.Controls.Add(this.labelValueCenter);
            this.panelDetail.Controls.Add(this.labelFocusSpan);
            this.panelDetail.Controls.Add(this.textBoxCenterSpan);
            this.panelDetail.Controls.Add(this.labelCenterSpan);
            this.panelDetail.Controls.Add(this.labelPixel2);
            this.panelDetail.Controls.Add(this.labelContrast);
            this.panelDetail.Controls.Add(this.labelPixel4);
            this.panelDetail.Controls.Add(this.labelValueBrightness);
            this.panelDetail.Controls.Add(this.labelPixel3);
            this.panelDetail.Controls.Add(this.labelStep);
            this.panelDetail.Controls.Add(this.labelPixel5);
            this.panelDetail.Controls.Add(this.labelCoreMaskSpan);
            this.panelDetail.Controls.Add(this.labelPixel1);
            this.panelDetail.Controls.Add(this.labelMaskSpan);
            this.panelDetail.Controls.Add(this.labelBrightness);
            this.panelDetail.Location = new System.Drawing.Point(288, 3);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(279, 204);
            this.panelDetail.TabIndex = 26;
            // 
            // textBoxStep
            // 
            this.textBoxStep.Location = new System.Drawing.Point(133, 179);
            this.textBoxStep.Name = "textBoxStep";
            this.textBoxStep.Size = new System.Drawing.Size(69, 19);
            this.textBoxStep.TabIndex = 53;
            this.textBoxStep.Text = "7";
            this.textBoxStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxStep_KeyPress);
            // 
            // labelCenter
            // 
            this.labelCenter.AutoSize = true;
            this.labelCenter.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCenter.Location = new System.Drawing.Point(3, 5);
            this.labelCenter.Name = "labelCenter";
            this.labelCenter.Size = new System.Drawing.Size(62, 14);
            this.labelCenter.TabIndex = 0;
            this.labelCenter.Text = "Center :";
            // 
            // textBoxSmoothingPoint
            // 
            this.textBoxSmoothingPoint.Location = new System.Drawing.Point(133, 157);
            this.textBoxSmoothingPoint.Name = "textBoxSmoothingPoint";
            this.textBoxSmoothingPoint.Size = new System.Drawing.Size(69, 19);
            this.textBoxSmoothingPoint.TabIndex = 52;
            this.textBoxSmoothingPoint.Text = "4";
            this.textBoxSmoothingPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSmoothingPoint_KeyPress);
            // 
            // labelValueFocusRate
            // 
            this.labelValueFocusRate.AutoSize = true;
            this.labelValueFocusRate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueFocusRate.Location = new System.Drawing.Point(133, 137);
            this.labelValueFocusRate.Name = "labelValueFocusRate";
            this.labelValueFocusRate.Size = new System.Drawing.Size(31, 14);
            this.labelValueFocusRate.TabIndex = 28;
            this.labelValueFocusRate.Text = "***";
            // 
            // textBoxMaskSpan
            // 
            this.textBoxMaskSpan.Location = new System.Drawing.Point(133, 113);
            this.textBoxMaskSpan.Name = "textBoxMaskSpan";
            this.textBoxMaskSpan.Size = new System.Drawing.Size(69, 19);
            this.textBoxMaskSpan.TabIndex = 51;
            this.textBoxMaskSpan.Text = "440";
            this.textBoxMaskSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaskSpan_KeyPress);
            // 
            // labelValueContrast
            // 
            this.labelValueContrast.AutoSize = true;
            this.labelValueContrast.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueContrast.Location = new System.Drawing.Point(133, 49);
            this.labelValueContrast.Name = "labelValueContrast";
            this.labelValueContrast.Size = new System.Drawing.Size(31, 14);
            this.labelValueContrast.TabIndex = 29;
            this.labelValueContrast.Text = "***";
            // 
            // textBoxCoreMaskSpan
            // 
            this.textBoxCoreMaskSpan.Location = new System.Drawing.Point(133, 91);
            this.textBoxCoreMaskSpan.Name = "textBoxCoreMaskSpan";
            this.textBoxCoreMaskSpan.Size = new System.Drawing.Size(69, 19);
            this.textBoxCoreMaskSpan.TabIndex = 50;
            this.textBoxCoreMaskSpan.Text = "40";
            this.textBoxCoreMaskSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCoreMaskSpan_KeyPress);
            // 
            // labelSmoothingPoint
            // 
            this.labelSmoothingPoint.AutoSize = true;
            this.labelSmoothingPoint.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSmoothingPoint.Location = new System.Drawing.Point(3, 159);
            this.labelSmoothingPoint.Name = "labelSmoothingPoint";
            this.labelSmoothingPoint.Size = new System.Drawing.Size(126, 14);
            this.labelSmoothingPoint.TabIndex = 32;
            this.labelSmoothingPoint.Text = "Smoothing Point :";
            // 
            // labelValueCenter
            // 
            this.labelValueCenter.AutoSize = true;
            this.labelValueCenter.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueCenter.Location = new System.Drawing.Point(133, 5);
            this.labelValueCenter.Name = "labelValueCenter";
            this.labelValueCenter.Size = new System.Drawing.Size(87, 14);
            this.labelValueCenter.TabIndex = 49;
            this.labelValueCenter.Text = "X = *  Y = *";
            // 
            // labelFocusSpan
            // 
            this.labelFocusSpan.AutoSize = true;
            this.labelFocusSpan.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFocusSpan.Location = new System.Drawing.Point(3, 137);
            this.labelFocusSpan.Name = "labelFocusSpan";
            this.labelFocusSpan.Size = new System.Drawing.Size(94, 14);
            this.labelFocusSpan.TabIndex = 33;
            this.labelFocusSpan.Text = "Focus Span :";
            // 
            // textBoxCenterSpan
            // 
            this.textBoxCenterSpan.Location = new System.Drawing.Point(133, 69);
            this.textBoxCenterSpan.Name = "textBoxCenterSpan";
            this.textBoxCenterSpan.Size = new System.Drawing.Size(69, 19);
            this.textBoxCenterSpan.TabIndex = 48;
            this.textBoxCenterSpan.Text = "100";
            this.textBoxCenterSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCenterSpan_KeyPress);
            // 
            // labelCenterSpan
            // 
            this.labelCenterSpan.AutoSize = true;
            this.labelCenterSpan.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCenterSpan.Location = new System.Drawing.Point(3, 71);
            this.labelCenterSpan.Name = "labelCenterSpan";
            this.labelCenterSpan.Size = new System.Drawing.Size(100, 14);
            this.labelCenterSpan.TabIndex = 35;
            this.labelCenterSpan.Text = "Center Span :";
            // 
            // labelPixel2
            // 
            this.labelPixel2.AutoSize = true;
            this.labelPixel2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPixel2.Location = new System.Drawing.Point(208, 93);
            this.labelPixel2.Name = "labelPixel2";
            this.labelPixel2.Size = new System.Drawing.Size(38, 14);
            this.labelPixel2.TabIndex = 47;
            this.labelPixel2.Text = "pixel";
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelContrast.Location = new System.Drawing.Point(3, 49);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(75, 14);
            this.labelContrast.TabIndex = 36;
            this.labelContrast.Text = "Contrast :";
            // 
            // labelPixel4
            // 
            this.labelPixel4.AutoSize = true;
            this.labelPixel4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPixel4.Location = new System.Drawing.Point(208, 159);
            this.labelPixel4.Name = "labelPixel4";
            this.labelPixel4.Size = new System.Drawing.Size(38, 14);
            this.labelPixel4.TabIndex = 46;
            this.labelPixel4.Text = "pixel";
            // 
            // labelValueBrightness
            // 
            this.labelValueBrightness.AutoSize = true;
            this.labelValueBrightness.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelValueBrightness.Location = new System.Drawing.Point(133, 27);
            this.labelValueBrightness.Name = "labelValueBrightness";
            this.labelValueBrightness.Size = new System.Drawing.Size(31, 14);
            this.labelValueBrightness.TabIndex = 37;
            this.labelValueBrightness.Text = "***";
            // 
            // labelPixel3
            // 
            this.labelPixel3.AutoSize = true;
            this.labelPixel3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPixel3.Location = new System.Drawing.Point(208, 115);
            this.labelPixel3.Name = "labelPixel3";
            this.labelPixel3.Size = new System.Drawing.Size(38, 14);
            this.labelPixel3.TabIndex = 45;
            this.labelPixel3.Text = "pixel";
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelStep.Location = new System.Drawing.Point(3, 181);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(47, 14);
            this.labelStep.TabIndex = 38;
            this.labelStep.Text = "Step :";
            // 
            // labelPixel5
            // 
            this.labelPixel5.AutoSize = true;
            this.labelPixel5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPixel5.Location = new System.Drawing.Point(208, 181);
            this.labelPixel5.Name = "labelPixel5";
            this.labelPixel5.Size = new System.Drawing.Size(38, 14);
            this.labelPixel5.TabIndex = 44;
            this.labelPixel5.Text = "pixel";
            // 
            // labelCoreMaskSpan
            // 
            this.labelCoreMaskSpan.AutoSize = true;
            this.labelCoreMaskSpan.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCoreMaskSpan.Location = new System.Drawing.Point(3, 93);
            this.labelCoreMaskSpan.Name = "labelCoreMaskSpan";
            this.labelCoreMaskSpan.Size = new System.Drawing.Size(124, 14);
            this.labelCoreMaskSpan.TabIndex = 39;
            this.labelCoreMaskSpan.Text = "Core Mask Span :";
            // 
            // labelPixel1
            // 
            this.labelPixel1.AutoSize = true;
            this.labelPixel1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPixel1.Location = new System.Drawing.Point(208, 71);
            this.labelPixel1.Name = "labelPixel1";
            this.labelPixel1.Size = new System.Drawing.Size(38, 14);
            this.labelPixel1.TabIndex = 43;
            this.labelPixel1.Text = "pixel";
            // 
            // labelMaskSpan
            // 
            this.labelMaskSpan.AutoSize = true;
            this.labelMaskSpan.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMaskSpan.Location = new System.Drawing.Point(3, 115);
            this.labelMaskSpan.Name = "labelMaskSpan";
            this.labelMaskSpan.Size = new System.Drawing.Size(87, 14);
            this.labelMaskSpan.TabIndex = 40;
            this.labelMaskSpan.Text = "Mask Span :";
            // 
            // labelBrightness
            // 
            this.labelBrightness.AutoSize = true;
            this.labelBrightness.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBrightness.Location = new System.Drawing.Point(3, 27);
            this.labelBrightness.Name = "labelBrightness";
            this.labelBrightness.Size = new System.Drawing.Size(87, 14);
            this.labelBrightness.TabIndex = 41;
            this.labelBrightness.Text = "Brightness :";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelDetailSimple);
            this.flowLayoutPanel1.Controls.Add(this.panelDetail);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(571, 182);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // FormInspectionVIPInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 603);
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.DefectListView);
            this.Controls.Add(this.labelDefectList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInspectionVIPInfo";
            this.Load += new System.EventHandler(this.FormInspectionVIPInfo_Load);
            this.Shown += new System.EventHandler(this.FormInspectionVIPInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DefectListView)).EndInit();
            this.panelDetailSimple.ResumeLayout(false);
            this.panelDetailSimple.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
            
    }
}
