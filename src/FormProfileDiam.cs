/*
 * Lets the user edit the outer diameters of up to four nested zones of a Profile with four
 * sliders, and writes them back only when OK is clicked. When the form is shown, the sliders
 * matching the profile's zone count are made visible and loaded from the zone outer diameters
 * while the change handlers are suppressed. Each slider handler then clamps its value against its
 * neighbours so the zones stay in order, updates its readout and repaints a to-scale
 * cross-section. Slider values are tenths of a unit, so a value of 1234 means a diameter of 123.4.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VipApplication
{
    public class FormProfileDiam : Form
    {
        private Profile profile;
        /// <summary>
        /// Holds the four sliders in zone order, so zone index i maps to trackBars[i]; the paint
        /// loop relies on this mapping.
        /// </summary>
        private TrackBar[] trackBars;
        /// <summary>
        /// Subtracted from the next outer slider's diameter to give the largest value the inner
        /// slider may take.
        /// </summary>
        private const int MIN_ZONE_THICKNESS = 4;     // µm
        /// <summary>
        /// Set while Shown loads the sliders so the clamping handlers don't run against neighbours
        /// that still hold their old values; without it, loading A before B would clamp A against
        /// B's stale value.
        /// </summary>
        bool ignoreEvent;

        public FormProfileDiam(Profile p)
        {
            InitializeComponent();

            profile = p;

            // Must follow InitializeComponent, which creates the slider fields stored here.
            trackBars    = new TrackBar[4];
            trackBars[0] = this.trackBarA;
            trackBars[1] = this.trackBarB;
            trackBars[2] = this.trackBarC;
            trackBars[3] = this.trackBarD;
        }

        /// <summary>
        /// Copies slider values into the zones only on OK, so Cancel leaves the profile untouched.
        /// Each zone's inner diameter is set to the previous zone's outer diameter, so the zones
        /// form touching rings; zone 0's inner diameter is not changed. Example: A = 300 and B =
        /// 520 give zone 0 outer 30.0, zone 1 inner 30.0 and zone 1 outer 52.0.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            int zoneCount = profile.getZoneCount();

            profile.getZone(0).m_dOuterDiameter = (double)trackBars[0].Value / 10;

            if (zoneCount > 1)
            {
                profile.getZone(1).m_dInnerDiameter = (double)trackBars[0].Value / 10;
                profile.getZone(1).m_dOuterDiameter = (double)trackBars[1].Value / 10;
            }
            if (zoneCount > 2)
            {
                profile.getZone(2).m_dInnerDiameter = (double)trackBars[1].Value / 10;
                profile.getZone(2).m_dOuterDiameter = (double)trackBars[2].Value / 10;
            }

            if (zoneCount > 3)
            {
                profile.getZone(3).m_dInnerDiameter = (double)trackBars[2].Value / 10;
                profile.getZone(3).m_dOuterDiameter = (double)trackBars[3].Value / 10;
            }
        }

        /// <summary>
        /// Nothing to do: the button's DialogResult of Cancel ends a modal ShowDialog, and no
        /// slider value is written back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws to scale, with 150 px spanning 250 µm. Each diameter in pixels is passed as the
        /// bounding-box width.
        /// </summary>
        private void panelZoneView_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            double diameter = 0;

            SolidBrush sb = new SolidBrush(Color.Black);
            int size      = 150;
            int center    = size / 2;

            // クラッド外形外側
            sb.Color = Color.LightGray;
            // Integer arithmetic gives exactly 150, so the grey background disc always fills the
            // full 250 span.
            diameter = 250 * size / 250;
            if ((int)diameter > 0)
                g.FillPie(sb, center - (int)diameter / 2, center - (int)diameter / 2, (int)diameter, (int)diameter, 0, 360);

            // ファイバ外径
            sb.Color = Color.DarkGray;
            // Discs are filled from largest to smallest because each fill paints over the previous
            // one; swapping the order would hide the inner discs. Example: a cladding of 125.0
            // gives 125 * 150 / 250 = 75 px.
            diameter = profile.getCladdingDiameter() * size / 250.0;
            if ((int)diameter > 0)
                g.FillPie(sb, center - (int)diameter / 2, center - (int)diameter / 2, (int)diameter, (int)diameter, 0, 360);

            // コア
            sb.Color = Color.White;
            diameter = profile.getCoreDiameter() * size / 250.0;
            if ((int)diameter > 0)
                g.FillPie(sb, center - (int)diameter / 2, center - (int)diameter / 2, (int)diameter, (int)diameter, 0, 360);

            int zoneCount = profile.getZoneCount();
            if (zoneCount > 0)
            {
                // Outlines are drawn outermost first from the live slider values, so the preview
                // shows edits that are not yet saved.
                for (int i = (zoneCount - 1); i >= 0; i--)
                {
                    // Integer maths truncates: a value of 1234 gives 1234 * 150 / 2500 = 74 px
                    // (74.04). The product peaks at 2500 * 150 = 375000, well within int.
                    diameter = trackBars[i].Value * size / 2500;
                    if (diameter > 0)
                        g.DrawArc(Pens.Black, center - (int)diameter / 2, center - (int)diameter / 2, (int)diameter, (int)diameter, 0, 360);
                }
            }
            sb.Dispose();
        }

        /// <summary>
        /// Keeps A at least MIN_ZONE_THICKNESS below B, but only while B is visible; with one zone,
        /// A may go up to the slider maximum. Example: with B = 500 (50.0) and A dragged to 480, dB
        /// = 46.0 and 48.0 ≥ 46.0, so A snaps back to 460 and shows 46.0.
        /// </summary>
        private void trackBarA_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvent == true)
                return;

            double dA = (double)this.trackBarA.Value / 10;
            double dB = (double)this.trackBarB.Value / 10 - MIN_ZONE_THICKNESS;

            // ゾーンが重ならないよう補正
            if (this.trackBarB.Visible == true)
            {
                if (dA >= dB)
                {
                    dA = dB;
                    // Assigning Value raises ValueChanged again; the nested call computes the same
                    // clamped value, so its own assignment changes nothing and the recursion ends.
                    this.trackBarA.Value = (int)Math.Round(dA * 10);
                }
            }

            this.lblValA.Text = dA.ToString("0.0");

            this.panelZoneView.Refresh();
        }

        /// <summary>
        /// Checks the upper bound from C first, then the lower bound from A, so when both conflict
        /// the A bound wins and B ends equal to A. A needs no visibility check because B is visible
        /// only when A is.
        /// </summary>
        private void trackBarB_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvent == true)
                return;

            double dA = (double)this.trackBarA.Value / 10;
            double dB = (double)this.trackBarB.Value / 10;
            double dC = (double)this.trackBarC.Value / 10 - MIN_ZONE_THICKNESS;

            // ゾーンが重ならないよう補正
            if (this.trackBarC.Visible == true)
            {
                if (dB >= dC)
                {
                    dB = dC;
                    this.trackBarB.Value = (int)Math.Round(dB * 10);
                }
            }
            // There is no thickness gap on this side, so B may equal A, leaving zone B with zero
            // thickness.
            if (dB <= dA)
            {
                dB = dA;
                this.trackBarB.Value = (int)Math.Round(dB * 10);
            }

            this.lblValB.Text = dB.ToString("0.0");

            this.panelZoneView.Refresh();
        }

        private void trackBarC_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvent == true)
                return;

            double dB = (double)this.trackBarB.Value / 10;
            double dC = (double)this.trackBarC.Value / 10;
            double dD = (double)this.trackBarD.Value / 10 - MIN_ZONE_THICKNESS;

            // ゾーンが重ならないよう補正
            if (this.trackBarD.Visible == true)
            {
                // C stays at least the minimum thickness inside D, but it may equal B.
                if (dC >= dD)
                {
                    dC = dD;
                    this.trackBarC.Value = (int)Math.Round(dC * 10);
                }
            }
            if (dC <= dB)
            {
                dC = dB;
                this.trackBarC.Value = (int)Math.Round(dC * 10);
            }

            this.lblValC.Text = dC.ToString("0.0");

            this.panelZoneView.Refresh();
        }

        /// <summary>
        /// D has no outer neighbour, so it is only kept from dropping below C; C is visible
        /// whenever D is, so no visibility check is needed.
        /// </summary>
        private void trackBarD_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvent == true)
                return;

            double dC = (double)this.trackBarC.Value / 10;
            double dD = (double)this.trackBarD.Value / 10;

            if (dD <= dC)
            {
                dD = dC;
                this.trackBarD.Value = (int)Math.Round(dD * 10);
            }

            this.lblValD.Text = dD.ToString("0.0");

            this.panelZoneView.Refresh();
        }

        /// <summary>
        /// Runs on each showing. With a zone count above 3, all four sliders are shown. Sliders for
        /// missing zones are hidden so the other handlers skip them through their Visible checks.
        /// The readouts are filled here directly because the suppressed handlers won't do it.
        /// </summary>
        private void FormVipProfileDiameterEditor_Shown(object sender, EventArgs e)
        {
            int zoneCount = profile.getZoneCount();

            ignoreEvent = true; 

            if (zoneCount > 0)
            {
                labelA.Show();
                trackBarA.Show();
                lblValA.Show();

                // TrackBar.Value accepts only 0–2500, so a stored outer diameter above 250.0 or
                // below zero throws here. Example: 62.5 becomes 625.
                trackBarA.Value = (int)Math.Round(profile.getZone(0).m_dOuterDiameter * 10);
                lblValA.Text    = profile.getZone(0).m_dOuterDiameter.ToString("0.0");
            }
            else
            {
                labelA.Hide();
                trackBarA.Hide();
                lblValA.Hide();
            }

            if (zoneCount > 1)
            {
                labelB.Show();
                trackBarB.Show();
                lblValB.Show();

                trackBarB.Value = (int)Math.Round(profile.getZone(1).m_dOuterDiameter * 10);
                lblValB.Text    = profile.getZone(1).m_dOuterDiameter.ToString("0.0");
            }
            else
            {
                labelB.Hide();
                trackBarB.Hide();
                lblValB.Hide();
            }
            if (zoneCount > 2)
            {
                labelC.Show();
                trackBarC.Show();
                lblValC.Show();

                trackBarC.Value = (int)Math.Round(profile.getZone(2).m_dOuterDiameter * 10);
                lblValC.Text    = profile.getZone(2).m_dOuterDiameter.ToString("0.0");
            }
            else
            {
                labelC.Hide();
                trackBarC.Hide();
                lblValC.Hide();
            }
            if (zoneCount > 3)
            {
                labelD.Show();
                trackBarD.Show();
                lblValD.Show();

                trackBarD.Value = (int)Math.Round(profile.getZone(3).m_dOuterDiameter * 10);
                lblValD.Text    = profile.getZone(3).m_dOuterDiameter.ToString("0.0");
            }
            else
            {
                labelD.Hide();
                trackBarD.Hide();
                lblValD.Hide();
            }

            // Cleared before Refresh. The loaded values are not re-clamped, so a profile whose
            // zones are out of order is shown as stored until a slider moves.
            ignoreEvent = false;

            this.panelZoneView.Refresh();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sliders run from 0 to 2500, with ticks every 50 (5.0) and a page step of 100 (10.0). The
        /// form has a fixed size, and OK and Cancel are its accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfileDiam));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panelZoneView = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblValD = new System.Windows.Forms.Label();
            this.lblValC = new System.Windows.Forms.Label();
            this.lblValB = new System.Windows.Forms.Label();
            this.lblValA = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.labelC = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.trackBarD = new System.Windows.Forms.TrackBar();
            this.trackBarC = new System.Windows.Forms.TrackBar();
            this.trackBarB = new System.Windows.Forms.TrackBar();
            this.trackBarA = new System.Windows.Forms.TrackBar();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 233);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 52);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(377, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(260, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 21);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(712, 11);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.panelZoneView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(549, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(163, 222);
            this.panel2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "<-------- 250 µm -------->";
            // 
            // panelZoneView
            // 
            this.panelZoneView.Location = new System.Drawing.Point(6, 6);
            this.panelZoneView.Name = "panelZoneView";
            this.panelZoneView.Size = new System.Drawing.Size(151, 161);
            this.panelZoneView.TabIndex = 6;
            this.panelZoneView.Paint += new System.Windows.Forms.PaintEventHandler(this.panelZoneView_Paint);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblValD);
            this.panel4.Controls.Add(this.lblValC);
            this.panel4.Controls.Add(this.lblValB);
            this.panel4.Controls.Add(this.lblValA);
            this.panel4.Controls.Add(this.labelD);
            this.panel4.Controls.Add(this.labelC);
            this.panel4.Controls.Add(this.labelB);
            this.panel4.Controls.Add(this.labelA);
            this.panel4.Controls.Add(this.trackBarD);
            this.panel4.Controls.Add(this.trackBarC);
            this.panel4.Controls.Add(this.trackBarB);
            this.panel4.Controls.Add(this.trackBarA);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(549, 222);
            this.panel4.TabIndex = 4;
            // 
            // lblValD
            // 
            this.lblValD.AutoSize = true;
            this.lblValD.Location = new System.Drawing.Point(497, 158);
            this.lblValD.Name = "lblValD";
            this.lblValD.Size = new System.Drawing.Size(35, 12);
            this.lblValD.TabIndex = 11;
            this.lblValD.Text = "label9";
            // 
            // lblValC
            // 
            this.lblValC.AutoSize = true;
            this.lblValC.Location = new System.Drawing.Point(497, 114);
            this.lblValC.Name = "lblValC";
            this.lblValC.Size = new System.Drawing.Size(35, 12);
            this.lblValC.TabIndex = 10;
            this.lblValC.Text = "label8";
            // 
            // lblValB
            // 
            this.lblValB.AutoSize = true;
            this.lblValB.Location = new System.Drawing.Point(497, 69);
            this.lblValB.Name = "lblValB";
            this.lblValB.Size = new System.Drawing.Size(35, 12);
            this.lblValB.TabIndex = 9;
            this.lblValB.Text = "label7";
            // 
            // lblValA
            // 
            this.lblValA.AutoSize = true;
            this.lblValA.Location = new System.Drawing.Point(497, 25);
            this.lblValA.Name = "lblValA";
            this.lblValA.Size = new System.Drawing.Size(35, 12);
            this.lblValA.TabIndex = 8;
            this.lblValA.Text = "label6";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Location = new System.Drawing.Point(10, 158);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(126, 12);
            this.labelD.TabIndex = 7;
            this.labelD.Text = "Zone D Outer Diameter:";
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Location = new System.Drawing.Point(10, 114);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(126, 12);
            this.labelC.TabIndex = 6;
            this.labelC.Text = "Zone C Outer Diameter:";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(10, 69);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(126, 12);
            this.labelB.TabIndex = 5;
            this.labelB.Text = "Zone B Outer Diameter:";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Location = new System.Drawing.Point(10, 25);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(126, 12);
            this.labelA.TabIndex = 4;
            this.labelA.Text = "Zone A Outer Diameter:";
            // 
            // trackBarD
            // 
            this.trackBarD.LargeChange = 100;
            this.trackBarD.Location = new System.Drawing.Point(135, 150);
            this.trackBarD.Maximum = 2500;
            this.trackBarD.Name = "trackBarD";
            this.trackBarD.Size = new System.Drawing.Size(356, 42);
            this.trackBarD.TabIndex = 3;
            this.trackBarD.TickFrequency = 50;
            this.trackBarD.ValueChanged += new System.EventHandler(this.trackBarD_ValueChanged);
            // 
            // trackBarC
            // 
            this.trackBarC.LargeChange = 100;
            this.trackBarC.Location = new System.Drawing.Point(135, 106);
            this.trackBarC.Maximum = 2500;
            this.trackBarC.Name = "trackBarC";
            this.trackBarC.Size = new System.Drawing.Size(356, 42);
            this.trackBarC.TabIndex = 2;
            this.trackBarC.TickFrequency = 50;
            this.trackBarC.ValueChanged += new System.EventHandler(this.trackBarC_ValueChanged);
            // 
            // trackBarB
            // 
            this.trackBarB.LargeChange = 100;
            this.trackBarB.Location = new System.Drawing.Point(135, 62);
            this.trackBarB.Maximum = 2500;
            this.trackBarB.Name = "trackBarB";
            this.trackBarB.Size = new System.Drawing.Size(356, 42);
            this.trackBarB.TabIndex = 1;
            this.trackBarB.TickFrequency = 50;
            this.trackBarB.ValueChanged += new System.EventHandler(this.trackBarB_ValueChanged);
            // 
            // trackBarA
            // 
            this.trackBarA.LargeChange = 100;
            this.trackBarA.Location = new System.Drawing.Point(135, 18);
            this.trackBarA.Maximum = 2500;
            this.trackBarA.Name = "trackBarA";
            this.trackBarA.Size = new System.Drawing.Size(356, 42);
            this.trackBarA.TabIndex = 0;
            this.trackBarA.TickFrequency = 50;
            this.trackBarA.ValueChanged += new System.EventHandler(this.trackBarA_ValueChanged);
            // 
            // FormProfileDiam
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(712, 285);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(718, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(718, 310);
            this.Name = "FormProfileDiam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rendalor VIP Utility (Zone Diameter Editor)";
            this.Shown += new System.EventHandler(this.FormVipProfileDiameterEditor_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TrackBar trackBarC;
        private System.Windows.Forms.TrackBar trackBarB;
        private System.Windows.Forms.TrackBar trackBarA;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelZoneView;
        private System.Windows.Forms.TrackBar trackBarD;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label lblValD;
        private System.Windows.Forms.Label lblValC;
        private System.Windows.Forms.Label lblValB;
        private System.Windows.Forms.Label lblValA;
    }
}
