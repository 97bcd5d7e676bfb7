/*
 * Shows the progress of a file-by-file job that runs on another thread, with a Cancel button that
 * raises PdfGenerateCancel. Each public setter stores its argument in a field, then uses Invoke to
 * run a parameterless delegate on the UI thread that copies the field into a label or the progress
 * bar. Invoke waits for the UI thread, so a setter returns only after the display is updated; it
 * also needs the form's handle, so setters must not be called before the form is shown. The user
 * cannot close the dialog; closeRequest removes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace VipApplication
{
    public class FormReportDialog : Form
    {
        /// <summary>
        /// Total number of files, set by setProcessFileNumber and used as the progress bar maximum.
        /// </summary>
        private int fileCount;
        /// <summary>
        /// Files processed so far, set by setProcessFileCount and used as the progress bar value.
        /// </summary>
        private int processCount;
        private string fileNameString = "";
        private string statusStr = "";

        public FormReportDialog()
        {
            InitializeComponent();
        }

        public event PdfGenerateCancelHandler PdfGenerateCancel;
        public delegate void PdfGenerateCancelHandler();

        private delegate void CloseRequest();
        private delegate void ChangeFileName();
        private delegate void ChangeFileNumber();
        private delegate void ChangeFileCount();
        private delegate void ChangeStatusStr();


        /// <summary>
        /// Disables itself after raising the event so a second click can't send another cancel
        /// request; the dialog stays open until closeRequest is called.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            PdfGenerateCancel();

            this.btnCancel.Enabled = false;
        }

        public void closeRequest()
        {
            // Dispose runs on the UI thread, which owns the form's window.
            this.Invoke(new CloseRequest(this.Dispose));
        }

        private void FormReportDialog_Shown(object sender, EventArgs e)
        {
            setProcessFileCount(0);
            setProcessFileName("");
        }

        public void setProcessFileName(string fileName)
        {
            fileNameString = fileName;

            this.Invoke(new ChangeFileName(changeFileName));
        }

        public void setProcessFileNumber(int number)
        {
            fileCount = number;

            this.Invoke(new ChangeFileNumber(changeFileNumber));
        }

        public void setProcessFileCount(int count)
        {
            processCount = count;

            this.Invoke(new ChangeFileCount(changeFileCount));
        }

        public void setProcessStatusString(string status)
        {
            statusStr = status;

            this.Invoke(new ChangeStatusStr(changeStatusStr));
        }

        private void changeFileName()
        {
            lblProcessFileName.Text = fileNameString;
        }

        /// <summary>
        /// Resets the bar to 0 when the total changes. Call this before setProcessFileCount,
        /// because ProgressBar.Value outside 0..Maximum throws. Example: a total of 12 with 3
        /// processed shows "   3 /   12".
        /// </summary>
        private void changeFileNumber()
        {
            lblProcessCount.Text = string.Format("{0,4} / {1,4}", processCount, fileCount);

            progressBar.Maximum = fileCount;
            progressBar.Value = 0;
        }

        private void changeFileCount()
        {
            lblProcessCount.Text = string.Format("{0,4} / {1,4}", processCount, fileCount);

            progressBar.Value = processCount;

        }
        private void changeStatusStr()
        {
            lblStatus.Text = statusStr;
        }

        private void FormReportDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FormReportDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks only closes started by the user, such as Alt+F4.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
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

        private void InitializeComponent()
        {
            this.lblProcessCount = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblProcessFileName = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblProcessCount
            // 
            this.lblProcessCount.AutoSize = true;
            this.lblProcessCount.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProcessCount.Location = new System.Drawing.Point(199, 17);
            this.lblProcessCount.Name = "lblProcessCount";
            this.lblProcessCount.Size = new System.Drawing.Size(72, 15);
            this.lblProcessCount.TabIndex = 0;
            this.lblProcessCount.Text = " xxx / xxx";
            this.lblProcessCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(175, 139);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(40, 104);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(392, 23);
            this.progressBar.TabIndex = 2;
            // 
            // lblProcessFileName
            // 
            this.lblProcessFileName.AutoEllipsis = true;
            this.lblProcessFileName.Location = new System.Drawing.Point(40, 68);
            this.lblProcessFileName.Name = "lblProcessFileName";
            this.lblProcessFileName.Size = new System.Drawing.Size(392, 24);
            this.lblProcessFileName.TabIndex = 3;
            this.lblProcessFileName.Text = "file name";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(40, 44);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(137, 12);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "                                 ";
            // 
            // FormReportDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(471, 180);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblProcessCount);
            this.Controls.Add(this.lblProcessFileName);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "MX900030A Connector Master";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportDialog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormReportDialog_FormClosed);
            this.Shown += new System.EventHandler(this.FormReportDialog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblProcessCount;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblProcessFileName;
        private System.Windows.Forms.Label lblStatus;
    }
}
