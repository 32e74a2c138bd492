-- viewoperasyonlist: one row per operation (fault / request) with its parts and the names it points at, for
-- FrmOperasyon's list and filters. The location is one bolumyer tree (bölüm > yer > oda): the operation's node
-- is the room when it has two levels above it, the place when it has one, the section when it has none. The
-- job's department is the top of its istipitum tree (up to two levels above). Flags of missing parts read false.
drop view if exists viewoperasyonlist;
create view viewoperasyonlist as
select
    o.id                                   as operasyon_id,
    o.no                                   as operasyon_no,
    o.turu                                 as operasyon_turu,
    o.konu                                 as operasyon_konu,
    o.silinmis                             as operasyon_silinmis,
    coalesce(o.onbreferansid, b0.onbreferansid) as referans_id,
    r.adi                                  as refernas_otel,
    ot.ilktarih                            as operasyontarih_ilktarih,
    ot.ilkzaman                            as operasyontarih_ilkzaman,
    coalesce(ot.okundu, false)             as operasyontarih_okundu,
    ot.okunmatarihi                        as operasyontarih_okunmatarihi,
    ot.okunmazamani                        as operasyontarih_okunmazamani,
    coalesce(ot.planlandi, false)          as operasyontarih_planlandi,
    ot.planlamatarihi                      as operasyontarih_planlamatarihi,
    ot.planlamazamani                      as operasyontarih_planlamazamani,
    coalesce(ot.tamamlandi, false)         as operasyontarih_tamamlandi,
    ot.tamamlamatarihi                     as operasyontarih_tamamlamatarihi,
    ot.tamamlamazamani                     as operasyontarih_tamamlamazamani,
    coalesce(ot.iptal, false)              as operasyontarih_iptal,
    case when b1.id is null then b0.adi when b2.id is null then b1.adi else b2.adi end as bolum_adi,
    case when b1.id is null then null when b2.id is null then b0.adi else b1.adi end as yer_adi,
    case when b2.id is null then null else b0.adi end as oda_adi,
    coalesce(i2.adi, i1.adi, i0.adi)       as istipi_departman_adi,
    i0.adi                                 as istipi_adi,
    oe.aciklama                            as operasyonek_aciklama,
    oe.iletisim                            as operasyonek_iletisim,
    coalesce(oe.dnd, false)                as operasyonek_dnd,
    coalesce(oe.sikayet, false)            as operasyonek_sikayet,
    coalesce(oe.istek, false)              as operasyonek_istek,
    coalesce(oe.bildirenonayi, false)      as operasyonek_bildirenonayi,
    coalesce(oe.bildirildi, false)         as operasyonek_bildirildi,
    coalesce(oe.kilit, false)              as operasyonek_kilit,
    coalesce(oe.satinalma, false)          as operasyonek_satinalma,
    oe.geridonusnotu                       as operasyonek_geridonusnotu,
    coalesce(oe.yetkiliservis, false)      as operasyonek_yetkiliservis,
    oe2.departmanid                        as operasyonek2_departmanid,
    d.adi                                  as departman_adi,
    pb.adi                                 as ariza_baslatan_adi,
    oe2.baslatannotu                       as operasyonek2_baslatannotu,
    pt.adi                                 as ariza_bitiren_adi,
    oe2.bitirennotu                        as operasyonek2_bitirennotu,
    oe2.bildirenpersonel                   as operasyonek2_bildirenpersonel,
    ipn.adi                                as iptalnedeni_adi,
    an.adi                                 as arizanedeni_adi
from operasyon o
left join operasyontarih ot on ot.id = o.operasyontarihid
left join operasyonek oe on oe.id = o.operasyonekid
left join operasyonek2 oe2 on oe2.id = o.operasyonek2id
left join bolumyer b0 on b0.id = o.bolumyerid
left join bolumyer b1 on b1.id = b0.ustbolumyerid
left join bolumyer b2 on b2.id = b1.ustbolumyerid
left join istipitum i0 on i0.id = o.istipitumid
left join istipitum i1 on i1.id = i0.ustistipitumid
left join istipitum i2 on i2.id = i1.ustistipitumid
left join onbreferans r on r.id = coalesce(o.onbreferansid, b0.onbreferansid)
left join departman d on d.id = oe2.departmanid
left join crmpersonel pb on pb.id = oe2.baslatangorevliid
left join crmpersonel pt on pt.id = oe2.bitirengorevliid
left join arizanedeni ipn on ipn.id = oe2.iptalnedeniid
left join arizanedeni an on an.id = oe2.arizanedeniid;
