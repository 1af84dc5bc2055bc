/*
 * Drives the RT settings on the system parameters form, and the VAT number check on the shops
 * form, through load, save and refusal. Most tests start from OpenValid, which fills VAT number,
 * fiscal code and sale type so that a save passes. They then change one field at a time, so each
 * refusal message ties to one bad value. SQL confirms that a refused save leaves rt_setup and
 * sysparam_rounded_payments unwritten.
 */
using System.Data;
using System.Windows.Forms;
using QUAVORIX.Admin;
using QUAVORIX.Admin.Components;
using Xunit;

namespace Tests
{
    public class SystemParametersTests : HostTest
    {
        /// <summary>
        /// A VAT number and fiscal code the save accepts. The Italy tests alter one character of
        /// either to get a refusal.
        /// </summary>
        private const string VatNumber = "IT12345678903";
        private const string FiscalCode = "RSSMRA80A01H501U";

        /// <summary>The RT settings that pass every check without fiscal rounding.</summary>
        private SystemParametersForm OpenValid()
        {
            var form = Open<SystemParametersForm>();
            Find<DbTextEdit>(form, "edVatLab").Text = VatNumber;
            Find<DbTextEdit>(form, "edFiscalCode").Text = FiscalCode;
            Find<DbComboBox>(form, "cbSaleTypes").DbValue = 1;
            return form;
        }

        /// <summary>
        /// The detail grid is bound to a DataTable, so rows added to that table are what the save
        /// treats as rounded payments.
        /// </summary>
        private static DataTable RoundedPayments(Control form) => (DataTable)Find<DataGridView>(form, "detailGrid").DataSource;

        private static void AddRoundedPayment(Control form, int paymentId)
        {
            // NewRow takes the table's columns, but the row counts only after Rows.Add. payment_id
            // is the only value set.
            DataRow row = RoundedPayments(form).NewRow();
            row["payment_id"] = paymentId;
            RoundedPayments(form).Rows.Add(row);
        }

        [Fact]
        public void LoadFillsTheRtControlsFromRtSetup()
        {
            // chkFinancialReportClosing is not set by this update yet is expected checked, so it
            // reflects rt_setup as the scripts create it.
            Sql("insert into rt_payments_config values (1, 3, 4); update rt_setup set rt_vat_lab = 'IT12345678903', rt_paper_saving = 1, "
                + "rt_sale_types = 2, rt_enable_double_invoice = 0, rt_timeout_upd = 90, rt_rounding_payment_id = 3, rt_fp90III_mot_url = 'http://fw/mot'");
            var form = Open<SystemParametersForm>();
            Assert.Equal(VatNumber, Find<DbTextEdit>(form, "edVatLab").Text);
            Assert.Equal(1, Find<DbComboBox>(form, "cbPaperSaving").DbValue);
            Assert.Equal(2, Find<DbComboBox>(form, "cbSaleTypes").DbValue);
            Assert.False(Find<DbCheckEdit>(form, "chkDoubleInvoice").Checked);
            Assert.True(Find<DbCheckEdit>(form, "chkFinancialReportClosing").Checked);
            Assert.Equal(90, Find<DbTimeEdit>(form, "RTTimeoutUpd").DbValue);
            Assert.Equal("http://fw/mot", Find<DbTextEdit>(form, "tbMOTFP90III").Text);
            var rounding = Find<DbSearchComboBox>(form, "cbRTRoundingPaymentType");
            // The rounding combo is expected to list three items and select 3, the stored
            // rt_rounding_payment_id.
            Assert.Equal(3, rounding.Items.Count);
            Assert.Equal(3, rounding.DbValue);
        }

