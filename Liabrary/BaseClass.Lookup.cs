using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Liabrary
{
    /// <summary>
    /// Numbering and look-ups of the forms and reports: next document number, duplicate and
    /// link checks, last rate, GST and add/less columns for print and report queries, formula
    /// arithmetic and date spans. The where-clauses come ready-made from the callers.
    /// </summary>
    public static partial class BaseClass
    {
        /// <summary>The next number of the series the where-clause (" Where …") selects: max + 1, or 1.</summary>
        public static int GetMaxNumber(string table, string field, string whereClause)
        {
            return Query("SELECT isnull(max(" + field + "),0) + 1 N FROM " + CurTable(table) + " " + whereClause).Rows[0]["N"].ToInt32();
        }

        /// <summary>The row with field = value that also meets the " And …" condition, or null.</summary>
        public static object FindByPrimKey(string table, string field, int value, string database, string andCondition)
        {
            DataTable rows = Query("SELECT * FROM " + database + ".dbo." + table + " WHERE " + field + " = @Value " + andCondition, "@Value", value);
            return rows.Rows.Count > 0 ? rows.Rows[0] : null;
        }

        /// <summary>
        /// Whether other records rest on the document: returns or return adjustments against a
        /// bill, settlements recorded on its outstanding row, sale bills made from a challan, outward
        /// challans and purchase bills made from an inward challan.
        /// </summary>
        public static bool FindRelatedData(int id, string tableKey, string entry, string code)
        {
            string sql;
            switch (tableKey)
            {
                case "PURCMST":
                    sql = "SELECT count(*) N FROM " + CurTable("PurcRtnAdjDet") + " WHERE PurcId = @Id" +
                          " UNION ALL SELECT count(*) N FROM " + CurTable("PurcRtnDet") + " R INNER JOIN " + CurTable("PurcDet") + " D ON D.PurcDetId = R.PurcDetId WHERE D.PurcId = @Id" +
                          " UNION ALL SELECT count(*) N FROM " + CurTable("AdjBillMst") + " WHERE RecordId = @Id AND Entry = @Entry AND isnull(RecAmt,0) <> 0";
                    break;
                case "SALEMST":
                    sql = "SELECT count(*) N FROM " + CurTable("SaleRtnAdjDet") + " WHERE SaleId = @Id" +
                          " UNION ALL SELECT count(*) N FROM " + CurTable("SaleRtnDet") + " R INNER JOIN " + CurTable("SaleDet") + " D ON D.SaleDetId = R.SaleDetId WHERE D.SaleId = @Id" +
                          " UNION ALL SELECT count(*) N FROM " + CurTable("AdjBillMst") + " WHERE RecordId = @Id AND Entry = @Entry AND isnull(RecAmt,0) <> 0";
                    break;
                case "SALECHLNMST":
                    sql = "SELECT count(*) N FROM " + CurTable("SaleDet") + " S INNER JOIN " + CurTable("SaleChlnDet") + " D ON D.SaleChlnDetId = S.SaleChlnDetId WHERE D.SaleChlnId = @Id";
                    break;
                case "PURCCHLNMST":
                    sql = "SELECT count(*) N FROM " + CurTable("SaleChlnDet") + " S INNER JOIN " + CurTable("PurcChlnDet") + " D ON D.PurcChlnDetId = S.PurcChlnDetId WHERE D.PurcChlnId = @Id" +
                          " UNION ALL SELECT count(*) N FROM " + CurTable("PurcDet") + " P INNER JOIN " + CurTable("PurcChlnDet") + " D ON D.PurcChlnDetId = P.PurcChlnDetId WHERE D.PurcChlnId = @Id";
                    break;
                default:
                    return false;
            }
            foreach (DataRow row in Query(sql, "@Id", id, "@Entry", entry).Rows)
                if (row["N"].ToInt32() > 0) return true;
            return false;
        }

        /// <summary>
        /// The rate of the item on the party's latest document of that kind (PurcMst, PurcRtnMst,
        /// SaleRtnMst with its Det table); empty when there is none.
        /// </summary>
        public static List<double> GetLastRate(string mstTable, int itemId, int accId)
        {
            string id = mstTable.Replace("Mst", "Id");
            string det = mstTable.Replace("Mst", "Det");
            List<double> rates = new List<double>();
            foreach (DataRow row in Query("SELECT TOP 1 isnull(D.Rate,0) Rate FROM " + CurTable(det) + " D INNER JOIN " + CurTable(mstTable) + " M ON M." + id + " = D." + id +
                                          " WHERE D.ItemId = @ItemId AND M.AccId = @AccId ORDER BY M.SerialDt DESC, D." + det + "Id DESC",
                                          "@ItemId", itemId, "@AccId", accId).Rows)
                rates.Add(row["Rate"].ToDouble());
            return rates;
        }

        /// <summary>
        /// Select-list fragments for a print query over the detail table (alias detTable): per
        /// GST rate of GstMst the line's taxable amount (TaxableN) and tax (GstAmtN), and a
        /// SumTaxableN / SumGstAmtN column for each that the caller fills with the document's
        /// total. Each fragment ends with a comma.
        /// </summary>
        public static void GetGSTString(ref string lineFields, ref string sumFields, ref List<string> fieldNames, string detTable)
        {
            string rate = "isnull(" + detTable + ".SGstPer,0) + isnull(" + detTable + ".CGstPer,0) + isnull(" + detTable + ".IGstPer,0)";
            foreach (DataRow row in Query("SELECT DISTINCT isnull(IGstPer,0) IGstPer FROM " + CurTable("GstMst") + " ORDER BY IGstPer").Rows)
            {
                string per = row["IGstPer"].ToDouble().ToString(CultureInfo.InvariantCulture);
                string name = per.Replace(".", "_");
                lineFields += " case when " + rate + " = " + per + " then isnull(" + detTable + ".GstGAmt,0) else 0 end Taxable" + name + "," +
                              " case when " + rate + " = " + per + " then isnull(" + detTable + ".SGstAmt,0) + isnull(" + detTable + ".CGstAmt,0) + isnull(" + detTable + ".IGstAmt,0) else 0 end GstAmt" + name + ",";
                sumFields += " 0.00 SumTaxable" + name + ", 0.00 SumGstAmt" + name + ",";
                fieldNames.Add("Taxable" + name);
                fieldNames.Add("GstAmt" + name);
            }
        }

        /// <summary>
        /// The add/less fields (AdLsFld1Amt … AdLsFld9Amt of the table) used by the rows the
        /// where-clause (" where …" or "") selects, each with its caption.
        /// </summary>
        public static List<string[]> GetAdLsFlds(string table, string whereClause)
        {
            string sql = "SELECT ";
            for (int n = 1; n <= 9; n++)
                sql += (n > 1 ? ", " : "") + "max(case when isnull(" + table + ".AdLsFld" + n + "Amt,0) <> 0 then isnull(" + table + ".AdLsFld" + n + "Caption,'') else '' end) C" + n;
            DataRow captions = Query(sql + " FROM " + CurTable(table) + " " + whereClause).Rows[0];
            List<string[]> fields = new List<string[]>();
            for (int n = 1; n <= 9; n++)
            {
                string caption = captions["C" + n].Tostring().Trim();
                if (caption != "") fields.Add(new[] { "AdLsFld" + n + "Amt", caption });
            }
            return fields;
        }

        /// <summary>The amount columns of BankDet (its float columns), each with its name as caption.</summary>
        public static List<string[]> GetAdLsFldsBank(string whereClause)
        {
            List<string[]> fields = new List<string[]>();
            foreach (DataColumn column in Query("SELECT * FROM " + CurTable("BankDet") + " WHERE 1 = 0").Columns)
                if (column.DataType == typeof(double)) fields.Add(new[] { column.ColumnName, column.ColumnName });
            return fields;
        }

        /// <summary>
        /// The value of an arithmetic formula whose #tokens# the caller has already replaced by
        /// numbers (a grid column's or add/less row's formula).
        /// </summary>
        public static object Evaluate(string expression, bool flag)
        {
            using (DataTable table = new DataTable())
                return table.Compute(expression, "");
        }

        /// <summary>The span between two dates; Days is the whole number of days between them.</summary>
        public class DateTimeSpan
        {
            public int Days { get; private set; }

            public static DateTimeSpan CompareDates(DateTime from, DateTime to)
            {
                return new DateTimeSpan { Days = (to.Date - from.Date).Days };
            }
        }

        /// <summary>
        /// The age from one date to another as "years y months m days d" (e.g. "1 y 2 m 10 d"):
        /// whole calendar months, then the days left.
        /// </summary>
        public static string GetAge(DateTime from, DateTime to, string mode)
        {
            int months = (to.Year - from.Year) * 12 + to.Month - from.Month;
            if (to.Day < from.Day) months--;
            int days = (to.Date - from.Date.AddMonths(months)).Days;
            return (months / 12) + " y " + (months % 12) + " m " + days + " d";
        }
    }

    /// <summary>A key value held as an object, as the forms collect distinct document ids.</summary>
    public class IdentityType<T>
    {
        public T IdFldValue { get; set; }

        public IdentityType(T value)
        {
            IdFldValue = value;
        }
    }
}
