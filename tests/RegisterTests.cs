/*
 * Checks what registering the plug-in adds to the host: its entry among the deactivable plug-ins,
 * its key codes, and the tab pages and named controls it builds on each host form.
 */
using System.Linq;
using System.Windows.Forms;
using Plugin.EpsonFP90IIIRT.Admin;
using QUAVORIX.Admin;
using Xunit;

namespace Tests
{
    public class RegisterTests : HostTest
    {
        [Fact]
        public void RegisterListsThePluginAndItsKeys()
        {
            Assert.True(Admin.DeactivablePlugins.ContainsKey("FP90RT"));
            // DefineKeyboard starts an empty list and raises OnKeyboardDefined on the manager the
            // plug-in registered with, so codes 2721 to 2723 are expected to be added by its
            // handler.
            var codes = PluginManager.DefineKeyboard().Select(key => key.Code).ToList();
            Assert.Contains(2721, codes);
            Assert.Contains(2722, codes);
            Assert.Contains(2723, codes);
        }

        [Fact]
        public void EachFormHoldsThePluginPagesAndControls()
        {
            // These forms are created with new and never shown, so the plug-in's pages and
            // controls are expected to exist as soon as each form is constructed.
            var expected = new (FormBase form, string[] pages, string[] controls)[]
            {
                (new VatsForm(), new[] { "tpRTVat" }, new[] { "cbRtVatDescr", "edRTdate", "cbSaleType", "teRTAtecoCode", "chkSndVat" }),
                (new ShopsForm(), new[] { "tpRTShop" }, new string[0]),
                (new TillsForm(), new[] { "tpRTTill" }, new string[0]),
                (new PaymentsForm(), new[] { "tpRTPayment" }, new[] { "cbRTPaymentType" }),
                (new TransactionsForm(), new[] { "tpRTTransInfo" }, new string[0]),
                (new SystemParametersForm(), new[] { "tpRT", "tpFirmware" }, new[] { "edVatLab", "edFiscalCode", "cbPaperSaving",
                    "cbSaleTypes", "chkPrintingPayment", "chkFinancialReportClosing", "chkDoubleInvoice", "chkEnableRTRounding",
                    "cbRTRoundingPaymentType", "edMaxVouchers", "chkAutomaticStorno", "edWizardPasswd", "edWizardTimeout",
                    "chkUpdateFirmware", "tbMOTFP81II", "tbSIGFP81II", "tbMOTFP81IIn", "tbSIGFP81IIn", "tbMOTFP90III",
                    "tbSIGFP90III", "tbMOTFP90IIIn", "tbSIGFP90IIIn", "RTTimeoutUpd", "tbRetryNum", "tbOTPFirmware" }),
            };
            foreach (var (form, pages, controls) in expected)
            {
                // Pages are matched by Name inside the control named tabControl. Controls are
                // looked up by name through the plug-in's non-generic lookup.
                var tabControl = Find<TabControl>(form, "tabControl");
                foreach (string page in pages)
                    Assert.Contains(page, tabControl.TabPages.Cast<TabPage>().Select(p => p.Name));
                foreach (string control in controls)
                    Assert.NotNull(FiscalPrinterEpsonFP90IIIAdmin.LookForControl(form, control));
                // These forms bypass Open, so each one is disposed here rather than by
                // HostTest.Dispose.
                form.Dispose();
            }
        }
    }
}
