/*
 * Describes the transaction module's database schema and applies its views, indexes and triggers
 * to the database named in GlobalVars.gCurDatabase. GetTables runs no SQL; it only builds table
 * specifications as string arrays, in creation order. CreateViews and CreateTriggers send SQL
 * through BaseClass, so the tables they read or attach to, such as PurcMst, SaleMst, AdjBillMst
 * and JournalMst, must already exist. The triggers chain: a return-adjustment change rewrites an
 * invoice's ReturnAmt, that update refreshes AdjBillMst balances, and that refresh copies Status
 * back to the invoice. History triggers are added only when GlobalVars.gCompFirmType is "PVT LTD".
 */
using System.Collections.Generic;
using Liabrary;
using System.Data;

namespace Transaction
{
    /// <summary>
    /// Supplies the schema for the transaction module: table definitions, a menu list, views and
    /// triggers. Table creation order follows the list order in GetTables.
    /// </summary>
    public class ProjectClass: IProject
    {
        /// <summary>
        /// The class keeps no fields, so an instance carries no state between calls. Every method
        /// reads GlobalVars when it runs, so the same instance works on whatever database
        /// gCurDatabase names at that moment.
        /// </summary>
        public ProjectClass()
        {
        }

        /// <summary>
        /// Returns one string[,] per table. Row 0 holds the table name, its column definition in
        /// parentheses, and two flags.
        /// </summary>
        public List<string[,]> GetTables()
        {
            // The audit columns are appended to the end of every table definition. The closing
            // parenthesis is added after them.
            string CommonStr = "CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarChar(1)";

            // Each entry is a rectangular string[n,4]. Row 0 holds the name, the column list and
            // two flags: "A" for the chamber tables and ContractMst, "C" for the rest, and "N" for
            // all. Each later row holds a referenced table, its key column, a delete rule of
            // "Cascade" or empty, and the local column. A rectangular initializer needs rows of
            // equal length, so every reference row must carry four strings. PurcChlnDet, with five
            // references, is a string[6,4]. Referenced tables such as AccMst, ItemMst and
            // AdjBillMst are not in this list, so they must exist before these tables are built.
            List<string[,]> TableArray = new List<string[,]>();

            // Storage chamber master, the top of a three-level chamber, row and cell tree.
            TableArray.Add(new string[,] { { "ChamberMst", "(ChamberId int primary key IDENTITY(1,1) NOT NULL,"+
                "ChamberName nvarchar(50),"+CommonStr+")", "A", "N" } });
            // Chamber rows. Deleting a chamber cascades to its rows.
            TableArray.Add(new string[,] { { "ChamberDet", "(ChamberDetId int primary key IDENTITY(1,1) NOT NULL,"+
                "ChamberId     int Not null,SrNo int ,Row  nVarChar(20),"+CommonStr+")", "A", "N" },
            { "ChamberMst", "ChamberId", "Cascade", "ChamberId" }});
            // Chamber cells with capacity Qty and Weight. They cascade from rows, so deleting a
            // chamber removes its rows and cells too.
            TableArray.Add(new string[,] { { "ChamberSubDet", "(ChamberSubDetId int primary key IDENTITY(1,1) NOT NULL,"+
                "ChamberDetId     int Not null," +
                "SrNo int ,"+
                "Col  nVarChar(20)," +
                "Qty  float," +
                "Weight float," + CommonStr + ")", "A", "N" },
                { "ChamberDet", "ChamberDetId", "Cascade", "ChamberDetId" } });

            // Purchase challan header. Detail rows in PurcChlnDet cascade-delete with it.
            // SaleMst.PurcChlnId refers to it without cascade.
            TableArray.Add(new string[,] { { "PurcChlnMst", "(PurcChlnId int primary key IDENTITY(1,1) NOT NULL," +
                    "Entry    nVarChar(4)," +
                    "Code     nVarChar(4)," +
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "ChlChr    nVarChar(3)," +
                    "ChlNo     INT," +
                    "OrderNo      nVarChar(50)," +
                    "ChlDt     DateTime," +
                    "TaxType nVarChar(20)," +
                    "BookId    Int," +
                    "AccId Int," +
                    "LotNo    nVarChar(25)," +
                    "ItemGrpId    Int," +
                    "AgentId    Int," +
                    "HasteId    Int," +
                    "TransportId    Int," +
                    "VehicleId    Int," +
                    "DriverId    Int," +
                    "ChqBankId  int," +
                    "LstId    Int," +
                    "AreaId    Int," +
                    "Remark    nVarChar(50)," +
                    "LocalOgs  nVarChar(5)," +
                    "LrNo  nVarChar(50)," +
                    "LrDt  datetime," +
                    "ContactId    Int,"+
                    "PlotId  int," +
                    "ChqBankMst  int," +
                    "CADNo nVarChar(50)," +
                    "PolicyNo nVarChar(50)," +
                    "PolicyDt       datetime," +
                    "LoadCharge float," +
                    "UnLoadCharge float," +
                    "OtherCharge float," +
                    "StopOutward nVarChar(1)," +
                    "StopAutoBill nVarChar(1)," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "RdUrd  nVarChar(20)," +
                    "TAmt Float," +
                    "TDiscAmt Float," +
                    "TDisc1Amt Float," +
                    "TDisc2Amt Float," +
                    "TVatAmt Float," +
                    "TCessAmt Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt Float," +
                    "CstAcId Float," +
                    "CstPer Float," +
                    "CstAmt Float," +
                    "LessAcId Float," +
                    "LessPer Float," +
                    "LessAmt Float," +
                    "AddAcId Float," +
                    "AddPer Float," +
                    "AddAmt Float," +
                    "NetAmt Float,"+
                    "PrevPurcChlnId int, " + CommonStr + ")", "C", "N" },
                { "AccMst", "AccID", "", "AccID" },
                { "AccMst", "AccID", "", "BookID" } ,
                { "AccMst", "AccId", "", "AgentId" } ,
                { "TransportMst", "TransportId", "", "TransportId" } ,
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" },
                { "ContactMst", "ContactId", "", "ContactId" },
                { "LstMst", "LstId", "", "LstId" },
                { "HasteMst", "HasteId", "", "HasteId" },
                { "ItemGrpMst", "ItemGrpId", "", "ItemGrpId" },
                { "ChqBankMst", "ChqBankId", "", "ChqBankId" }

            });

            // Purchase challan lines. A line is deleted with its header, through the Cascade rule
            // on PurcChlnId.
            TableArray.Add(new string[,] { { "PurcChlnDet","(PurcChlnDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcChlnId   INT Not Null," +
                    "SrNo          INT," +
                    "ItemId    Int," +
                    "ChamberId    Int," +
                    "Chamber  nVarchar(20)," +
                    "ChamberSubDetId    Int," +
                    "ChamberString  nVarchar(50)," +
                    "CP nVarchar(1)," +
                    "ContractId   Int," +
                    "UnitName nVarchar(20)," +
                    "ItemDetId int," +
                    "UnitShName nVarchar(20)," +
                    "UnitType nVarchar(20)," +
                    "PcsPerBox float," +
                    "UnitId int," +
                    "PartyLot nVarchar(50)," +
                    "Vakkal nVarchar(50)," +
                    "MarketValue  Float," +
                    "Pcs       Float," +
                    "Cut       Float," +
                    "Ctns      int," +
                    "Qty       Float," +
                    "Weight    Float," +
                    "Rate   Float," +
                    "Mrp   Float," +
                    "RateApp nVarchar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "Remarks nVarchar(100)," +
                    "Amt Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer Float ," +
                    "DiscAmt Float ," +
                    "Disc1Per Float ," +
                    "Disc1Amt Float ," +
                    "Disc2Per Float ," +
                    "Disc2Amt Float ," +
                    "VatPer Float ," +
                    "VatAmt Float ," +
                    "CessPer Float ," +
                    "CessAmt Float ," +
                    "LdRate Float," +
                    "LdAmt Float," +
                    "UnLdAmt Float," +
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float ," +
                    "PrevPurcChlnDetId    Int," +
                    CommonStr + ")", "C", "N" },
                { "PurcChlnMst", "PurcChlnID", "Cascade", "PurcChlnID" },
                {"ItemMst","ItemID","","ItemID"},
                { "ItemDet", "ItemDetId", "", "ItemDetId"},
                { "UnitMst", "UnitId", "", "UnitId"},
                { "ChamberSubDet", "ChamberSubDetId", "", "ChamberSubDetId"}
            });

            // Purchase invoice header. PurcDet lines cascade with it.
            TableArray.Add(new string[,] { { "PurcMst","(PurcId     int primary key IDENTITY(1,1) NOT NULL," +
                    "Entry       nVarChar(4)," +
                    "Code        nVarChar(4)," +
                    "SerialChr   nVarChar(3)," +
                    "SerialNo    INT," +
                    "SerialDt    DateTime," +
                    "InvNo       nVarchar(20)," +
                    "InvDt       DateTime," +
                    "Gst3BDt       DateTime," +
                    "RcvdDt      DateTime," +
                    "IsRcm      nVarchar(1)," +
                    "TaxType     nVarChar(20)," +
                    "FromOrdChl  nVarChar(7)," +
                    "BookId      Int," +
                    "AccId       Int," +
                    "CreditAccId       Int," +
                    "AgentId     Int," +
                    "AreaId    Int," +
                    "ItemId      Int," +
                    "CostProId    Int," +
                    "Remarks     nVarChar(100)," +
                    "FormNo      nVarChar(20)," +
                    "TransportId Int," +
                    "Mode        nVarChar(6)," +
                    "CashCredit  nVarChar(6)," + //( CASH/CREDIT )
                    "LocalOgs    nVarChar(5)," +  //LOCAL/OGL
                    "RdUrd       nVarChar(20)," +  //Regular/Urd
                    "LrNo        nVarChar(50)," +
                    "LrDt  datetime," +
                    "DueDays      Int,"+
                    "DueDate     DateTime," +
                    "TPcs        float,"+
                    "TMtr        Float," +
                    "Twt         Float," +
                    "Rate        float," +
                    "Mrp        float," +
                    "RateApp     nVarChar(10)," +  //EXCL/INCL
                    "RateAppOnField   nvarchar(20)," +  //EXCL/INCL
                    "TAmt        Float," +
                    "TDiscAmt Float," +
                    "TDisc1Amt Float," +
                    "TDisc2Amt Float," +
                    "TVatAmt Float," +
                    "TCessAmt Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TCSPer Float ," +
                    "TCSAmt Float ," +
                    "FinalAmt Float ," +
                    "RndOffAmt Float ," +
                    "TGAmt       Float," +
                    "VatavPer    Float," +
                    "VatavAmt    Float," +
                    "ClaimAmt    Float," +
                    "LessAcId    Float," +
                    "LessPer     Float," +
                    "LessAmt     Float," +
                    "AddAcId     Float," +
                    "AddPer      Float," +
                    "AddAmt      Float," +
                    "TDSAcId     Float," +
                    "TDSPer      Float," +
                    "TDSAmt      Float," +
                    "SrvAcId     Float," +
                    "SrvPer      Float," +
                    "SrvAmt      Float," +
                    "PrevRecAmt  float," +
                    "PrevTotAdd  float," +
                    "PrevTotLess    float," +
                    "PrevReturnAmt  float," +
                    "ReturnAmt      Float," +
                    "NetAmt         Float,"+
                    "TdsOnNetAmt  nVarChar(1)," + // Y/N
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +
                    "PaybleAmt   Float," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199)," +
                    "Pcs float,"+
                    "Meter float,"+
                    "Wt float,"+
                    "PrevPurcId     int," +
                    "Status         nVarchar(1)," +
                    CommonStr + ")", "C", "N" },
                { "AccMst", "AccID", "", "AccID" } ,
                { "AccMst", "AccID", "", "BookID" } ,
                { "AccMst", "AccId", "", "AgentId" } ,
                { "AccMst", "AccId", "", "CreditAccId" } ,
                { "TransportMst", "TransportId", "", "TransportId" } ,
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" } 
            });

            // Audit copy of PurcMst, filled only by the PVT LTD history triggers. IsDeleted is 1
            // for an update snapshot and 2 for a delete snapshot.
            TableArray.Add(new string[,] { { "PurcMst_History","(PurcHistoryId     int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcId     int," +
                    "Entry       nVarChar(4)," +
                    "Code        nVarChar(4)," +
                    "IsDeleted   Int,"+
                    "SerialChr   nVarChar(3)," +
                    "SerialNo    INT," +
                    "SerialDt    DateTime," +
                    "InvNo       nVarchar(20)," +
                    "InvDt       DateTime," +
                    "RcvdDt      DateTime," +
                    "TaxType     nVarChar(20)," +
                    "FromOrdChl  nVarChar(7)," +
                    "BookId      Int," +
                    "AccId       Int," +
                    "CreditAccId       Int," +
                    "AgentId     Int," +
                    "AreaId    Int," +
                    "ItemId      Int," +
                    "Remarks     nVarChar(100)," +
                    "FormNo      nVarChar(20)," +
                    "TransportId Int," +
                    "Mode        nVarChar(6)," +
                    "CashCredit  nVarChar(6)," + //( CASH/CREDIT )
                    "LocalOgs    nVarChar(5)," +  //LOCAL/OGL
                    "RdUrd       nVarChar(20)," +  //Regular/Urd
                    "LrNo        nVarChar(50)," +
                    "LrDt  datetime," +
                    "DueDays      Int,"+
                    "DueDate     DateTime," +
                    "TPcs        float,"+
                    "TMtr        Float," +
                    "Twt         Float," +
                    "Rate        float," +
                    "Mrp        float," +
                    "RateApp     nVarChar(10)," +  //EXCL/INCL
                    "RateAppOnField   nvarchar(20)," +  //EXCL/INCL
                    "TAmt        Float," +
                    "TDiscAmt Float," +
                    "TDisc1Amt Float," +
                    "TDisc2Amt Float," +
                    "TVatAmt Float," +
                    "TCessAmt Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TCSPer Float ," +
                    "TCSAmt Float ," +
                    "FinalAmt Float ," +
                    "TGAmt       Float," +
                    "VatavPer    Float," +
                    "VatavAmt    Float," +
                    "ClaimAmt    Float," +
                    "LessAcId    Float," +
                    "LessPer     Float," +
                    "LessAmt     Float," +
                    "AddAcId     Float," +
                    "AddPer      Float," +
                    "AddAmt      Float," +
                    "TDSAcId     Float," +
                    "TDSPer      Float," +
                    "TDSAmt      Float," +
                    "SrvAcId     Float," +
                    "SrvPer      Float," +
                    "SrvAmt      Float," +
                    "PrevRecAmt  float," +
                    "PrevTotAdd  float," +
                    "PrevTotLess    float," +
                    "PrevReturnAmt  float," +
                    "ReturnAmt      Float," +
                    "NetAmt         Float,"+
                    "TdsOnNetAmt  nVarChar(1)," + // Y/N
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +                    
                    "PaybleAmt   Float," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199)," +
                    "Pcs float,"+
                    "Meter float,"+
                    "Wt float,"+
                    "PrevPurcId     int," +
                    "Status         nVarchar(1)," +
                    CommonStr + ")", "C", "N" }
            });

