/*
 * Checks the RT fields the plug-in adds to the VAT form and how saving keeps vats.rt_vat_id and
 * rt_vats in step. The tests cover showing a linked row and creating a row in a free department or
 * linking an equivalent one. They also cover refusing an alphanumeric ATECO code or an unknown
 * zero-rate description, and deleting an rt_vats row once no vat uses it.
 */
using System;
using QUAVORIX.Admin;
using QUAVORIX.Admin.Components;
using Xunit;

namespace Tests
{
    public class VatsTests : HostTest
    {
        /// <summary>
        /// Fixed date typed by TypeRt, so assertions can compare both edRTdate and the stored
        /// rt_date with it.
        /// </summary>
        private static readonly DateTime RtDate = new DateTime(2026, 3, 1);

        /// <summary>Types the RT fields on the plug-in's tab.</summary>
        private static void TypeRt(VatsForm form, string description, object saleType, string ateco, bool send)
        {
            // cbRtVatDescr is found as a plain ComboBox, so its Text is set directly.
            Find<System.Windows.Forms.ComboBox>(form, "cbRtVatDescr").Text = description;
            Find<DbDateEdit>(form, "edRTdate").DbValue = RtDate;
            Find<DbComboBox>(form, "cbSaleType").DbValue = saleType;
            Find<DbTextEdit>(form, "teRTAtecoCode").Text = ateco;
            Find<DbCheckEdit>(form, "chkSndVat").Checked = send;
        }

        private static void NewVat(VatsForm form, string description, string percent)
        {
            Click(form, "btnNew");
            Find<DbTextEdit>(form, "ed_description").Text = description;
            Find<DbTextEdit>(form, "ed_vat_percent").Text = percent;
        }

        [Fact]
        public void LoadShowsTheDefaultSaleType()
        {
            Sql("update rt_setup set rt_sale_types = 2");
            Assert.Equal(2, Find<DbComboBox>(Open<VatsForm>(), "cbSaleType").DbValue);
        }

        [Fact]
        public void SelectionShowsTheLinkedRegisterRowAndClearsForAnUnlinkedOne()
        {
            // Vat 1 is linked to rt_vats row 7, and grid row 0 is expected to show that row's
            // values. Vat 2 in grid row 1 has no link, so every RT field is expected to clear.
            Sql("insert into rt_vats values (7, 22, 1, '22%', '2026-03-01', 2, '4711', 1); update vats set rt_vat_id = 7 where id = 1");
            var form = Open<VatsForm>();
            SelectRow(form, 0);
            Assert.Equal("22%", Find<System.Windows.Forms.ComboBox>(form, "cbRtVatDescr").Text);
            Assert.Equal(RtDate, Find<DbDateEdit>(form, "edRTdate").DbValue);
            Assert.Equal(2, Find<DbComboBox>(form, "cbSaleType").DbValue);
            Assert.Equal("4711", Find<DbTextEdit>(form, "teRTAtecoCode").Text);
            Assert.True(Find<DbCheckEdit>(form, "chkSndVat").Checked);

            SelectRow(form, 1);
            Assert.Equal("", Find<System.Windows.Forms.ComboBox>(form, "cbRtVatDescr").Text);
            Assert.Equal(DBNull.Value, Find<DbDateEdit>(form, "edRTdate").DbValue);
            Assert.Equal(DBNull.Value, Find<DbComboBox>(form, "cbSaleType").DbValue);
            Assert.Equal("", Find<DbTextEdit>(form, "teRTAtecoCode").Text);
            Assert.False(Find<DbCheckEdit>(form, "chkSndVat").Checked);
        }

        [Fact]
        public void NewVatCreatesARegisterRowInTheFirstFreeDepartmentThenLinksAnEquivalentOne()
        {
            // Departments 1 to 9 are taken by 10 percent rows. With those taken, the new 5 percent
            // row is expected in department 15.
            for (int dep = 1; dep <= 9; dep++)
                Sql($"insert into rt_vats (id, vat_percent, dep, rt_sale_types, rt_snd_vat) values ({100 + dep}, 10, {dep}, 1, 1)");
            Sql("update rt_setup set rt_sale_types = 2");
            var form = Open<VatsForm>();
            NewVat(form, "IVA 5%", "5");
            // The sale type is left DBNull, so the saved row is expected to take 2 from rt_setup.
            TypeRt(form, "", DBNull.Value, "", true);
            Click(form, "btnSave");

            object rtVatId = Scalar("select rt_vat_id from vats where description = 'IVA 5%'");
            Assert.Equal(15, Scalar($"select dep from rt_vats where id = {rtVatId} and vat_percent = 5 and rt_sale_types = 2 and rt_date = '2026-03-01' and rt_snd_vat = 1"));

            Sql("delete from rt_vats where id = 101"); // linking too needs a free department
            // The second 5 percent vat, with the same sale type, date and send flag, is expected
            // to reuse the first row. Nine rows were inserted, one was added and row 101 was
            // deleted, which leaves 9, so no row was added here.
            NewVat(form, "IVA 5% bis", "5");
            TypeRt(form, "", 2, "", true);
            Click(form, "btnSave");
            Assert.Equal(rtVatId, Scalar("select rt_vat_id from vats where description = 'IVA 5% bis'"));
            Assert.Equal(9L, Scalar("select count(*) from rt_vats"));
        }

