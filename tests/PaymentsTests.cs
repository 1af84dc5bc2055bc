/*
 * Checks the RT payment type combo the plug-in adds to the payments form: what a selected row
 * shows and enables, what saving writes to rt_payments_config, and a combination that saving
 * refuses.
 */
using System;
using QUAVORIX.Admin;
using QUAVORIX.Admin.Components;
using Xunit;

namespace Tests
{
    public class PaymentsTests : HostTest
    {
        [Fact]
        public void SelectionShowsTheRtPaymentTypeAndDisablesItForSomePaymentTypes()
        {
            // The inserted config row holds 4 for the payment in grid row 1. Grid row 0 is the one
            // expected to show no type and a disabled combo once payment_type is set to 1.
            Sql("insert into rt_payments_config values (1, 2, 4); update payments set payment_type = 1 where id = 1");
            var form = Open<PaymentsForm>();
            var rtType = Find<DbComboBox>(form, "cbRTPaymentType");
            SelectRow(form, 1);
            Assert.Equal(4, rtType.DbValue);
            Assert.True(rtType.Enabled);
            SelectRow(form, 0);
            Assert.Equal(DBNull.Value, rtType.DbValue);
            Assert.False(rtType.Enabled);
        }

        [Fact]
        public void SavingWritesTheChosenRtPaymentType()
        {
            var form = Open<PaymentsForm>();
            var rtType = Find<DbComboBox>(form, "cbRTPaymentType");
            SelectRow(form, 1);
            rtType.DbValue = 2;
            Click(form, "btnSave");
            // Saving twice on one row must update its config row in place, so the final count of 2
            // covers payments 2 and 4 and no duplicate.
            rtType.DbValue = 1;
            Click(form, "btnSave");
            Assert.Equal(1, Scalar("select rt_payment_type from rt_payments_config where payment_id = 2"));

            Click(form, "btnNew");
            Find<DbTextEdit>(form, "ed_code").Text = "4";
            rtType.DbValue = 2;
            Click(form, "btnSave");
            Assert.Equal(2, Scalar("select rt_payment_type from rt_payments_config where payment_id = 4"));

            Click(form, "btnNew");
            Find<DbTextEdit>(form, "ed_code").Text = "5";
            // A new payment saved with no RT type adds no config row, so the count stays at 2.
            // count(*) comes back as a long, hence 2L.
            Click(form, "btnSave");
            Assert.Equal(2L, Scalar("select count(*) from rt_payments_config"));
        }

        [Fact]
        public void NotCollectedIsRefusedUnlessTypeSevenOrUseModeTwo()
        {
            var form = Open<PaymentsForm>();
            SelectRow(form, 1);
            Find<DbComboBox>(form, "cbRTPaymentType").DbValue = 3;
            // Type 3 is refused before anything is written, so the table is still empty. Setting
            // use mode 2 on the same row then lets the same type save.
            AssertRefused(form, "non riscosso segue fattura");
            Assert.Equal(0L, Scalar("select count(*) from rt_payments_config"));

            Find<DbTextEdit>(form, "ed_payment_use_mode").Text = "2";
            Click(form, "btnSave");
            Assert.Equal(3, Scalar("select rt_payment_type from rt_payments_config where payment_id = 2"));
        }
    }
}