            // Purchase invoice lines, deleted with their PurcMst header.
            TableArray.Add(new string[,] { { "PurcDet","(PurcDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcId     INT Not Null," +
                    "PurcChlnDetId INT ," +
                    "SrNo       INT," +
                    "ItemId     Int," +
                    "UnitName nVarchar(20)," +
                    "ItemDetId int," +
                    "UnitShName nVarchar(20)," +
                    "UnitType nVarchar(20)," +
                    "PcsPerBox float," +
                    "UnitId int," +
                    "ProcessId  Int," +
                    "FItemId    Int," +
                    "DesignID   Int," +
                    "Pcs        Float," +
                    "Cut       Float," +
                    "Ctns       int," +
                    "Qty        Float," +
                    "Mtr        Float," +
                    "Weight     Float,"+
                    "Wt         Float,"+
                    "FPcs       Float," +
                    "FMtr       Float," +
                    "FWt        Float," +
                    "PPcs       Float," +
                    "PMtr       Float," +
                    "PWt        Float," +
                    "DPcs       Float," +
                    "DMtr       Float," +
                    "DWt        Float," +
                    "DAmt        Float," +
                    "SPcs       Float," +
                    "SMtr       Float," +
                    "SWt        Float," +
                    "SAmt       Float," +
                    "SmPcs      Float," +
                    "SmMtr      Float," +
                    "SmWt       Float," +
                    "SmAmt      Float," +
                    "Rate       Float," +
                    "Mrp       Float," +
                    "RateApp    nVarchar(10)," +  
                    "RateAppOnField   nvarchar(20)," +  
                    "Remarks nVarchar(100)," +
                    "Amt        Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer Float ," +
                    "DiscAmt Float ," +
                    "Disc1Per Float ," +
                    "Disc1Amt Float ," +
                    "Disc2Per Float ," +
                    "Disc2Amt Float ," +
                    "VatPer Float ," +
                    "VatAmt Float ," +
                    "CessPer Float ," +
                    "CessAmt Float ," +
                    "RateDiff Float ," +
                    "RateDiffAmt Float ," +
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float," + CommonStr + ")", "C", "N" },
                { "PurcMst", "PurcID", "Cascade", "PurcID" }, { "PurcChlnDet", "PurcChlnDetId", "", "PurcChlnDetId" },
                {"ItemMst","ItemID","","ItemID"}
            });

