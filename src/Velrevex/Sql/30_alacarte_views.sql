-- À la carte views read from the database. Each is dropped and made again at every start, so a changed column list
-- needs no migration. The restaurant tree is restoranbolummasatanim: restaurant (restoranbolummasa 0) -> section,
-- the sitting "saat" (1) -> table (2), linked by ustkirilimid; a reservation sits on a table.
-- The other à la carte view classes (ViewRestoranDoluluk, ViewRestoranToplamDetay, RestoranEksiKapasiteView,
-- SeciliRestoranSaatMasaView, RezervasyonForecastView) depend on a day or on a reservation not yet saved and are
-- computed in C# (Rezervasyon.Metotlar.cs, AlacarteDurum.cs).

-- The daily reservation list of a restaurant, one row per reservation (CrmAlacarteService.RestaurantGunlukRezervasyonRaporuOlustur).
drop view if exists rezervasyonraporview;
create view rezervasyonraporview as
select r.id, r.silinmis, r.sirketid, r.guncellemetarihi, r.izciid,
       r.rezervasyontarih,
       rs.id as restoranid,
       rs.adi as restoranadi,
       b.adi as saatadi,
       m.adi as masaadi,
       coalesce(co.adi, o.adi) as odaadi,
       r.rezervasyonad,
       r.rezervasyonsoyad,
       r.rezervasyonpax as pax,
       r.rezervasyonchild as child,
       r.rezervasyonbeb as beb,
       r.rezervasyonfree as free,
       r.rezervasyondetayaciklama as aciklama
from rezervasyon r
join restoranbolummasatanim m on m.id = r.restoranbolummasatanimid
left join restoranbolummasatanim b on b.id = m.ustkirilimid
left join restoranbolummasatanim rs on rs.id = b.ustkirilimid
left join crmoda co on co.id = r.crmodaid
left join oda o on o.id = r.rezervasyonodaid;

-- The fee line of each paid reservation on a real room (OrtakMethod.UcretliAlacarteIslemleri; the front office
-- charges the stay from it): the department and prices linked to the table, else its section, else its restaurant
-- (alacartedepbaglanti, not deleted, not passive); the fee is the restaurant price plus each price per person.
-- id is the reservation's id.
drop view if exists alacartedepbaglantiview;
create view alacartedepbaglantiview as
select r.id, r.silinmis, r.sirketid, r.guncellemetarihi, r.izciid,
       r.id as rezervasyonid,
       d.restoranbolummasatanimid,
       d.depkodid,
       d.dovizid,
       coalesce(d.restauranttutar, 0)
         + r.rezervasyonpax * coalesce(d.paxtutar, 0)
         + r.rezervasyonchild * coalesce(d.chitutar, 0)
         + r.rezervasyonfree * coalesce(d.fretutar, 0)
         + r.rezervasyonbeb * coalesce(d.bebtutar, 0) as tutar
from rezervasyon r
join restoranbolummasatanim m on m.id = r.restoranbolummasatanimid
left join restoranbolummasatanim b on b.id = m.ustkirilimid
left join restoranbolummasatanim rs on rs.id = b.ustkirilimid
join lateral (
    select a.*
    from alacartedepbaglanti a
    where a.silinmis = false and a.pasif = false and a.depkodid is not null
      and a.restoranbolummasatanimid in (m.id, b.id, rs.id)
    order by case a.restoranbolummasatanimid when m.id then 1 when b.id then 2 else 3 end, a.id
    limit 1) d on true
where r.ucretli = true and r.crmodaid is null;