        [Fact]
        public void SaveWritesTheRtSettingsAndTheDefaultSaleType()
        {
            // One rt_vats row at 22 percent and one at 0 show that saving writes the default sale
            // type 1 to the non-zero row and leaves the 0 percent row null.
            Sql("insert into rt_vats (id, vat_percent, dep) values (1, 22, 1), (2, 0, 2)");
            var form = OpenValid();
            Find<DbCheckEdit>(form, "chkAutomaticStorno").Checked = true;
            Find<DbTextEdit>(form, "edMaxVouchers").Text = "5";
            Find<DbTextEdit>(form, "tbOTPFirmware").Text = "12345678";
            Find<DbTimeEdit>(form, "RTTimeoutUpd").DbValue = 120;
            Click(form, "btnSave");
            // No message means every check passed. The SQL then confirms each typed field in a
            // single row.
            Assert.Null(QUAVORIXMessageBox.LastText);
            Assert.Equal(1L, Scalar("select count(*) from rt_setup where rt_vat_lab = 'IT12345678903' and rt_sale_types = 1 "
                + "and rt_automatic_storno = 1 and rt_max_vouchers = 5 and rt_otp_firmware = '12345678' and rt_timeout_upd = 120"));
            Assert.Equal(1, Scalar("select rt_sale_types from rt_vats where id = 1"));
            Assert.Equal(System.DBNull.Value, Scalar("select rt_sale_types from rt_vats where id = 2"));

            // With a config row, rounded payment 1, article 1, factor 0.050 and rounding payment
            // type 3 all present, the second save is accepted.
            Sql("insert into rt_payments_config values (1, 3, 4)");
            Find<DbCheckEdit>(form, "chkEnableRTRounding").Checked = true;
            AddRoundedPayment(form, 1);
            Find<DbTextEdit>(form, "ed_pay_difference_article_id").Text = "1";
            Find<DbTextEdit>(form, "ed_pay_round_factor").Text = "0.050";
            Find<DbSearchComboBox>(form, "cbRTRoundingPaymentType").DbValue = 3;
            Click(form, "btnSave");
            Assert.Null(QUAVORIXMessageBox.LastText);
            Assert.Equal(3, Scalar("select rt_rounding_payment_id from rt_setup where rt_enable_fiscal_rounding = 1"));
            Assert.Equal(1, Scalar("select payment_id from sysparam_rounded_payments"));

            // A second form reads back what was saved, so the round trip goes through the database
            // and not through the first form's controls.
            var reopened = Open<SystemParametersForm>();
            Assert.Equal(FiscalCode, Find<DbTextEdit>(reopened, "edFiscalCode").Text);
            Assert.True(Find<DbCheckEdit>(reopened, "chkAutomaticStorno").Checked);
            Assert.Equal(120, Find<DbTimeEdit>(reopened, "RTTimeoutUpd").DbValue);
            Assert.Equal(3, Find<DbSearchComboBox>(reopened, "cbRTRoundingPaymentType").DbValue);
        }

        [Fact]
        public void SaveRefusesAShortOtpANegativeVoucherCountAndNoSaleType()
        {
            var form = OpenValid();
            // Each bad value is undone before the next one is set, so each save carries one
            // problem: 7 OTP digits, then -1 vouchers, then no sale type.
            Find<DbTextEdit>(form, "tbOTPFirmware").Text = "1234567";
            AssertRefused(form, "OTP Fimware Lenght 7");
            Find<DbTextEdit>(form, "tbOTPFirmware").Text = "";
            Find<DbTextEdit>(form, "edMaxVouchers").Text = "-1";
            AssertRefused(form, "Max number of vouchers");
            Find<DbTextEdit>(form, "edMaxVouchers").Text = "";
            Find<DbComboBox>(form, "cbSaleTypes").DbValue = null;
            AssertRefused(form, "Please define rt_sale_types");
            // rt_vat_lab still null shows that none of the refused saves wrote rt_setup.
            Assert.Equal(System.DBNull.Value, Scalar("select rt_vat_lab from rt_setup"));
        }

