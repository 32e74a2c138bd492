-- Guest-relations views: the lists of FrmCrmHrk (viewhrk*) read with SQL text, and the guest lists read as
-- entities (historymusteriview, aidmusteriview). Each is dropped and made again at every start, so a changed
-- column list needs no migration. "referans" is the hotel (onbreferans id) of the record's room: the room's,
-- else its location's, else the CRM room's; the own-reference filter of FrmCrmHrk joins onbreferans on it.

-- Surveys, one row each.
drop view if exists viewhrkanket;
create view viewhrkanket as
select a.id,
       coalesce(o.onbreferansid, ok.onbreferansid, co.onbreferansid) as referans,
       a.ankettemaid as temid,
       a.no,
       a.formno,
       t.adi as temaadi,
       a.giristarihi::date as giristarihi,
       a.giriszaman,
       m.ad as misafirad,
       m.soyadi as misafirsoyad,
       o.adi as odaadi,
       co.adi as crmodaadi,
       co.misafiradsoyad as crmodamisafir,
       k.adi as kullaniciadi,
       a.silinmis
from anket a
left join ankettema t on t.id = a.ankettemaid
left join musteri m on m.id = a.musteriid
left join oda o on o.id = a.odaid
left join odakonum ok on ok.id = o.odakonumid
left join crmoda co on co.id = a.crmodaid
left join kullanici k on k.id = a.izciid;

-- MGB lines, one row per line with its record (canaid); csil/cssil are the record's and the line's deleted
-- flags (no "silinmis" column here). biltar, the date the list filters on, falls back to the line's entry
-- time and then to the record's date.
drop view if exists viewhrkmgb;
create view viewhrkmgb as
select s.id,
       coalesce(o.onbreferansid, ok.onbreferansid, co.onbreferansid) as referans,
       a.id as canaid,
       a.kayittarih::date as anakayit,
       m.ad as mstrad,
       m.soyadi as mstrsoyad,
       o.adi as odaadi,
       coalesce(co.kodu, co.adi) as crmodakodu,
       co.misafiradsoyad as crmodaadi,
       kay.adi as kaynakadi,
       d.adi as depadi,
       bt.adi as biladi,
       case s.onem when 1 then 'Düşük' when 2 then 'Orta' when 3 then 'Yüksek' end as onemadi,
       s.kayittarih::date as siragirtar,
       s.kayittarih::time as siragirzam,
       s.aciklama as bilacik,
       coalesce(s.bildirimtarih, s.kayittarih, a.kayittarih)::date as biltar,
       coalesce(s.bildirimtarih, s.kayittarih)::time as bilzam,
       s.geridonusaciklama as gacik,
       s.geridonustarih::date as gtar,
       s.geridonustarih::time as gzam,
       s.sonucaciklama as sac,
       s.sonuctarih::date as star,
       s.sonuctarih::time as szam,
       case s.durum when 1 then 'Açık' when 2 then 'İşlemde' when 3 then 'Kapandı' end as dadi,
       s.durumtarih::date as dtarih,
       s.durumtarih::time as dzam,
       coalesce(ks.adi, ka.adi) as klncads,
       a.silinmis as csil,
       s.silinmis as cssil
from crmyorumsira s
join crmyorumana a on a.id = s.crmyorumanaid
left join musteri m on m.id = a.musteriid
left join oda o on o.id = a.odaid
left join odakonum ok on ok.id = o.odakonumid
left join crmoda co on co.id = a.crmodaid
left join crmyorumkaynak kay on kay.id = s.crmyorumkaynakid
left join crmdepartman d on d.id = s.crmdepartmanid
left join crmbildirimtur bt on bt.id = s.crmbildirimturid
left join kullanici ks on ks.id = s.kullaniciid
left join kullanici ka on ka.id = a.kullaniciid;

-- The event steps of an MGB line (crmyorumsiraid), in sirano order.
drop view if exists viewhrkevent;
create view viewhrkevent as
select e.id,
       e.crmyorumsiraid,
       e.sirano,
       e.aciklama,
       bk.adi as bilkul,
       sk.adi as sorkul,
       bd.adi as bildep,
       sd.adi as sordep,
       e.silinmis as sil
from crmevent e
left join kullanici bk on bk.id = e.bildirenkullaniciid
left join kullanici sk on sk.id = e.sorumlukullaniciid
left join crmdepartman bd on bd.id = e.bildirencrmdepartmanid
left join crmdepartman sd on sd.id = e.sorumlucrmdepartmanid;

-- Health records. Symptoms and diagnoses are the record's own comma separated id lists, shown by their names.
drop view if exists viewhrksaglik;
create view viewhrksaglik as
select c.id,
       coalesce(o.onbreferansid, ok.onbreferansid) as referans,
       c.kayittarih::date as kayittarihi,
       m.ad as misafiradi,
       m.soyadi as misafirsoyadi,
       o.adi as odaadi,
       (select string_agg(t.adi, ', ' order by t.adi) from crmsaglikteshis t
         where t.id::text = any(string_to_array(c.crmsaglikteshisler, ','))) as teshisler,
       (select string_agg(s.adi, ', ' order by s.adi) from crmsagliksemptom s
         where s.id::text = any(string_to_array(c.crmsagliksemptomlar, ','))) as semptomlar,
       ku.adi as kurumadi,
       k.adi as kullaniciadsoyad,
       c.karantina,
       c.silinmis
