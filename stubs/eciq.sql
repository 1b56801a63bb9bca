-- Stand-in for the e-CIQ database server (the customs' certificate status database), which can't
-- be had here: an SQLite file made from this script, named by eciq.ini ([ECIQ] DataSource=...).
CREATE TABLE ECIQ_CERT_FLAG (Cert_No TEXT, Seq_No INTEGER, IE_Flag TEXT, Result TEXT, Node TEXT,
                             Oper_Time TEXT, Use_Status TEXT, Remark TEXT);