        [Fact]
        public void SaveInItalyRefusesAWrongFiscalCodeOrVatNumber()
        {
            var form = OpenValid();
            // Changing only the last character of the fiscal code is enough for a refusal. The
            // refusal text checked is the same as for a wrong VAT number.
            Find<DbTextEdit>(form, "edFiscalCode").Text = "RSSMRA80A01H501V";
            AssertRefused(form, "La partita IVA");
            Find<DbTextEdit>(form, "edFiscalCode").Text = FiscalCode;
            Find<DbTextEdit>(form, "edVatLab").Text = "IT12345678901";
            AssertRefused(form, "La partita IVA");
            // A one-digit VAT number is refused just as a wrong final digit is.
            Find<DbTextEdit>(form, "edVatLab").Text = "1";
            AssertRefused(form, "La partita IVA");
            Assert.Equal(System.DBNull.Value, Scalar("select rt_vat_lab from rt_setup"));
        }

        [Fact]
        public void FiscalRoundingIsRefusedUntilItsWholeSetupIsThere()
        {
            Sql("insert into rt_payments_config values (1, 3, 4); insert into articles (id, description, vat1_id) values (2, 'Spese', 1)");
            var form = OpenValid();
            var article = Find<DbTextEdit>(form, "ed_pay_difference_article_id");
            var factor = Find<DbTextEdit>(form, "ed_pay_round_factor");
            // Each refusal is cleared before the next save, so the test also pins the order of the
            // rounding checks: payment count, cash payment, article, factor, article VAT, rounding
            // payment type, then the count again.
            Find<DbCheckEdit>(form, "chkEnableRTRounding").Checked = true;
            AssertRefused(form, "there are 0 payment");
            AddRoundedPayment(form, 2);
            AssertRefused(form, "there is not payment cash");
            // Payment 1 passes the check that payment 2 failed.
            RoundedPayments(form).Rows[0]["payment_id"] = 1;
            AssertRefused(form, "there is not PAY_DIFFERENCE_ARTICLE");
            article.Text = "1";
            factor.Text = "0.010";
            // A factor of 0.010 is refused, while 0.050 passes.
            AssertRefused(form, "PAY_ROUND_FACTOR");
            factor.Text = "0.050";
            // Article 2 was inserted with vat1_id 1 and is refused because its VAT is not 0.
            // Article 1 passes this check.
            article.Text = "2";
            AssertRefused(form, "vat of PAY_DIFFERENCE_ARTICLE is not 0");
            article.Text = "1";
            Find<DbSearchComboBox>(form, "cbRTRoundingPaymentType").DbValue = 2;
            AssertRefused(form, "Selezionare un pagamento");
            Find<DbSearchComboBox>(form, "cbRTRoundingPaymentType").DbValue = 3;
            // A second rounded payment brings the count to 2, which the count check refuses just
            // as it refused 0.
            AddRoundedPayment(form, 2);
            AssertRefused(form, "there are 2 payment");
            // Neither table is written by any of the refused saves.
            Assert.Equal(0L, Scalar("select count(*) from sysparam_rounded_payments"));
            Assert.Equal(System.DBNull.Value, Scalar("select rt_enable_fiscal_rounding from rt_setup"));
        }

        [Fact]
        public void SavingAShopInItalyChecksItsVatNumber()
        {
            // The shops form runs the same VAT number check on edCustVat and saves the value once
            // it passes.
            var form = Open<ShopsForm>();
            var vatNumber = Find<DbTextEdit>(form, "edCustVat");
            vatNumber.Text = "IT12345678901";
            AssertRefused(form, "La partita IVA");
            vatNumber.Text = "1";
            AssertRefused(form, "La partita IVA");
            Assert.Equal(System.DBNull.Value, Scalar("select vat_number from shops"));
            vatNumber.Text = VatNumber;
            // Cleared because the two refusals left text behind and the next assertion expects
            // none.
            QUAVORIXMessageBox.LastText = null;
            Click(form, "btnSave");
            Assert.Null(QUAVORIXMessageBox.LastText);
            Assert.Equal(VatNumber, Scalar("select vat_number from shops"));
        }
    }
}
