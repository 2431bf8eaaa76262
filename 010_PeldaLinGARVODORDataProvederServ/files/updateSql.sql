--GARVODOR SQLite schema, run by StartUp (055 DoUpDataBaseWithSqlFile): a new database runs every line; an existing one runs the lines after its "--Version:<VersionNo>" line.
--One statement per line. Each part adds its tables in a block headed by a comment naming the parts.
--010 DataProvederServ, 033 IOService
CREATE TABLE GARVODOR_System(VersionNo varchar(20));
INSERT INTO GARVODOR_System(VersionNo) VALUES('1');
CREATE TABLE DbError(ErrType varchar(20), ErrMessage text, ErrTime varchar(30), SCBZ char(1), ModuleNA varchar(50));
CREATE TABLE GARVODOR_UPDATE(VERSION varchar(20), WJM varchar(200), PACKAGE blob);
--031 Main, 034 KJYWRXX, 057 UserAdmin: taxpayer, tax-parameter tables, users/roles/modules (seed: user admin with empty password, role 系统管理员 with the user/role dialogs)
CREATE TABLE GARVODOR_KJYWRJCXX(ID INTEGER PRIMARY KEY, NSRDZDAH varchar(30), NSRSBH varchar(30), MC varchar(200), DZ varchar(200), YZBM varchar(10), LXDH varchar(50), DZYJ varchar(100), CWFZRXM varchar(50), FDDBRXM varchar(50), ZGSWJGMC varchar(100), SWDJZHM varchar(50), HYMC varchar(100), JJLXMC varchar(100), Operator varchar(50), CreatedTime datetime, ModifiedTime datetime, ZGSWJG_DM varchar(20), HY_DM varchar(20), JJLX_DM varchar(20), XZQH_DM varchar(20), xzqh_mc varchar(100), KJYWRLX_DM varchar(20), kjywrlx_mc varchar(100), YPJGZ numeric, ZGRS integer, GSGB numeric, GDGGBZ char(1), CREDIT varchar(200), KHYH varchar(100), KHYH_DM varchar(20), YHZH varchar(50), YHZL_DM varchar(20), KKKHYH varchar(100), KKYHZH varchar(50), wtdzyxbz char(1), wtdzyxqq datetime, wtdzyxqz datetime, GSKYRQ datetime, HZDJRQ datetime, KSSYRQ datetime, sbdwbm varchar(50), DM_CZRY varchar(20), DM_SWJG varchar(20), FYKCBZYXXZYF integer);
CREATE TABLE GARVODOR_NSRXX(ID INTEGER PRIMARY KEY, NSRDZDAH varchar(30), SFZZHM varchar(30), gdbz char(1));
CREATE TABLE GARVODOR_nsrxx_gd(nsr_id integer, gsgbtzze numeric, grgbtze numeric, zjhm varchar(30));
CREATE TABLE GARVODOR_nsrxx_gd_zg(tzje numeric, tzbl numeric, zjhm varchar(30));
CREATE TABLE T05001(CTaxRegCode varchar(30));
CREATE TABLE T05002(CTaxRegCode varchar(30));
CREATE TABLE T05003(CTaxRegCode varchar(30));
CREATE TABLE T05004(CTaxRegCode varchar(30));
CREATE TABLE T05005(CTaxRegCode varchar(30));
CREATE TABLE T05006(CTaxRegCode varchar(30));
CREATE TABLE T05007(CTaxRegCode varchar(30));
CREATE TABLE T05008(CTaxRegCode varchar(30));
CREATE TABLE T05009(CTaxRegCode varchar(30));
CREATE TABLE T05010(CTaxRegCode varchar(30));
CREATE TABLE T05011(CTaxRegCode varchar(30));
CREATE TABLE T05012(CTaxRegCode varchar(30));
CREATE TABLE T05013(CTaxRegCode varchar(30));
CREATE TABLE T05014(CTaxRegCode varchar(30));
CREATE TABLE T05015(CTaxRegCode varchar(30));
CREATE TABLE T05016(CTaxRegCode varchar(30));
CREATE TABLE T05017(CTaxRegCode varchar(30));
CREATE TABLE T05018(CTaxRegCode varchar(30));
CREATE TABLE GARVODOR_DM_SL(Code varchar(20), LXDM varchar(20), HSBZ char(1), JS integer, SLXX numeric, SLSX numeric, SL numeric, KCS numeric, XYBZ char(1), YXBZ char(1), XGRQ datetime, YYQSRQ datetime, YYJZRQ datetime);
CREATE TABLE GARVODOR_DM_ZCGZ_KCBZ(SDXMCode varchar(20), SFWJ char(1), SRESX numeric, SREXX numeric, FYKCBZ numeric, SZBFB numeric, YYQSRQ datetime, YYJZRQ datetime, XGRQ datetime);
CREATE TABLE GARVODOR_DM_FZCGZ_KCBZ(Code varchar(20), LXDM varchar(20), SREPDBZ numeric, ED numeric, FD numeric, YXBZ char(1), QSRQ datetime, JZRQ datetime, XGRQ datetime);
CREATE TABLE GARVODOR_DM_JCHT_MZE(Code varchar(20), ND varchar(4), SHPJGZ numeric, BS numeric, ED numeric, FD numeric, YXBZ char(1), XGRQ datetime);
CREATE TABLE GARVODOR_DM_JMRYLX(Code varchar(20), NAME varchar(100), XGRQ datetime);
CREATE TABLE GARVODOR_Users(ID integer PRIMARY KEY, UserName varchar(32), Description varchar(50), password varchar(64), salt varchar(20), AllowedToAccessGS char(1), AllowedToAccessSBF char(1), login char(1));
CREATE TABLE GARVODOR_Roles(ID INTEGER PRIMARY KEY, Description varchar(50), Memo varchar(200));
CREATE TABLE GARVODOR_UserRole(UserID integer, RoleID integer);
CREATE TABLE GARVODOR_modules(ModuleCode varchar(20), ModuleName varchar(50), ParentCode varchar(20), IsLastLevel integer);
CREATE TABLE GARVODOR_RoleModule(roleid integer, ModuleCode varchar(20));
INSERT INTO GARVODOR_Users(ID,UserName,Description,password,salt,AllowedToAccessGS,AllowedToAccessSBF,login) VALUES(0,'admin','系统管理员','B0-72-60-76-65-85-86-8F-8F-1D-98-F3-05-80-74-7A','AAAAAAAAAAA=','Y','Y','N');
INSERT INTO GARVODOR_Roles(ID,Description,Memo) VALUES(1,'系统管理员','全部模块');
INSERT INTO GARVODOR_UserRole(UserID,RoleID) VALUES(0,1);
INSERT INTO GARVODOR_modules(ModuleCode,ModuleName,ParentCode,IsLastLevel) VALUES('01','系统管理','',0);
INSERT INTO GARVODOR_modules(ModuleCode,ModuleName,ParentCode,IsLastLevel) VALUES('0101','添加用户','01',1);
INSERT INTO GARVODOR_modules(ModuleCode,ModuleName,ParentCode,IsLastLevel) VALUES('0102','添加角色','01',1);
INSERT INTO GARVODOR_RoleModule(roleid,ModuleCode) VALUES(1,'0101');
INSERT INTO GARVODOR_RoleModule(roleid,ModuleCode) VALUES(1,'0102');
--030 GlobalInfo (SysInfo, TaxInfo), 035 LogServices
ALTER TABLE GARVODOR_KJYWRJCXX ADD COLUMN CPLX integer;
CREATE TABLE GARVODOR_ID(ID_Friend integer, CurrentID integer);
CREATE TABLE GARVODOR_log(ID INTEGER PRIMARY KEY, Ticket varchar(50), type varchar(30), OprDate varchar(30), Descript text, NSRDZDAH varchar(30));
CREATE TABLE GARVODOR_ExchangeRates(ID INTEGER PRIMARY KEY, BZ_DM varchar(3), BZ_MC varchar(30), rateYear integer, rateMonth integer, Rate numeric);
CREATE TABLE GARVODOR_PTStatus(cYear integer, cPeriod integer, ApplyState integer);
CREATE TABLE GARVODOR_DJ_SZ(NSRDZDAH varchar(30), XH integer, ZSXM_DM varchar(2), YXBZ char(1));
CREATE TABLE GARVODOR_DM_ZSXM_SB_DQSK(ZSXM_DM varchar(2), YXBZ char(1));
CREATE TABLE GARVODOR_DM_ZSXM(ZSXM_DM varchar(2), ZSXM_MC varchar(50), YXBZ char(1), XYBZ char(1));
CREATE TABLE GARVODOR_DM_ZSPM(ZSPM_DM varchar(4), ZSPM_MC varchar(100), ZSXM_DM varchar(2), YXBZ char(1), XYBZ char(1));
--017 GGSrv: bulletins
CREATE TABLE GARVODOR_GGInfos(XH integer, FBN varchar(4), FBY varchar(2), BDSWJG_DM varchar(20), FTPFWQWJM varchar(200), SWJG_DM_FB varchar(20), SWJG_MC_FB varchar(100), BT varchar(200), XGGBZ char(1), GGContent blob);
--Version:1
