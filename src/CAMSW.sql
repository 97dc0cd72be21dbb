-- 成本核算系统 database schema (the stand-in's blank database, created when CAMSW.mdb is missing)
create table TBUnitInfo (UnitName text, InitialiseDate text, NotCosingDate text, StandardMoney text, UnitTel text, Email text, UnitAdd text, PostCode text, Enterpriseweb text);
create table TBProductList (ProductId integer primary key autoincrement, ProductName text, Unit text, EquivalentRatio double);
create table TBOutput (YieldTableId integer primary key autoincrement, ProductId integer, Productionperiod text, OutputN double, CloseAccounts bit default 0);
create table TBRealityCost (RealityCostId integer primary key autoincrement, Productionperiod text, ProductId integer, YieldTableId integer, ProductName text, Unit text, OutputN double, EquivalentRatio double, EquivalentConversion double, RealityMaterial double, RealityWork double, RealityMake double, RealityCost double, CloseAccounts bit default 0);
create table TBRealityCostSum (Productionperiod text, RealityMaterialSum double, RealityWorkSum double, RealityMakeSum double, CloseAccounts bit default 0);
create table TBUser (UserName text, UserPwd text, SysType text);
-- UserPwd holds salt:PBKDF2 hash (CAFLoginj.HashPwd); the built-in admin's password is admin
insert into TBUser (UserName, UserPwd, SysType) values ('admin', 'd8ad2b4f701a43bb95925ba61899519d:BB0LHPZE8tBihNDQBS+/QQHOyodlsyLHnXvpeboF2Fw=', '管理员');
