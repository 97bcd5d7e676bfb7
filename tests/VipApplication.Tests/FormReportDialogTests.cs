/*
 * Tests the report dialog, shown non-modally: its progress setters when called from another
 * thread, its cancel event, and its refusal to close except through closeRequest.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VipApplication.Tests
{
    public class FormReportDialogTests : IDisposable
    {
        private FormReportDialog dialog = new FormReportDialog();

        public FormReportDialogTests()
        {
            dialog.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }

        /// <summary>
        /// Makes the calls on a worker thread, as the report generator does, while this thread
        /// handles the dialog's messages.
        /// </summary>
        private static void FromWorker(ThreadStart calls)
        {
            // This thread keeps handling messages until the worker ends, so anything the dialog
            // hands to its own thread runs before the assertions.
            Thread worker = new Thread(calls);
            worker.Start();
            while (worker.IsAlive)
            {
                Application.DoEvents();
            }
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void WorkerProgressReachesTheDialog()
        {
            FromWorker(() =>
            {
                dialog.setProcessFileNumber(100);
                dialog.setProcessFileCount(12);
                dialog.setProcessFileName("face.png");
                dialog.setProcessStatusString("Rendering face.png");
            });

            // Both numbers are padded to four characters in the progress label.
            Assert.Equal("  12 /  100", Find<Label>("lblProcessCount").Text);
            Assert.Equal(100, Find<ProgressBar>("progressBar").Maximum);
            Assert.Equal(12, Find<ProgressBar>("progressBar").Value);
            Assert.Equal("face.png", Find<Label>("lblProcessFileName").Text);
            Assert.Equal("Rendering face.png", Find<Label>("lblStatus").Text);
        }

        [Fact]
        public void CancelIsRaisedOnce()
        {
            int raised = 0;
            dialog.PdfGenerateCancel += () => raised++;

            // The second click raises nothing more, because the first disables the button.
            Find<Button>("btnCancel").PerformClick();
            Find<Button>("btnCancel").PerformClick();

            Assert.Equal(1, raised);
            Assert.False(Find<Button>("btnCancel").Enabled);
        }

        [Fact]
        public void OnlyCloseRequestClosesTheDialog()
        {
            // Close alone leaves the dialog on screen; only closeRequest, made from a worker,
            // disposes it.
            dialog.Close();
            Application.DoEvents();
            Assert.True(dialog.Visible);

            FromWorker(dialog.closeRequest);
            Assert.True(dialog.IsDisposed);
        }
    }
}
