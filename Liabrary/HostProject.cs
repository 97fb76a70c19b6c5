/*
 * Supplies the host's schema through the same IProject contract the modules implement, plus
 * GetCompanyTables for the company database. Every table entry is a one-row string[,] holding
 * name, parenthesised column list, a database flag and "N". Each getter builds a fresh list per
 * call, so a caller may change what it gets without affecting later calls. No entry carries
 * foreign-key rows, so tables are linked only by matching Id column names such as AcGrpId or
 * DriverId. InsertRecords is the only step with an effect beyond returning data; the other
 * IProject steps return empty lists or do nothing.
 */
using System.Collections.Generic;
using System.IO;

namespace Liabrary
{
    /// <summary>
    /// The host's own tables, declared as the modules declare theirs (IProject.GetTables):
    /// the masters, the journal and the bill-adjustment table that the modules' SQL and
    /// foreign keys refer to. Its InsertRecords runs the seed file of default rows.
    /// </summary>
    public class HostProject : IProject
    {
        /// <summary>The company database's own tables (flag "M": that database only): the companies with their years, and the users.</summary>
        public List<string[,]> GetCompanyTables()
        {
            // Each Add below passes a 1×4 array: GetLength(0) is 1, and [0,0] to [0,3] are name,
            // column list, flag and "N".
            List<string[,]> TableArray = new List<string[,]>();
            // Besides address, tax and bank details, a row stores three database names and
            // FyStartDate/FyEndDate, with logo and stamp held as binary image columns;
            // IDENTITY(1,1) gives the first company CompId 1 and each later one the next number.
            TableArray.Add(new string[,] { { "CompMst", "(CompId int primary key IDENTITY(1,1) NOT NULL," +
                    "CompName nVarChar(100),CompCode nVarChar(20),FirmType nVarChar(20)," +
                    "CompAdd1 nVarChar(100),CompAdd2 nVarChar(100),CompAdd3 nVarChar(100)," +
                    "CompCity nVarChar(50),CompState nVarChar(50),CompCountry nVarChar(50),CompPinCode nVarChar(10)," +
                    "CompPhoneNo nVarChar(50),CompMobNo nVarChar(50),CompEmail nVarChar(100)," +
                    "CompCaption nVarChar(100),CompRemarks nVarChar(200),CompPAN nVarChar(20)," +
                    "CompCstNo nVarChar(20),CompCstDate DateTime,CompGstNo nVarChar(20),CompGstDate DateTime," +
                    "CompNewGstNo nVarChar(20),CompNewGstDate DateTime," +
                    "CompBankName nVarChar(100),CompBankBranch nVarChar(100),CompBankAcNo nVarChar(50),CompBankIFSC nVarChar(20)," +
                    "ExFileNo nVarChar(50),ExIECNo nVarChar(50),ExRCMCNo nVarChar(50)," +
                    "DbName nVarChar(50),PrevYrDbName nVarChar(50),NextYrDbName nVarChar(50)," +
                    "FyStartDate DateTime,FyEndDate DateTime," +
                    "CompLogo image,CompStamp image)", "M", "N" } });
            // UserId has no IDENTITY, so every insert must supply its own id, and a duplicate id
            // is rejected by the primary key.
            TableArray.Add(new string[,] { { "UserMst", "(UserId int primary key NOT NULL," +
                    "UserName nVarChar(50))", "M", "N" } });
            // Two entries, company table first, then users.
            return TableArray;
        }

