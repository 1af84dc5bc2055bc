namespace Plugin.EpsonFP90IIIRT.Admin
{
    partial class InjectingTransactionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpRTTransInfo = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tpRTTransInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRTTransInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpRTTransInfo
            // 
            this.tpRTTransInfo.Name = "tpRTTransInfo";
            this.tpRTTransInfo.Text = "RT";
            // 
            // InjectingTransactionsForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 70);
            this.Controls.Add(this.tabControl1);
            this.Name = "InjectingTransactionsForm";
            this.Text = "InjectingTransactionsForm";
            this.tabControl1.ResumeLayout(false);
            this.tpRTTransInfo.ResumeLayout(false);
            this.tpRTTransInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRTTransInfo;
    }
}
