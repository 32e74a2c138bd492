-- The rows a first start needs: the company, one ordinary user (CRM), the kiosk user (KIOSK), and the
-- parameters the start reads. Each is added only when missing.
insert into sirket (id, kodu, adi, pasif, silinmis)
  select 1, 'OTEL', 'Velrevex Otel', false, false where not exists (select 1 from sirket where id = 1);
select setval(pg_get_serial_sequence('sirket', 'id'), (select max(id) from sirket));

insert into kullanici (kodu, adi, pasif, silinmis, sirketid)
  select 'CRM', 'CRM Kullanıcısı', false, false, 1 where not exists (select 1 from kullanici where kodu = 'CRM');
insert into kullanici (kodu, adi, pasif, silinmis, sirketid)
  select 'KIOSK', 'Kiosk', false, false, 1 where not exists (select 1 from kullanici where kodu = 'KIOSK');

-- AryaGroup (2): minutes between the main form's checks of overdue operations.
insert into crmparam (tip, deger, silinmis, sirketid)
  select 2, '5', false, 1 where not exists (select 1 from crmparam where tip = 2);