        [Fact]
        public void NewVatWithAnAlphanumericAtecoCodeIsNotLinked()
        {
            var form = Open<VatsForm>();
            NewVat(form, "IVA 5%", "5");
            TypeRt(form, "", 1, "47A1", true);
            Click(form, "btnSave");
            // Click is used here rather than AssertRefused, because LastText is still null from
            // the constructor, so the exact text can be compared.
            Assert.Equal("ATECO code non puo' essere alfanumerico", QUAVORIXMessageBox.LastText);
            // The vat row is expected with a null rt_vat_id, and no rt_vats row is created.
            Assert.Equal(DBNull.Value, Scalar("select rt_vat_id from vats where description = 'IVA 5%'"));
            Assert.Equal(0L, Scalar("select count(*) from rt_vats"));
        }

        [Fact]
        public void SavingAVatWritesItsRegisterRowOrCreatesOne()
        {
            Sql("insert into rt_vats values (7, 22, 1, '22%', null, 1, null, 1); update vats set rt_vat_id = 7 where id = 1");
            var form = Open<VatsForm>();
            // Saving the linked vat updates rt_vats row 7 in place with the typed date, sale type
            // and ATECO code.
            TypeRt(form, "22%", 2, "4711", true);
            Click(form, "btnSave");
            Assert.Equal(1L, Scalar("select count(*) from rt_vats where id = 7 and rt_date = '2026-03-01' and rt_sale_types = 2 and rt_ateco_code = '4711'"));

            SelectRow(form, 1);
            // Vat 2 has no link, so saving creates a row. With department 1 held by row 7, the new
            // row is expected in department 2 with the vat's 10 percent.
            TypeRt(form, "", 1, "", true);
            Click(form, "btnSave");
            object rtVatId = Scalar("select rt_vat_id from vats where id = 2");
            Assert.Equal(2, Scalar($"select dep from rt_vats where id = {rtVatId} and vat_percent = 10"));
        }

        [Fact]
        public void SavingAZeroVatLinksTheRegisterRowOfTheTypedDescription()
        {
            Sql("insert into rt_vats values (9, 0, 4, 'N4', null, 1, null, 1)");
            var form = Open<VatsForm>();
            SelectRow(form, 2);
            // For this 0 percent vat, the typed description N4 selects the existing rt_vats row 9
            // instead of creating a row.
            TypeRt(form, "N4", 1, "", true);
            Click(form, "btnSave");
            Assert.Equal(9, Scalar("select rt_vat_id from vats where id = 3"));
        }

        [Fact]
        public void SavingAZeroVatWithAnUnknownDescriptionIsRefused()
        {
            var form = Open<VatsForm>();
            SelectRow(form, 2);
            Find<DbTextEdit>(form, "ed_description").Text = "Esente art. 10";
            TypeRt(form, "N9", 1, "", true);
            // No rt_vats row has the description N9, so the save is refused. The description typed
            // into the vat is not written either.
            AssertRefused(form, "Check in RT_VATS vat_description 'N9'");
            Assert.Equal("Esente", Scalar("select description from vats where id = 3"));
        }

        [Fact]
        public void DeletingALinkedVatDeletesItsRegisterRowOnceNoOtherVatSharesIt()
        {
            Sql("insert into rt_vats values (7, 22, 1, '22%', null, 1, null, 1); update vats set rt_vat_id = 7 where id in (1, 2)");
            var form = Open<VatsForm>();
            SelectRow(form, 0);
            // Vats 1 and 2 share row 7, so deleting vat 1 keeps that row. Vat 2 then sits in grid
            // row 0, and deleting it removes row 7.
            Click(form, "btnDelete");
            Assert.Equal(0L, Scalar("select count(*) from vats where id = 1"));
            Assert.Equal(1L, Scalar("select count(*) from rt_vats"));
            SelectRow(form, 0);
            Click(form, "btnDelete");
            Assert.Equal(0L, Scalar("select count(*) from vats where id = 2"));
            Assert.Equal(0L, Scalar("select count(*) from rt_vats"));
        }
    }
}
