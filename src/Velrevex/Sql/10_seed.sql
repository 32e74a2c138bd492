-- The rows a first start needs: the company, one ordinary user (CRM), the kiosk user (KIOSK), each user's
-- customer row, the parameters the start reads, the kiosk's four languages with their short codes and its
-- Turkish texts. Each is added only when missing.
insert into sirket (id, kodu, adi, pasif, silinmis)
  select 1, 'OTEL', 'Velrevex Otel', false, false where not exists (select 1 from sirket where id = 1);
select setval(pg_get_serial_sequence('sirket', 'id'), (select max(id) from sirket));

insert into kullanici (kodu, adi, pasif, silinmis, sirketid)
  select 'CRM', 'CRM Kullanıcısı', false, false, 1 where not exists (select 1 from kullanici where kodu = 'CRM');
insert into kullanici (kodu, adi, pasif, silinmis, sirketid)
  select 'KIOSK', 'Kiosk', false, false, 1 where not exists (select 1 from kullanici where kodu = 'KIOSK');

-- A user's customer row (kullanici.musteriid) names the user where the code shows people (FrmATakipIzin).
with m as (insert into musteri (ad, soyadi, adsoyad, silinmis, sirketid)
  select 'CRM', 'Kullanıcısı', 'CRM Kullanıcısı', false, 1 where exists (select 1 from kullanici where kodu = 'CRM' and musteriid is null) returning id)
update kullanici set musteriid = m.id from m where kodu = 'CRM';
with m as (insert into musteri (ad, soyadi, adsoyad, silinmis, sirketid)
  select 'Kiosk', '', 'Kiosk', false, 1 where exists (select 1 from kullanici where kodu = 'KIOSK' and musteriid is null) returning id)
update kullanici set musteriid = m.id from m where kodu = 'KIOSK';

-- AryaGroup (2): minutes between the main form's checks of overdue operations.
insert into crmparam (tip, deger, silinmis, sirketid)
  select 2, '5', false, 1 where not exists (select 1 from crmparam where tip = 2);

-- The kiosk's languages: its login's flags find them by short code (FrmKioskLogin: tr, gb, de, ru).
insert into dil (kodu, adi, kisakod, pasif, silinmis, sirketid)
  select v.kodu, v.adi, v.kisakod, false, false, 1
  from (values ('TR', 'Türkçe', 'tr'), ('EN', 'English', 'gb'), ('DE', 'Deutsch', 'de'), ('RU', 'Русский', 'ru')) v (kodu, adi, kisakod)
  where not exists (select 1 from dil d where d.kisakod = v.kisakod);

-- The kiosk's Turkish texts (no screen enters them).
insert into crmgenelinfo (dilid, giris, cin, odano, baslangicsaati, bitissaati, genelinfolartanimsiz, girisbilgilerinikontroledin,
    girisekranipaxkontroluyarisi, lutfengrileiletisimegecin, lutfenodanumarasinigirin, lutfenkisisayisinibelirleyin,
    ucretsizhakkibittiuyarisi, rezervasyongununusecin, lutfenrestoransecin, restoranbulunamadi, lutfenrezervasyonsaatisecin,
    rezervasyonsaatibulunamadi, lutfenmasasecin, masabulunamadi, uygundegil, rezervasyoniptal, rezervasyonbasarili, silinmis, sirketid)
  select d.id, 'Giriş', 'Giriş Tarihi', 'Oda No', 'Başlangıç', 'Bitiş', 'Kiosk bilgileri tanımlı değil.',
    'Lütfen giriş bilgilerinizi kontrol edin.', 'Seçilen kişi sayısı odanızın kişi sayısından fazla.',
    'Lütfen Guest Relation ile iletişime geçiniz.', 'Lütfen oda numaranızı girin.', 'Lütfen kişi sayısını belirleyin.',
    'Ücretsiz rezervasyon hakkınız bitti.', 'Lütfen rezervasyon gününü seçin.', 'Lütfen restoran seçin.', 'Restoran bulunamadı.',
    'Lütfen rezervasyon saatini seçin.', 'Rezervasyon saati bulunamadı.', 'Lütfen masa seçin.', 'Masa bulunamadı.', 'Uygun Değil',
    'Rezervasyonunuz iptal edilsin mi?', 'Rezervasyonunuz alındı.', false, 1
  from dil d
  where d.kisakod = 'tr' and not d.silinmis
    and not exists (select 1 from crmgenelinfo c join dil x on x.id = c.dilid where x.kisakod = 'tr' and not c.silinmis)
  order by d.id limit 1;
