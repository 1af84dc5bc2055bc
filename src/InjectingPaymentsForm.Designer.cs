namespace Plugin.EpsonFP90IIIRT.Admin
{
    partial class InjectingPaymentsForm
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
            this.tpRTPayment = new System.Windows.Forms.TabPage();
            this.lblRTPaymentType = new System.Windows.Forms.Label();
            this.cbRTPaymentType = new QUAVORIX.Admin.Components.DbComboBox();
            this.tabControl1.SuspendLayout();
            this.tpRTPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRTPayment);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpRTPayment
            // 
            this.tpRTPayment.Controls.Add(this.lblRTPaymentType);
            this.tpRTPayment.Controls.Add(this.cbRTPaymentType);
            this.tpRTPayment.Name = "tpRTPayment";
            this.tpRTPayment.Text = "RT";
            this.lblRTPaymentType.AutoSize = true;
            this.lblRTPaymentType.Location = new System.Drawing.Point(12, 15);
            this.lblRTPaymentType.Name = "lblRTPaymentType";
            this.lblRTPaymentType.Text = "RT payment type";
            this.cbRTPaymentType.Location = new System.Drawing.Point(200, 12);
            this.cbRTPaymentType.Name = "cbRTPaymentType";
            this.cbRTPaymentType.Size = new System.Drawing.Size(250, 21);
            this.cbRTPaymentType.AddItem(1, "Contanti");
            this.cbRTPaymentType.AddItem(2, "Pagamento elettronico");
            this.cbRTPaymentType.AddItem(3, "Non riscosso segue fattura");
            this.cbRTPaymentType.AddItem(4, "Sconto a pagare");
            // 
            // InjectingPaymentsForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 98);
            this.Controls.Add(this.tabControl1);
            this.Name = "InjectingPaymentsForm";
            this.Text = "InjectingPaymentsForm";
            this.tabControl1.ResumeLayout(false);
            this.tpRTPayment.ResumeLayout(false);
            this.tpRTPayment.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRTPayment;
        private System.Windows.Forms.Label lblRTPaymentType;
        private QUAVORIX.Admin.Components.DbComboBox cbRTPaymentType;
    }
}