        /// <summary>The year database's masters, journal and bill-adjustment tables.</summary>
        public List<string[,]> GetTables()
        {
            // Every entry here has flag "C", so all of them go to the year database and none to
            // both databases.
            List<string[,]> TableArray = new List<string[,]>();
            // The single-name masters below share one shape: an IDENTITY(1,1) key (first row 1,
            // then 2, 3, …) and a name column that other tables refer to only by the key's column
            // name.
            TableArray.Add(new string[,] { { "AcGrpMst", "(AcGrpId int primary key IDENTITY(1,1) NOT NULL,AcGrpName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "AreaMst", "(AreaId int primary key IDENTITY(1,1) NOT NULL,AreaName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "CityMst", "(CityId int primary key IDENTITY(1,1) NOT NULL,CityName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "StateMst", "(StateId int primary key IDENTITY(1,1) NOT NULL,StateName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "CountryMst", "(CountryId int primary key IDENTITY(1,1) NOT NULL,CountryName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "CurrencyMst", "(CurrencyId int primary key IDENTITY(1,1) NOT NULL,CurrencyName nVarChar(50))", "C", "N" } });
            TableArray.Add(new string[,] { { "ChqBankMst", "(ChqBankId int primary key IDENTITY(1,1) NOT NULL,ChqBankName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "CommodityMst", "(CommodityId int primary key IDENTITY(1,1) NOT NULL,CommodityName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "ContactMst", "(ContactId int primary key IDENTITY(1,1) NOT NULL,ContactName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "DelPartyMst", "(DelPartyId int primary key IDENTITY(1,1) NOT NULL,DelPartyName nVarChar(100))", "C", "N" } });
            // VehicleMst.DriverId refers to this key by name alone, with no constraint declared.
            TableArray.Add(new string[,] { { "DriverMst", "(DriverId int primary key IDENTITY(1,1) NOT NULL,DriverName nVarChar(100),MobNo nVarChar(50),LicNo nVarChar(50))", "C", "N" } });
            // One row per rate, with its three percentages stored as separate floats.
            TableArray.Add(new string[,] { { "GstMst", "(GstId int primary key IDENTITY(1,1) NOT NULL,GstName nVarChar(50),SGstPer float,CGstPer float,IGstPer float)", "C", "N" } });
            TableArray.Add(new string[,] { { "HasteMst", "(HasteId int primary key IDENTITY(1,1) NOT NULL,HasteName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "ItemGrpMst", "(ItemGrpId int primary key IDENTITY(1,1) NOT NULL,ItemGrpName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "LstMst", "(LstId int primary key IDENTITY(1,1) NOT NULL,LstName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "PlotMst", "(PlotId int primary key IDENTITY(1,1) NOT NULL,PlotName nVarChar(100))", "C", "N" } });
            TableArray.Add(new string[,] { { "TransportMst", "(TransportId int primary key IDENTITY(1,1) NOT NULL,TransportName nVarChar(100))", "C", "N" } });
            // PcsPerBox is a float, so a packing need not be a whole number.
            TableArray.Add(new string[,] { { "UnitMst", "(UnitId int primary key IDENTITY(1,1) NOT NULL,UnitName nVarChar(50),ShName nVarChar(20),UnitType nVarChar(20),PcsPerBox float)", "C", "N" } });
            // DriverId is a plain int column, so deleting a driver leaves vehicles pointing at the
            // old id.
            TableArray.Add(new string[,] { { "VehicleMst", "(VehicleId int primary key IDENTITY(1,1) NOT NULL," +
                    "VehicleNumber nVarChar(20),VehicleName nVarChar(100),Owner nVarChar(100),Address nVarChar(200),RTO nVarChar(50)," +
                    "MobNo nVarChar(50),EngineNo nVarChar(50),ChasisNo nVarChar(50),DriverId int)", "C", "N" } });
            // Party and ledger master: its AcGrpId, AreaId, CityId, StateId, CountryId and
            // TransportId columns match the keys of the masters above. Yes/no flags are
            // one-character columns, and CurBal pairs with the two-character CurCrDr for its side.
            TableArray.Add(new string[,] { { "AccMst", "(AccId int primary key IDENTITY(1,1) NOT NULL," +
                    "AccName nVarChar(100),AccType nVarChar(50),AccCode nVarChar(20),BookChr nVarChar(5),AcGrpId int," +
                    "AgentId int,AreaId int,CityId int,StateId int,CountryId int,CategoryId int,TransportId int,DueDays int," +
                    "BlockNo nVarChar(100),Street nVarChar(100),LandMark nVarChar(100),PinCode nVarChar(10)," +
                    "PhoneNo nVarChar(50),MobNo nVarChar(50),eMail nVarChar(100),IsDnd nVarChar(1)," +
                    "PAN nVarChar(20),AdharNo nVarChar(20),GstNo nVarChar(20),GstDate DateTime,NewGstNo nVarChar(20),NewGstDate DateTime," +
                    "CstNo nVarChar(20),CstDate DateTime,TinNo nVarChar(20),TaxType nVarChar(20),IFSC nVarChar(20),ECCNo nVarChar(50)," +
                    "RegNo nVarChar(50),Range nVarChar(50),Division nVarChar(50),CollRate nVarChar(50),CollAdd nVarChar(50)," +
                    "ApplyTcs nVarChar(1),BlackList nVarChar(1),StopAutoBill nVarChar(1)," +
                    "CurBal float,CurCrDr nVarChar(2),DrLimit float,CrLimit float)", "C", "N" } });
            // ItemGrpId, UnitId, GstId and CommodityId hold keys of the matching masters, again
            // without declared constraints.
            TableArray.Add(new string[,] { { "ItemMst", "(ItemId int primary key IDENTITY(1,1) NOT NULL," +
                    "ItemName nVarChar(100),ItemCode nVarChar(50),HSNCode nVarChar(20),ExciseCode nVarChar(20),UQC nVarChar(10)," +
                    "ItemGrpId int,UnitId int,GstId int,CommodityId int," +
                    "MRP float,BasicRate float,PurchRate float,SaleRate float,Disc float,Margin float,TaxFree float," +
                    "Remarks nVarChar(200),RemarksTwo nVarChar(200))", "C", "N" } });
            // Several rows may share an ItemId, one per extra unit with its packing, because only
            // ItemDetId is unique.
            TableArray.Add(new string[,] { { "ItemDet", "(ItemDetId int primary key IDENTITY(1,1) NOT NULL,ItemId int,UnitId int,Packing float)", "C", "N" } });
            // Commission per party and item; only PartyItemDetId is unique, so the same
            // AccId/ItemId pair can appear more than once.
            TableArray.Add(new string[,] { { "PartyItemDet", "(PartyItemDetId int primary key IDENTITY(1,1) NOT NULL,AccId int,ItemId int,CommPerc float)", "C", "N" } });
            // One row per journal posting; the modules' delete triggers remove a document's rows
            // by RecordId and Entry.
            TableArray.Add(new string[,] { { "JournalMst", "(JournalId int primary key IDENTITY(1,1) NOT NULL," +
                    "RecordId int,DetId int,Entry nVarChar(4),Code nVarChar(4),VouNo int,VouChr nVarChar(4),Date DateTime," +
                    "DrAcId int,CrAcId int,Amount float,AmountUSD float,Remarks nVarChar(200),BillNo nVarChar(50)," +
                    "FormName nVarChar(50),Cheque nVarChar(100),ChqBankId int)", "C", "N" } });
            // One row per bill with its settlement; the modules' triggers keep ReturnAmt and
            // BalAmt. The columns are those of the bill-adjustment entity.
            TableArray.Add(new string[,] { { "AdjBillMst", "(AdjBillId int primary key IDENTITY(1,1) NOT NULL," +
                    "RecordId int,Entry nVarChar(4),Code nVarChar(4),Mode nVarChar(4),VouNo int,VouChr nVarChar(4),Date DateTime," +
                    "DrAcId float,CrAcId float,Amount float,PrevRecAmt float,PrevTotAdd float,PrevTotLess float,PrevReturnAmt float," +
                    "RecAmt float,BalAmt float,TGAmt float,AmountUSD float,PrevRecAmtUSD float,PrevTotAddUSD float,PrevTotLessUSD float," +
                    "PrevReturnAmtUSD float,RecAmtUSD float,BalAmtUSD float,TGAmtUSD float," +
                    "Pcs float,Qty float,Mtr float,Wt float,Cheese float,TdsAmt float,ItemId int," +
                    "BillNoChr nVarChar(50),Remarks nVarChar(200),Status nVarChar(1),cType nVarChar(20),FormName nVarChar(50)," +
                    "AcEfctTotAdd float,AcEfctTotLess float,TotAdd float,TotLess float,AcEfctTotAddUSD float,AcEfctTotLessUSD float," +
                    "TotAddUSD float,TotLessUSD float,ReturnAmtUSD float,ExRate float,CurrencyId int,CurrencyRate float,ReturnAmt float)", "C", "N" } });
            // Rows point at an AdjBillMst row through AdjBillId; the table has no other data
            // columns.
            TableArray.Add(new string[,] { { "BankDet", "(BankDetId int primary key IDENTITY(1,1) NOT NULL,AdjBillId int)", "C", "N" } });
            // Masters come first, then the accounts and items that name their keys, then details,
            // journal and adjustment tables.
            return TableArray;
        }

        /// <summary>
        /// MenuName is ignored; the empty list means the host adds no menu rows of its own.
        /// </summary>
        public List<string[]> FillMenuArray(string MenuName)
        {
            return new List<string[]>();
        }

        /// <summary>Runs the seed file (Seed/seed.sql beside the program) on the year database.</summary>
        public void InsertRecords()
        {
            // Selects GlobalVars.gCurDatabase before the seed text is sent; the brackets keep a
            // name with spaces or a leading digit one identifier.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]");
            // The path is built from the program's base directory, not the working directory. The
            // whole file goes to ExecuteSQL as one string, and a missing file or folder makes
            // File.ReadAllText throw before anything runs.
            BaseClass.ExecuteSQL(File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Seed", "seed.sql")));
        }

        /// <summary>
        /// The host contributes no add/less modules.
        /// </summary>
        public List<string> AddLessModules()
        {
            return new List<string>();
        }

        /// <summary>
        /// The host contributes no account types.
        /// </summary>
        public List<string> AccTypes()
        {
            return new List<string>();
        }

        /// <summary>
        /// The host needs no views, triggers or procedures, so these three steps can run in any
        /// order without effect.
        /// </summary>
        public void CreateViews()
        {
        }

        public void CreateTriggers()
        {
        }

        public void CreateStoredProcs()
        {
        }
    }
}
