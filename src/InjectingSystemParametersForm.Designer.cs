namespace Plugin.EpsonFP90IIIRT.Admin
{
    partial class InjectingSystemParametersForm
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
            this.tpRT = new System.Windows.Forms.TabPage();
            this.tpFirmware = new System.Windows.Forms.TabPage();
            this.lblVatLab = new System.Windows.Forms.Label();
            this.edVatLab = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblFiscalCode = new System.Windows.Forms.Label();
            this.edFiscalCode = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblPaperSaving = new System.Windows.Forms.Label();
            this.cbPaperSaving = new QUAVORIX.Admin.Components.DbComboBox();
            this.lblSaleTypes = new System.Windows.Forms.Label();
            this.cbSaleTypes = new QUAVORIX.Admin.Components.DbComboBox();
            this.chkPrintingPayment = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.chkFinancialReportClosing = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.chkDoubleInvoice = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.chkEnableRTRounding = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.lblRTRoundingPaymentType = new System.Windows.Forms.Label();
            this.cbRTRoundingPaymentType = new QUAVORIX.Admin.Components.DbSearchComboBox();
            this.lblMaxVouchers = new System.Windows.Forms.Label();
            this.edMaxVouchers = new QUAVORIX.Admin.Components.DbTextEdit();
            this.chkAutomaticStorno = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.lblWizardPasswd = new System.Windows.Forms.Label();
            this.edWizardPasswd = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblWizardTimeout = new System.Windows.Forms.Label();
            this.edWizardTimeout = new QUAVORIX.Admin.Components.DbTextEdit();
            this.chkUpdateFirmware = new QUAVORIX.Admin.Components.DbCheckEdit();
            this.lblMOTFP81II = new System.Windows.Forms.Label();
            this.tbMOTFP81II = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblSIGFP81II = new System.Windows.Forms.Label();
            this.tbSIGFP81II = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblMOTFP81IIn = new System.Windows.Forms.Label();
            this.tbMOTFP81IIn = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblSIGFP81IIn = new System.Windows.Forms.Label();
            this.tbSIGFP81IIn = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblMOTFP90III = new System.Windows.Forms.Label();
            this.tbMOTFP90III = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblSIGFP90III = new System.Windows.Forms.Label();
            this.tbSIGFP90III = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblMOTFP90IIIn = new System.Windows.Forms.Label();
            this.tbMOTFP90IIIn = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblSIGFP90IIIn = new System.Windows.Forms.Label();
            this.tbSIGFP90IIIn = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblRTTimeoutUpd = new System.Windows.Forms.Label();
            this.RTTimeoutUpd = new QUAVORIX.Admin.Components.DbTimeEdit();
            this.lblRetryNum = new System.Windows.Forms.Label();
            this.tbRetryNum = new QUAVORIX.Admin.Components.DbTextEdit();
            this.lblOTPFirmware = new System.Windows.Forms.Label();
            this.tbOTPFirmware = new QUAVORIX.Admin.Components.DbTextEdit();
            this.tabControl1.SuspendLayout();
            this.tpRT.SuspendLayout();
            this.tpFirmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRT);
            this.tabControl1.Controls.Add(this.tpFirmware);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpRT
            // 
            this.tpRT.Controls.Add(this.lblVatLab);
            this.tpRT.Controls.Add(this.edVatLab);
            this.tpRT.Controls.Add(this.lblFiscalCode);
            this.tpRT.Controls.Add(this.edFiscalCode);
            this.tpRT.Controls.Add(this.lblPaperSaving);
            this.tpRT.Controls.Add(this.cbPaperSaving);
            this.tpRT.Controls.Add(this.lblSaleTypes);
            this.tpRT.Controls.Add(this.cbSaleTypes);
            this.tpRT.Controls.Add(this.chkPrintingPayment);
            this.tpRT.Controls.Add(this.chkFinancialReportClosing);
            this.tpRT.Controls.Add(this.chkDoubleInvoice);
            this.tpRT.Controls.Add(this.chkEnableRTRounding);
            this.tpRT.Controls.Add(this.lblRTRoundingPaymentType);
            this.tpRT.Controls.Add(this.cbRTRoundingPaymentType);
            this.tpRT.Controls.Add(this.lblMaxVouchers);
            this.tpRT.Controls.Add(this.edMaxVouchers);
            this.tpRT.Controls.Add(this.chkAutomaticStorno);
            this.tpRT.Controls.Add(this.lblWizardPasswd);
            this.tpRT.Controls.Add(this.edWizardPasswd);
            this.tpRT.Controls.Add(this.lblWizardTimeout);
            this.tpRT.Controls.Add(this.edWizardTimeout);
            this.tpRT.Name = "tpRT";
            this.tpRT.Text = "RT";
            this.lblVatLab.AutoSize = true;
            this.lblVatLab.Location = new System.Drawing.Point(12, 15);
            this.lblVatLab.Name = "lblVatLab";
            this.lblVatLab.Text = "VAT number";
            this.edVatLab.Location = new System.Drawing.Point(200, 12);
            this.edVatLab.Name = "edVatLab";
            this.edVatLab.Size = new System.Drawing.Size(250, 21);
            this.lblFiscalCode.AutoSize = true;
            this.lblFiscalCode.Location = new System.Drawing.Point(12, 43);
            this.lblFiscalCode.Name = "lblFiscalCode";
            this.lblFiscalCode.Text = "Fiscal code";
            this.edFiscalCode.Location = new System.Drawing.Point(200, 40);
            this.edFiscalCode.Name = "edFiscalCode";
            this.edFiscalCode.Size = new System.Drawing.Size(250, 21);
            this.lblPaperSaving.AutoSize = true;
            this.lblPaperSaving.Location = new System.Drawing.Point(12, 71);
            this.lblPaperSaving.Name = "lblPaperSaving";
            this.lblPaperSaving.Text = "Paper saving";
            this.cbPaperSaving.Location = new System.Drawing.Point(200, 68);
            this.cbPaperSaving.Name = "cbPaperSaving";
            this.cbPaperSaving.Size = new System.Drawing.Size(250, 21);
            this.cbPaperSaving.AddItem(0, "No");
            this.cbPaperSaving.AddItem(1, "Si");
            this.lblSaleTypes.AutoSize = true;
            this.lblSaleTypes.Location = new System.Drawing.Point(12, 99);
            this.lblSaleTypes.Name = "lblSaleTypes";
            this.lblSaleTypes.Text = "Default sale type";
            this.cbSaleTypes.Location = new System.Drawing.Point(200, 96);
            this.cbSaleTypes.Name = "cbSaleTypes";
            this.cbSaleTypes.Size = new System.Drawing.Size(250, 21);
            this.cbSaleTypes.AddItem(1, "Beni");
            this.cbSaleTypes.AddItem(2, "Servizi");
            this.chkPrintingPayment.Location = new System.Drawing.Point(12, 124);
            this.chkPrintingPayment.Name = "chkPrintingPayment";
            this.chkPrintingPayment.Size = new System.Drawing.Size(400, 21);
            this.chkPrintingPayment.Text = "Print the payments";
            this.chkFinancialReportClosing.Location = new System.Drawing.Point(12, 152);
            this.chkFinancialReportClosing.Name = "chkFinancialReportClosing";
            this.chkFinancialReportClosing.Size = new System.Drawing.Size(400, 21);
            this.chkFinancialReportClosing.Text = "Financial report on closing";
            this.chkDoubleInvoice.Location = new System.Drawing.Point(12, 180);
            this.chkDoubleInvoice.Name = "chkDoubleInvoice";
            this.chkDoubleInvoice.Size = new System.Drawing.Size(400, 21);
            this.chkDoubleInvoice.Text = "Double invoice";
            this.chkEnableRTRounding.Location = new System.Drawing.Point(12, 208);
            this.chkEnableRTRounding.Name = "chkEnableRTRounding";
            this.chkEnableRTRounding.Size = new System.Drawing.Size(400, 21);
            this.chkEnableRTRounding.Text = "Fiscal rounding";
            this.lblRTRoundingPaymentType.AutoSize = true;
            this.lblRTRoundingPaymentType.Location = new System.Drawing.Point(12, 239);
            this.lblRTRoundingPaymentType.Name = "lblRTRoundingPaymentType";
            this.lblRTRoundingPaymentType.Text = "Rounding payment";
            this.cbRTRoundingPaymentType.Location = new System.Drawing.Point(200, 236);
            this.cbRTRoundingPaymentType.Name = "cbRTRoundingPaymentType";
            this.cbRTRoundingPaymentType.Size = new System.Drawing.Size(250, 21);
            this.cbRTRoundingPaymentType.ComboFillSql = new string[] { "select id, code, description from payments order by code" };
            this.lblMaxVouchers.AutoSize = true;
            this.lblMaxVouchers.Location = new System.Drawing.Point(12, 267);
            this.lblMaxVouchers.Name = "lblMaxVouchers";
            this.lblMaxVouchers.Text = "Max vouchers";
            this.edMaxVouchers.Location = new System.Drawing.Point(200, 264);
            this.edMaxVouchers.Name = "edMaxVouchers";
            this.edMaxVouchers.Size = new System.Drawing.Size(250, 21);
            this.chkAutomaticStorno.Location = new System.Drawing.Point(12, 292);
            this.chkAutomaticStorno.Name = "chkAutomaticStorno";
            this.chkAutomaticStorno.Size = new System.Drawing.Size(400, 21);
            this.chkAutomaticStorno.Text = "Automatic storno";
            this.lblWizardPasswd.AutoSize = true;
            this.lblWizardPasswd.Location = new System.Drawing.Point(12, 323);
            this.lblWizardPasswd.Name = "lblWizardPasswd";
            this.lblWizardPasswd.Text = "Wizard password";
            this.edWizardPasswd.Location = new System.Drawing.Point(200, 320);
            this.edWizardPasswd.Name = "edWizardPasswd";
            this.edWizardPasswd.Size = new System.Drawing.Size(250, 21);
            this.lblWizardTimeout.AutoSize = true;
            this.lblWizardTimeout.Location = new System.Drawing.Point(12, 351);
            this.lblWizardTimeout.Name = "lblWizardTimeout";
            this.lblWizardTimeout.Text = "Wizard timeout";
            this.edWizardTimeout.Location = new System.Drawing.Point(200, 348);
            this.edWizardTimeout.Name = "edWizardTimeout";
            this.edWizardTimeout.Size = new System.Drawing.Size(250, 21);
            // 
            // tpFirmware
            // 
            this.tpFirmware.Controls.Add(this.chkUpdateFirmware);
            this.tpFirmware.Controls.Add(this.lblMOTFP81II);
            this.tpFirmware.Controls.Add(this.tbMOTFP81II);
            this.tpFirmware.Controls.Add(this.lblSIGFP81II);
            this.tpFirmware.Controls.Add(this.tbSIGFP81II);
            this.tpFirmware.Controls.Add(this.lblMOTFP81IIn);
            this.tpFirmware.Controls.Add(this.tbMOTFP81IIn);
            this.tpFirmware.Controls.Add(this.lblSIGFP81IIn);
            this.tpFirmware.Controls.Add(this.tbSIGFP81IIn);
            this.tpFirmware.Controls.Add(this.lblMOTFP90III);
            this.tpFirmware.Controls.Add(this.tbMOTFP90III);
            this.tpFirmware.Controls.Add(this.lblSIGFP90III);
            this.tpFirmware.Controls.Add(this.tbSIGFP90III);
            this.tpFirmware.Controls.Add(this.lblMOTFP90IIIn);
            this.tpFirmware.Controls.Add(this.tbMOTFP90IIIn);
            this.tpFirmware.Controls.Add(this.lblSIGFP90IIIn);
            this.tpFirmware.Controls.Add(this.tbSIGFP90IIIn);
            this.tpFirmware.Controls.Add(this.lblRTTimeoutUpd);
            this.tpFirmware.Controls.Add(this.RTTimeoutUpd);
            this.tpFirmware.Controls.Add(this.lblRetryNum);
            this.tpFirmware.Controls.Add(this.tbRetryNum);
            this.tpFirmware.Controls.Add(this.lblOTPFirmware);
            this.tpFirmware.Controls.Add(this.tbOTPFirmware);
            this.tpFirmware.Name = "tpFirmware";
            this.tpFirmware.Text = "Firmware";
            this.chkUpdateFirmware.Location = new System.Drawing.Point(12, 12);
            this.chkUpdateFirmware.Name = "chkUpdateFirmware";
            this.chkUpdateFirmware.Size = new System.Drawing.Size(400, 21);
            this.chkUpdateFirmware.Text = "Update the firmware";
            this.lblMOTFP81II.AutoSize = true;
            this.lblMOTFP81II.Location = new System.Drawing.Point(12, 43);
            this.lblMOTFP81II.Name = "lblMOTFP81II";
            this.lblMOTFP81II.Text = "FP81II MOT url";
            this.tbMOTFP81II.Location = new System.Drawing.Point(200, 40);
            this.tbMOTFP81II.Name = "tbMOTFP81II";
            this.tbMOTFP81II.Size = new System.Drawing.Size(250, 21);
            this.lblSIGFP81II.AutoSize = true;
            this.lblSIGFP81II.Location = new System.Drawing.Point(12, 71);
            this.lblSIGFP81II.Name = "lblSIGFP81II";
            this.lblSIGFP81II.Text = "FP81II SIG url";
            this.tbSIGFP81II.Location = new System.Drawing.Point(200, 68);
            this.tbSIGFP81II.Name = "tbSIGFP81II";
            this.tbSIGFP81II.Size = new System.Drawing.Size(250, 21);
            this.lblMOTFP81IIn.AutoSize = true;
            this.lblMOTFP81IIn.Location = new System.Drawing.Point(12, 99);
            this.lblMOTFP81IIn.Name = "lblMOTFP81IIn";
            this.lblMOTFP81IIn.Text = "FP81IIn MOT url";
            this.tbMOTFP81IIn.Location = new System.Drawing.Point(200, 96);
            this.tbMOTFP81IIn.Name = "tbMOTFP81IIn";
            this.tbMOTFP81IIn.Size = new System.Drawing.Size(250, 21);
            this.lblSIGFP81IIn.AutoSize = true;
            this.lblSIGFP81IIn.Location = new System.Drawing.Point(12, 127);
            this.lblSIGFP81IIn.Name = "lblSIGFP81IIn";
            this.lblSIGFP81IIn.Text = "FP81IIn SIG url";
            this.tbSIGFP81IIn.Location = new System.Drawing.Point(200, 124);
            this.tbSIGFP81IIn.Name = "tbSIGFP81IIn";
            this.tbSIGFP81IIn.Size = new System.Drawing.Size(250, 21);
            this.lblMOTFP90III.AutoSize = true;
            this.lblMOTFP90III.Location = new System.Drawing.Point(12, 155);
            this.lblMOTFP90III.Name = "lblMOTFP90III";
            this.lblMOTFP90III.Text = "FP90III MOT url";
            this.tbMOTFP90III.Location = new System.Drawing.Point(200, 152);
            this.tbMOTFP90III.Name = "tbMOTFP90III";
            this.tbMOTFP90III.Size = new System.Drawing.Size(250, 21);
            this.lblSIGFP90III.AutoSize = true;
            this.lblSIGFP90III.Location = new System.Drawing.Point(12, 183);
            this.lblSIGFP90III.Name = "lblSIGFP90III";
            this.lblSIGFP90III.Text = "FP90III SIG url";
            this.tbSIGFP90III.Location = new System.Drawing.Point(200, 180);
            this.tbSIGFP90III.Name = "tbSIGFP90III";
            this.tbSIGFP90III.Size = new System.Drawing.Size(250, 21);
            this.lblMOTFP90IIIn.AutoSize = true;
            this.lblMOTFP90IIIn.Location = new System.Drawing.Point(12, 211);
            this.lblMOTFP90IIIn.Name = "lblMOTFP90IIIn";
            this.lblMOTFP90IIIn.Text = "FP90IIIn MOT url";
            this.tbMOTFP90IIIn.Location = new System.Drawing.Point(200, 208);
            this.tbMOTFP90IIIn.Name = "tbMOTFP90IIIn";
            this.tbMOTFP90IIIn.Size = new System.Drawing.Size(250, 21);
            this.lblSIGFP90IIIn.AutoSize = true;
            this.lblSIGFP90IIIn.Location = new System.Drawing.Point(12, 239);
            this.lblSIGFP90IIIn.Name = "lblSIGFP90IIIn";
            this.lblSIGFP90IIIn.Text = "FP90IIIn SIG url";
            this.tbSIGFP90IIIn.Location = new System.Drawing.Point(200, 236);
            this.tbSIGFP90IIIn.Name = "tbSIGFP90IIIn";
            this.tbSIGFP90IIIn.Size = new System.Drawing.Size(250, 21);
            this.lblRTTimeoutUpd.AutoSize = true;
            this.lblRTTimeoutUpd.Location = new System.Drawing.Point(12, 267);
            this.lblRTTimeoutUpd.Name = "lblRTTimeoutUpd";
            this.lblRTTimeoutUpd.Text = "Update timeout";
            this.RTTimeoutUpd.Location = new System.Drawing.Point(200, 264);
            this.RTTimeoutUpd.Name = "RTTimeoutUpd";
            this.RTTimeoutUpd.Size = new System.Drawing.Size(250, 21);
            this.lblRetryNum.AutoSize = true;
            this.lblRetryNum.Location = new System.Drawing.Point(12, 295);
            this.lblRetryNum.Name = "lblRetryNum";
            this.lblRetryNum.Text = "Retries";
            this.tbRetryNum.Location = new System.Drawing.Point(200, 292);
            this.tbRetryNum.Name = "tbRetryNum";
            this.tbRetryNum.Size = new System.Drawing.Size(250, 21);
            this.lblOTPFirmware.AutoSize = true;
            this.lblOTPFirmware.Location = new System.Drawing.Point(12, 323);
            this.lblOTPFirmware.Name = "lblOTPFirmware";
            this.lblOTPFirmware.Text = "OTP firmware";
            this.tbOTPFirmware.Location = new System.Drawing.Point(200, 320);
            this.tbOTPFirmware.Name = "tbOTPFirmware";
            this.tbOTPFirmware.Size = new System.Drawing.Size(250, 21);
            // 
            // InjectingSystemParametersForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 434);
            this.Controls.Add(this.tabControl1);
            this.Name = "InjectingSystemParametersForm";
            this.Text = "InjectingSystemParametersForm";
            this.tabControl1.ResumeLayout(false);
            this.tpRT.ResumeLayout(false);
            this.tpRT.PerformLayout();
            this.tpFirmware.ResumeLayout(false);
            this.tpFirmware.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRT;
        private System.Windows.Forms.TabPage tpFirmware;
        private System.Windows.Forms.Label lblVatLab;
        private QUAVORIX.Admin.Components.DbTextEdit edVatLab;
        private System.Windows.Forms.Label lblFiscalCode;
        private QUAVORIX.Admin.Components.DbTextEdit edFiscalCode;
        private System.Windows.Forms.Label lblPaperSaving;
        private QUAVORIX.Admin.Components.DbComboBox cbPaperSaving;
        private System.Windows.Forms.Label lblSaleTypes;
        private QUAVORIX.Admin.Components.DbComboBox cbSaleTypes;
        private QUAVORIX.Admin.Components.DbCheckEdit chkPrintingPayment;
        private QUAVORIX.Admin.Components.DbCheckEdit chkFinancialReportClosing;
        private QUAVORIX.Admin.Components.DbCheckEdit chkDoubleInvoice;
        private QUAVORIX.Admin.Components.DbCheckEdit chkEnableRTRounding;
        private System.Windows.Forms.Label lblRTRoundingPaymentType;
        private QUAVORIX.Admin.Components.DbSearchComboBox cbRTRoundingPaymentType;
        private System.Windows.Forms.Label lblMaxVouchers;
        private QUAVORIX.Admin.Components.DbTextEdit edMaxVouchers;
        private QUAVORIX.Admin.Components.DbCheckEdit chkAutomaticStorno;
        private System.Windows.Forms.Label lblWizardPasswd;
        private QUAVORIX.Admin.Components.DbTextEdit edWizardPasswd;
        private System.Windows.Forms.Label lblWizardTimeout;
        private QUAVORIX.Admin.Components.DbTextEdit edWizardTimeout;
        private QUAVORIX.Admin.Components.DbCheckEdit chkUpdateFirmware;
        private System.Windows.Forms.Label lblMOTFP81II;
        private QUAVORIX.Admin.Components.DbTextEdit tbMOTFP81II;
        private System.Windows.Forms.Label lblSIGFP81II;
        private QUAVORIX.Admin.Components.DbTextEdit tbSIGFP81II;
        private System.Windows.Forms.Label lblMOTFP81IIn;
        private QUAVORIX.Admin.Components.DbTextEdit tbMOTFP81IIn;
        private System.Windows.Forms.Label lblSIGFP81IIn;
        private QUAVORIX.Admin.Components.DbTextEdit tbSIGFP81IIn;
        private System.Windows.Forms.Label lblMOTFP90III;
        private QUAVORIX.Admin.Components.DbTextEdit tbMOTFP90III;
        private System.Windows.Forms.Label lblSIGFP90III;
        private QUAVORIX.Admin.Components.DbTextEdit tbSIGFP90III;
        private System.Windows.Forms.Label lblMOTFP90IIIn;
        private QUAVORIX.Admin.Components.DbTextEdit tbMOTFP90IIIn;
        private System.Windows.Forms.Label lblSIGFP90IIIn;
        private QUAVORIX.Admin.Components.DbTextEdit tbSIGFP90IIIn;
        private System.Windows.Forms.Label lblRTTimeoutUpd;
        private QUAVORIX.Admin.Components.DbTimeEdit RTTimeoutUpd;
        private System.Windows.Forms.Label lblRetryNum;
        private QUAVORIX.Admin.Components.DbTextEdit tbRetryNum;
        private System.Windows.Forms.Label lblOTPFirmware;
        private QUAVORIX.Admin.Components.DbTextEdit tbOTPFirmware;
    }
}
