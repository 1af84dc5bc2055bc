namespace Plugin.EpsonFP90IIIRT.Admin
{
    partial class InjectingShopsForm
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
            this.tpRTShop = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tpRTShop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRTShop);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpRTShop
            // 
            this.tpRTShop.Name = "tpRTShop";
            this.tpRTShop.Text = "RT";
            // 
            // InjectingShopsForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 70);
            this.Controls.Add(this.tabControl1);
            this.Name = "InjectingShopsForm";
            this.Text = "InjectingShopsForm";
            this.tabControl1.ResumeLayout(false);
            this.tpRTShop.ResumeLayout(false);
            this.tpRTShop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRTShop;
    }
}
