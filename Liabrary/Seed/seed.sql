-- Default rows of a new year database, run once by the host (HostProject.InsertRecords) after
-- its tables exist: account groups, books, units, GST rates, the country and its states, and
-- the few accounts and items of the common fixture (README, "Seed"). The ids are given so the
-- rows can name each other.

SET IDENTITY_INSERT AcGrpMst ON;
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (1, 'SUNDRY DEBTORS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (2, 'SUNDRY CREDITORS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (3, 'PURCHASE ACCOUNTS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (4, 'SALES ACCOUNTS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (5, 'CASH BALANCE IN HAND');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (6, 'P & L EXPENSE');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (7, 'TRADING EXPENSE');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (8, 'SUNDRY DEBTORS FOR OTHERS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (9, 'SUNDRY CREDITORS FOR OTHERS');
INSERT INTO AcGrpMst (AcGrpId, AcGrpName) VALUES (10, 'BROKERS');
SET IDENTITY_INSERT AcGrpMst OFF;

SET IDENTITY_INSERT CountryMst ON;
INSERT INTO CountryMst (CountryId, CountryName) VALUES (1, 'INDIA');
SET IDENTITY_INSERT CountryMst OFF;

SET IDENTITY_INSERT StateMst ON;
INSERT INTO StateMst (StateId, StateName) VALUES (1, 'GUJARAT');
INSERT INTO StateMst (StateId, StateName) VALUES (2, 'MAHARASHTRA');
INSERT INTO StateMst (StateId, StateName) VALUES (3, 'RAJASTHAN');
INSERT INTO StateMst (StateId, StateName) VALUES (4, 'MADHYA PRADESH');
INSERT INTO StateMst (StateId, StateName) VALUES (5, 'UTTAR PRADESH');
INSERT INTO StateMst (StateId, StateName) VALUES (6, 'PUNJAB');
INSERT INTO StateMst (StateId, StateName) VALUES (7, 'HARYANA');
INSERT INTO StateMst (StateId, StateName) VALUES (8, 'DELHI');
INSERT INTO StateMst (StateId, StateName) VALUES (9, 'KARNATAKA');
INSERT INTO StateMst (StateId, StateName) VALUES (10, 'TAMIL NADU');
INSERT INTO StateMst (StateId, StateName) VALUES (11, 'WEST BENGAL');
INSERT INTO StateMst (StateId, StateName) VALUES (12, 'BIHAR');
SET IDENTITY_INSERT StateMst OFF;

SET IDENTITY_INSERT UnitMst ON;
INSERT INTO UnitMst (UnitId, UnitName, ShName, UnitType, PcsPerBox) VALUES (1, 'KG', 'KG', 'Weight', 1);
INSERT INTO UnitMst (UnitId, UnitName, ShName, UnitType, PcsPerBox) VALUES (2, 'BOX', 'BOX', 'Box', 1);
INSERT INTO UnitMst (UnitId, UnitName, ShName, UnitType, PcsPerBox) VALUES (3, 'PCS', 'PCS', 'Pieces', 1);
SET IDENTITY_INSERT UnitMst OFF;

SET IDENTITY_INSERT GstMst ON;
INSERT INTO GstMst (GstId, GstName, SGstPer, CGstPer, IGstPer) VALUES (1, 'GST0', 0, 0, 0);
INSERT INTO GstMst (GstId, GstName, SGstPer, CGstPer, IGstPer) VALUES (2, 'GST5', 2.5, 2.5, 5);
INSERT INTO GstMst (GstId, GstName, SGstPer, CGstPer, IGstPer) VALUES (3, 'GST12', 6, 6, 12);
INSERT INTO GstMst (GstId, GstName, SGstPer, CGstPer, IGstPer) VALUES (4, 'GST18', 9, 9, 18);
INSERT INTO GstMst (GstId, GstName, SGstPer, CGstPer, IGstPer) VALUES (5, 'GST28', 14, 14, 28);
SET IDENTITY_INSERT GstMst OFF;

-- Books, then the fixture's accounts: customer P, supplier S, agent AG.
SET IDENTITY_INSERT AccMst ON;
INSERT INTO AccMst (AccId, AccName, AccType, BookChr, AcGrpId) VALUES (1, 'PB', 'PURCHASE BOOK', 'PB', 3);
INSERT INTO AccMst (AccId, AccName, AccType, BookChr, AcGrpId) VALUES (2, 'SB', 'SALES BOOK', 'SB', 4);
INSERT INTO AccMst (AccId, AccName, AccType, BookChr, AcGrpId) VALUES (3, 'PRB', 'PUR RET BOOK', 'PRB', 3);
INSERT INTO AccMst (AccId, AccName, AccType, BookChr, AcGrpId) VALUES (4, 'SRB', 'SALE RTN BOOK', 'SRB', 4);
INSERT INTO AccMst (AccId, AccName, AccType, AcGrpId, StateId, CountryId, MobNo) VALUES (5, 'P', 'SALES', 1, 1, 1, '9876543210');
INSERT INTO AccMst (AccId, AccName, AccType, AcGrpId, StateId, CountryId) VALUES (6, 'S', 'PURCHASE', 2, 1, 1);
INSERT INTO AccMst (AccId, AccName, AccType, AcGrpId, StateId, CountryId) VALUES (7, 'AG', 'AGENT', 10, 1, 1);
SET IDENTITY_INSERT AccMst OFF;

SET IDENTITY_INSERT ItemGrpMst ON;
INSERT INTO ItemGrpMst (ItemGrpId, ItemGrpName) VALUES (1, 'VEG');
INSERT INTO ItemGrpMst (ItemGrpId, ItemGrpName) VALUES (2, 'FRUIT');
SET IDENTITY_INSERT ItemGrpMst OFF;

SET IDENTITY_INSERT ItemMst ON;
INSERT INTO ItemMst (ItemId, ItemName, ItemGrpId, UnitId, GstId) VALUES (1, 'POTATO', 1, 1, 2);
INSERT INTO ItemMst (ItemId, ItemName, ItemGrpId, UnitId, GstId) VALUES (2, 'APPLEBOX', 2, 2, 2);
SET IDENTITY_INSERT ItemMst OFF;

SET IDENTITY_INSERT ItemDet ON;
INSERT INTO ItemDet (ItemDetId, ItemId, UnitId, Packing) VALUES (1, 1, 1, 50);
SET IDENTITY_INSERT ItemDet OFF;

-- Row 0, "none", of the masters the year-end transfer (frmSTKTransfer) writes 0 into when a
-- challan names no agent, haste, item group, transport, LST or bank: a foreign key takes 0, on
-- SQL Server as here, only when its master has a row 0.
SET IDENTITY_INSERT AccMst ON; INSERT INTO AccMst (AccId, AccName) VALUES (0, ''); SET IDENTITY_INSERT AccMst OFF;
SET IDENTITY_INSERT HasteMst ON; INSERT INTO HasteMst (HasteId, HasteName) VALUES (0, ''); SET IDENTITY_INSERT HasteMst OFF;
SET IDENTITY_INSERT ItemGrpMst ON; INSERT INTO ItemGrpMst (ItemGrpId, ItemGrpName) VALUES (0, ''); SET IDENTITY_INSERT ItemGrpMst OFF;
SET IDENTITY_INSERT TransportMst ON; INSERT INTO TransportMst (TransportId, TransportName) VALUES (0, ''); SET IDENTITY_INSERT TransportMst OFF;
SET IDENTITY_INSERT LstMst ON; INSERT INTO LstMst (LstId, LstName) VALUES (0, ''); SET IDENTITY_INSERT LstMst OFF;
SET IDENTITY_INSERT ChqBankMst ON; INSERT INTO ChqBankMst (ChqBankId, ChqBankName) VALUES (0, ''); SET IDENTITY_INSERT ChqBankMst OFF;
