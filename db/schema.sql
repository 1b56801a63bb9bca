-- The program's database (ciq.db in the current directory): the tables module 11 reads and writes.
CREATE TABLE CiqS_In_DefaultInfo (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE CiqS_In_DefaultInfo_Mid (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE Oris_Switch (Switch_Module TEXT, Switch_Ename TEXT, Switch_Enable TEXT,
                          PRIMARY KEY (Switch_Module, Switch_Ename));
CREATE TABLE CiqS_C_Ent_Eco_Type (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE CiqS_C_Imp_Decl_Type (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE CiqS_C_Trade_Mode (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE CiqS_C_Usage (X_CODE TEXT PRIMARY KEY, X_NAME TEXT);
CREATE TABLE CiqS_C_Transport_Mode_Dev (X_CODE TEXT PRIMARY KEY, X_NAME TEXT, X_ENAME TEXT);
CREATE TABLE CiqS_T_Org_Info (Org_Code TEXT PRIMARY KEY, Org_Cname TEXT, Org_Ename TEXT);
CREATE TABLE CiqS_C_Dom_Region (X_CODE TEXT PRIMARY KEY, X_CnNAME TEXT, X_ENAME TEXT);
CREATE TABLE CiqS_T_Ent_Info (Reg_No TEXT PRIMARY KEY, Ent_Cname TEXT, Ent_Ename TEXT, REG_NO_LIMIT TEXT);
CREATE TABLE CiqS_C_HS_Code (HS_Code TEXT PRIMARY KEY, HS_Name TEXT, Ies_Org_Code TEXT, Monitor_Cond TEXT,
                             Insp_Type TEXT, Disused TEXT);
CREATE TABLE CiqS_InspCert_Flag (Cert_No TEXT, Seq_No TEXT, IE_Flag TEXT, Result TEXT, Node TEXT,
                                 Oper_Time TEXT, Use_Status TEXT, Remark TEXT);
