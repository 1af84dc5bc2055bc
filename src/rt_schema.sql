-- The plug-in's own tables, loaded after the host's.
create table rt_vats (id integer primary key, vat_percent numeric, dep integer, vat_description text, rt_date date,
    rt_sale_types integer, rt_ateco_code text, rt_snd_vat integer);
create sequence rt_vats_id_seq;
create table rt_payments_config (id integer primary key, payment_id integer, rt_payment_type integer);
create sequence rt_payments_config_id_seq;
create table rt_setup (id integer primary key, rt_vat_lab text, rt_fiscal_code text, rt_paper_saving integer,
    rt_enable_printing_payment integer, rt_financial_report_on_closing integer default 1,
    rt_enable_double_invoice integer default 1, rt_retry_upd integer, rt_num_retry_upd integer, rt_sale_types integer,
    rt_enable_fiscal_rounding integer, rt_fp81II_mot_url text, rt_fp81II_sig_url text, rt_fp81IIn_mot_url text,
    rt_fp81IIn_sig_url text, rt_fp90III_mot_url text, rt_fp90III_sig_url text, rt_fp90IIIn_mot_url text,
    rt_fp90IIIn_sig_url text, rt_timeout_upd integer, rt_rounding_payment_id integer, rt_otp_firmware text,
    rt_max_vouchers integer, rt_automatic_storno integer, rt_wizard_passwd text, rt_wizard_timeout text);
insert into rt_setup (id) values (1);
alter table vats add column rt_vat_id integer;
