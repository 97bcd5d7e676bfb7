/*
 * Dialog for editing the name and six defect and scratch limits of one zone in a Profile. It is
 * built with the Profile, then setZoneIndex picks the zone, and both must be done before the form
 * is shown. The Shown handler copies the zone's values into six digit-only boxes and their Enable
 * check boxes, and each check box turns its box on or off. OK writes everything back through
 * repeated profile.getZone(zoneIndex) calls. A box that does not parse keeps the dialog open, and
 * the fields written before it stay written.
 */
using System;
using System.Windows.Forms;

namespace VipApplication {
    public class FormProfileThrsld : Form {
        /// <summary>
        /// Comes from the constructor; every read and write of zone data goes through this object's
        /// getZone.
        /// </summary>
        private Profile profile;
        /// <summary>
        /// Stays 0 until setZoneIndex is called, so a caller that skips it edits the zone at index
        /// 0.
        /// </summary>
        private int zoneIndex;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txtZoneName;
        private TextBox txtFailIfDefectDiamGreaterThen;
        private Label label2;
        private TextBox txtExcludeIfDefectDiamLessThen;
        private Label label3;
        private TextBox txtFailIfDefectsCountMoreThen;
        private Label label4;
        private TextBox txtFailIfScratchWidthIsGreaterThen;
        private Label label5;
        private TextBox txtExcludeIfScratchWidthIsLessThen;
        private Label label6;
        private Button btnOk;
        private Button btnCancel;
        private TextBox txtFailIfMoreThenScratches;
        private Label label7;
        private CheckBox chkFailIfDefectDiamGreaterThen;
        private CheckBox chkExcludeIfDefectDiamLessThen;
        private CheckBox chkFailIfDefectsCountMoreThen;
        private CheckBox chkFailIfScratchWidthIsGreaterThen;
        private CheckBox chkExcludeIfScratchWidthIsLessThen;
        private CheckBox chkFailIfMoreThenScratches;

        public FormProfileThrsld(Profile p) {
            this.InitializeComponent();
            this.profile = p;
        }

        /// <summary>
        /// Must be called before the form is shown, because the Shown handler reads the zone once.
        /// Changing the index afterwards only moves where OK writes, so the values loaded from the
        /// old zone would be saved into the new one.
        /// </summary>
        public void setZoneIndex(int zoneIndex) {
            this.zoneIndex = zoneIndex;
        }

