/*
 * Produces a sale return detail report in the grid inherited from RepOptions. On load, each filter
 * combo is bound to a lookup table queried from the current company database, and the date boxes
 * default to the financial year. On Show, the code reads the selected ids, dates and status into
 * the fields below and builds a SQL WHERE clause from them. It then queries one row per return
 * line, joined to its return header and lookup tables. Header-level amounts are zeroed on all but
 * the first line of each return so column sums count each return once. The grid is then given its
 * sum fields, title rows and data source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Liabrary;

namespace Reports
{
    public partial class RepSaleRtnDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Parsed from the masked date boxes at load, and parsed again on every Show so later edits
        /// take effect.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each holds the text GetIds returns for one combo; it is spliced into an SQL In (...)
        /// list, and an empty string means no filter on that field.
        /// </summary>
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string BookIds = "";

        public RepSaleRtnDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in the designer; the combos are filled only here, not in
        /// the constructor.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            RepOptionsLoad();
        }
    
        /// <summary>
        /// Every lookup query starts with a constant 0 ColChk column, and isnull turns null names
        /// into '' and null ids into 0. SelectedIndex = -1 after each binding so no entry appears
        /// chosen when the form opens.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default because it adds no status condition in btnShow_Click.
            rboAll.Checked = true;
            DataTable DtBook = new DataTable();
            // Books are the accounts whose AccType is 'SALE RETURN BOOK'.
            string Str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'SALE RETURN BOOK' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DtBook, Str);
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = DtBook;
            this.cboBookId.SelectedIndex = -1;

            DataTable DtAccId = new DataTable();
            // Address joins block, landmark, street and area name with single spaces; the left
            // join keeps accounts that have no area.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DtAccId, Str);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = DtAccId;
            this.cboAccId.SelectedIndex = -1;

            DataTable DtAcGrp = new DataTable();
            Str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(DtAcGrp, Str);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = DtAcGrp;
            this.cboAcGrpId.SelectedIndex = -1;

            DataTable DtAgent = new DataTable();
            // Agents are the accounts whose AccType is 'Agent'.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DtAgent, Str);
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.ValueMember = "AgentId";
            this.cboAgentId.DataSource = DtAgent;
            this.cboAgentId.SelectedIndex = -1;
        
            DataTable DtItem = new DataTable();
            Str = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(DtItem, Str);
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.DataSource = DtItem;
            this.cboItemId.SelectedIndex = -1;

            DataTable DtItemGrp = new DataTable();
            Str = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            Liabrary.BaseClass.FillTable(DtItemGrp, Str);
            this.cboItemGrpId.DisplayMember = "ItemGrpName";
            this.cboItemGrpId.ValueMember = "ItemGrpId";
            this.cboItemGrpId.DataSource = DtItemGrp;
            this.cboItemGrpId.SelectedIndex = -1;

            // FDate and TDate are read back from the box text, so they hold exactly what the mask
            // shows.
            this.txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            this.txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = this.txtFDate.Text.ToDateTime();
            TDate = this.txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets every filter be appended with " And" without checking
            // whether it is the first. ACondn collects only the date range, because it is passed
            // to GetAdLsFlds rather than used in the report query.
            string  Condn = " where 1 = 1";
            string ACondn = " Where 1= 1";
            if (AccIds != "")
            { Condn = Condn + " And AccMst.AccId In (" + AccIds + ")"; }

            // The group filter works through the party account, since AcGrpMst is joined on
            // AccMst.AcGrpId.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            { Condn = Condn + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            { Condn = Condn + " And SaleRtnMst.AgentId In (" + AgentIds + ")"; }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            { Condn = Condn + " And ItemMst.ItemId in (" + ItemIds + ")"; }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            { Condn = Condn + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            { Condn = Condn + " And SaleRtnMst.BookId In (" + BookIds + ")"; }

            // The date range is added only when both years are after 1911; if either box parses to
            // year 1911 or earlier, no date condition is applied at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Condn = Condn + " And convert(date,SaleRtnMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                ACondn = ACondn + " And convert(date,SaleRtnMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps returns whose Status is 'C'. Pending keeps every other status, including
            // null. All adds nothing.
            if (rboClose.Checked)
            {
                Condn += " And isnull(SaleRtnMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                Condn += " And isnull(SaleRtnMst.Status,'') <> 'C'";
            }

            List<string[]> LsFlds = new List<string[]>();
            // Each entry supplies a SaleRtnMst column name in S[0] and a display alias in S[1].
            // sCols1 rounds each column to 0 decimals and ends with a comma, so it can sit
            // directly before the Remarks column in the select list.
            LsFlds = Liabrary.BaseClass.GetAdLsFlds("SaleRtnMst", ACondn);
            string sCols1 = "";
            string sCols2 = "";
            foreach (String[] S in LsFlds)
            {
                sCols1 = sCols1 + " Round( isnull(SaleRtnMst." + S[0] + ",0),0) as [" + S[1].Tostring().Trim() + "],";
                sCols2 = sCols2 + "isnull(SaleRtnMst." + S[0] + ",0),";
            }

            // Rows come from SaleRtnDet, so each return yields one row per line. AccMst is joined
            // three times: once for the party, once as AgentMst and once as BookMst. Days counts
            // from SerialDt to TDate. MonthName numbers months from April: month 5 gives 2-May and
            // month 2 gives 11-February. Ordering by SaleRtnId keeps each return's lines
            // contiguous, which the loop below needs.
            string Sql = "Select isnull(SaleRtnMst.SerialNo,0) SerialNo, SaleRtnMst.SerialDt InvDate,isnull(AccMst.AccName,'') AccName, isnull(SaleRtnMst.DocNo,'') DocNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(SaleRtnDet.Pcs,0) Pcs, isnull(SaleRtnDet.UnitType,'') UnitType,isnull(SaleRtnDet.RateApp,'') RateApp,isnull(SaleRtnDet.Amt,0) Amt, isnull(SaleRtnDet.Qty,0) Qty, isnull(SaleRtnDet.Weight,0) Weight,Round(isnull(SaleRtnDet.Rate,0),2) AvgRate, isnull(SaleRtnMst.TGAmt,0) GAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency," +  sCols1 + " isnull(SaleRtnMst.Remarks,'') Remark,isnull(SaleRtnMst.LrNo,'') LrNo,isnull(SaleRtnMst.LrDt,'') LrDt, isnull(TransportMst.TransportName,'') TransportName, datediff(d,SaleRtnMst.SerialDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then (Month(SaleRtnMst.SerialDt) - 3) else (Month(SaleRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName, isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleRtnDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId" + Condn + " order by isnull(SaleRtnMst.SaleRtnId,0)";
            DataTable DT = new DataTable();
            Liabrary.BaseClass.FillTable(DT, Sql);

            GetCustomFields(DT);

            // The outer loop takes the SaleRtnId of the current row, and the inner loop walks
            // every following row with the same id. The first row of a group always matches, so J2
            // always advances. Example: return 7 with three lines keeps its NetAmt on the first
            // line, and the other two get 0, so the NetAmt sum counts it once.
            int J1 = DT.Rows.Count;
            int J2 = 0;
            while (J2 < J1)
            {
                int InvId = DT.Rows[J2]["SaleRtnId"].ToInt32();

                int i = 0;
                while (J2 < J1 && InvId == DT.Rows[J2]["SaleRtnId"].ToInt32())
                {
                    if (i > 0)
                    {
                        // Only header-level columns are zeroed; line columns such as Pcs, Qty and
                        // Amt stay on every row.
                        DT.Rows[J2]["GAmt"] = DT.Rows[J2]["NetAmt"] = 0;
                        DT.Rows[J2]["CurrencyRate"] = DT.Rows[J2]["CurrencyAmt"] = 0;
                        // The extra columns are addressed by the same trimmed alias used in
                        // sCols1.
                        foreach (String[] S in LsFlds)
                        { DT.Rows[J2][S[1].Tostring().Trim()] = 0; }
                    }
                    J2++;
                    i++;
                }
            }

            // Only the view is sorted by SerialNo; the table keeps its SaleRtnId order.
            DT.DefaultView.Sort = "SerialNo";

            SumRowGroupColorName = "LightBlue";
            // Each entry gives a field name, the aggregate and the display format.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });

            // The extra header columns are summed under their trimmed aliases, like the fixed
            // amount columns above.
            foreach (String[] S in LsFlds)
            { SumRowFieldNames.Add(new string[] { S[1].Tostring().Trim(), "Sum", "0.00" }); }

            string CmName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string CmAdd = Liabrary.GlobalVars.gcCompAdd1.Tostring();
            // The dates in the title come from FDate and TDate even when the 1911 check left the
            // query without a date range.
            string Title = "Sale Return For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an empty entry and a style.
            TitleRows.Add(new string[] { CmName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { CmAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Title, "Arial New", "10", "DarkGreen", "", "" });

            // The grid is bound to DT.DefaultView, so it shows the SerialNo order set above. The
            // layout call runs once with true before binding and once with false after, and the
            // grand total row is set last.
            this.ResetGroupBy(ref DT, null);
            this.SetGridLayoutFromXMLString(true); 
            this.gridControl1.SetDataBinding(DT.DefaultView, string.Empty);
            this.SetGridLayoutFromXMLString(false);
            this.SetGrandTotalRow();
        }
    }
}