from crmsaglik c
left join musteri m on m.id = c.musteriid
left join oda o on o.id = c.odaid
left join odakonum ok on ok.id = o.odakonumid
left join kullanici k on k.id = c.izciid
left join crmkurum ku on ku.id = c.crmkurumid;

-- Complaints and requests; the complaint and request types are istipitum rows.
drop view if exists viewhrkreklamasyon;
create view viewhrkreklamasyon as
select r.id,
       coalesce(o.onbreferansid, ok.onbreferansid) as referans,
       coalesce(r.kayittarih, r.guncellemetarihi)::date as ktar,
       coalesce(r.kayittarih, r.guncellemetarihi)::time as kzam,
       o.adi as odaadi,
       m.adsoyad as mad,
       si.adi as sadi,
       ta.adi as tadi,
       r.reklamasyontutar,
       r.aciklama as acklm,
       r.silinmis
from reklamasyon r
left join musteri m on m.id = r.musteriid
left join oda o on o.id = r.odaid
left join odakonum ok on ok.id = o.odakonumid
left join istipitum si on si.id = r.sikayetid
left join istipitum ta on ta.id = r.talepid;

-- A la carte reservations: the reservation's node is the table, its parent the section (hour), its
-- grandparent the restaurant.
drop view if exists viewhrkalacarte;
create view viewhrkalacarte as
select r.id,
       coalesce(o.onbreferansid, ok.onbreferansid, res.onbreferansid, co.onbreferansid) as referans,
       r.rezervasyontarih::date as rezervasyontarih,
       r.rezervasyonad,
       r.rezervasyonsoyad,
       res.adi as restoran,
       saat.adi as saat,
       masa.adi as masa,
       o.adi as oda,
       coalesce(co.kodu, co.adi) as crmda,
       co.misafiradsoyad as crmdaadi,
       r.rezervasyonpax as pax,
       r.rezervasyonchild as child,
       r.rezervasyonfree as free,
       r.rezervasyonbeb as bebek,
       r.rezervasyondetayaciklama as aciklama,
       sb.adi as silinmenedeni,
       r.rezsilsebepaciklama as silinmeaciklama,
       k.adi as kullaniciadi,
       r.rezervasyonkayittarihi::date as kayittarihi,
       r.rezervasyonkayittarihi::time as kayitsaati,
       r.silinmis
from rezervasyon r
left join restoranbolummasatanim masa on masa.id = r.restoranbolummasatanimid
left join restoranbolummasatanim saat on saat.id = masa.ustkirilimid
left join restoranbolummasatanim res on res.id = saat.ustkirilimid
left join oda o on o.id = r.rezervasyonodaid
left join odakonum ok on ok.id = o.odakonumid
left join crmoda co on co.id = r.crmodaid
left join crmrezsilseb sb on sb.id = r.crmrezsilsebid
left join kullanici k on k.id = r.izciid;

-- HistoryMusteriView: the guests who stayed in a room, one row per guest, stay and room (any night of the
-- stay in that room).
drop view if exists historymusteriview;
create view historymusteriview as
select min(gm.id) as id,
       false as silinmis,
       r.sirketid,
       r.guncellemetarihi,
       r.izciid,
       r.id as rezid,
       gm.musteriid,
       g.odaid,
       m.adsoyad,
       r.cintarih,
       r.couttarih
from gecelememusteri gm
join geceleme g on g.id = gm.gecelemeid and g.silinmis is not true
join rez r on r.id = g.rezid and r.silinmis is not true
join musteri m on m.id = gm.musteriid and m.silinmis is not true
where gm.silinmis is not true and g.odaid is not null
group by r.id, r.sirketid, r.guncellemetarihi, r.izciid, gm.musteriid, g.odaid, m.adsoyad, r.cintarih, r.couttarih;

-- AIDMusteriView: the arrival / in-house / departure list, one row per guest of a stay (the stay's summary
-- night, gun = 1900-01-01), with the room and the reservation's VIP code (rezdetayek shares the rez id).
drop view if exists aidmusteriview;
create view aidmusteriview as
select gm.id,
       false as silinmis,
       r.sirketid,
       r.guncellemetarihi,
       r.izciid,
       r.id as rezid,
       gm.musteriid,
       m.adsoyad,
       g.odaid,
       o.adi as odaadi,
       r.cintarih,
       r.couttarih,
       rd.vipid
from gecelememusteri gm
join geceleme g on g.id = gm.gecelemeid and g.gun = timestamp '1900-01-01' and g.silinmis is not true
join rez r on r.id = g.rezid and r.silinmis is not true and r.tipi is distinct from 2
join musteri m on m.id = gm.musteriid and m.silinmis is not true
left join oda o on o.id = g.odaid
left join rezdetayek rd on rd.id = r.id
where gm.silinmis is not true;
