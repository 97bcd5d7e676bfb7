/*
 * Runs a small Windows Forms host around the inspection result window. Command-line arguments are
 * sorted into picture files and AREA:ZONE defects. The first picture gets the defects and is what
 * the Test buttons inspect, while the Report button renders every file. One four-zone profile is
 * shared by the diameter and threshold editors, which write into its zones, so each Edit call
 * prints the edited values. The report dialog is shown modally over the main window while a worker
 * thread renders the files.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VipApplication;
using VipCliLib;

namespace VipExample
{
    /// <summary>
    /// The library's example host: it plays the part of the inspection program's main window,
    /// which owns the result window and opens the editors and the report dialog.
    /// Usage: VipExample.exe IMAGE [IMAGE ...] [AREA:ZONE ...]
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Pixel density given to every picture loaded here, in Main and in the report worker
        /// alike.
        /// </summary>
        private const double PIXEL_DENSITY = 0.5;

        /// <summary>
        /// Windows Forms requires its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            List<string> files = new List<string>();
            List<string> defects = new List<string>();
            // Any argument containing a colon is a defect, so "2.5:CLADDING" goes to defects and
            // "face.png" to files, whatever order they come in.
            foreach (string arg in args)
            {
                (arg.Contains(":") ? defects : files).Add(arg);
            }
            // With no picture there is nothing to inspect, so the program prints the usage and
            // exits with status 1 before any window is made.
            if (files.Count == 0)
            {
                Console.Error.WriteLine("usage: VipExample.exe IMAGE [IMAGE ...] [AREA:ZONE ...]");
                Environment.Exit(1);
            }

            VipImageWrapper image = new VipImageWrapper(files[0], PIXEL_DENSITY);
            foreach (string defect in defects)
            {
                string[] parts = defect.Split(':');
                // The area is parsed with the invariant culture, so "2.5" reads the same under any
                // locale. The zone must spell an enum member exactly, such as CORE or CLADDING,
                // and a malformed argument throws here, before any window exists.
                image.AddDefect(double.Parse(parts[0], CultureInfo.InvariantCulture),
                    (VipNativeWrapper.Zone)Enum.Parse(typeof(VipNativeWrapper.Zone), parts[1]));
            }

            // The core is 9 µm and the cladding 125 µm, with rings A 0-25, B 25-120, C 120-130 and
            // D 130-250, each ring starting where the one inside it ends.
            Profile profile = new Profile(9, 125, NewZone("A", 0, 25), NewZone("B", 25, 120),
                NewZone("C", 120, 130), NewZone("D", 130, 250));

            Form main = new Form();
            main.Text = "VipExample";
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            main.Controls.Add(buttons);
            FormInspectionVIPInfo info = new FormInspectionVIPInfo();
            // The result window is shown owned by main, and only once main is on screen.
            main.Shown += (s, e) => info.Show(main);

            AddButton(buttons, "Test", () => info.ExecTest(image, false));
            // True selects the low-focus test, in which, as the tests check, core defects are left
            // out of the defect list.
            AddButton(buttons, "Low focus test", () => info.ExecTest(image, true));
            AddButton(buttons, "Clear", () => info.clearResult());
            AddButton(buttons, "Diameters", () => Edit(main, profile, new FormProfileDiam(profile)));
            for (int i = 0; i < profile.getZoneCount(); i++)
            {
                // Each lambda needs its own copy of the index. A for loop's variable is shared by
                // all iterations, so capturing i would give every button the final value 4, and
                // getZone would go out of range.
                int zone = i;
                AddButton(buttons, "Zone " + profile.getZone(i).m_wsProfileZoneName + " thresholds", () =>
                {
                    // A new editor is made for each click, because Edit disposes the one it is
                    // given.
                    FormProfileThrsld editor = new FormProfileThrsld(profile);
                    editor.setZoneIndex(zone);
                    Edit(main, profile, editor);
                });
            }
            AddButton(buttons, "Report", () => Report(main, files));

            Application.Run(main);
        }

        /// <summary>
        /// Every zone gets the same limits. Only the particle-area, particle-count and
        /// scratch-count fail limits are switched on; the other three flags keep the int default of
        /// 0.
        /// </summary>
        private static Zone NewZone(string name, double inner, double outer)
        {
            Zone zone = new Zone();
            zone.m_wsProfileZoneName = name;
            zone.m_dInnerDiameter = inner;
            zone.m_dOuterDiameter = outer;
            zone.m_dFailAnyParticleAreaGreaterThan = 5;
            zone.m_dIgnoreAnyParticleAreaLessThan = 1;
            zone.m_dFailParticleCountGreaterThan = 3;
            zone.m_dFailAnyScratchWidthGreaterThan = 3;
            zone.m_dIgnoreAnyScratchWidthLessThan = 1;
            zone.m_dFailScratchCountGreaterThan = 2;
            zone.m_nFailAnyParticleAreaGreaterThanEnabled = 1;
            zone.m_nFailParticleCountGreaterThanEnabled = 1;
            zone.m_nFailScratchCountGreaterThanEnabled = 1;
            return zone;
        }

        private static void AddButton(FlowLayoutPanel buttons, string text, Action click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
        }

        /// <summary>Shows an editor over the main window and prints the zones after OK.</summary>
        private static void Edit(Form main, Profile profile, Form editor)
        {
            // The editor is disposed on every path. The zones are printed only after OK, and by
            // then they already hold the edited values.
            using (editor)
            {
                if (editor.ShowDialog(main) != DialogResult.OK)
                {
                    return;
                }
            }
            for (int i = 0; i < profile.getZoneCount(); i++)
            {
                Zone z = profile.getZone(i);
                // Each limit is followed by its flag in parentheses, so zone A as NewZone builds
                // it prints "A: 0-25 um, particle area > 5 (1), < 1 (0), count > 3 (1), scratch
                // width > 3 (0), < 1 (0), count > 2 (1)".
                Console.WriteLine("{0}: {1}-{2} um, particle area > {3} ({4}), < {5} ({6}), count > {7} ({8}), "
                    + "scratch width > {9} ({10}), < {11} ({12}), count > {13} ({14})",
                    z.m_wsProfileZoneName, z.m_dInnerDiameter, z.m_dOuterDiameter,
                    z.m_dFailAnyParticleAreaGreaterThan, z.m_nFailAnyParticleAreaGreaterThanEnabled,
                    z.m_dIgnoreAnyParticleAreaLessThan, z.m_nIgnoreAnyParticleAreaLessThanEnabled,
                    z.m_dFailParticleCountGreaterThan, z.m_nFailParticleCountGreaterThanEnabled,
                    z.m_dFailAnyScratchWidthGreaterThan, z.m_nFailAnyScratchWidthGreaterThanEnabled,
                    z.m_dIgnoreAnyScratchWidthLessThan, z.m_nIgnoreAnyScratchWidthLessThanEnabled,
                    z.m_dFailScratchCountGreaterThan, z.m_nFailScratchCountGreaterThanEnabled);
            }
        }

        /// <summary>
        /// A worker thread loads and renders each picture, one step a file, and reports its
        /// progress to the dialog; a cancel stops it after the current file.
        /// </summary>
        private static void Report(Form main, List<string> files)
        {
            FormReportDialog report = new FormReportDialog();
            bool cancelled = false;
            // The worker checks this flag before each file, so the file being rendered still
            // finishes.
            report.PdfGenerateCancel += () => cancelled = true;
            Thread worker = new Thread(() =>
            {
                report.setProcessFileNumber(files.Count);
                for (int n = 0; n < files.Count && !cancelled; n++)
                {
                    string name = Path.GetFileName(files[n]);
                    report.setProcessFileName(name);
                    report.setProcessStatusString("Rendering " + name);
                    VipImageWrapper image = new VipImageWrapper(files[n], PIXEL_DENSITY);
                    byte[] surface = new byte[640 * 480 * 3];
                    image.RenderToSurface(ref surface, 640, 480, 0, 0, image.GetImageWidth(), image.GetImageHeight());
                    // The count rises after a file is done, so after the first of three files the
                    // dialog shows 1 of 3.
                    report.setProcessFileCount(n + 1);
                    report.setProcessStatusString("Rendered " + name);
                }
                // This is reached after the last file or after a cancel. As the dialog's tests
                // check, closeRequest disposes the dialog, which ends the ShowDialog call below.
                report.closeRequest();
            });
            // Starting on Shown means the dialog is on screen before the first progress call
            // arrives.
            report.Shown += (s, e) => worker.Start();
            report.ShowDialog(main);
            // closeRequest disposes the dialog instead of closing it, and Mono then leaves the
            // windows that the modal loop disabled as they were.
            main.Enabled = true;
        }
    }
}