            // Purchase return header. PurcRtnDet and PurcRtnAdjDet rows cascade with it.
            TableArray.Add(new string[,] { { "PurcRtnMst","(PurcRtnId int primary key IDENTITY(1,1) NOT NULL," +
                    "Entry    nVarChar(4)," +
                    "Code    nVarChar(4),"+
                    "EntryFor    nVarChar(10),"+
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "Gst3BDt       DateTime," +
                    "DueDays      Int,"+
                    "TaxType      nVarChar(20)," +
                    "Reason    nVarChar(50)," +
                    "DocNo    nVarChar(20)," +
                    "DocDt     DateTime," +
                    "FromOrdChl  nVarChar(7)," +					
                    "BookId    Int," +
                    "AccId Int," +
                    "AgentId    Int," +
                    "AreaId    Int," +
                    "ItemId    Int," +
                    "Remarks    nVarChar(100)," +
                    "AdjBills    nVarChar(200)," +
                    "CashCredit  nVarChar(6)," +
                    "Mode  nVarChar(6)," +
                    "TransportId  Int," +
                    "PrevPurcRtnId  Int," +
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "TCSPer Float ," +
                    "TCSAmt Float ," +
                    "Rate float," +
                    "Mrp float," +
                    "TPcs Float," +
                    "TMtr Float," +
                    "Twt Float," +
                    "TAmt Float," +
                    "TDiscAmt Float ," +
                    "TDisc1Amt Float ," +
                    "TDisc2Amt Float ," +
                    "TVatAmt Float ," +
                    "TCessAmt Float ," +
                    "TSGstAmt Float ," +
                    "TCGstAmt Float ," +
                    "TIGstAmt Float ," +
                    "TFSGstAmt Float ," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt Float ," +
                    "VatavPer Float ," +
                    "VatavAmt Float ," +
                    "LessAcId Float ," +
                    "LessPer Float ," +
                    "LessAmt Float ," +
                    "AddAcId Float ," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "TDSAcId Float ," +
                    "TDSPer Float ," +
                    "TDSAmt Float ," +
                    "SrvAcId Float ," +
                    "SrvPer Float ," +
                    "SrvAmt Float ," +
                    "RateApp nVarchar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "NetAmt Float ," +
                    "FinalAmt Float ," +
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199),"+
                    "Status nVarchar(1)," + CommonStr + ")", "C", "N" } ,
                { "AccMst", "AccID", "", "AccID" } ,
                { "AccMst", "AccID", "", "BookID" },
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" } 
            });

            // Audit copy of PurcRtnMst. It has no foreign keys and is filled only by the PVT LTD
            // history triggers, with IsDeleted 1 for update and 2 for delete.
            TableArray.Add(new string[,] { { "PurcRtnMst_History","(PurcRtnHistoryId int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcRtnId int," +
                    "Entry    nVarChar(4)," +
                    "Code    nVarChar(4)," +
                    "IsDeleted   INT,"+
                    "EntryFor    nVarChar(10)," +
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "TaxType      nVarChar(20)," +
                    "Reason    nVarChar(50)," +
                    "DocNo    nVarChar(20)," +
                    "DocDt     DateTime," +
                    "FromOrdChl  nVarChar(7)," +					
                    "BookId    Int," +
                    "AccId Int," +
                    "AgentId    Int," +
                    "AreaId    Int," +
                    "ItemId    Int," +
                    "Remarks    nVarChar(100)," +
                    "AdjBills    nVarChar(200)," +
                    "CashCredit  nVarChar(6)," +
                    "Mode  nVarChar(6)," +
                    "TransportId  Int," +
                    "PrevPurcRtnId  Int," +
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "Rate float," +
                    "Mrp float," +
                    "TPcs Float," +
                    "TMtr Float," +
                    "Twt Float," +
                    "TAmt Float," +
                    "TDiscAmt Float ," +
                    "TDisc1Amt Float ," +
                    "TDisc2Amt Float ," +
                    "TVatAmt Float ," +
                    "TCessAmt Float ," +
                    "TSGstAmt Float ," +
                    "TCGstAmt Float ," +
                    "TIGstAmt Float ," +
                    "TFSGstAmt Float ," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt Float ," +
                    "VatavPer Float ," +
                    "VatavAmt Float ," +
                    "LessAcId Float ," +
                    "LessPer Float ," +
                    "LessAmt Float ," +
                    "AddAcId Float ," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "TDSAcId Float ," +
                    "TDSPer Float ," +
                    "TDSAmt Float ," +
                    "SrvAcId Float ," +
                    "SrvPer Float ," +
                    "SrvAmt Float ," +
                    "RateApp nVarchar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "NetAmt Float ," +
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199),"+
                    "Status nVarchar(1)," + CommonStr + ")", "C", "N" } 
            });


            // Purchase return lines, deleted with their PurcRtnMst header. PurcDetId points back
            // to the purchase line being returned.
            TableArray.Add(new string[,] { { "PurcRtnDet","(PurcRtnDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcRtnId int not null," +
                    "PurcDetId   INT ," +
                    "SrNo          INT," +
                    "TakaChr    nVarChar(2)," +
                    "TakaNo     INT," +
                    "ItemId    Int," +
                    "UnitName nVarchar(20)," +
                    "ItemDetId int," +
                    "UnitShName nVarchar(20)," +
                    "UnitType nVarchar(20)," +
                    "PcsPerBox float," +
                    "UnitId int," +
                    "Pcs       Float," +
                    "Cut       Float," +
                    "Ctns      int," +
                    "Qty       Float," +
                    "Mtr       Float," +
                    "Weight    Float,"+
                    "Rate   Float," +
                    "Mrp float," +
                    "RateApp nVarchar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "Remarks nVarchar(100)," +
                    "Amt Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer Float ," +
                    "DiscAmt Float ," +
                    "Disc1Per Float ," +
                    "Disc1Amt Float ," +
                    "Disc2Per Float ," +
                    "Disc2Amt Float ," +
                    "VatPer Float ," +
                    "VatAmt Float ," +
                    "CessPer Float ," +
                    "CessAmt Float ," +
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float," + CommonStr + ")", "C", "N" },
                { "PurcRtnMst", "PurcRtnId", "Cascade", "PurcRtnId" },
                { "PurcDet", "PurcDetId", "", "PurcDetId" },
                {"ItemMst","ItemID","","ItemID"}
            });

            // Links a purchase return to the purchase bills it is set off against. AdjAmt is the
            // part applied to one bill.
            TableArray.Add(new string[,] { { "PurcRtnAdjDet","(PurcRtnAdjDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "PurcRtnId     INT Not Null," +
                    "PurcId     INT," +
                    "AdjBillId     INT," +
                    "AdjAmt     Float," + CommonStr + ")", "C", "N" },
                { "PurcRtnMst", "PurcRtnId", "Cascade", "PurcRtnId" },
                { "PurcMst", "PurcId", "", "PurcId" }, { "AdjBillMst", "AdjBillId", "", "AdjBillId" }
            });

            // Sale challan header. SaleChlnDet lines cascade with it.
            TableArray.Add(new string[,] { { "SaleChlnMst","(SaleChlnId int primary key IDENTITY(1,1) NOT NULL," +
                    "Entry      nVarChar(4)," +
                    "Code       nVarChar(4)," +
                    "ChlChr     nVarChar(3)," +
                    "ChlNo      INT," +
                    "ChlDt      DateTime," +
                    "FromOrdChl nVarChar(7)," +	
                    "BilledInPrevYr nVarChar(1)," +
                    "BookId     Int," +
                    "AccId      Int," +
                    "DAccId      Int," +
                    "DelPartyId      Int," +
                    "HasteId      Int," +
                    "AgentId    Int," +
                    "AreaId    Int," +
                    "Status      nVarChar(1)," + 
                    "Remark     nVarChar(50)," +
                    "TransportId  Int," +
                    "VehicleId  Int," +
                    "DriverId    Int," +
                    "LstId    Int," +
                    "StationId  Int," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "LocalOgs   nVarChar(5)," +  //LOCAL/OGL
                    "LrNo       nVarChar(50)," +
                    "LrDt       datetime," +
                    "ContactId    Int,"+
                    "PlotId  int," +
                    "ChqBankId  int," +
                    "CADNo nVarChar(50)," +
                    "PolicyNo nVarChar(50)," +
                    "PolicyDt       datetime," +
                    "LoadCharge float," +
                    "UnLoadCharge float," +
                    "OtherCharge float," +
                    "PrevSaleChlnId int," +
                    "TAmt          Float," +
                    "TDiscAmt      Float," +
                    "TDisc1Amt     Float," +
                    "TDisc2Amt     Float," +
                    "TVatAmt       Float," +
                    "TCessAmt      Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt         Float," +
                    "CstAcId       Float," +
                    "CstPer        Float," +
                    "CstAmt        Float," +
                    "LessAcId      Float," +
                    "LessPer       Float," +
                    "LessAmt       Float," +
                    "AddAcId       Float," +
                    "AddPer        Float," +
                    "AddAmt        Float," +
                    "NetAmt        Float," + CommonStr + ")", "C", "N" }, 
                { "AccMst", "AccID", "", "AccID" } ,
                { "AccMst", "AccID", "", "BookID" } ,
                { "AccMst", "AccId", "", "AgentId" } ,
                { "AccMst", "AccID", "", "DAccId" } ,
                { "TransportMst", "TransportId", "", "TransportId" } ,
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" },
                { "DelPartyMst", "DelPartyId", "", "DelPartyId" },
                { "HasteMst", "HasteId", "", "HasteId" },
                { "ChqBankMst", "ChqBankId", "", "ChqBankId" }
            });

            // Sale challan lines, deleted with their header. PurcChlnDetId ties an outward line to
            // the inward purchase challan line it draws from.
            TableArray.Add(new string[,] { { "SaleChlnDet","(SaleChlnDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleChlnId    INT Not Null," +
                    "SrNo      INT," +
                    "ItemId    Int," +
                    "ChamberId    Int," +
                    "LotNo  nVarchar(25)," +
                    "ChamberSubDetId    Int," +
                    "ChamberString  nVarchar(50)," +
                    "UnitType nVarchar(20)," +
                    "ItemDetId int," +
                    "PurcChlnDetId int," +
                    "PartyLot nVarchar(50)," +
                    "Vakkal nVarchar(50)," +
                    "InwDate datetime," +
                    "PcsPerBox float," +
                    "CountBy float,"+
                    "LdAmt Float,"+
                    "UnLdAmt Float,"+
                    "Days      int,"+
                    "Pcs       float,"+
                    "Cut       float,"+
                    "Qty       Float," +
                    "Weight    Float,"+
                    "Rate      Float,"+
                    "Mrp float,"+
                    "MarketValue  Float,"+
                    "RateApp   nVarchar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "Amount    Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer Float ," +
                    "DiscAmt Float ," +
                    "Disc1Per Float ," +
                    "Disc1Amt Float ," +
                    "Disc2Per Float ," +
                    "Disc2Amt Float ," +
                    "VatPer Float ," +
                    "VatAmt Float ," +
                    "CessPer Float ," +
                    "CessAmt Float ," +
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float ," +
                    "Bale      int,"+
                    "Fold      Float,"+
                    "Marka     nVarChar(10)," + 
                    "Remarks   nVarChar(100)," + CommonStr + ")", "C", "N" },
                { "SaleChlnMst", "SaleChlnId", "Cascade", "SaleChlnId" },
                {"ItemMst","ItemId","","ItemId"},{ "ChamberSubDet", "ChamberSubDetId", "", "ChamberSubDetId"},
                { "PurcChlnDet","PurcChlnDetId","", "PurcChlnDetId"}
            });

            // Sale invoice header. SaleDet lines cascade with it.
            TableArray.Add(new string[,] { { "SaleMst", "(SaleId      int              primary key IDENTITY(1,1) NOT NULL," +
                    "PurcChlnId   INT," +
                    "BranchId int,"+
                    "Entry        nVarChar(4)," +
                    "AutoBillType int,"+
                    "Code         nVarChar(4)," +
                    "InvChr       nVarChar(3)," +
                    "InvNo        INT," +
                    "IsRcm    nVarChar(1)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "InvDt        DateTime," +
                    "ChallanNo    nVarChar(50)," +
                    "OrderNo      nVarChar(50)," +
                    "GrSrNo      nVarChar(20)," +
                    "BookId       Int,"+
                    "AccId        Int,"+
                    "DAccId        Int,"+
                    "CreditAccId        Int,"+
                    "AreaId       Int,"+
                    "AgentId      Int,"+
                    "HasteId      Int,"+
                    "CostProId    Int," +
                    "CategoryId      Int,"+
                    "TaxType      nVarChar(20)," +
                    "Remarks      nVarChar(100)," +
                    "FromOrdChl   nVarChar(7)," +
                    "Mode        nVarChar(6)," + 
                    "CashCredit   nVarChar(6)," + //( CASH/CREDIT )
                    "LocalOgs     nVarChar(5)," +  //LOCAL/OGL
                    "RdUrd        nVarChar(20)," +  //Regular/Urd
                    "TransportId  Int,"+
                    "StationId    Int," +
                    "VehicleId    Int,"+
                    "DriverId    Int," +
                    "Cases        nVarChar(50)," +
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "DueDays      Int,"+
                    "DueDate     DateTime," +
                    "TAmt Float,"+
                    "TDiscAmt Float ," +
                    "TDisc1Amt Float ," +
                    "TDisc2Amt Float ," +
                    "TVatPerc Float ," +
                    "TVatAmt Float ," +
                    "TCessPerc Float ," +
                    "TCessAmt Float ," +
                    "STaxPerc Float ," + 
                    "STaxAmt Float ," +
                    "SBCPerc Float ," +
                    "SBCAmt Float ," +
                    "KKCPerc Float ," +
                    "KKCAmt Float ," +
                    "TSGstAmt Float ," +
                    "TCGstAmt Float ," +
                    "TIGstAmt Float ," +
                    "TFSGstAmt Float ," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TCSPer Float ,"+
                    "TCSAmt Float ,"+
                    "TGAmt Float," +
                    "LessAcId     Float," +
                    "LessPer      Float," +
                    "LessAmt      Float," +
                    "AddAcId      Float," +
                    "AddPer       Float," +
                    "AddAmt       Float," +
                    "LoadCharge   float,"+
                    "UnLoadCharge float,"+
                    "OtherCharge  float,"+                    
                    "NetAmt       Float," +
                    "FinalAmt Float ," +
                    "RndOffAmt Float ," +
                    "NetAmtPrev Float ," +
                    "gAmt0 float,"+
                    "gAmt4 float,"+
                    "gAmt12 float,"+
                    "gAmt5 float,"+
                    "gAmt18 float,"+
                    "gAmt28 float,"+
                    "Vat0Amt float,"+
                    "Vat4Amt float,"+
                    "Vat12Amt float,"+
                    "SGst0Amt float,"+
                    "SGst5Amt float,"+
                    "SGst12Amt float,"+
                    "SGst18Amt float,"+
                    "SGst28Amt float,"+
                    "Cess0Amt float,"+
                    "Cess4Amt float,"+
                    "Cess12Amt float,"+
                    "CGst0Amt float,"+
                    "CGst5Amt float,"+
                    "CGst12Amt float,"+
                    "CGst18Amt float,"+
                    "CGst28Amt float,"+
                    "IGst0Amt float,"+
                    "IGst5Amt float,"+
                    "IGst12Amt float,"+
                    "IGst18Amt float,"+
                    "IGst28Amt float,"+ 
                    "RecAmt       float," +
                    "BalAmt       float," +
                    "DiffAmt      Float," +
                    "ChqRtnAmt    Float," +
                    "ChqRtnDiffAmt Float ," +
                    "PrevRecAmt   float," +
                    "PrevTotAdd   float," +
                    "PrevTotLess  float," +
                    "PrevReturnAmt   float," +
                    "ReturnAmt    Float," +
                    "PrevRecAmtUsd float," +
                    "PrevTotAddUsd   float," +
                    "PrevTotLessUsd  float," +
                    "PrevReturnAmtUsd   float," +
                    "ReturnAmtUsd Float,"+
                    "ItemId int,"+
                    "Pcs float,"+
                    "Meter float,"+
                    "Wt float,"+
                    "LoadSGstPer float,"+
                    "LoadSGstAmt float,"+
                    "LoadCGstPer float,"+
                    "LoadCGstAmt float,"+
                    "LoadIGstPer float,"+
                    "LoadIGstAmt float,"+
                    "UnLoadSGstPer float,"+
                    "UnLoadSGstAmt float,"+
                    "UnLoadCGstPer float,"+
                    "UnLoadCGstAmt float,"+
                    "UnLoadIGstPer float,"+
                    "UnLoadIGstAmt float,"+
                    "OtherSGstPer float,"+
                    "OtherSGstAmt float,"+
                    "OtherCGstPer float,"+
                    "OtherCGstAmt float,"+
                    "OtherIGstPer float,"+
                    "OtherIGstAmt float,"+
                    "PrevSaleId   Int," +
                    "Status       nVarchar(1)," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "TUSDAmt  Float," +
                    "eInvoiceImg image,"+
                    "eInvoiceAckNo nVarChar(50)," +
                    "eInvoiceAckDt DateTime," +
                    "eInvoiceIrn nVarChar(100)," + 
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199)," + CommonStr + ")", "C", "N" },
                { "PurcChlnMst", "PurcChlnId", "", "PurcChlnId" },
                { "AccMst", "AccID", "", "AccID" } ,
                { "AccMst", "AccID", "", "BookID" } ,
                { "AccMst", "AccID", "", "AgentId" } ,
                { "AccMst", "AccID", "", "DAccId" } ,
                { "AccMst", "AccID", "", "CreditAccId" } ,
                { "TransportMst", "TransportId", "", "TransportId" } ,
                { "AreaMst", "AreaId", "", "AreaId" },
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" },
                { "VehicleMst", "VehicleId", "", "VehicleId" }
            });

            // Audit copy of SaleMst, filled only by the PVT LTD history triggers. IsDeleted is 1
            // for update and 2 for delete. It has no foreign keys.
            TableArray.Add(new string[,] { { "SaleMst_History","(SaleHistoryId      int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleId      int," +
                    "PurcChlnId   INT," +
                    "BranchId int,"+
                    "Entry        nVarChar(4)," +
                    "AutoBillType int,"+
                    "Code         nVarChar(4)," +
                    "IsDeleted    INT," +
                    "InvChr       nVarChar(3)," +
                    "InvNo        INT," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "InvDt        DateTime," +
                    "ChallanNo    nVarChar(50)," +
                    "OrderNo      nVarChar(50)," +
                    "GrSrNo      nVarChar(20)," +
                    "BookId       Int,"+
                    "AccId        Int,"+
                    "DAccId        Int,"+
                    "CreditAccId        Int,"+
                    "AreaId       Int,"+
                    "AgentId      Int,"+
                    "HasteId      Int,"+
                    "CategoryId      Int,"+
                    "TaxType      nVarChar(20)," +
                    "Remarks      nVarChar(100)," +
                    "FromOrdChl   nVarChar(7)," +
                    "Mode        nVarChar(6)," + 
                    "CashCredit   nVarChar(6)," + //( CASH/CREDIT )
                    "LocalOgs     nVarChar(5)," +  //LOCAL/OGL
                    "RdUrd        nVarChar(20)," +  //Regular/Urd
                    "TransportId  Int,"+
                    "StationId    Int," +
                    "VehicleId    Int,"+
                    "DriverId    Int," +
                    "Cases        nVarChar(50)," +
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "DueDays      Int,"+
                    "DueDate     DateTime," +
                    "TAmt Float,"+
                    "TDiscAmt Float ," +
                    "TDisc1Amt Float ," +
                    "TDisc2Amt Float ," +
                    "TVatPerc Float ," +
                    "TVatAmt Float ," +
                    "TCessPerc Float ," +
                    "TCessAmt Float ," +
                    "STaxPerc Float ," + 
                    "STaxAmt Float ," +
                    "SBCPerc Float ," +
                    "SBCAmt Float ," +
                    "KKCPerc Float ," +
                    "KKCAmt Float ," +
                    "TSGstAmt Float ," +
                    "TCGstAmt Float ," +
                    "TIGstAmt Float ," +
                    "TFSGstAmt Float ," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TCSPer Float ,"+
                    "TCSAmt Float ,"+
                    "TGAmt Float," +
                    "LessAcId     Float," +
                    "LessPer      Float," +
                    "LessAmt      Float," +
                    "AddAcId      Float," +
                    "AddPer       Float," +
                    "AddAmt       Float," +
                    "LoadCharge   float,"+
                    "UnLoadCharge float,"+
                    "OtherCharge  float,"+                    
                    "NetAmt       Float," +
                    "FinalAmt Float ," +
                    "NetAmtPrev Float ," +
                    "gAmt0 float,"+
                    "gAmt4 float,"+
                    "gAmt12 float,"+
                    "gAmt5 float,"+
                    "gAmt18 float,"+
                    "gAmt28 float,"+
                    "Vat0Amt float,"+
                    "Vat4Amt float,"+
                    "Vat12Amt float,"+
                    "SGst0Amt float,"+
                    "SGst5Amt float,"+
                    "SGst12Amt float,"+
                    "SGst18Amt float,"+
                    "SGst28Amt float,"+
                    "Cess0Amt float,"+
                    "Cess4Amt float,"+
                    "Cess12Amt float,"+
                    "CGst0Amt float,"+
                    "CGst5Amt float,"+
                    "CGst12Amt float,"+
                    "CGst18Amt float,"+
                    "CGst28Amt float,"+
                    "IGst0Amt float,"+
                    "IGst5Amt float,"+
                    "IGst12Amt float,"+
                    "IGst18Amt float,"+
                    "IGst28Amt float,"+ 
                    "RecAmt       float," +
                    "BalAmt       float," +
                    "DiffAmt      Float," +
                    "ChqRtnAmt    Float," +
                    "ChqRtnDiffAmt Float ," +
                    "PrevRecAmt   float," +
                    "PrevTotAdd   float," +
                    "PrevTotLess  float," +
                    "PrevReturnAmt   float," +
                    "ReturnAmt    Float," +
                    "PrevRecAmtUsd float," +
                    "PrevTotAddUsd   float," +
                    "PrevTotLessUsd  float," +
                    "PrevReturnAmtUsd   float," +
                    "ReturnAmtUsd Float,"+
                    "ItemId int,"+
                    "Pcs float,"+
                    "Meter float,"+
                    "Wt float,"+
                    "LoadSGstPer float,"+
                    "LoadSGstAmt float,"+
                    "LoadCGstPer float,"+
                    "LoadCGstAmt float,"+
                    "LoadIGstPer float,"+
                    "LoadIGstAmt float,"+
                    "UnLoadSGstPer float,"+
                    "UnLoadSGstAmt float,"+
                    "UnLoadCGstPer float,"+
                    "UnLoadCGstAmt float,"+
                    "UnLoadIGstPer float,"+
                    "UnLoadIGstAmt float,"+
                    "OtherSGstPer float,"+
                    "OtherSGstAmt float,"+
                    "OtherCGstPer float,"+
                    "OtherCGstAmt float,"+
                    "OtherIGstPer float,"+
                    "OtherIGstAmt float,"+
                    "PrevSaleId   Int," +
                    "Status       nVarchar(1)," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "TUSDAmt  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199)," + CommonStr + ")", "C", "N" } 
            });


            // Record of e-invoice details for sales. No trigger in this class writes to it, and it
            // has no foreign key to SaleMst.
            TableArray.Add(new string[,] { { "SaleMst_EInvDel","(Id int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleId      int," +
                    "InvChr       nVarChar(3)," +
                    "InvNo        INT," +
                    "InvDt        DateTime," +
                    "eInvoiceAckNo nVarChar(50)," +
                    "eInvoiceAckDt DateTime," +
                    "eInvoiceIrn nVarChar(100)," + CommonStr + ")", "C", "N" }
            });

            // Sale invoice lines, deleted with their header.
            TableArray.Add(new string[,] { { "SaleDet", "(SaleDetId      int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleId          INT Not Null," +
                    "SaleChlnDetId   INT ," +
                    "PurcChlnDetId   INT ," +
                    "SrNo            INT," +
                    "ItemId          Int," +
                    "UnitName nVarchar(20)," +
                    "ItemDetId int," +
                    "UnitShName nVarchar(20)," +
                    "UnitType nVarchar(20)," +
                    "PcsPerBox float," +
                    "UnitId int," +
                    "Pcs             Float," +
                    "Cut             Float," +
                    "Qty             Float," +
                    "Weight          Float,"+
                    "Rate            Float,"+
                    "MstRate   Float,"+
                    "Mrp float,"+
                    "Days            Float,"+
                    "CountBy         Float,"+
                    "RateApp         nVarChar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "ChlNo int,"+
                    "ChlDt DateTime,"+
                    "OutChlNo int,"+
                    "OutChlDt DateTime,"+
                    "Amt             Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer       Float," +
                    "DiscAmt       Float," +
                    "Disc1Per      Float," +
                    "Disc1Amt      Float," +
                    "Disc2Per      Float," +
                    "Disc2Amt      Float," +
                    "VatPer        Float," +
                    "VatAmt        Float," +
                    "CessPer       Float," +
                    "CessAmt       Float," +
                    "CstPer        Float," +
                    "CstAmt        Float," +
                    "RateDiff Float ," +
                    "RateDiffAmt Float ," + 
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float ," +
                    "Bale          int,"+
                    "Fold          Float,"+
                    "Marka         nVarChar(10)," + 
                    "Remarks       nVarChar(100)," +
                    "LotNo    nVarChar(25)," +
                    CommonStr + ")", "C", "N" },
                { "SaleMst", "SaleId", "Cascade", "SaleId" },
                { "SaleChlnDet", "SaleChlnDetId", "", "SaleChlnDetId" },
                { "PurcChlnDet", "PurcChlnDetId", "", "PurcChlnDetId" },
                {"ItemMst","ItemId","","ItemId"},
                { "ItemDet", "ItemDetId", "", "ItemDetId"},
                { "UnitMst", "UnitId", "", "UnitId"},
            });

            // Sale return header. SaleRtnDet and SaleRtnAdjDet rows cascade with it.
            TableArray.Add(new string[,] { { "SaleRtnMst", "(SaleRtnId   int primary key IDENTITY(1,1) NOT NULL," +
                    "Entry        nVarChar(4)," +
                    "Code         nVarChar(4)," +
                    "IsRcm      nVarchar(1)," +
                    "EntryFor     nVarChar(10)," +
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "SaleIdStr    nVarChar(99)," +
                    "BookId       Int,"+
                    "AccId        Int,"+
                    "AgentId      Int,"+
                    "AreaId       Int,"+
                    "TaxType      nVarChar(20)," +
                    "Reason    nVarChar(50)," +
                    "DocNo    nVarChar(20)," +
                    "DocDt     DateTime," +
                    "TCSPer Float," +
                    "TCSAmt Float," +
                    "FromOrdChl   nVarChar(7)," + 
                    "CashCredit   nVarChar(6)," +
                    "Mode   nVarChar(6)," + 
                    "Remarks      nVarChar(100)," +
                    "AdjBills    nVarChar(200)," +
                    "TAmt         Float," +
                    "TDiscAmt      Float," +
                    "TDisc1Amt     Float," +
                    "TDisc2Amt     Float," +
                    "TVatAmt       Float," +
                    "TCessAmt      Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt        Float," +
                    "LessAcId     Float," +
                    "LessPer      Float," +
                    "LessAmt      Float," +
                    "AddAcId      Float," +
                    "AddPer       Float," +
                    "AddAmt       Float," +
                    "NetAmt       Float," +
                    "PaybleAmt    Float," +
                    "FinalAmt Float ," +
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +
                    "TransportId  Int,"+
                    "PrevSaleRtnId  Int,"+
                    "Cases        nVarChar(50)," + 
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "eInvoiceImg image,"+
                    "eInvoiceAckNo nVarChar(50)," +
                    "eInvoiceAckDt DateTime," +
                    "eInvoiceIrn nVarChar(100)," + 
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199),"+
                    "Status nVarchar(1)," + CommonStr + ")", "C", "N" } ,
                { "AccMst", "AccID", "", "AccID" } ,
                { "CurrencyMst", "CurrencyId", "", "CurrencyId" },
                { "AccMst", "AccID", "", "BookID" } ,
            });

            // Audit copy of SaleRtnMst. It has no foreign keys and is filled only by the PVT LTD
            // history triggers.
            TableArray.Add(new string[,] { { "SaleRtnMst_History", "(SaleRtnHistoryId   int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleRtnId   int," +
                    "Entry        nVarChar(4)," +
                    "Code         nVarChar(4)," +
                    "EntryFor     nVarChar(10)," +
                    "IsDeleted    INT," +
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "SaleIdStr    nVarChar(99)," +
                    "BookId       Int,"+
                    "AccId        Int,"+
                    "AgentId      Int,"+
                    "AreaId       Int,"+
                    "TaxType      nVarChar(20)," +
                    "Reason    nVarChar(50)," +
                    "DocNo    nVarChar(20)," +
                    "DocDt     DateTime," +
                    "FromOrdChl   nVarChar(7)," + 
                    "CashCredit   nVarChar(6)," +
                    "Mode   nVarChar(6)," + 
                    "Remarks      nVarChar(100)," +
                    "AdjBills    nVarChar(200)," +
                    "TAmt         Float," +
                    "TDiscAmt      Float," +
                    "TDisc1Amt     Float," +
                    "TDisc2Amt     Float," +
                    "TVatAmt       Float," +
                    "TCessAmt      Float," +
                    "TSGstAmt Float," +
                    "TCGstAmt Float," +
                    "TIGstAmt Float," +
                    "TFSGstAmt Float," +
                    "TFCGstAmt Float ," +
                    "TFIGstAmt Float ," +
                    "TGAmt        Float," +
                    "LessAcId     Float," +
                    "LessPer      Float," +
                    "LessAmt      Float," +
                    "AddAcId      Float," +
                    "AddPer       Float," +
                    "AddAmt       Float," +
                    "NetAmt       Float," +
                    "PaybleAmt    Float," +
                    "gAmt0 float," +
                    "gAmt4 float," +
                    "gAmt12 float," +
                    "gAmt5 float," +
                    "gAmt18 float," +
                    "gAmt28 float," +
                    "Vat0Amt float," +
                    "Vat4Amt float," +
                    "Vat12Amt float," +
                    "SGst0Amt float," +
                    "SGst5Amt float," +
                    "SGst12Amt float," +
                    "SGst18Amt float," +
                    "SGst28Amt float," +
                    "Cess0Amt float," +
                    "Cess4Amt float," +
                    "Cess12Amt float," +
                    "CGst0Amt float," +
                    "CGst5Amt float," +
                    "CGst12Amt float," +
                    "CGst18Amt float," +
                    "CGst28Amt float," +
                    "IGst0Amt float," +
                    "IGst5Amt float," +
                    "IGst12Amt float," +
                    "IGst18Amt float," +
                    "IGst28Amt float," +
                    "TransportId  Int,"+
                    "PrevSaleRtnId  Int,"+
                    "Cases        nVarChar(50)," +
                    "LrNo         nVarChar(50)," +
                    "LrDt         DateTime," +
                    "CurrencyId     int," +
                    "CurrencyRate  Float," +
                    "CurrencyAmt  Float," +
                    "AdLsFld1Caption nvarchar(15)," +
                    "AdLsFld1Sign nVarchar(1)," +
                    "AdLsFld1Perc Float," +
                    "AdLsFld1Amt  Float," +
                    "AdLsFld1AcId  int," +
                    "AdLsFld1Formula  nVarchar(199)," +
                    "AdLsFld2Caption nvarchar(15)," +
                    "AdLsFld2Sign nVarchar(1)," +
                    "AdLsFld2Perc Float," +
                    "AdLsFld2Amt  Float," +
                    "AdLsFld2AcId  int," +
                    "AdLsFld2Formula  nVarchar(199)," +
                    "AdLsFld3Caption nvarchar(15)," +
                    "AdLsFld3Sign nVarchar(1)," +
                    "AdLsFld3Perc Float," +
                    "AdLsFld3Amt  Float," +
                    "AdLsFld3AcId  int," +
                    "AdLsFld3Formula  nVarchar(199)," +
                    "AdLsFld4Caption nvarchar(15)," +
                    "AdLsFld4Sign nVarchar(1)," +
                    "AdLsFld4Perc Float," +
                    "AdLsFld4Amt  Float," +
                    "AdLsFld4AcId  int," +
                    "AdLsFld4Formula  nVarchar(199)," +
                    "AdLsFld5Caption nvarchar(15)," +
                    "AdLsFld5Sign nVarchar(1)," +
                    "AdLsFld5Perc Float," +
                    "AdLsFld5Amt  Float," +
                    "AdLsFld5AcId  int," +
                    "AdLsFld5Formula  nVarchar(199)," +
                    "AdLsFld6Caption nvarchar(15)," +
                    "AdLsFld6Sign nVarchar(1)," +
                    "AdLsFld6Perc Float," +
                    "AdLsFld6Amt  Float," +
                    "AdLsFld6AcId  int," +
                    "AdLsFld6Formula  nVarchar(199)," +
                    "AdLsFld7Caption nvarchar(15)," +
                    "AdLsFld7Sign nVarchar(1)," +
                    "AdLsFld7Perc Float," +
                    "AdLsFld7Amt  Float," +
                    "AdLsFld7AcId  int," +
                    "AdLsFld7Formula  nVarchar(199)," +
                    "AdLsFld8Caption nvarchar(15)," +
                    "AdLsFld8Sign nVarchar(1)," +
                    "AdLsFld8Perc Float," +
                    "AdLsFld8Amt  Float," +
                    "AdLsFld8AcId  int," +
                    "AdLsFld8Formula  nVarchar(199)," +
                    "AdLsFld9Caption nvarchar(15)," +
                    "AdLsFld9Sign nVarchar(1)," +
                    "AdLsFld9Perc Float," +
                    "AdLsFld9Amt  Float," +
                    "AdLsFld9AcId  int," +
                    "AdLsFld9Formula  nVarchar(199)," +
                    "Status nVarchar(1)," + CommonStr + ")", "C", "N" } 
            });

            // Record of e-invoice details for sale returns. It has no foreign key to SaleRtnMst.
            TableArray.Add(new string[,] { { "SaleRtnMst_EInvDel","(Id int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleRtnId      int," +
                    "SerialChr    nVarChar(3)," +
                    "SerialNo     INT," +
                    "SerialDt     DateTime," +
                    "eInvoiceAckNo nVarChar(50)," +
                    "eInvoiceAckDt DateTime," +
                    "eInvoiceIrn nVarChar(100)," + CommonStr + ")", "C", "N" }
            });

            // Sale return lines, deleted with their header. SaleDetId points back to the sale line
            // being returned.
            TableArray.Add(new string[,] { { "SaleRtnDet","(SaleRtnDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleRtnId     INT Not Null," +
                    "SaleDetId     INT," +
                    "SrNo          INT," +
                    "ItemId        Int," +
                    "UnitName nVarchar(20)," +
                    "ItemDetId int," +
                    "UnitShName nVarchar(20)," +
                    "UnitType nVarchar(20)," +
                    "PcsPerBox float," +
                    "UnitId int," +
                    "LotId         Int," +
                    "GradeId       Int," +
                    "Pcs           float," +
                    "Cut           float," +
                    "Qty           Float," +
                    "Weight        Float," +
                    "Mtr           Float," +
                    "Wt            Float,"+
                    "Rate          Float," +
                    "Mrp float," +
                    "RateApp       nVarChar(10)," +
                    "RateAppOnField   nvarchar(20)," +
                    "Amt           Float," +
                    "AddPer Float ," +
                    "AddAmt Float ," +
                    "DiscPer       Float," +
                    "DiscAmt       Float," +
                    "Disc1Per      Float," +
                    "Disc1Amt      Float," +
                    "Disc2Per      Float," +
                    "Disc2Amt      Float," +
                    "VatPer        Float," +
                    "VatAmt        Float," +
                    "CessPer       Float," +
                    "CessAmt       Float," +
                    "SGstPer Float ," +
                    "SGstAmt Float ," +
                    "CGstPer Float ," +
                    "CGstAmt Float ," +
                    "IGstPer Float ," +
                    "IGstAmt Float ," +
                    "GAmt Float ," +
                    "VatGAmt       Float " +
                    "," +
                    "GstGAmt       Float " +
                    "," +
                    "FSGstPer Float ," +
                    "FSGstAmt Float ," +
                    "FCGstPer Float ," +
                    "FCGstAmt Float ," +
                    "FIGstPer Float ," +
                    "FIGstAmt Float ," +
                    "FGstGAmt Float ," +
                    "Bale          int,"+
                    "Fold          Float,"+
                    "Marka         nVarChar(10)," + 
                    "Remarks       nVarChar(100)," +
                    CommonStr + ")", "C", "N" },
                { "SaleRtnMst", "SaleRtnId", "Cascade", "SaleRtnId" },
                { "SaleDet", "SaleDetId", "", "SaleDetId" },
                {"ItemMst","ItemID","","ItemId"},
            });

            // Links a sale return to the sale bills it offsets. Rows cascade with the return.
            TableArray.Add(new string[,] { { "SaleRtnAdjDet", "(SaleRtnAdjDetId int primary key IDENTITY(1,1) NOT NULL," +
                    "SaleRtnId     INT Not Null," +
                    "SaleId     INT," +
                    "AdjBillId     INT," +
                    "AdjAmt     Float," + CommonStr + ")", "C", "N" },
                { "SaleRtnMst", "SaleRtnId", "Cascade", "SaleRtnId" },
                { "SaleMst", "SaleId", "", "SaleId" }, { "AdjBillMst", "AdjBillId", "", "AdjBillId" }
            });

            // Storage contract terms: bill type, days, quantity and rate. No table here declares a
            // foreign key to ContractMst.
            TableArray.Add(new string[,] { { "ContractMst", "(ContractId int primary key IDENTITY(1,1) NOT NULL," +
                "ContractName nvarchar(50),"+
                "BillType nvarchar(1)," +
                "Days  int,"+
                "Qty  float,"+
                "Rate  float,"+CommonStr+")", "A", "N" } });

            // The list order is the creation order. Tables added later must come after every table
            // they reference.
            return TableArray;
        }

        /// <summary>
        /// Returns menu rows only for "MasterMenuItem". Any other name gives an empty list, not
        /// null.
        /// </summary>
        public List<string[]> FillMenuArray(string MenuName)
        {
            // A new list is built on every call, so a caller that adds or removes rows does not
            // change what later calls return.
            List<string[]> MenuArray = new List<string[]>();
            // string.Equals here is ordinal and case-sensitive, so "mastermenuitem" or
            // "MasterMenuItem " with a trailing space gets the empty list. Equals is called on
            // MenuName itself, so a null argument throws NullReferenceException rather than
            // returning the empty list.
            if (MenuName.Equals("MasterMenuItem"))
            {
                // Each row is a six-string array. The three Sale Reports rows share their first
                // two strings and their fourth and fifth, and differ only in the third and the
                // last. This row pairs "Item Summary" with "FrmClientMst".
                MenuArray.Add(new[] { "Sale Reports", "Summary Reports", "Item Summary", "Add new client", "Client Master", "FrmClientMst" });
                // Same shape as the row above. It pairs "Party Summary" with "FrmClientMst1", so
                // the last strings of the first two rows differ only by the trailing digit.
                MenuArray.Add(new[] { "Sale Reports", "Summary Reports", "Party Summary", "Add new client", "Client Master", "FrmClientMst1" });
                // This is the third Sale Reports row, pairing "Design Summary" with
                // "FrmClientMst2". Rows are added in sequence, so the list returns them as Item,
                // Party, Design and then State Master.
                MenuArray.Add(new[] { "Sale Reports", "Summary Reports", "Design Summary", "Add new client", "Client Master", "FrmClientMst2" });

                // The second and third strings are empty rather than left out, so this row still
                // has six elements like the others. Its fourth and fifth strings repeat those of
                // the Sale Reports rows.
                MenuArray.Add(new[] { "State Master", "", "", "Add new client", "Client Master", "frmAccMst" });
            }
            // The result has four rows for "MasterMenuItem" and zero for any other name. It is
            // never null, so a caller can loop over it without a null check.
            return MenuArray;
        }

        /// <summary>
        /// No seed rows are inserted for this module.
        /// </summary>
        public void InsertRecords()
        {
        }

        /// <summary>
        /// This module contributes no add/less modules. An empty list is returned, never null.
        /// </summary>
        public List<string> AddLessModules()
        {
            // A fresh empty list is made on each call, and nothing is ever added to it.
            List<string> TableName = new List<string>();
            // Returning an empty list instead of null lets a caller loop over the result or read
            // Count with no special case.
            return TableName;
        }

        /// <summary>
        /// This module contributes no account types. An empty list is returned.
        /// </summary>
        public List<string> AccTypes()
        {
            // A new list per call, so a caller that fills it does not affect the next call.
            List<string> TableName = new List<string>();
            // Always empty. A caller that loops over account types from several modules gets
            // nothing from this one and needs no null check.
            return TableName;
        }

        /// <summary>
        /// Recreates the module's views on each run, so a changed definition replaces the old one.
        /// </summary>
        public void CreateViews()
        {
            // The view is dropped first when present, because CREATE VIEW fails if the name
            // already exists.
            string ViewName = "View_ItemStock";
            // The view built next sums seven branches per item and date. They are purchase challan
            // lines; purchase lines with no challan line and a Code other than GPUR or GOPN; the
            // TPcs, TMtr and TWt header totals of GPUR and GOPN purchases, keyed on
            // PurcMst.ItemId; purchase return lines; sale challan lines; sale lines with no sale
            // challan line and an Entry other than DRCT; and sale return lines. Qty sums appear
            // under Mtr names. SAmt comes only from the two sale branches. Example: challan Qty 10
            // plus an unlinked purchase Qty 4 on one date gives PMtr 14.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + ViewName + "]') AND OBJECTPROPERTY(id, N'IsView') = 1) " +
                                 " BEGIN        DROP View [" + ViewName + "] END ");
            // Builds one row per item and date, with purchase, purchase-return, sale and
            // sale-return quantities summed separately. Nothing is netted, so a report computes
            // stock as P - Prtn - S + Srtn itself.
            BaseClass.ExecuteSQL("CREATE View [dbo].[" + ViewName + "] As " +
                                 " select ItemMst.ItemName,ItemGrpMst.ItemGrpName,A.ItemId,ItemMst.ItemGrpId,A.sDate, sum(PPcs) PPcs,sum(PQty) PMtr,sum(PWeight) PWt, sum(PrtnPcs) PrtnPcs,sum(PrtnQty) prtnMtr,sum(PrtnWeight) PrtnWt, sum(SPcs) SPcs,sum(SQty) SMtr,sum(SWeight) SWt, sum(SrtnPcs) SrtnPcs,sum(SrtnQty) SrtnMtr,sum(SrtnWeight) SrtnWt, sum(SAmt) SAmt from " +
                                 " ( " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,PurcChlnMst.ChlDt sDate,  isnull(sum(PurcChlnDet.Pcs),0) PPcs,isnull(sum(PurcChlnDet.Qty),0) PQty,isnull(sum(PurcChlnDet.Weight),0) PWeight, " +
                                 " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                 " group by isnull(ItemMst.ItemId,0),purcChlnMst.ChlDt " +
                                 " " +
                                 " union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,PurcMst.InvDt sDate,  isnull(sum(PurcDet.Pcs),0) PPcs,isnull(sum(PurcDet.Qty),0) PQty,isnull(sum(PurcDet.Weight),0) PWeight,  " +
                                 " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " + 
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                                 " where isnull(PurcDet.PurcChlnDetId,0) = 0 And isnull(PurcMst.Code,'') not in ('GPUR','GOPN') " +
                                 " group by isnull(ItemMst.ItemId,0),purcMst.InvDt" +
                                 " " +
                                 " union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,PurcMst.InvDt sDate,  isnull(sum(PurcMst.TPcs),0) PPcs,isnull(sum(PurcMst.TMtr),0) PQty,isnull(sum(PurcMst.TWt),0) PWeight,  " +
                                 " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.ItemId = ItemMst.ItemId " +
                                 " where 1 = 1 And isnull(PurcMst.Code,'')  in ('GPUR','GOPN') " +
                                 " group by isnull(ItemMst.ItemId,0),purcMst.InvDt" +
                                " " +
                                 " union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,PurcRtnMst.SerialDt sDate,  0 PPcs,0 PQty,0 PWeight, isnull(sum(PurcRtnDet.Pcs),0) PrtnPcs,isnull(sum(PurcRtnDet.Qty),0) PrtnQty,isnull(sum(PurcRtnDet.Weight),0) PrtnWeight, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
                                 " group by isnull(ItemMst.ItemId,0),purcRtnMst.SerialDt " +
                                 " Union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,SaleChlnMst.ChlDt sDate,  0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, isnull(sum(SaleChlnDet.Pcs),0) SPcs,isnull(sum(SaleChlnDet.Qty),0) SQty,isnull(sum(SaleChlnDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleChlnDet.Amount),0) SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                                 " group by isnull(ItemMst.ItemId,0),SaleChlnMst.ChlDt " +
                                 " Union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,SaleMst.InvDt sDate,  0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, isnull(sum(SaleDet.Pcs),0) SPcs,isnull(sum(SaleDet.Qty),0) SQty,isnull(sum(SaleDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleDet.Amt),0) SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                 " where isnull(SaleDet.SaleChlnDetId,0) = 0 And isnull(SaleMst.Entry,'') <> 'DRCT'" +
                                 " group by isnull(ItemMst.ItemId,0),SaleMst.InvDt " +
                                 " Union All " +
                                 " select isnull(ItemMst.ItemId,0) ItemId,SaleRtnMst.SerialDt sDate,  0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs, 0 PrtnQty, 0 PrtnWeight, 0 SPcs,0 SQty,0 SWeight, isnull(sum(SaleRtnDet.Pcs),0) SrtnPcs,isnull(sum(SaleRtnDet.Qty),0) SrtnQty,isnull(sum(SaleRtnDet.Weight),0) SrtnWeight, 0 as SAmt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.ItemId = ItemMst.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " +
                                 " group by isnull(ItemMst.ItemId,0),SaleRtnMst.SerialDt " +
                                 " ) as A  " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = A.ItemId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                 " group by A.ItemId,A.sDate,ItemMst.ItemName,ItemMst.ItemGrpId,ItemGrpMst.ItemGrpName");

            // ViewName is reused, so the drop and create strings name the same object. The drop
            // checks IsView, so an existing non-view object with this name is left in place and
            // the CREATE that follows then fails. The view needs JournalMst, AccMst and AcGrpMst.
            // A row must have Code BVR, a cheque that is non-blank and not "0" after trimming, and
            // a credit account with a non-empty group name. Example: BVR rows of 100, 250 and 50
            // that share date, debit account, cheque and bank give one row with Amount 400. A
            // group with a single row is removed by HAVING.
            ViewName = "View_JrnlChqSumm";
            // Drops and recreates the view, for the same reason as View_ItemStock: CREATE VIEW
            // must start its own batch.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + ViewName + "]') AND OBJECTPROPERTY(id, N'IsView') = 1) " +
                                 " BEGIN        DROP View [" + ViewName + "] END ");
            // Lists cheque payments that are split over more than one journal row. It groups by
            // date, debit account, cheque and bank, and HAVING count > 1 keeps only groups with at
            // least two JournalMst rows.
            BaseClass.ExecuteSQL("CREATE View [dbo].[" + ViewName + "] As " +
                                 " select JournalMst.Date,JournalMst.DrAcId,JournalMst.Cheque,isnull(JournalMst.ChqBankId,0) ChqBankId, " +
                                 " (select Top 1 isnull(CrAcId, 0) from JournalMst J where J.Date = JournalMst.Date and J.DrAcId = JournalMst.DrAcId and J.Cheque = JournalMst.Cheque ) CrAcId, " +
                                 " isnull(sum(Amount),0) Amount,isnull(sum(AmountUSD),0) AmountUSD From " + GlobalVars.gCurDatabase + ".dbo.JournalMst " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JournalMst.CrAcId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                                 " Where isnull(Code,'') in ('BVR') And ( len(ltrim(isnull(Cheque,''))) > 0 and ltrim(isnull(Cheque,'')) <> '0' ) And isnull(AcGrpMst.AcGrpName,'') <> '' " +
                                 " Group by Date,DrAcId,Cheque,isnull(JournalMst.ChqBankId,0) having count(JournalId) > 1");
        }

        /// <summary>
        /// Creates indexes first and then triggers. Each trigger is dropped and recreated, so this
        /// method can be run again on an existing database.
        /// </summary>
        public void CreateTriggers()
        {
            // Each index block drops the index if sys.indexes shows it on that table, and then
            // creates it. Either path leaves exactly one freshly built index, so running this
            // twice does not fail.
            using (DataTable dt = new DataTable())
            {
                // sys.indexes is matched on both the index name and the table's object id, so an
                // index with the same name on another table does not count. OBJECT_ID gets a
                // three-part name built from gCurDatabase. If SaleMst is absent it returns NULL,
                // no row matches, and the create-only branch runs and then fails on the missing
                // table.
                string sqlCmd = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_SaleMst_InvDt_InvNo' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.SaleMst')";
                // dt receives whatever rows the lookup returns. The using block disposes this
                // DataTable when the block ends, and each later index block declares a new dt of
                // its own.
                BaseClass.FillTable(dt, sqlCmd);
                // Any row means the index already exists. Both branches end with the same CREATE
                // INDEX text, so the index is freshly built from the current definition on first
                // runs and on reruns alike. The two copies of that text must stay identical, or
                // the two paths build different indexes.
                if (dt.Rows.Count > 0)
                {
                    // The drop names the table as gCurDatabase.dbo.SaleMst, so it does not depend
                    // on the connection's current database. The index is rebuilt on every run, so
                    // each run reads the whole table again and the step takes longer as SaleMst
                    // grows.
                    BaseClass.ExecuteSQL("Drop Index IX_SaleMst_InvDt_InvNo on " + GlobalVars.gCurDatabase + ".dbo.SaleMst");
                    // The keys are InvDt, then InvNo. A query filtering on InvDt, or on InvDt and
                    // InvNo together, can seek on this index. A query filtering on InvNo alone
                    // cannot seek, because InvNo is not the leading key.
                    BaseClass.ExecuteSQL("CREATE INDEX IX_SaleMst_InvDt_InvNo ON " + GlobalVars.gCurDatabase + ".dbo.SaleMst(InvDt,InvNo)");
                }
                else BaseClass.ExecuteSQL("CREATE INDEX IX_SaleMst_InvDt_InvNo ON " + GlobalVars.gCurDatabase + ".dbo.SaleMst(InvDt,InvNo)");
            }
            // IX_SaleDet_SaleId supports joins from SaleMst to its lines, as used in
            // View_ItemStock and in cascade deletes.
            using (DataTable dt = new DataTable())
            {
                // The literal 'IX_SaleDet_SaleId' must match the name in the DROP and both CREATE
                // statements. If it differs, the lookup never finds the index, and a rerun
                // attempts CREATE INDEX on a name that already exists and fails.
                string sqlCmd = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_SaleDet_SaleId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.SaleDet')";
                // This dt is a new DataTable, so the row count read next reflects only this lookup
                // and not the SaleMst one above.
                BaseClass.FillTable(dt, sqlCmd);
                // On a new database the lookup returns 0 rows and only the CREATE runs. On any
                // later run it returns 1 row, so the index is dropped and then built again.
                if (dt.Rows.Count > 0)
                {
                    // The drop must come first, because CREATE INDEX fails when an index of the
                    // same name already exists on the table.
                    BaseClass.ExecuteSQL("Drop Index IX_SaleDet_SaleId on " + GlobalVars.gCurDatabase + ".dbo.SaleDet");
                    // A single-key index on SaleDet.SaleId. This is the column that the SaleMst
                    // cascade rule in GetTables points from, so when a header is deleted its lines
                    // can be found through this index.
                    BaseClass.ExecuteSQL("CREATE INDEX IX_SaleDet_SaleId ON " + GlobalVars.gCurDatabase + ".dbo.SaleDet(SaleId)");
                }
                else BaseClass.ExecuteSQL("CREATE INDEX IX_SaleDet_SaleId ON " + GlobalVars.gCurDatabase + ".dbo.SaleDet(SaleId)");
            }
            // IX_AdjBillMst_RecordId supports the RecordId matches made by the journal clean-up
            // and balance triggers below.
            using (DataTable dt = new DataTable())
            {
                // Looks for IX_AdjBillMst_RecordId on AdjBillMst, a table that GetTables does not
                // define. If AdjBillMst is absent, the lookup is empty and the CREATE that follows
                // fails.
                string sqlCmd = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_AdjBillMst_RecordId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.AdjBillMst')";
                // The rows are only counted, never read. The count alone chooses between
                // rebuilding and creating.
                BaseClass.FillTable(dt, sqlCmd);
                // An existing index takes the drop-and-create path, and a missing one takes the
                // create-only path. Either way the index ends up present.
                if (dt.Rows.Count > 0)
                {
                    // The drop uses the same three-part name form as the other blocks, independent
                    // of the connection's current database.
                    BaseClass.ExecuteSQL("Drop Index IX_AdjBillMst_RecordId on " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst");
                    // The triggers below join AdjBillMst on RecordId together with Entry. This
                    // index holds only RecordId, so rows are found by RecordId and then filtered
                    // by Entry.
                    BaseClass.ExecuteSQL("CREATE INDEX IX_AdjBillMst_RecordId ON " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst(RecordId)");
                }
                else BaseClass.ExecuteSQL("CREATE INDEX IX_AdjBillMst_RecordId ON " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst(RecordId)");
            }
            // IX_PurcMst_SerialNo_SerialDt leads with SerialNo.
            using (DataTable dt = new DataTable())
            {
                // Checks PurcMst for IX_PurcMst_SerialNo_SerialDt, matching both the index name
                // and the table.
                string sqlCmd = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_PurcMst_SerialNo_SerialDt' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.PurcMst')";
                // The lookup result goes into this block's own DataTable.
                BaseClass.FillTable(dt, sqlCmd);
                // An existing index is dropped and built again. A missing one is simply created.
                if (dt.Rows.Count > 0)
                {
                    // Between this drop and the next statement the index does not exist, so
                    // queries on PurcMst that run in that gap go without it.
                    BaseClass.ExecuteSQL("Drop Index IX_PurcMst_SerialNo_SerialDt on " + GlobalVars.gCurDatabase + ".dbo.PurcMst");
                    // The keys are SerialNo, then SerialDt. A query on SerialNo, or on SerialNo
                    // with SerialDt, can seek. A query filtering by SerialDt alone cannot seek on
                    // this index.
                    BaseClass.ExecuteSQL("CREATE INDEX IX_PurcMst_SerialNo_SerialDt ON " + GlobalVars.gCurDatabase + ".dbo.PurcMst(SerialNo,SerialDt)");
                }
                else BaseClass.ExecuteSQL("CREATE INDEX IX_PurcMst_SerialNo_SerialDt ON " + GlobalVars.gCurDatabase + ".dbo.PurcMst(SerialNo,SerialDt)");
            }
            // IX_PurcDet_PurcId supports joins from PurcMst to its lines.
            using (DataTable dt = new DataTable())
            {
                // The last index block, for PurcDet. Every index step finishes before the first
                // trigger below is dropped or created.
                string sqlCmd = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_PurcDet_PurcId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.PurcDet')";
                // Fills this block's DataTable from the sys.indexes lookup on PurcDet.
                BaseClass.FillTable(dt, sqlCmd);
                // A positive row count means the index exists and must be dropped before it can be
                // created again.
                if (dt.Rows.Count > 0)
                {
                    // Drops the PurcDet index so the CREATE that follows does not fail on a
                    // duplicate name.
                    BaseClass.ExecuteSQL("Drop Index IX_PurcDet_PurcId on " + GlobalVars.gCurDatabase + ".dbo.PurcDet");
                    // A single-key index on PurcDet.PurcId, the column that PurcDet's cascade rule
                    // to PurcMst uses.
                    BaseClass.ExecuteSQL("CREATE INDEX IX_PurcDet_PurcId ON " + GlobalVars.gCurDatabase + ".dbo.PurcDet(PurcId)");
                }
                else BaseClass.ExecuteSQL("CREATE INDEX IX_PurcDet_PurcId ON " + GlobalVars.gCurDatabase + ".dbo.PurcDet(PurcId)");
            }

            // Every trigger is first dropped if present, because CREATE TRIGGER fails on an
            // existing name.
            string sqlStr = "";
            // The trigger statements do not qualify table names. They therefore act on tables in
            // the database the trigger lives in.
            sqlStr = "Trg_PurcMst_JournalMst";
            // The USE statement sets the target database for the drop. The create call relies on
            // the connection still being on that database.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Deletes the journal and bill-adjustment rows owned by a deleted PurcMst row. Rows
            // are matched on RecordId = PurcId and Entry, because several document kinds share
            // RecordId values.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcMst AFTER DELETE" +
                                 " as Declare @Id int,@Entry as varchar(4) " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT * FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT * FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'N' AND @Deleted = 'Y' " +
                                 " Begin  delete JournalMst from JournalMst inner join deleted d on JournalMst.RecordId = d.PurcId and JournalMst.Entry = d.Entry delete AdjBillMst from AdjBillMst inner join deleted d on AdjBillMst.RecordId = d.PurcId and AdjBillMst.Entry = d.Entry End ");

            // sqlStr is set once and used in both the DROP and the CREATE, so both statements
            // always refer to the same trigger. In these AFTER DELETE triggers inserted is always
            // empty, so the @Inserted and @Deleted check reduces to whether any row was deleted. A
            // DELETE that matches no rows still fires the trigger but skips the body. The deletes
            // join on the whole deleted set, so removing two headers at once clears the JournalMst
            // and AdjBillMst rows of both.
            sqlStr = "Trg_PurcRtnMst_JournalMst";
            // Deleting a PurcRtnMst row cascades to its PurcRtnDet and PurcRtnAdjDet rows within
            // the same statement. Removing PurcRtnAdjDet rows fires Trg_PurcRtnAdjDet_PurcMst,
            // which recomputes ReturnAmt on each PurcMst the return was set off against. That
            // PurcMst update can in turn fire the PurcMst update triggers when nested triggers are
            // enabled on the server.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Same clean-up as Trg_PurcMst_JournalMst, keyed on PurcRtnId and Entry. It removes
            // the JournalMst and AdjBillMst rows of a deleted purchase return.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcRtnMst AFTER DELETE" +
                                 " as Declare @Id int,@Entry as varchar(4) " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT * FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT * FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'N' AND @Deleted = 'Y' " +
                                 " Begin  delete JournalMst from JournalMst inner join deleted d on JournalMst.RecordId = d.PurcRtnId and JournalMst.Entry = d.Entry delete AdjBillMst from AdjBillMst inner join deleted d on AdjBillMst.RecordId = d.PurcRtnId and AdjBillMst.Entry = d.Entry End ");

            // Deleting a SaleMst row that a SaleRtnAdjDet row still points at fails, because that
            // reference has no cascade rule. The whole DELETE then rolls back and this trigger
            // never runs. The same holds for a PurcMst row named by PurcRtnAdjDet.
            sqlStr = "Trg_SaleMst_JournalMst";
            // The trigger's own delete of AdjBillMst rows is checked against
            // SaleRtnAdjDet.AdjBillId and PurcRtnAdjDet.AdjBillId, neither of which cascades. If
            // any adjustment row still names a bill being removed, the trigger raises an error and
            // the original SaleMst delete is undone with it.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Same clean-up as Trg_PurcMst_JournalMst, keyed on SaleId and Entry. It removes the
            // JournalMst and AdjBillMst rows of a deleted sale.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleMst AFTER DELETE" +
                                 " as Declare @Id int,@Entry as varchar(4) " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT * FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT * FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'N' AND @Deleted = 'Y' " +
                                 " Begin  delete JournalMst from JournalMst inner join deleted d on JournalMst.RecordId = d.SaleId and JournalMst.Entry = d.Entry delete AdjBillMst from AdjBillMst inner join deleted d on AdjBillMst.RecordId = d.SaleId and AdjBillMst.Entry = d.Entry End ");

            // A sale return's clean-up matches AdjBillMst and JournalMst rows on RecordId =
            // SaleRtnId and the return's Entry. The cascaded SaleRtnAdjDet deletes fire
            // Trg_SaleRtnAdjDet_SaleMst, so a removed return also lowers SaleMst.ReturnAmt for the
            // sales it offset. Example: a return that set off 300 against a sale with ReturnAmt
            // 800 leaves that sale at 500.
            sqlStr = "Trg_SaleRtnMst_JournalMst";
            // The guard checks IsTrigger, so only a trigger with this name is dropped. When no
            // such trigger exists, the statement does nothing.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Same clean-up as Trg_PurcMst_JournalMst, keyed on SaleRtnId and Entry. It removes
            // the JournalMst and AdjBillMst rows of a deleted sale return.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleRtnMst AFTER DELETE" +
                                 " as Declare @Id int,@Entry as varchar(4) " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT * FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT * FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'N' AND @Deleted = 'Y' " +
                                 " Begin  delete JournalMst from JournalMst inner join deleted d on JournalMst.RecordId = d.SaleRtnId and JournalMst.Entry = d.Entry delete AdjBillMst from AdjBillMst inner join deleted d on AdjBillMst.RecordId = d.SaleRtnId and AdjBillMst.Entry = d.Entry End ");

            // This step only drops Trg_PurcRtnDet_PurcMst if it exists. Nothing in this method
            // creates it again, so after this runs the database has no trigger by this name.
            sqlStr = "Trg_PurcRtnDet_PurcMst";
            // The guard runs on every call, whatever the firm type, and changes nothing on a
            // database that never had this trigger. After this step, among the triggers set up
            // here, PurcMst.ReturnAmt is written only by Trg_PurcRtnAdjDet_PurcMst from
            // PurcRtnAdjDet rows. A PurcRtnDet change alone does not touch PurcMst.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");

            // This step only drops Trg_SaleRtnDet_SaleMst if it exists. Nothing in this method
            // creates it again.
            sqlStr = "Trg_SaleRtnDet_SaleMst";
            // After this step, among the triggers set up here, SaleMst.ReturnAmt is written only
            // by Trg_SaleRtnAdjDet_SaleMst. An edit to SaleRtnDet alone therefore leaves
            // SaleMst.ReturnAmt unchanged.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");

            // Under PVT LTD, PurcMst has two AFTER UPDATE triggers, this one and
            // TrgUpdate_PurcMst_History. No order is set between them, so neither may rely on the
            // other having run. The formula reads inserted.ReturnAmt, so this trigger completes
            // the chain started by Trg_PurcRtnAdjDet_PurcMst: an adjustment change rewrites
            // PurcMst.ReturnAmt, and that update pushes the new figure into the matching
            // AdjBillMst rows.
            sqlStr = "Trg_PurcMst_AdjBillMst";
            // Example: Amount 10000, RecAmt 3999.6, AcEfctTotLess 50, TotLess 25.5, new ReturnAmt
            // 1200, TotAdd 300, and the other inputs NULL. Each NULL counts as 0 through isnull.
            // Receipts round to 4000, the less terms sum to 75.5, the return is 1200 and the add
            // is 300, so BalAmt = 10000 - 4000 - 75.5 - 1200 + 300 = 5024.5. The trigger runs on
            // any PurcMst update, so BalAmt is rewritten even when only a remark changed.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Recomputes AdjBillMst.ReturnAmt and BalAmt for every AdjBillMst row that matches an
            // updated PurcMst row. The match is on both RecordId = PurcId and Entry.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcMst AFTER UPDATE " +
                                 " as Declare @Id int,@Entry as varchar(4),@ReturnAmt as float " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT Top 1 isnull(PurcId,0) FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT Top 1 isnull(PurcId,0) FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'Y' AND @Deleted = 'Y' " +
                                 " Begin  Update AdjBillMst Set AdjBillMst.ReturnAmt = inserted.ReturnAmt," +
                                 " AdjBillMst.BalAmt = isnull(AdjBillMst.Amount,0) " +
                                 " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) " +
                                 " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                                 " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(inserted.ReturnAmt,0),2) " +
                                 " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) " +
                                 " From AdjBillMst " +
                                 " Inner Join inserted ON AdjBillMst.RecordId = inserted.PurcId " +
                                 " and isnull(AdjBillMst.Entry,'') = inserted.Entry " +
                                 " End ");

            // Among the triggers created here, this one's AdjBillMst update fires
            // Trg_AdjBillMst_PurcMst, which updates SaleMst.Status only where it differs. That
            // second SaleMst update fires this trigger again. With nested triggers enabled, the
            // chain ends once the status update touches no rows: the SaleMst update triggers then
            // see an empty inserted and the EXISTS check skips the body.
            sqlStr = "Trg_SaleMst_AdjBillMst";
            // The trigger places no condition on which SaleMst columns changed, so any SaleMst
            // update that matches an AdjBillMst row rewrites that row's ReturnAmt and BalAmt. A
            // SaleMst row whose Entry is NULL matches nothing. isnull wraps only the AdjBillMst
            // side, and a comparison with NULL is never true.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Does for SaleMst what Trg_PurcMst_AdjBillMst does for PurcMst, matching on RecordId
            // = SaleId and Entry. The formula and rounding are the same: receipts to 0 decimals,
            // the rest to 2.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleMst AFTER UPDATE " +
                                 " as Declare @Id int,@Entry as varchar(4),@ReturnAmt as float " +
                                 " declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                                 " set @Inserted = 'N' set @Deleted = 'N' " +
                                 " IF EXISTS(SELECT Top 1 isnull(SaleId,0) FROM inserted) Begin    " +
                                 " set @Inserted = 'Y' end " +
                                 " IF EXISTS(SELECT Top 1 isnull(SaleId,0) FROM deleted) Begin    " +
                                 " set @Deleted = 'Y' end " +
                                 " IF @Inserted = 'Y' AND @Deleted = 'Y' " +
                                 " Begin  Update AdjBillMst Set AdjBillMst.ReturnAmt = inserted.ReturnAmt," +
                                 " AdjBillMst.BalAmt = isnull(AdjBillMst.Amount,0) " +
                                 " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) " +
                                 " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                                 " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(inserted.ReturnAmt,0),2) " +
                                 " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) " +
                                 " From AdjBillMst " +
                                 " Inner Join inserted ON AdjBillMst.RecordId = inserted.SaleId " +
                                 " and isnull(AdjBillMst.Entry,'') = inserted.Entry " +
                                 " End ");

            // Example: PurcId 7 has adjustment rows of 500 and 300, so its ReturnAmt is 800.
            // Moving the 300 row to PurcId 9 puts 7 in deleted and 9 in inserted, and the single
            // UPDATE recomputes both: 7 becomes 500, and 9 gains 300 on top of its own rows. When
            // a bill's last row is deleted, the subquery sums nothing and isnull makes it 0. A row
            // with NULL PurcId is read as 0, which no identity-assigned PurcId takes.
            sqlStr = "Trg_PurcRtnAdjDet_PurcMst";
            // The UPDATE runs even when the recomputed sum equals the stored one. Any change to a
            // PurcRtnAdjDet row, even to an audit column, still issues a PurcMst update and fires
            // the PurcMst update triggers when nested triggers are enabled.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Keeps PurcMst.ReturnAmt equal to the sum of AdjAmt over all PurcRtnAdjDet rows that
            // point at the same PurcId. The sum is recomputed from scratch on every insert, update
            // or delete, so no running total can drift. Every bill named in inserted or deleted is
            // recomputed, so a row moved to another bill updates both.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcRtnAdjDet AFTER INSERT, UPDATE, DELETE " +
                                 " as Declare @Id as int Set @Id = 0 if exists(SELECT isnull(PurcId,0) from inserted) " +
                                 " and exists (SELECT isnull(PurcId,0) from deleted) BEGIN " +
                                 " SELECT @Id = PurcId from inserted i; END IF EXISTS(SELECT isnull(PurcId,0) FROM inserted) " +
                                 " AND NOT EXISTS(SELECT isnull(PurcId,0) FROM deleted) BEGIN " +
                                 " SELECT @Id = PurcId from inserted i; END IF EXISTS (SELECT isnull(PurcId,0) FROM deleted) " +
                                 " AND NOT EXISTS(SELECT isnull(PurcId,0) FROM inserted) BEGIN " +
                                 " SELECT @Id = PurcId from deleted i; END " +
                                 " Update PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcId,0) = isnull(PurcMst.PurcId,0))" +
                                 " where isnull(PurcMst.PurcId,0) in (select isnull(PurcId,0) from inserted union select isnull(PurcId,0) from deleted)");

            // Example: inserting a SaleRtnAdjDet row with AdjAmt 250 against SaleId 15, which
            // already had a 100 row, sets SaleMst 15's ReturnAmt to 350. Deleting the 100 row then
            // sets it to 250. Inserts have an empty deleted set and deletes an empty inserted set,
            // so the union of the two covers all three events with one UPDATE.
            sqlStr = "Trg_SaleRtnAdjDet_SaleMst";
            // The trigger is created on SaleRtnAdjDet, so that table from GetTables must exist
            // first, because CREATE TRIGGER fails on a missing table. Each SaleMst row named in
            // inserted or deleted is updated even when its sum is unchanged.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Does for SaleMst and SaleRtnAdjDet what Trg_PurcRtnAdjDet_PurcMst does for
            // purchases. SaleMst.ReturnAmt always ends up as the isnull-wrapped sum of AdjAmt for
            // that SaleId.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleRtnAdjDet AFTER INSERT, UPDATE, DELETE " +
                                 " as Declare @Id as int Set @Id = 0 if exists(SELECT isnull(SaleId,0) from inserted) " +
                                 " and exists (SELECT isnull(SaleId,0) from deleted) BEGIN " +
                                 " SELECT @Id = SaleId from inserted i; END IF EXISTS(SELECT isnull(SaleId,0) FROM inserted) " +
                                 " AND NOT EXISTS(SELECT isnull(SaleId,0) FROM deleted) BEGIN " +
                                 " SELECT @Id = SaleId from inserted i; END IF EXISTS (SELECT isnull(SaleId,0) FROM deleted) " +
                                 " AND NOT EXISTS(SELECT isnull(SaleId,0) FROM inserted) BEGIN " +
                                 " SELECT @Id = SaleId from deleted i; END " +
                                 " Update SaleMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleId,0) = isnull(SaleMst.SaleId,0))" +
                                 " where isnull(SaleMst.SaleId,0) in (select isnull(SaleId,0) from inserted union select isnull(SaleId,0) from deleted)");

            // RecordId is compared with both PurcMst.PurcId and SaleMst.SaleId, so only Entry
            // keeps a bill on its own document. An AdjBillMst row with RecordId 12 updates PurcMst
            // 12 or SaleMst 12 only where that row has the same Entry. Both updates run for every
            // AdjBillMst update, even when only purchase bills changed.
            sqlStr = "Trg_AdjBillMst_PurcMst";
            // The Status filter wraps both sides in isnull, so NULL and an empty status count as
            // equal and neither overwrites the other. Rows are updated only when the status text
            // actually differs, which is what lets the chain described at Trg_SaleMst_AdjBillMst
            // come to rest.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
            // Copies AdjBillMst.Status back to the owning PurcMst and SaleMst rows, matched on
            // RecordId and Entry.
            BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on AdjBillMst AFTER UPDATE " +
                                 " as Declare @Id as int " + 
                                 " Update PurcMst Set Status = inserted.Status " +
                                 "  From PurcMst  " +
                                 "  Inner Join inserted ON  inserted.RecordId = PurcMst.PurcId " +
                                 "  and isnull(inserted.Entry,'') = isnull(PurcMst.Entry,'') " +
                                 "  where isnull(PurcMst.Status,'') <> isnull(inserted.Status,'') " +
                                 " Update SaleMst Set Status = inserted.Status " +
                                 "  From SaleMst  " +
                                 "  Inner Join inserted ON  inserted.RecordId = SaleMst.SaleId " +
                                 "  and isnull(inserted.Entry,'') = isnull(SaleMst.Entry,'') " +
                                 "  where isnull(SaleMst.Status,'') <> isnull(inserted.Status,'') ");

            // History triggers are created only when the company firm type is exactly "PVT LTD".
            // The comparison is case-sensitive, as C# string == is ordinal.
            if (GlobalVars.gCompFirmType == "PVT LTD")
            {
                // The INSERT column list and the SELECT list are matched by position. IsDeleted is
                // last in the first, and the literal 1 is last in the second. Any added column
                // must go into both lists at the same position and into PurcMst_History. PurcMst
                // columns absent from the lists, such as IsRcm, Gst3BDt, CostProId and RndOffAmt,
                // are not copied, and the audit columns CrtBy to IsPrint stay NULL in history
                // rows.
                sqlStr = "TrgUpdate_PurcMst_History";
                // When gCompFirmType is anything other than "PVT LTD", the whole block is skipped.
                // History triggers made by an earlier run are then neither dropped nor replaced,
                // and they keep writing history. Each PurcMst update records a row, including
                // updates issued by Trg_PurcRtnAdjDet_PurcMst and Trg_AdjBillMst_PurcMst, so one
                // user edit can add several history rows.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // On every PurcMst update, writes one PurcMst_History row per updated row, holding
                // the new values from inserted. IsDeleted is set to 1 to mark an update snapshot.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcMst AFTER UPDATE" +
                                     " as INSERT INTO PurcMst_History(PurcId,Entry,Code,SerialChr,SerialNo,SerialDt,InvNo,InvDt,RcvdDt,TaxType,FromOrdChl,BookId,AccId,CreditAccId,AgentId,AreaId,ItemId,Remarks,FormNo,TransportId,Mode,CashCredit,LocalOgs,RdUrd,LrNo,LrDt,DueDays,DueDate,TPcs,TMtr,Twt,Rate,Mrp,RateApp,RateAppOnField,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,FinalAmt,TGAmt,VatavPer,VatavAmt,ClaimAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,NetAmt,TdsOnNetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PaybleAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Pcs,Meter,Wt,PrevPurcId,Status,IsDeleted) " +
                                     " SELECT PurcId,Entry,Code,SerialChr,SerialNo,SerialDt,InvNo,InvDt,RcvdDt,TaxType,FromOrdChl,BookId,AccId,CreditAccId,AgentId,AreaId,ItemId,Remarks,FormNo,TransportId,Mode,CashCredit,LocalOgs,RdUrd,LrNo,LrDt,DueDays,DueDate,TPcs,TMtr,Twt,Rate,Mrp,RateApp,RateAppOnField,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,FinalAmt,TGAmt,VatavPer,VatavAmt,ClaimAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,NetAmt,TdsOnNetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PaybleAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Pcs,Meter,Wt,PrevPurcId,Status,1 " +
                                     " FROM inserted ");
                // The delete snapshot reads deleted, so it holds the values the row had just
                // before removal. No insert trigger is created here, so a PurcMst row that is
                // created and never updated leaves no history until it is deleted.
                sqlStr = "TrgDelete_PurcMst_History";
                // Under PVT LTD, PurcMst has two AFTER DELETE triggers, this one and
                // Trg_PurcMst_JournalMst, with no order set between them. Both run inside the
                // deleting statement's transaction, so an error in either undoes the delete and
                // the history row together.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // On PurcMst delete, snapshots the old values from deleted with IsDeleted = 2.
                // This sits alongside Trg_PurcMst_JournalMst, which removes the journal rows for
                // the same delete.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcMst AFTER DELETE" +
                                     " as INSERT INTO PurcMst_History(PurcId,Entry,Code,SerialChr,SerialNo,SerialDt,InvNo,InvDt,RcvdDt,TaxType,FromOrdChl,BookId,AccId,CreditAccId,AgentId,AreaId,ItemId,Remarks,FormNo,TransportId,Mode,CashCredit,LocalOgs,RdUrd,LrNo,LrDt,DueDays,DueDate,TPcs,TMtr,Twt,Rate,Mrp,RateApp,RateAppOnField,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,FinalAmt,TGAmt,VatavPer,VatavAmt,ClaimAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,NetAmt,TdsOnNetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PaybleAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Pcs,Meter,Wt,PrevPurcId,Status,IsDeleted) " +
                                     " SELECT PurcId,Entry,Code,SerialChr,SerialNo,SerialDt,InvNo,InvDt,RcvdDt,TaxType,FromOrdChl,BookId,AccId,CreditAccId,AgentId,AreaId,ItemId,Remarks,FormNo,TransportId,Mode,CashCredit,LocalOgs,RdUrd,LrNo,LrDt,DueDays,DueDate,TPcs,TMtr,Twt,Rate,Mrp,RateApp,RateAppOnField,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,FinalAmt,TGAmt,VatavPer,VatavAmt,ClaimAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,NetAmt,TdsOnNetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PaybleAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Pcs,Meter,Wt,PrevPurcId,Status,2 " +
                                     " FROM deleted ");
                // PurcRtnMst columns absent from these lists, such as Gst3BDt, DueDays, TCSPer,
                // TCSAmt and FinalAmt, are not kept, and PurcRtnMst_History has no columns for
                // them. Capturing one needs a column in PurcRtnMst_History and an entry at the
                // same position in both lists.
                sqlStr = "TrgUpdate_PurcRtnMst_History";
                // The trigger is dropped and recreated on each run, so an edit to its column lists
                // takes effect the next time CreateTriggers runs with the firm type "PVT LTD".
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes update snapshots of PurcRtnMst into PurcRtnMst_History with IsDeleted =
                // 1.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcRtnMst AFTER UPDATE" +
                                     " as INSERT INTO PurcRtnMst_History(PurcRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,TaxType,Reason,DocNo,DocDt,FromOrdChl,BookId,AccId,AgentId,AreaId,ItemId,Remarks,AdjBills,CashCredit,Mode,TransportId,PrevPurcRtnId,LrNo,LrDt,Rate,Mrp,TPcs,TMtr,Twt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,VatavPer,VatavAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,RateApp,RateAppOnField,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,IsDeleted) " +
                                     " SELECT PurcRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,TaxType,Reason,DocNo,DocDt,FromOrdChl,BookId,AccId,AgentId,AreaId,ItemId,Remarks,AdjBills,CashCredit,Mode,TransportId,PrevPurcRtnId,LrNo,LrDt,Rate,Mrp,TPcs,TMtr,Twt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,VatavPer,VatavAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,RateApp,RateAppOnField,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,1 " +
                                     " FROM inserted ");
                // The delete snapshot uses the same list as the update snapshot, ending with
                // Status and then IsDeleted, with the literal 2 in place of 1. Each return gets
                // one row per update and a final row on delete, all carrying PurcRtnId. Filtering
                // PurcRtnMst_History on PurcRtnId and ordering by PurcRtnHistoryId lists them in
                // insertion order.
                sqlStr = "TrgDelete_PurcRtnMst_History";
                // PurcRtnMst also carries Trg_PurcRtnMst_JournalMst on delete. The PurcRtnAdjDet
                // cascade runs within the same DELETE statement, so this snapshot, the journal
                // clean-up and the ReturnAmt recompute all commit or roll back together.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes delete snapshots of PurcRtnMst with IsDeleted = 2. The column lists must
                // match those in TrgUpdate_PurcRtnMst_History.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on PurcRtnMst AFTER DELETE" +
                                     " as INSERT INTO PurcRtnMst_History(PurcRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,TaxType,Reason,DocNo,DocDt,FromOrdChl,BookId,AccId,AgentId,AreaId,ItemId,Remarks,AdjBills,CashCredit,Mode,TransportId,PrevPurcRtnId,LrNo,LrDt,Rate,Mrp,TPcs,TMtr,Twt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,VatavPer,VatavAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,RateApp,RateAppOnField,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,IsDeleted) " +
                                     " SELECT PurcRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,TaxType,Reason,DocNo,DocDt,FromOrdChl,BookId,AccId,AgentId,AreaId,ItemId,Remarks,AdjBills,CashCredit,Mode,TransportId,PrevPurcRtnId,LrNo,LrDt,Rate,Mrp,TPcs,TMtr,Twt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,VatavPer,VatavAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TDSAcId,TDSPer,TDSAmt,SrvAcId,SrvPer,SrvAmt,RateApp,RateAppOnField,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,2 " +
                                     " FROM deleted ");
                // SaleMst columns such as IsRcm, CostProId, RndOffAmt and the eInvoice fields are
                // missing both from these lists and from SaleMst_History. In these lists Status
                // comes before the currency fields, and IsDeleted alone closes the INSERT list,
                // matched by the literal 1 at the end of the SELECT.
                sqlStr = "TrgUpdate_SaleMst_History";
                // SaleMst is updated by Trg_SaleRtnAdjDet_SaleMst and Trg_AdjBillMst_PurcMst as
                // well as by user edits, and each such update adds a row here with IsDeleted = 1.
                // Example: a new sale return adjustment adds one row for the ReturnAmt change, and
                // a second row if AdjBillMst.Status then differs from SaleMst.Status and is copied
                // back.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes update snapshots of SaleMst with IsDeleted = 1.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleMst AFTER UPDATE" +
                                     " as INSERT INTO SaleMst_History(SaleId,PurcChlnId,BranchId,Entry,AutoBillType,Code,InvChr,InvNo,SerialNo,SerialDt,InvDt,ChallanNo,OrderNo,GrSrNo,BookId,AccId,DAccId,CreditAccId,AreaId,AgentId,HasteId,CategoryId,TaxType,Remarks,FromOrdChl,Mode,CashCredit,LocalOgs,RdUrd,TransportId,StationId,VehicleId,DriverId,Cases,LrNo,LrDt,DueDays,DueDate,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatPerc,TVatAmt,TCessPerc,TCessAmt,STaxPerc,STaxAmt,SBCPerc,SBCAmt,KKCPerc,KKCAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,LoadCharge,UnLoadCharge,OtherCharge,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,RecAmt,BalAmt,DiffAmt,ChqRtnAmt,ChqRtnDiffAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemId,Pcs,Meter,Wt,LoadSGstPer,LoadSGstAmt,LoadCGstPer,LoadCGstAmt,LoadIGstPer,LoadIGstAmt,UnLoadSGstPer,UnLoadSGstAmt,UnLoadCGstPer,UnLoadCGstAmt,UnLoadIGstPer,UnLoadIGstAmt,OtherSGstPer,OtherSGstAmt,OtherCGstPer,OtherCGstAmt,OtherIGstPer,OtherIGstAmt,PrevSaleId,Status,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,IsDeleted) " +
                                     " SELECT SaleId,PurcChlnId,BranchId,Entry,AutoBillType,Code,InvChr,InvNo,SerialNo,SerialDt,InvDt,ChallanNo,OrderNo,GrSrNo,BookId,AccId,DAccId,CreditAccId,AreaId,AgentId,HasteId,CategoryId,TaxType,Remarks,FromOrdChl,Mode,CashCredit,LocalOgs,RdUrd,TransportId,StationId,VehicleId,DriverId,Cases,LrNo,LrDt,DueDays,DueDate,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatPerc,TVatAmt,TCessPerc,TCessAmt,STaxPerc,STaxAmt,SBCPerc,SBCAmt,KKCPerc,KKCAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,LoadCharge,UnLoadCharge,OtherCharge,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,RecAmt,BalAmt,DiffAmt,ChqRtnAmt,ChqRtnDiffAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemId,Pcs,Meter,Wt,LoadSGstPer,LoadSGstAmt,LoadCGstPer,LoadCGstAmt,LoadIGstPer,LoadIGstAmt,UnLoadSGstPer,UnLoadSGstAmt,UnLoadCGstPer,UnLoadCGstAmt,UnLoadIGstPer,UnLoadIGstAmt,OtherSGstPer,OtherSGstAmt,OtherCGstPer,OtherCGstAmt,OtherIGstPer,OtherIGstAmt,PrevSaleId,Status,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,1 " +
                                     " FROM inserted ");
                // Delete snapshot of SaleMst, with the literal 2 last. The sale's SaleDet rows are
                // removed by cascade and have no history table, so only the header is kept in
                // SaleMst_History.
                sqlStr = "TrgDelete_SaleMst_History";
                // A delete refused by a foreign key, such as the SaleRtnAdjDet reference, fails
                // before AFTER triggers fire. A delete that rolls back also removes the history
                // row written for it. SaleMst_History therefore holds only deletes that committed.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes delete snapshots of SaleMst with IsDeleted = 2, using the same column
                // order as the update trigger.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleMst AFTER DELETE" +
                                     " as INSERT INTO SaleMst_History(SaleId,PurcChlnId,BranchId,Entry,AutoBillType,Code,InvChr,InvNo,SerialNo,SerialDt,InvDt,ChallanNo,OrderNo,GrSrNo,BookId,AccId,DAccId,CreditAccId,AreaId,AgentId,HasteId,CategoryId,TaxType,Remarks,FromOrdChl,Mode,CashCredit,LocalOgs,RdUrd,TransportId,StationId,VehicleId,DriverId,Cases,LrNo,LrDt,DueDays,DueDate,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatPerc,TVatAmt,TCessPerc,TCessAmt,STaxPerc,STaxAmt,SBCPerc,SBCAmt,KKCPerc,KKCAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,LoadCharge,UnLoadCharge,OtherCharge,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,RecAmt,BalAmt,DiffAmt,ChqRtnAmt,ChqRtnDiffAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemId,Pcs,Meter,Wt,LoadSGstPer,LoadSGstAmt,LoadCGstPer,LoadCGstAmt,LoadIGstPer,LoadIGstAmt,UnLoadSGstPer,UnLoadSGstAmt,UnLoadCGstPer,UnLoadCGstAmt,UnLoadIGstPer,UnLoadIGstAmt,OtherSGstPer,OtherSGstAmt,OtherCGstPer,OtherCGstAmt,OtherIGstPer,OtherIGstAmt,PrevSaleId,Status,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,IsDeleted) " +
                                     " SELECT SaleId,PurcChlnId,BranchId,Entry,AutoBillType,Code,InvChr,InvNo,SerialNo,SerialDt,InvDt,ChallanNo,OrderNo,GrSrNo,BookId,AccId,DAccId,CreditAccId,AreaId,AgentId,HasteId,CategoryId,TaxType,Remarks,FromOrdChl,Mode,CashCredit,LocalOgs,RdUrd,TransportId,StationId,VehicleId,DriverId,Cases,LrNo,LrDt,DueDays,DueDate,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatPerc,TVatAmt,TCessPerc,TCessAmt,STaxPerc,STaxAmt,SBCPerc,SBCAmt,KKCPerc,KKCAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCSPer,TCSAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,LoadCharge,UnLoadCharge,OtherCharge,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,RecAmt,BalAmt,DiffAmt,ChqRtnAmt,ChqRtnDiffAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemId,Pcs,Meter,Wt,LoadSGstPer,LoadSGstAmt,LoadCGstPer,LoadCGstAmt,LoadIGstPer,LoadIGstAmt,UnLoadSGstPer,UnLoadSGstAmt,UnLoadCGstPer,UnLoadCGstAmt,UnLoadIGstPer,UnLoadIGstAmt,OtherSGstPer,OtherSGstAmt,OtherCGstPer,OtherCGstAmt,OtherIGstPer,OtherIGstAmt,PrevSaleId,Status,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,2 " +
                                     " FROM deleted ");
                // SaleRtnMst columns IsRcm, TCSPer, TCSAmt, FinalAmt and the eInvoice fields are
                // not captured. SaleIdStr and AdjBills are copied as the text stored at that
                // moment.
                sqlStr = "TrgUpdate_SaleRtnMst_History";
                // These history triggers are created only inside the firm-type branch. The drop of
                // Trg_AdjBillMst_SaleMst below runs for every firm type.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes update snapshots of SaleRtnMst with IsDeleted = 1.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleRtnMst AFTER UPDATE" +
                                     " as INSERT INTO SaleRtnMst_History(SaleRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,SaleIdStr,BookId,AccId,AgentId,AreaId,TaxType,Reason,DocNo,DocDt,FromOrdChl,CashCredit,Mode,Remarks,AdjBills,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,PaybleAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,TransportId,PrevSaleRtnId,Cases,LrNo,LrDt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,IsDeleted) " +
                                     " SELECT SaleRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,SaleIdStr,BookId,AccId,AgentId,AreaId,TaxType,Reason,DocNo,DocDt,FromOrdChl,CashCredit,Mode,Remarks,AdjBills,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,PaybleAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,TransportId,PrevSaleRtnId,Cases,LrNo,LrDt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,1 " +
                                     " FROM inserted ");
                // Deleting a return cascades its SaleRtnAdjDet rows, and their trigger updates
                // SaleMst. Under PVT LTD, one DELETE on SaleRtnMst can therefore write
                // SaleMst_History update rows alongside this SaleRtnMst_History delete row.
                sqlStr = "TrgDelete_SaleRtnMst_History";
                // This is the last drop inside the branch. The == test with a null gCompFirmType
                // is simply false, so none of these history triggers are then created or dropped.
                BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                     " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                     " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                     " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
                // Writes delete snapshots of SaleRtnMst with IsDeleted = 2.
                BaseClass.ExecuteSQL("CREATE TRIGGER [dbo].[" + sqlStr + "] on SaleRtnMst AFTER DELETE" +
                                     " as INSERT INTO SaleRtnMst_History(SaleRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,SaleIdStr,BookId,AccId,AgentId,AreaId,TaxType,Reason,DocNo,DocDt,FromOrdChl,CashCredit,Mode,Remarks,AdjBills,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,PaybleAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,TransportId,PrevSaleRtnId,Cases,LrNo,LrDt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,IsDeleted) " +
                                     " SELECT SaleRtnId,Entry,Code,EntryFor,SerialChr,SerialNo,SerialDt,SaleIdStr,BookId,AccId,AgentId,AreaId,TaxType,Reason,DocNo,DocDt,FromOrdChl,CashCredit,Mode,Remarks,AdjBills,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TGAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,PaybleAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,TransportId,PrevSaleRtnId,Cases,LrNo,LrDt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,Status,2 " +
                                     " FROM deleted ");
            }
            
            // This step only drops Trg_AdjBillMst_SaleMst if it exists. Status write-back to
            // SaleMst is done by Trg_AdjBillMst_PurcMst, which updates both PurcMst and SaleMst.
            sqlStr = "Trg_AdjBillMst_SaleMst";
            // This step sits after the firm-type branch, so it runs for every firm type. The
            // IsTrigger check alone decides whether anything is dropped. The method ends here and
            // leaves in place the indexes and triggers built above.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                                 " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                                 " IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sqlStr + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) " +
                                 " BEGIN   DROP TRIGGER [" + sqlStr + "] END");
        }

        /// <summary>
        /// This module creates no stored procedures.
        /// </summary>
        public void CreateStoredProcs()
        {
        }
    }
}
