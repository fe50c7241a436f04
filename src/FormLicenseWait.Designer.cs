namespace TsuQuest
{
    partial class FormLicenseWait
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWait
            // 
            this.labelWait.Location = new System.Drawing.Point(12, 20);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(260, 20);
            this.labelWait.Text = "ライセンスを確認しています...";
            // 
            // FormLicenseWait
            // 
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.labelWait);
            this.Name = "FormLicenseWait";
            this.Text = "ライセンス確認";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelWait;
    }
}
