namespace Plugin.EpsonFP90IIIRT.Admin
{
    partial class InjectingVatsForm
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
            this.tpRTVat = new System.Windows.Forms.TabPage();
            this.lblRtVatDescr = new System.Windows.Forms.Label();
            this.cbRtVatDescr = new System.Windows.Forms.ComboBox();
            this.lblRTdate = new System.Windows.Forms.Label();
            this.edRTdate = new QUAVORIX.Admin.Components.DbDateEdit();
            this.lblSaleType = new System.Windows.Forms.Label();
            this.cbSaleType = new QUAVORIX.Admin.Components.DbComboBox();
            this.lblRTAtecoCode = new System.Windows.Forms.Label();
            this.teRTAtecoCode = new QUAVORIX.Admin.Components.DbTextEdit();
            this.chkSndVat = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.tabControl1.SuspendLayout();
            this.tpRTVat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRTVat);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpRTVat
            // 
            this.tpRTVat.Controls.Add(this.lblRtVatDescr);
            this.tpRTVat.Controls.Add(this.cbRtVatDescr);
            this.tpRTVat.Controls.Add(this.lblRTdate);
            this.tpRTVat.Controls.Add(this.edRTdate);
            this.tpRTVat.Controls.Add(this.lblSaleType);
            this.tpRTVat.Controls.Add(this.cbSaleType);
            this.tpRTVat.Controls.Add(this.lblRTAtecoCode);
            this.tpRTVat.Controls.Add(this.teRTAtecoCode);
            this.tpRTVat.Controls.Add(this.chkSndVat);
            this.tpRTVat.Name = "tpRTVat";
            this.tpRTVat.Text = "RT";
            this.lblRtVatDescr.AutoSize = true;
            this.lblRtVatDescr.Location = new System.Drawing.Point(12, 15);
            this.lblRtVatDescr.Name = "lblRtVatDescr";
            this.lblRtVatDescr.Text = "RT VAT description";
            this.cbRtVatDescr.Location = new System.Drawing.Point(200, 12);
            this.cbRtVatDescr.Name = "cbRtVatDescr";
            this.cbRtVatDescr.Size = new System.Drawing.Size(250, 21);
            this.lblRTdate.AutoSize = true;
            this.lblRTdate.Location = new System.Drawing.Point(12, 43);
            this.lblRTdate.Name = "lblRTdate";
            this.lblRTdate.Text = "RT date";
            this.edRTdate.Location = new System.Drawing.Point(200, 40);
            this.edRTdate.Name = "edRTdate";
            this.edRTdate.Size = new System.Drawing.Size(250, 21);
            this.lblSaleType.AutoSize = true;
            this.lblSaleType.Location = new System.Drawing.Point(12, 71);
            this.lblSaleType.Name = "lblSaleType";
            this.lblSaleType.Text = "Sale type";
            this.cbSaleType.Location = new System.Drawing.Point(200, 68);
            this.cbSaleType.Name = "cbSaleType";
            this.cbSaleType.Size = new System.Drawing.Size(250, 21);
            this.cbSaleType.AddItem(1, "Beni");
            this.cbSaleType.AddItem(2, "Servizi");
            this.lblRTAtecoCode.AutoSize = true;
            this.lblRTAtecoCode.Location = new System.Drawing.Point(12, 99);
            this.lblRTAtecoCode.Name = "lblRTAtecoCode";
            this.lblRTAtecoCode.Text = "ATECO code";
            this.teRTAtecoCode.Location = new System.Drawing.Point(200, 96);
            this.teRTAtecoCode.Name = "teRTAtecoCode";
            this.teRTAtecoCode.Size = new System.Drawing.Size(250, 21);
            this.chkSndVat.Location = new System.Drawing.Point(12, 124);
            this.chkSndVat.Name = "chkSndVat";
            this.chkSndVat.Size = new System.Drawing.Size(400, 21);
            this.chkSndVat.Text = "Send VAT to the RT";
            // 
            // InjectingVatsForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 210);
            this.Controls.Add(this.tabControl1);
            this.Name = "InjectingVatsForm";
            this.Text = "InjectingVatsForm";
            this.tabControl1.ResumeLayout(false);
            this.tpRTVat.ResumeLayout(false);
            this.tpRTVat.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRTVat;
        private System.Windows.Forms.Label lblRtVatDescr;
        private System.Windows.Forms.ComboBox cbRtVatDescr;
        private System.Windows.Forms.Label lblRTdate;
        private QUAVORIX.Admin.Components.DbDateEdit edRTdate;
        private System.Windows.Forms.Label lblSaleType;
        private QUAVORIX.Admin.Components.DbComboBox cbSaleType;
        private System.Windows.Forms.Label lblRTAtecoCode;
        private QUAVORIX.Admin.Components.DbTextEdit teRTAtecoCode;
        private QUAVORIX.Admin.Components.DbCheckEdit chkSndVat;
    }
}
