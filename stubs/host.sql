-- Stand-in of the host program's own tables that the plug-in reads, with a little sample data.
create table system_parameters (id serial primary key, country integer not null default 380,
    pay_difference_article_id integer, pay_round_factor numeric);
create table sysparam_rounded_payments (id serial primary key, system_parameters_id integer not null, payment_id integer);
create table vats (id serial primary key, description text, vat_percent numeric not null default 0);
create table shops (id serial primary key, description text, vat_number text);
create table tills (id serial primary key, description text);
create table payments (id serial primary key, code integer, description text, payment_type integer not null default 0,
    payment_use_mode integer not null default 0, comment_required integer not null default 0,
    ask_signature integer not null default 0, causal_required integer not null default 0);
create table articles (id serial primary key, description text, vat1_id integer);
create table transactions (id serial primary key, description text);

insert into system_parameters (country) values (380);
insert into vats (description, vat_percent) values ('IVA 22%', 22), ('IVA 10%', 10), ('Esente', 0);
insert into shops (description) values ('Negozio');
insert into tills (description) values ('Cassa 1');
insert into payments (code, description, payment_type) values (1, 'Contanti', 0), (2, 'Carta', 2), (3, 'Sconto a pagare', 6);
insert into articles (description, vat1_id) values ('Arrotondamento', 3);
insert into transactions (description) values ('Scontrino 1');