        /// <summary>
        /// Drops any key that is neither a digit nor a control character. Typing "1a2" leaves "12",
        /// and a minus sign is dropped too, so negative values cannot be typed. Ctrl+V arrives as a
        /// control character and is let through, so pasted text is not filtered and int.Parse in OK
        /// remains the real check.
        /// </summary>
        private void txtFailIfDefectDiamGreaterThen_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter, for the defect-diameter exclude box.
        /// </summary>
        private void txtExcludeIfDefectDiamLessThen_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter, for the defect-count box.
        /// </summary>
        private void txtFailIfDefectsCountMoreThen_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter, for the scratch-width fail box.
        /// </summary>
        private void txtFailIfScratchWidthIsGreaterThen_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter, for the scratch-width exclude box.
        /// </summary>
        private void txtExcludeIfScratchWidthIsLessThen_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter, for the scratch-count box.
        /// </summary>
        private void txtFailIfMoreThenScratches_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies every box and check box into the zone. A disabled box is still parsed and saved,
        /// so a switched-off limit still needs a valid number. A box that does not parse keeps the
        /// dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            // Holds each parsed value until it is stored; the starting 0 is never written to the
            // zone.
            int num = 0;
            try {
                // The name is stored before any parsing, so a later bad box still leaves the new
                // name in the zone.
                this.profile.getZone(this.zoneIndex).m_wsProfileZoneName = this.txtZoneName.Text;
                // An empty box makes int.Parse throw FormatException, and a number too large for an
                // int OverflowException; the catch below then keeps the dialog open.
                num = int.Parse(this.txtFailIfDefectDiamGreaterThen.Text);
                this.profile.getZone(this.zoneIndex).m_dFailAnyParticleAreaGreaterThan = num;
                num = int.Parse(this.txtExcludeIfDefectDiamLessThen.Text);
                this.profile.getZone(this.zoneIndex).m_dIgnoreAnyParticleAreaLessThan = num;
                num = int.Parse(this.txtFailIfDefectsCountMoreThen.Text);
                this.profile.getZone(this.zoneIndex).m_dFailParticleCountGreaterThan = num;
                // Enable flags are stored as 1 or 0. The Shown handler treats any nonzero value as
                // checked, so a stored 5 would reload as checked and be saved back as 1.
                if (this.chkFailIfDefectDiamGreaterThen.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nFailAnyParticleAreaGreaterThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nFailAnyParticleAreaGreaterThanEnabled = 0;
                }

                if (this.chkExcludeIfDefectDiamLessThen.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nIgnoreAnyParticleAreaLessThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nIgnoreAnyParticleAreaLessThanEnabled = 0;
                }

                if (this.chkFailIfDefectsCountMoreThen.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nFailParticleCountGreaterThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nFailParticleCountGreaterThanEnabled = 0;
                }

                // The scratch numbers are parsed only after the three particle values and flags
                // are saved. A bad scratch box therefore still leaves all particle settings
                // written.
                num = int.Parse(this.txtFailIfScratchWidthIsGreaterThen.Text);
                this.profile.getZone(this.zoneIndex).m_dFailAnyScratchWidthGreaterThan = num;
                num = int.Parse(this.txtExcludeIfScratchWidthIsLessThen.Text);
                this.profile.getZone(this.zoneIndex).m_dIgnoreAnyScratchWidthLessThan = num;
                num = int.Parse(this.txtFailIfMoreThenScratches.Text);
                this.profile.getZone(this.zoneIndex).m_dFailScratchCountGreaterThan = num;
                if (this.chkFailIfScratchWidthIsGreaterThen.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nFailAnyScratchWidthGreaterThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nFailAnyScratchWidthGreaterThanEnabled = 0;
                }

                if (this.chkExcludeIfScratchWidthIsLessThen.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nIgnoreAnyScratchWidthLessThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nIgnoreAnyScratchWidthLessThanEnabled = 0;
                }

                if (this.chkFailIfMoreThenScratches.Checked) {
                    this.profile.getZone(this.zoneIndex).m_nFailScratchCountGreaterThanEnabled = 1;
                } else {
                    this.profile.getZone(this.zoneIndex).m_nFailScratchCountGreaterThanEnabled = 0;
                }

            } catch (FormatException) {
                // Setting None in the Click handler cancels the OK result given by the button, so
                // ShowDialog does not return. No message is shown and no box gets focus, so the
                // user must find the bad box alone.
                this.DialogResult = DialogResult.None;
            } catch (OverflowException) {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Closing is handled by the button's DialogResult of Cancel. Nothing is undone: only an OK
        /// that stopped at a box that did not parse has written to the zone, up to that box.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs when the form is first displayed and loads the zone chosen by setZoneIndex into the
        /// controls. Numbers are shown with ToString, and flags become check marks.
        /// </summary>
        private void FormVipProfileZoneEditor_Shown(object sender, EventArgs e) {
            this.txtZoneName.Text = this.profile.getZone(this.zoneIndex).m_wsProfileZoneName;
            this.txtFailIfDefectDiamGreaterThen.Text = this.profile.getZone(this.zoneIndex).m_dFailAnyParticleAreaGreaterThan.ToString();
            this.txtExcludeIfDefectDiamLessThen.Text = this.profile.getZone(this.zoneIndex).m_dIgnoreAnyParticleAreaLessThan.ToString();
            this.txtFailIfDefectsCountMoreThen.Text = this.profile.getZone(this.zoneIndex).m_dFailParticleCountGreaterThan.ToString();
            // Setting Checked raises CheckedChanged only when the value actually changes from the
            // default of unchecked.
            this.chkFailIfDefectDiamGreaterThen.Checked = this.profile.getZone(this.zoneIndex).m_nFailAnyParticleAreaGreaterThanEnabled != 0;
            this.chkExcludeIfDefectDiamLessThen.Checked = this.profile.getZone(this.zoneIndex).m_nIgnoreAnyParticleAreaLessThanEnabled != 0;
            this.chkFailIfDefectsCountMoreThen.Checked = this.profile.getZone(this.zoneIndex).m_nFailParticleCountGreaterThanEnabled != 0;
            this.txtFailIfScratchWidthIsGreaterThen.Text = this.profile.getZone(this.zoneIndex).m_dFailAnyScratchWidthGreaterThan.ToString();
            this.txtExcludeIfScratchWidthIsLessThen.Text = this.profile.getZone(this.zoneIndex).m_dIgnoreAnyScratchWidthLessThan.ToString();
            this.txtFailIfMoreThenScratches.Text = this.profile.getZone(this.zoneIndex).m_dFailScratchCountGreaterThan.ToString();
            this.chkFailIfScratchWidthIsGreaterThen.Checked = this.profile.getZone(this.zoneIndex).m_nFailAnyScratchWidthGreaterThanEnabled != 0;
            this.chkExcludeIfScratchWidthIsLessThen.Checked = this.profile.getZone(this.zoneIndex).m_nIgnoreAnyScratchWidthLessThanEnabled != 0;
            this.chkFailIfMoreThenScratches.Checked = this.profile.getZone(this.zoneIndex).m_nFailScratchCountGreaterThanEnabled != 0;
            // Needed because an unchecked flag raises no CheckedChanged event, since the check box
            // was already unchecked. Without these lines the box for a switched-off limit would
            // stay enabled.
            this.txtFailIfDefectDiamGreaterThen.Enabled = this.chkFailIfDefectDiamGreaterThen.Checked;
            this.txtExcludeIfDefectDiamLessThen.Enabled = this.chkExcludeIfDefectDiamLessThen.Checked;
            this.txtFailIfDefectsCountMoreThen.Enabled = this.chkFailIfDefectsCountMoreThen.Checked;
            this.txtFailIfScratchWidthIsGreaterThen.Enabled = this.chkFailIfScratchWidthIsGreaterThen.Checked;
            this.txtExcludeIfScratchWidthIsLessThen.Enabled = this.chkExcludeIfScratchWidthIsLessThen.Checked;
            this.txtFailIfMoreThenScratches.Enabled = this.chkFailIfMoreThenScratches.Checked;
        }

        /// <summary>
        /// Only the Enabled state changes and the text is kept. A disabled box is still parsed by
        /// OK, so it must hold a valid number.
        /// </summary>
        private void chkFailIfDefectDiamGreaterThen_CheckedChanged(object sender, EventArgs e) {
            if (this.chkFailIfDefectDiamGreaterThen.Checked) {
                this.txtFailIfDefectDiamGreaterThen.Enabled = true;
            } else {
                this.txtFailIfDefectDiamGreaterThen.Enabled = false;
            }
        }

        /// <summary>
        /// Same on/off coupling, for the defect-diameter exclude box.
        /// </summary>
        private void chkExcludeIfDefectDiamLessThen_CheckedChanged(object sender, EventArgs e) {
            if (this.chkExcludeIfDefectDiamLessThen.Checked) {
                this.txtExcludeIfDefectDiamLessThen.Enabled = true;
            } else {
                this.txtExcludeIfDefectDiamLessThen.Enabled = false;
            }
        }

        /// <summary>
        /// Same on/off coupling, for the defect-count box.
        /// </summary>
        private void chkFailIfDefectsCountMoreThen_CheckedChanged(object sender, EventArgs e) {
            if (this.chkFailIfDefectsCountMoreThen.Checked) {
                this.txtFailIfDefectsCountMoreThen.Enabled = true;
            } else {
                this.txtFailIfDefectsCountMoreThen.Enabled = false;
            }
        }

        /// <summary>
        /// Same on/off coupling, for the scratch-width fail box.
        /// </summary>
        private void chkFailIfScratchWidthIsGreaterThen_CheckedChanged(object sender, EventArgs e) {
            if (this.chkFailIfScratchWidthIsGreaterThen.Checked) {
                this.txtFailIfScratchWidthIsGreaterThen.Enabled = true;
            } else {
                this.txtFailIfScratchWidthIsGreaterThen.Enabled = false;
            }
        }

        /// <summary>
        /// Same on/off coupling, for the scratch-width exclude box.
        /// </summary>
        private void chkExcludeIfScratchWidthIsLessThen_CheckedChanged(object sender, EventArgs e) {
            if (this.chkExcludeIfScratchWidthIsLessThen.Checked) {
                this.txtExcludeIfScratchWidthIsLessThen.Enabled = true;
            } else {
                this.txtExcludeIfScratchWidthIsLessThen.Enabled = false;
            }
        }

        /// <summary>
        /// Same on/off coupling, for the scratch-count box.
        /// </summary>
        private void chkFailIfMoreThenScratches_CheckedChanged(object sender, EventArgs e) {
            if (this.chkFailIfMoreThenScratches.Checked) {
                this.txtFailIfMoreThenScratches.Enabled = true;
            } else {
                this.txtFailIfMoreThenScratches.Enabled = false;
            }
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets Form free the
        /// controls and the window handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places the controls and wires the KeyPress, CheckedChanged, Click and Shown
        /// handlers. AcceptButton makes Enter run btnOk_Click, and CancelButton makes Esc close
        /// with Cancel. Equal minimum and maximum sizes, together with a fixed dialog border, keep
        /// the window at 731 by 422.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfileThrsld));
            this.label1 = new System.Windows.Forms.Label();
            this.txtZoneName = new System.Windows.Forms.TextBox();
            this.txtFailIfDefectDiamGreaterThen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExcludeIfDefectDiamLessThen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFailIfDefectsCountMoreThen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFailIfScratchWidthIsGreaterThen = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtExcludeIfScratchWidthIsLessThen = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtFailIfMoreThenScratches = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkFailIfDefectDiamGreaterThen = new System.Windows.Forms.CheckBox();
            this.chkExcludeIfDefectDiamLessThen = new System.Windows.Forms.CheckBox();
            this.chkFailIfDefectsCountMoreThen = new System.Windows.Forms.CheckBox();
            this.chkFailIfScratchWidthIsGreaterThen = new System.Windows.Forms.CheckBox();
            this.chkExcludeIfScratchWidthIsLessThen = new System.Windows.Forms.CheckBox();
            this.chkFailIfMoreThenScratches = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zone Name";
            // 
            // txtZoneName
            // 
            this.txtZoneName.Location = new System.Drawing.Point(356, 39);
            this.txtZoneName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtZoneName.Name = "txtZoneName";
            this.txtZoneName.Size = new System.Drawing.Size(231, 22);
            this.txtZoneName.TabIndex = 1;
            // 
            // txtFailIfDefectDiamGreaterThen
            // 
            this.txtFailIfDefectDiamGreaterThen.Location = new System.Drawing.Point(356, 77);
            this.txtFailIfDefectDiamGreaterThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFailIfDefectDiamGreaterThen.Name = "txtFailIfDefectDiamGreaterThen";
            this.txtFailIfDefectDiamGreaterThen.Size = new System.Drawing.Size(231, 22);
            this.txtFailIfDefectDiamGreaterThen.TabIndex = 3;
            this.txtFailIfDefectDiamGreaterThen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFailIfDefectDiamGreaterThen_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fail if defect diameter is greater then (µm)";
            // 
            // txtExcludeIfDefectDiamLessThen
            // 
            this.txtExcludeIfDefectDiamLessThen.Location = new System.Drawing.Point(356, 115);
            this.txtExcludeIfDefectDiamLessThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtExcludeIfDefectDiamLessThen.Name = "txtExcludeIfDefectDiamLessThen";
            this.txtExcludeIfDefectDiamLessThen.Size = new System.Drawing.Size(231, 22);
            this.txtExcludeIfDefectDiamLessThen.TabIndex = 5;
            this.txtExcludeIfDefectDiamLessThen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExcludeIfDefectDiamLessThen_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 119);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(287, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Exclude if defect diameter is less then (µm)";
            // 
            // txtFailIfDefectsCountMoreThen
            // 
            this.txtFailIfDefectsCountMoreThen.Location = new System.Drawing.Point(356, 153);
            this.txtFailIfDefectsCountMoreThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFailIfDefectsCountMoreThen.Name = "txtFailIfDefectsCountMoreThen";
            this.txtFailIfDefectsCountMoreThen.Size = new System.Drawing.Size(231, 22);
            this.txtFailIfDefectsCountMoreThen.TabIndex = 7;
            this.txtFailIfDefectsCountMoreThen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFailIfDefectsCountMoreThen_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 157);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Fail if more then (defects)";
            // 
            // txtFailIfScratchWidthIsGreaterThen
            // 
            this.txtFailIfScratchWidthIsGreaterThen.Location = new System.Drawing.Point(356, 192);
            this.txtFailIfScratchWidthIsGreaterThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFailIfScratchWidthIsGreaterThen.Name = "txtFailIfScratchWidthIsGreaterThen";
            this.txtFailIfScratchWidthIsGreaterThen.Size = new System.Drawing.Size(231, 22);
            this.txtFailIfScratchWidthIsGreaterThen.TabIndex = 9;
            this.txtFailIfScratchWidthIsGreaterThen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFailIfScratchWidthIsGreaterThen_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 195);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(265, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Fail if scratch width is greater then (µm)";
            // 
            // txtExcludeIfScratchWidthIsLessThen
            // 
            this.txtExcludeIfScratchWidthIsLessThen.Location = new System.Drawing.Point(356, 230);
            this.txtExcludeIfScratchWidthIsLessThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtExcludeIfScratchWidthIsLessThen.Name = "txtExcludeIfScratchWidthIsLessThen";
            this.txtExcludeIfScratchWidthIsLessThen.Size = new System.Drawing.Size(231, 22);
            this.txtExcludeIfScratchWidthIsLessThen.TabIndex = 11;
            this.txtExcludeIfScratchWidthIsLessThen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExcludeIfScratchWidthIsLessThen_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(69, 233);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(273, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "Exclude if scratch width is less then (µm)";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(231, 345);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(377, 345);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtFailIfMoreThenScratches
            // 
            this.txtFailIfMoreThenScratches.Location = new System.Drawing.Point(356, 268);
            this.txtFailIfMoreThenScratches.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFailIfMoreThenScratches.Name = "txtFailIfMoreThenScratches";
            this.txtFailIfMoreThenScratches.Size = new System.Drawing.Size(231, 22);
            this.txtFailIfMoreThenScratches.TabIndex = 15;
            this.txtFailIfMoreThenScratches.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFailIfMoreThenScratches_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(151, 271);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(190, 15);
            this.label7.TabIndex = 14;
            this.label7.Text = "Fail if more then (scratches)";
            // 
            // chkFailIfDefectDiamGreaterThen
            // 
            this.chkFailIfDefectDiamGreaterThen.AutoSize = true;
            this.chkFailIfDefectDiamGreaterThen.Location = new System.Drawing.Point(597, 80);
            this.chkFailIfDefectDiamGreaterThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkFailIfDefectDiamGreaterThen.Name = "chkFailIfDefectDiamGreaterThen";
            this.chkFailIfDefectDiamGreaterThen.Size = new System.Drawing.Size(70, 19);
            this.chkFailIfDefectDiamGreaterThen.TabIndex = 16;
            this.chkFailIfDefectDiamGreaterThen.Text = "Enable";
            this.chkFailIfDefectDiamGreaterThen.UseVisualStyleBackColor = true;
            this.chkFailIfDefectDiamGreaterThen.CheckedChanged += new System.EventHandler(this.chkFailIfDefectDiamGreaterThen_CheckedChanged);
            // 
            // chkExcludeIfDefectDiamLessThen
            // 
            this.chkExcludeIfDefectDiamLessThen.AutoSize = true;
            this.chkExcludeIfDefectDiamLessThen.Location = new System.Drawing.Point(597, 118);
            this.chkExcludeIfDefectDiamLessThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkExcludeIfDefectDiamLessThen.Name = "chkExcludeIfDefectDiamLessThen";
            this.chkExcludeIfDefectDiamLessThen.Size = new System.Drawing.Size(70, 19);
            this.chkExcludeIfDefectDiamLessThen.TabIndex = 17;
            this.chkExcludeIfDefectDiamLessThen.Text = "Enable";
            this.chkExcludeIfDefectDiamLessThen.UseVisualStyleBackColor = true;
            this.chkExcludeIfDefectDiamLessThen.CheckedChanged += new System.EventHandler(this.chkExcludeIfDefectDiamLessThen_CheckedChanged);
            // 
            // chkFailIfDefectsCountMoreThen
            // 
            this.chkFailIfDefectsCountMoreThen.AutoSize = true;
            this.chkFailIfDefectsCountMoreThen.Location = new System.Drawing.Point(597, 156);
            this.chkFailIfDefectsCountMoreThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkFailIfDefectsCountMoreThen.Name = "chkFailIfDefectsCountMoreThen";
            this.chkFailIfDefectsCountMoreThen.Size = new System.Drawing.Size(70, 19);
            this.chkFailIfDefectsCountMoreThen.TabIndex = 18;
            this.chkFailIfDefectsCountMoreThen.Text = "Enable";
            this.chkFailIfDefectsCountMoreThen.UseVisualStyleBackColor = true;
            this.chkFailIfDefectsCountMoreThen.CheckedChanged += new System.EventHandler(this.chkFailIfDefectsCountMoreThen_CheckedChanged);
            // 
            // chkFailIfScratchWidthIsGreaterThen
            // 
            this.chkFailIfScratchWidthIsGreaterThen.AutoSize = true;
            this.chkFailIfScratchWidthIsGreaterThen.Location = new System.Drawing.Point(597, 194);
            this.chkFailIfScratchWidthIsGreaterThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkFailIfScratchWidthIsGreaterThen.Name = "chkFailIfScratchWidthIsGreaterThen";
            this.chkFailIfScratchWidthIsGreaterThen.Size = new System.Drawing.Size(70, 19);
            this.chkFailIfScratchWidthIsGreaterThen.TabIndex = 19;
            this.chkFailIfScratchWidthIsGreaterThen.Text = "Enable";
            this.chkFailIfScratchWidthIsGreaterThen.UseVisualStyleBackColor = true;
            this.chkFailIfScratchWidthIsGreaterThen.CheckedChanged += new System.EventHandler(this.chkFailIfScratchWidthIsGreaterThen_CheckedChanged);
            // 
            // chkExcludeIfScratchWidthIsLessThen
            // 
            this.chkExcludeIfScratchWidthIsLessThen.AutoSize = true;
            this.chkExcludeIfScratchWidthIsLessThen.Location = new System.Drawing.Point(597, 232);
            this.chkExcludeIfScratchWidthIsLessThen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkExcludeIfScratchWidthIsLessThen.Name = "chkExcludeIfScratchWidthIsLessThen";
            this.chkExcludeIfScratchWidthIsLessThen.Size = new System.Drawing.Size(70, 19);
            this.chkExcludeIfScratchWidthIsLessThen.TabIndex = 20;
            this.chkExcludeIfScratchWidthIsLessThen.Text = "Enable";
            this.chkExcludeIfScratchWidthIsLessThen.UseVisualStyleBackColor = true;
            this.chkExcludeIfScratchWidthIsLessThen.CheckedChanged += new System.EventHandler(this.chkExcludeIfScratchWidthIsLessThen_CheckedChanged);
            // 
            // chkFailIfMoreThenScratches
            // 
            this.chkFailIfMoreThenScratches.AutoSize = true;
            this.chkFailIfMoreThenScratches.Location = new System.Drawing.Point(597, 270);
            this.chkFailIfMoreThenScratches.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkFailIfMoreThenScratches.Name = "chkFailIfMoreThenScratches";
            this.chkFailIfMoreThenScratches.Size = new System.Drawing.Size(70, 19);
            this.chkFailIfMoreThenScratches.TabIndex = 21;
            this.chkFailIfMoreThenScratches.Text = "Enable";
            this.chkFailIfMoreThenScratches.UseVisualStyleBackColor = true;
            this.chkFailIfMoreThenScratches.CheckedChanged += new System.EventHandler(this.chkFailIfMoreThenScratches_CheckedChanged);
            // 
            // FormProfileThrsld
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(725, 392);
            this.Controls.Add(this.chkFailIfMoreThenScratches);
            this.Controls.Add(this.chkExcludeIfScratchWidthIsLessThen);
            this.Controls.Add(this.chkFailIfScratchWidthIsGreaterThen);
            this.Controls.Add(this.chkFailIfDefectsCountMoreThen);
            this.Controls.Add(this.chkExcludeIfDefectDiamLessThen);
            this.Controls.Add(this.chkFailIfDefectDiamGreaterThen);
            this.Controls.Add(this.txtFailIfMoreThenScratches);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtExcludeIfScratchWidthIsLessThen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFailIfScratchWidthIsGreaterThen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFailIfDefectsCountMoreThen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtExcludeIfDefectDiamLessThen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFailIfDefectDiamGreaterThen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtZoneName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(731, 422);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(731, 422);
            this.Name = "FormProfileThrsld";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MX900030A Connector Master (Zone Editor)";
            this.Shown += new System.EventHandler(this.FormVipProfileZoneEditor_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
