/*
 * Seeds the year database prepared by StartedDatabases with a chamber, a contract, inward and
 * outward challans, a purchase bill, a sale bill and a sale return. Most rows are written straight
 * to tables with Sql, and journal and bill adjustment entries go through BaseClass. Each new id is
 * read back with LastId and handed to the rows that point at it. The statements must therefore run
 * in this order: an inward line before the outward and bill lines that name it, and the sale line
 * before the return line. Inward writes the master and the one detail row of an inward challan and
 * returns the detail's id.
 */
using System;
using Liabrary;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// The data of the jobs' checks (jobs.md §0-§5), written to a fresh year database as the saved
    /// forms leave it: chamber C1 (row A, cells 1-3 of 500 / 25000 kg) and contract Monthly (M1, M2);
    /// IO1 inward of 100 POTATO in C1 A-1, lot 1-100-2425, Monthly, 01-04-2024; IO2 outward of 30 on
    /// 11-04-2024; an inward challan of 10 APPLEBOX for S marked Purchase, in C1 A-2, and B2 its
    /// purchase bill of 1000; B1 the sale bill of 788 from the outward; R2 a sale return of 263
    /// against B1. Seed ids: books PB 1, SB 2, SRB 4; accounts P 5, S 6; POTATO 1 (ItemDet 1, KG 1),
    /// APPLEBOX 2 (BOX 2).
    /// </summary>
    public class KnownRows : StartedDatabases
    {
        /// <summary>
        /// The outward comes 10 days after the inward, the figure stored as Days on the outward
        /// line and shown as OutDays in the detail report.
        /// </summary>
        public static readonly DateTime InwardDate = new DateTime(2024, 4, 1), OutwardDate = new DateTime(2024, 4, 11),
                                        PurchaseDate = new DateTime(2024, 4, 5), BillDate = new DateTime(2024, 4, 30),
                                        ReturnDate = new DateTime(2024, 5, 15);

        public KnownRows()
        {
            // M1, M2
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES ('C1')");
            // Ids are read back and passed on instead of being assumed from the seed's numbering.
            int chamber = LastId("ChamberMst", "ChamberId");
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) VALUES (@Id, 1, 'A')", "@Id", chamber);
            // Three cells with SrNo and Col 1 to 3, each holding 500 of quantity and 25000 of
            // weight.
            for (int col = 1; col <= 3; col++)
                Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (@Id, @Col, @Col, 500, 25000)",
                    "@Id", LastId("ChamberDet", "ChamberDetId"), "@Col", col.ToString());
            // Steps back 2 from the last cell inserted to the first (A-1), relying on the three
            // ids being consecutive; cellA1 + 1 is then A-2.
            int cellA1 = LastId("ChamberSubDet", "ChamberSubDetId") - 2;
            // BillType 'M' with Days 30; only the POTATO inward uses this contract, and the
            // APPLEBOX inward gets none.
            Sql("INSERT INTO ContractMst (ContractName, BillType, Days) VALUES ('Monthly', 'M', 30)");
            int monthly = LastId("ContractMst", "ContractId");

            // IO1: inward of 100 bags (5000 kg) POTATO at 0.5 a kg, party P, book PB.
            int potatoLine = Inward(1, "N", 5, 1, 1, "KG", "Weight", chamber, cellA1, "A-1", monthly, 50, 100, 5000, 0.5, 2500, InwardDate);

            // IO2: outward of 30 bags (1500 kg) from that lot, party P, book SB.
            Sql("INSERT INTO SaleChlnMst (Entry, Code, ChlChr, ChlNo, ChlDt, BookId, AccId, DAccId, LocalOgs, Status, LoadCharge, UnLoadCharge, OtherCharge, TAmt, NetAmt)" +
                " VALUES ('SCHL', 'SCHL', '', 1, @ChlDt, 2, 5, 5, 'Local', '', 0, 0, 0, 750, 750)", "@ChlDt", OutwardDate);
            // The outward line points back through PurcChlnDetId and repeats the inward's lot,
            // cell and date; Amount is 1500 kg at 0.5 = 750, the rent shown as OutAmt.
            Sql("INSERT INTO SaleChlnDet (SaleChlnId, SrNo, ItemId, ChamberId, LotNo, ChamberSubDetId, ChamberString, UnitType, ItemDetId, PurcChlnDetId," +
                " InwDate, PcsPerBox, CountBy, Days, Pcs, Qty, Weight, Rate, Amount, GAmt, LdAmt, UnLdAmt)" +
                " VALUES (@Id, 1, 1, @Chamber, '1-100-2425', @Cell, 'A-1', 'Weight', 1, @Line, @InwDate, 1, 1, 10, 50, 30, 1500, 0.5, 750, 750, 0, 0)",
                "@Id", LastId("SaleChlnMst", "SaleChlnId"), "@Chamber", chamber, "@Cell", cellA1, "@Line", potatoLine, "@InwDate", InwardDate);
            // Kept for the sale bill line, which names the outward line it bills.
            int outwardLine = LastId("SaleChlnDet", "SaleChlnDetId");

            // The APPLEBOX challan of S (Purchase ticked) and B2, its purchase bill: 10 boxes at 100.
            int appleLine = Inward(2, "Y", 6, 2, 2, "BOX", "Box", chamber, cellA1 + 1, "A-2", null, 1, 10, 0, 100, 1000, PurchaseDate);
            // B2 for book 1 (PB) and account 6 (S): 10 boxes at 100 = 1000 with no tax, charges or
            // returns, so the net, final and payable amounts are all 1000.
            Sql("INSERT INTO PurcMst (Entry, Code, SerialChr, SerialNo, SerialDt, InvNo, InvDt, TaxType, FromOrdChl, BookId, AccId, Mode, Status, DueDays," +
                " TPcs, TAmt, TGAmt, NetAmt, FinalAmt, ReturnAmt, TCSAmt, TDSAmt, PaybleAmt)" +
                " VALUES ('PURC', 'PURC', '', 1, @Dt, '1', @Dt, 'TAX INVOICE', 'Challan', 1, 6, 'Credit', 'P', 0, 10, 1000, 1000, 1000, 1000, 0, 0, 0, 1000)",
                "@Dt", PurchaseDate);
            int purcId = LastId("PurcMst", "PurcId");
            // The bill's one line points at the APPLEBOX challan line through PurcChlnDetId, which
            // links the bill to its challan.
            Sql("INSERT INTO PurcDet (PurcId, PurcChlnDetId, SrNo, ItemId, UnitName, UnitShName, UnitType, PcsPerBox, UnitId, Qty, Weight, Rate, Amt, GAmt)" +
                " VALUES (@Id, @Line, 1, 2, 'BOX', 'BOX', 'Box', 1, 2, 10, 0, 100, 1000, 1000)", "@Id", purcId, "@Line", appleLine);
            // Posted through BaseClass, not with raw SQL, with the bill's id, entry, serial 1,
            // date, book 1, account 6 and 1000.
            BaseClass.AddToJournal(purcId, 0, "PURC", "PURC", 1, "", PurchaseDate, 1, 6, 1000, "", "1", "Transaction.frmPurcMst", "", "");
            // The bill's AdjBillMst row is opened with 'PMNT', where the sale bill's row below
            // uses 'RCPT'.
            BaseClass.AddToAdjBillMst(purcId, "PURC", "PURC", "PMNT", 1, "", PurchaseDate, 1, 6, 1000, "", "P", "TAX INVOICE", "1",
                                      "Transaction.frmPurcMst", "", 2, 0, 10, 0);

            // B1: sale bill of the outward line, 1500 kg at 0.5 with GST5: 750.00 + 18.75 + 18.75 = 787.50, 788.00.
            Sql("INSERT INTO SaleMst (Entry, AutoBillType, Code, InvChr, InvNo, InvDt, BookId, AccId, DAccId, TaxType, FromOrdChl, Mode, CashCredit, Status," +
                " DueDays, TAmt, TSGstAmt, TCGstAmt, TIGstAmt, TCSAmt, TGAmt, LoadCharge, UnLoadCharge, OtherCharge, NetAmt, FinalAmt, RndOffAmt," +
                " gAmt5, SGst5Amt, CGst5Amt, ReturnAmt)" +
                " VALUES ('SALE', 0, 'SALE', '', 1, @Dt, 2, 5, 5, 'TAX INVOICE', 'Challan', 'Credit', 'Credit', 'P', 0, 750, 18.75, 18.75, 0, 0, 787.5," +
                " 0, 0, 0, 788, 788, 0.5, 750, 18.75, 18.75, 0)", "@Dt", BillDate);
            // saleId is needed by the bill line, the journal posts, the AdjBillMst lookup and the
            // return's SaleIdStr and adjustment.
            int saleId = LastId("SaleMst", "SaleId");
            // The only sale line, linked both to the outward line (SaleChlnDetId) and to the
            // inward line (PurcChlnDetId) and carrying the lot; SGST and CGST are 2.5% of 750 =
            // 18.75 each.
            Sql("INSERT INTO SaleDet (SaleId, SaleChlnDetId, PurcChlnDetId, SrNo, ItemId, UnitName, ItemDetId, UnitShName, UnitType, PcsPerBox, UnitId," +
                " Pcs, Qty, Weight, Rate, Days, CountBy, ChlNo, ChlDt, OutChlNo, OutChlDt, Amt, SGstPer, SGstAmt, CGstPer, CGstAmt, IGstPer, IGstAmt, GAmt, LotNo)" +
                " VALUES (@Id, @Out, @Line, 1, 1, 'KG', 1, 'KG', 'Weight', 1, 1, 50, 30, 1500, 0.5, 10, 1, '1', @ChlDt, '1', @OutDt, 750," +
                " 2.5, 18.75, 2.5, 18.75, 0, 0, 787.5, '1-100-2425')",
                "@Id", saleId, "@Out", outwardLine, "@Line", potatoLine, "@ChlDt", InwardDate, "@OutDt", OutwardDate);
            // Needed by the return line, which names the sale line it takes back.
            int saleLine = LastId("SaleDet", "SaleDetId");
            // 788 is posted between account 5 (P) and book 2. The second post carries the 0.5
            // round-off (788 − 787.50) to the account AddNewAccount returns.
            BaseClass.AddToJournal(saleId, 0, "SALE", "SALE", 1, "", BillDate, 5, 2, 788, "", "", "Transaction.frmSaleMst", "B.No:1");
            BaseClass.AddToJournal(saleId, 0, "SALE", "SALE", 1, "", BillDate, 2, BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", ""),
                                   0.5, "", "", "Transaction.frmSaleMst", "");
            // The AdjBillMst row the return reads back below by RecordId and Entry 'SALE'.
            BaseClass.AddToAdjBillMst(saleId, "SALE", "SALE", "RCPT", 1, "", BillDate, 5, 2, 788, "", "P", "TAX INVOICE", "",
                                      "Transaction.frmSaleMst", "", 1, 30, 30, 1500);

            // R2: sale return of 10 bags (500 kg) at 0.5 against B1: 250.00 + 6.25 + 6.25 = 262.50, 263.00, adjusted in full.
            Sql("INSERT INTO SaleRtnMst (Entry, Code, SerialChr, SerialNo, SerialDt, SaleIdStr, BookId, AccId, TaxType, Reason, FromOrdChl, CashCredit, Mode," +
                " AdjBills, TAmt, TSGstAmt, TCGstAmt, TIGstAmt, TCSAmt, TGAmt, NetAmt, FinalAmt, gAmt5, SGst5Amt, CGst5Amt, Status)" +
                " VALUES ('SRTN', 'SRTN', '', 1, @Dt, @SaleId, 4, 5, 'TAX INVOICE', '01-Sales Return', 'Bill', 'Credit', 'Credit', '1', 250, 6.25, 6.25, 0, 0," +
                " 262.5, 263, 263, 250, 6.25, 6.25, 'P')", "@Dt", ReturnDate, "@SaleId", saleId.ToString());
            // Links the return's line, its adjustment against B1 and its journal post.
            int returnId = LastId("SaleRtnMst", "SaleRtnId");
            // 10 of the 30 bags billed (500 kg) come back against the sale line, with 2.5% SGST
            // and CGST of 6.25 each on 250.
            Sql("INSERT INTO SaleRtnDet (SaleRtnId, SaleDetId, SrNo, ItemId, UnitName, ItemDetId, UnitShName, UnitType, PcsPerBox, UnitId, Pcs, Qty, Weight," +
                " Rate, Amt, SGstPer, SGstAmt, CGstPer, CGstAmt, IGstPer, IGstAmt, GAmt)" +
                " VALUES (@Id, @SaleLine, 1, 1, 'KG', 1, 'KG', 'Weight', 1, 1, 50, 10, 500, 0.5, 250, 2.5, 6.25, 2.5, 6.25, 0, 0, 262.5)",
                "@Id", returnId, "@SaleLine", saleLine);
            // Rows[0] throws if AddToAdjBillMst wrote no SALE row for this bill.
            int adjBillId = (int)Sql("SELECT AdjBillId FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'SALE'", "@Id", saleId).Rows[0]["AdjBillId"];
            // The whole 263 of the return is set against B1's 788.
            Sql("INSERT INTO SaleRtnAdjDet (SaleRtnId, SaleId, AdjBillId, AdjAmt) VALUES (@Id, @SaleId, @AdjBillId, 263)",
                "@Id", returnId, "@SaleId", saleId, "@AdjBillId", adjBillId);
            // Book 4 (SRB) against account 5 (P) for 263.
            BaseClass.AddToJournal(returnId, 0, "SRTN", "SRTN", 1, "", ReturnDate, 4, 5, 263, "", "", "Transaction.frmSaleRtnMst", "");
        }

        // An inward challan of one line, book PB, serial and challan number n, lot "n-qty-2425"; returns the line's id.
        static int Inward(int n, string purchase, int accId, int itemId, int unitId, string unit, string unitType, int chamber, int cell,
                          string location, int? contract, double pcs, double qty, double weight, double rate, double amount, DateTime date)
        {
            // The purchase flag 'Y' or 'N' goes into OrderNo. LotNo joins n and qty, so (1, 100)
            // gives 1-100-2425 and (2, 10) gives 2-10-2425. The three totals all take amount,
            // since there are no charges.
            Sql("INSERT INTO PurcChlnMst (Entry, Code, SerialChr, SerialNo, SerialDt, ChlChr, ChlNo, OrderNo, ChlDt, TaxType, BookId, AccId, LotNo," +
                " LocalOgs, RdUrd, StopOutward, StopAutoBill, LoadCharge, UnLoadCharge, OtherCharge, AddAmt, TAmt, TGAmt, NetAmt)" +
                " VALUES ('PCHL', 'PCHL', '', @No, @Dt, '', @No, @Purchase, @Dt, 'RETAIL', 1, @AccId, @LotNo, 'Local', 'Rd', 'N', 'N', 0, 0, 0, 0," +
                " @Amt, @Amt, @Amt)",
                "@No", n, "@Dt", date, "@Purchase", purchase, "@AccId", accId, "@LotNo", n + "-" + qty + "-2425", "@Amt", amount);
            // A null contract becomes DBNull, and ItemDetId is 1 only for item 1 (POTATO), DBNull
            // otherwise.
            Sql("INSERT INTO PurcChlnDet (PurcChlnId, SrNo, ItemId, ChamberId, Chamber, ChamberSubDetId, ChamberString, CP, ContractId, UnitName, ItemDetId," +
                " UnitShName, UnitType, PcsPerBox, UnitId, Pcs, Qty, Weight, Rate, Amt, GAmt, MarketValue, LdAmt, UnLdAmt)" +
                " VALUES (@Id, 1, @ItemId, @Chamber, 'C1', @Cell, @Location, 'P', @Contract, @Unit, @ItemDetId, @Unit, @UnitType, 1, @UnitId," +
                " @Pcs, @Qty, @Weight, @Rate, @Amt, @Amt, 0, 0, 0)",
                "@Id", LastId("PurcChlnMst", "PurcChlnId"), "@ItemId", itemId, "@Chamber", chamber, "@Cell", cell, "@Location", location,
                "@Contract", (object)contract ?? DBNull.Value, "@Unit", unit, "@ItemDetId", itemId == 1 ? (object)1 : DBNull.Value,
                "@UnitType", unitType, "@UnitId", unitId, "@Pcs", pcs, "@Qty", qty, "@Weight", weight, "@Rate", rate, "@Amt", amount);
            // The outward line, purchase bill line and sale line all point at this id.
            return LastId("PurcChlnDet", "PurcChlnDetId");
        }
    }
}
