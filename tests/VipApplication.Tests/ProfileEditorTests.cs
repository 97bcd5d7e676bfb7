/*
 * Tests the diameter and threshold editors against profiles of plain rings built here. Each test
 * shows an editor non-modally and lets its Shown handler load the zones. It then sets controls
 * found by name, clicks OK or Cancel, and reads the profile's zones back; Dispose frees the last
 * dialog shown. The diameter sliders work in tenths of a micrometre, so an outer diameter of 25
 * appears as 250. The threshold tests use zone 1 as ShowThresholds sets it up, and its six boxes
 * and six checks line up with the fields that Limits and Flags read.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VipApplication.Tests
{
    public class ProfileEditorTests : IDisposable
    {
        /// <summary>
        /// Holds the dialog shown last; a test that shows a second dialog disposes the first
        /// itself.
        /// </summary>
        private Form dialog;

        public void Dispose()
        {
            dialog.Dispose();
        }

        private static Zone Ring(double inner, double outer)
        {
            // Only the diameters are set; the name stays null and every limit and flag stays 0.
            return new Zone { m_dInnerDiameter = inner, m_dOuterDiameter = outer };
        }

        private static Profile FourZones()
        {
            return new Profile(9, 125, Ring(0, 25), Ring(25, 120), Ring(120, 130), Ring(130, 250));
        }

        /// <summary>Shows the dialog as the caller does and lets its Shown handler load the zone.</summary>
        private void Show(Form form)
        {
            // The dialog is stored before it is shown, so Dispose can reach it. DoEvents lets the
            // Shown handler run before the test reads any control.
            dialog = form;
            dialog.Show();
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        [Fact]
        public void DiamShownLoadsOuterDiametersAndHidesMissingZones()
        {
            Show(new FormProfileDiam(FourZones()));
            // Each slider holds ten times its zone's outer diameter, and the label shows that
            // diameter in micrometres with one decimal.
            Assert.Equal(new[] { 250, 1200, 1300, 2500 }, new[] { Find<TrackBar>("trackBarA").Value,
                Find<TrackBar>("trackBarB").Value, Find<TrackBar>("trackBarC").Value, Find<TrackBar>("trackBarD").Value });
            Assert.Equal("120.0", Find<Label>("lblValB").Text);
            Assert.True(Find<TrackBar>("trackBarD").Visible);
            dialog.Dispose();

            // With only two zones, the sliders and labels for C and D are hidden.
            Show(new FormProfileDiam(new Profile(9, 125, Ring(0, 25), Ring(25, 120))));
            Assert.True(Find<TrackBar>("trackBarB").Visible);
            Assert.False(Find<TrackBar>("trackBarC").Visible);
            Assert.False(Find<Label>("lblValC").Visible);
            Assert.False(Find<TrackBar>("trackBarD").Visible);
        }

        [Fact]
        public void DiamOkWritesOuterAndNextInnerDiameters()
        {
            Profile profile = FourZones();
            Show(new FormProfileDiam(profile));
            Find<TrackBar>("trackBarD").Value = 2000;
            Find<TrackBar>("trackBarC").Value = 1500;
            Find<TrackBar>("trackBarB").Value = 1000;
            Find<TrackBar>("trackBarA").Value = 305;
            // OK writes each slider's value over 10 as its zone's outer diameter and as the next
            // zone's inner one. So A at 305 gives 30.5 for both, while zone 0's inner diameter
            // stays 0.
            Click("btnOk");

            Assert.Equal(new[] { 0, 30.5, 30.5, 100, 100, 150, 150, 200 }, new[] {
                profile.getZone(0).m_dInnerDiameter, profile.getZone(0).m_dOuterDiameter,
                profile.getZone(1).m_dInnerDiameter, profile.getZone(1).m_dOuterDiameter,
                profile.getZone(2).m_dInnerDiameter, profile.getZone(2).m_dOuterDiameter,
                profile.getZone(3).m_dInnerDiameter, profile.getZone(3).m_dOuterDiameter });
        }

        [Fact]
        public void DiamSlidersKeepZonesFromCrossing()
        {
            Show(new FormProfileDiam(FourZones()));

            // A, asked for 1190, stops at 1160, which is 40 below B's 1200. C stops at 2460, 40
            // below D's 2500. B, asked for 100, stops at 1160, the value A now holds.
            Find<TrackBar>("trackBarA").Value = 1190;
            Assert.Equal(1160, Find<TrackBar>("trackBarA").Value);
            Assert.Equal("116.0", Find<Label>("lblValA").Text);

            Find<TrackBar>("trackBarC").Value = 2490;
            Assert.Equal(2460, Find<TrackBar>("trackBarC").Value);
            Assert.Equal("246.0", Find<Label>("lblValC").Text);

            Find<TrackBar>("trackBarB").Value = 100;
            Assert.Equal(1160, Find<TrackBar>("trackBarB").Value);
        }

        [Fact]
        public void DiamCancelLeavesTheProfile()
        {
            Profile profile = FourZones();
            Show(new FormProfileDiam(profile));
            Find<TrackBar>("trackBarA").Value = 500;
            Click("btnCancel");

            // Cancel writes nothing back, so both sides of the A-B boundary keep 25.
            Assert.Equal(25, profile.getZone(0).m_dOuterDiameter);
            Assert.Equal(25, profile.getZone(1).m_dInnerDiameter);
        }

        /// <summary>
        /// Both arrays follow the field order of Limits and Flags.
        /// </summary>
        private static readonly string[] boxes = { "txtFailIfDefectDiamGreaterThen", "txtExcludeIfDefectDiamLessThen",
            "txtFailIfDefectsCountMoreThen", "txtFailIfScratchWidthIsGreaterThen", "txtExcludeIfScratchWidthIsLessThen",
            "txtFailIfMoreThenScratches" };
        private static readonly string[] checks = { "chkFailIfDefectDiamGreaterThen", "chkExcludeIfDefectDiamLessThen",
            "chkFailIfDefectsCountMoreThen", "chkFailIfScratchWidthIsGreaterThen", "chkExcludeIfScratchWidthIsLessThen",
            "chkFailIfMoreThenScratches" };

        /// <summary>Zone 1 is named B, with limits 5, 1, 3, 7, 2, 4, every other one enabled.</summary>
        private Profile ShowThresholds()
        {
            Profile profile = FourZones();
            Zone zone = profile.getZone(1);
            zone.m_wsProfileZoneName = "B";
            zone.m_dFailAnyParticleAreaGreaterThan = 5;
            zone.m_dIgnoreAnyParticleAreaLessThan = 1;
            zone.m_dFailParticleCountGreaterThan = 3;
            zone.m_dFailAnyScratchWidthGreaterThan = 7;
            zone.m_dIgnoreAnyScratchWidthLessThan = 2;
            zone.m_dFailScratchCountGreaterThan = 4;
            zone.m_nFailAnyParticleAreaGreaterThanEnabled = 1;
            zone.m_nFailParticleCountGreaterThanEnabled = 1;
            zone.m_nIgnoreAnyScratchWidthLessThanEnabled = 1;
            FormProfileThrsld form = new FormProfileThrsld(profile);
            // The zone index is set before Show, because the Shown handler loads the chosen zone.
            form.setZoneIndex(1);
            Show(form);
            return profile;
        }

        private static double[] Limits(Zone zone)
        {
            return new[] { zone.m_dFailAnyParticleAreaGreaterThan, zone.m_dIgnoreAnyParticleAreaLessThan,
                zone.m_dFailParticleCountGreaterThan, zone.m_dFailAnyScratchWidthGreaterThan,
                zone.m_dIgnoreAnyScratchWidthLessThan, zone.m_dFailScratchCountGreaterThan };
        }

        private static int[] Flags(Zone zone)
        {
            return new[] { zone.m_nFailAnyParticleAreaGreaterThanEnabled, zone.m_nIgnoreAnyParticleAreaLessThanEnabled,
                zone.m_nFailParticleCountGreaterThanEnabled, zone.m_nFailAnyScratchWidthGreaterThanEnabled,
                zone.m_nIgnoreAnyScratchWidthLessThanEnabled, zone.m_nFailScratchCountGreaterThanEnabled };
        }

        [Fact]
        public void ThrsldShownLoadsTheChosenZoneAndChecksEnableBoxes()
        {
            ShowThresholds();

            Assert.Equal("B", Find<TextBox>("txtZoneName").Text);
            Assert.Equal(new[] { "5", "1", "3", "7", "2", "4" }, Array.ConvertAll(boxes, b => Find<TextBox>(b).Text));
            // Each check mirrors its flag, and a box is enabled only while its check is ticked;
            // ticking and unticking then switch the box.
            Assert.Equal(new[] { true, false, true, false, true, false }, Array.ConvertAll(checks, c => Find<CheckBox>(c).Checked));
            Assert.Equal(new[] { true, false, true, false, true, false }, Array.ConvertAll(boxes, b => Find<TextBox>(b).Enabled));

            Find<CheckBox>(checks[1]).Checked = true;
            Find<CheckBox>(checks[0]).Checked = false;
            Assert.True(Find<TextBox>(boxes[1]).Enabled);
            Assert.False(Find<TextBox>(boxes[0]).Enabled);
        }

        [Fact]
        public void ThrsldOkWritesTheZoneAndStopsAtAnEmptyBox()
        {
            Profile profile = ShowThresholds();
            Find<TextBox>("txtZoneName").Text = "Cladding";
            for (int i = 0; i < boxes.Length; i++)
            {
                Find<TextBox>(boxes[i]).Text = (10 + i).ToString();
                Find<CheckBox>(checks[i]).Checked = i % 2 == 1;
            }
            // With every box filled, OK writes the name, the limits 10 to 15 and the flags from
            // the checks, which alternate 0 and 1.
            Click("btnOk");

            Assert.Equal("Cladding", profile.getZone(1).m_wsProfileZoneName);
            Assert.Equal(new double[] { 10, 11, 12, 13, 14, 15 }, Limits(profile.getZone(1)));
            Assert.Equal(new[] { 0, 1, 0, 1, 0, 1 }, Flags(profile.getZone(1)));
            dialog.Dispose();

            profile = ShowThresholds();
            Find<TextBox>(boxes[0]).Text = "9";
            Find<TextBox>(boxes[2]).Text = "";
            Find<TextBox>(boxes[3]).Text = "8";
            // With the third box empty, OK writes the first two limits, 9 and the unchanged 1, and
            // then stops. The fourth box's 8 is not written, so 7 remains, and the dialog's result
            // stays None.
            Click("btnOk");

            Assert.Equal(new double[] { 9, 1, 3, 7, 2, 4 }, Limits(profile.getZone(1)));
            Assert.Equal(DialogResult.None, dialog.DialogResult);
        }

        [Fact]
        public void ThrsldBoxesRefuseLetters()
        {
            ShowThresholds();
            // Reflection raises the protected OnKeyPress as a typed key would: 'x' is swallowed,
            // while '7' and backspace pass.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (string box in boxes)
            {
                foreach (char key in "x7\b")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(Find<TextBox>(box), new object[] { e });
                    Assert.Equal(key == 'x', e.Handled);
                }
            }
        }

        [Fact]
        public void ThrsldCancelWritesNothing()
        {
            Profile profile = ShowThresholds();
            Find<TextBox>("txtZoneName").Text = "X";
            Find<TextBox>(boxes[0]).Text = "99";
            Find<CheckBox>(checks[1]).Checked = true;
            // Cancel discards the typed name, the changed limit and the ticked check.
            Click("btnCancel");

            Assert.Equal("B", profile.getZone(1).m_wsProfileZoneName);
            Assert.Equal(new double[] { 5, 1, 3, 7, 2, 4 }, Limits(profile.getZone(1)));
            Assert.Equal(new[] { 1, 0, 1, 0, 1, 0 }, Flags(profile.getZone(1)));
        }
    }
}
