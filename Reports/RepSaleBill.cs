/*
 * Builds a sale invoice register from the current company database. On load, four multi-select
 * combos (books, accounts, account groups, agents) are filled from SQL, and the date boxes default
 * to the financial year. On Show, the combo selections, the date range, the opening checkbox and
 * the status radio buttons become one WHERE clause. Dynamic bank and SaleMst adjustment columns
 * are spliced into a single grouped query. The result is bound to the inherited grid with sum rows
 * and title rows. The click handler rebuilds every filter field each time, but it relies on the
 * load handler having bound the combos first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Grid.Collections;
using Xceed.Grid.Reporting;
using Xceed.Editors;
using Microsoft.Win32;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies gridControl1, the buttons, SumRowFieldNames,
    /// TitleRows and the layout helpers this class calls without declaring them.
    /// </summary>
    public class RepSaleBill : Liabrary.RepOptions
    {
        /// <summary>
        /// Report period. It is set from the date text boxes on load and again on every Show, and
        /// it feeds the WHERE clause, the Days column and the third title row.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Comma-joined ids returned by GetIds on each Show. An empty string means that dimension
        /// adds no condition to the query.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        public RepSaleBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. FillComboFromXml(false) runs before
        /// RepOptionsLoad, which then binds its own data sources and defaults.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Each combo is bound to a table whose first column, ColChk, is a constant 0 and whose
        /// ValueMember column holds the ids that btnShow_Click later reads back through GetIds.
        /// SelectedIndex -1 is set after each binding so that no row is the current item.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status, so neither the Close nor the Pending condition is added
            // until the user picks one.
            rboAll.Checked = true;
            DataTable dt = new DataTable();
            // Books are accounts whose AccType is one of these three values. A null AccType
            // becomes '' through isnull and is therefore excluded.
            string Sql = "select 0 as ColChk," +
                    "isnull(AccMst.AccName,'') BookName," +
                    "isnull(AccMst.AccId,0) BookId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccMst.AccType,'') In ('SALES BOOK','INCOME','EXPENSE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt,Sql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Address joins four parts with single spaces. The left join keeps accounts with no
            // area row, and their AreaName contributes ''.
            Sql = "select 0 as ColChk," +
                    "isnull(AccMst.AccName,'') AccName," +
                    "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                    "isnull(AccMst.AccId,0) AccId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, Sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            Sql = "Select 0 as ColChk," +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                    "isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt2, Sql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Agents are AccMst rows with AccType 'Agent'. Their AccId is what SaleMst.AgentId is
            // matched against when an agent filter is applied.
            Sql = "select 0 as ColChk," +
                "isnull(AccMst.AccName,'') AgentName," +
                "isnull(AccMst.AccId,0) AgentId " +
                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, Sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt3;
            cboAgentId.SelectedIndex = -1;
            // The dates are written into the text boxes and parsed back, so FDate and TDate hold
            // exactly what a later Show would read from the same text.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

     
        /// <summary>
        /// Assembles the filter string, builds the dynamic column lists, runs one query returning
        /// one row per invoice, then configures sum rows and titles before binding. Every filter
        /// value is read fresh from the controls here, so changing a control after load takes
        /// effect on the next Show.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            // TDate is also the reference date for the Days column, which counts days from each
            // InvDt to it. For example, InvDt 1 April with a To date of 30 April gives datediff
            // 29.
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Only SALE and GSAL entries are listed. Every later condition is appended with And,
            // so this base condition must stay first.
            string WhereStr = " where isnull(SaleMst.Entry,'') In('SALE','GSAL')";
            string WhereStrOp = " Where 1 = 1";
            if (AccIds != "")
            {
                // The id string is inserted as returned by GetIds. For example, if it returns
                // 12,15, the clause becomes And AccMst.AccId In (12,15).
                WhereStr = WhereStr + " And AccMst.AccId In (" + AccIds + ")";
            }
            // The group filter works through AcGrpMst, which is joined via the party's AccMst row.
            // The agent and book filters below match SaleMst columns directly.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                WhereStr = WhereStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                WhereStr = WhereStr + " And SaleMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                WhereStr = WhereStr + " And SaleMst.BookId In (" + BookIds + ")";
            }
            // A date with a year of 1911 or earlier on either side drops the date condition
            // entirely, so rows of every date pass.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening keeps rows in the range plus every row whose Code is 'OPEN',
                // whatever its date. The outer parentheses stop the Or from overriding the And
                // conditions before it.
                if (chkOpening.Checked == true)
                {
                    WhereStr = WhereStr + " And (( " +
                            "convert(date,SaleMst.InvDt,106)" +
                            " between " +
                            BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") +
                            ") or isnull(SaleMst.Code,'') = 'OPEN')";

                    WhereStrOp = WhereStrOp + " And "
                                                    + "convert(date,SaleMst.InvDt,106)"
                                                    + " between "
                                                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
                else
                {
                    // convert(date, ...) drops the time part of InvDt, so a bill stamped later on
                    // the To date still falls inside between.
                    WhereStr = WhereStr + " And "
                                                    + "convert(date,SaleMst.InvDt,106)"
                                                    + " between "
                                                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");

                    WhereStrOp = WhereStrOp + " And "
                                                    + "convert(date,SaleMst.InvDt,106)"
                                                    + " between "
                                                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // Close keeps Status 'C'. Pending keeps every other status, including null, because
            // isnull maps null to ''. All adds nothing.
            if (rboClose.Checked == true)
            {
                WhereStr += " And isnull(SaleMst.Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                WhereStr += " And isnull(SaleMst.Status,'') <> 'C'";
            }
            // Each entry's [0] is summed per AdjBillId inside the BankDet subquery under the alias
            // in [1]. That alias is then selected from the subquery and repeated in the group by.
            // Each piece ends in a comma, which is why every list is placed directly before a
            // fixed column. An empty list yields empty strings and leaves the query valid.
            var dAdLsFlds = BaseClass.GetAdLsFldsBank("");
            string csFld = "";
            string AdjBillIdFlds = "";
            string cSelBankFlds = "";
            foreach (string[] Str in dAdLsFlds)
            {
                // Bank sums are rounded to 0 places, unlike the SaleMst adjustment fields below,
                // which round to 2.
                cSelBankFlds = cSelBankFlds + " Round( isnull(sum(BankDet." + Str[0] + "),0),0) as [" + (Str[1]).Tostring().Trim() + "],";
                csFld = csFld + "isnull(BankDet." + Str[1] + ",0) as [" + (Str[1]).Tostring().Trim() + "],";
                AdjBillIdFlds = AdjBillIdFlds + "isnull(BankDet." + Str[1] + ",0),";
            }
            // Str[0] is a SaleMst amount column and Str[1] is its caption. Both the amount and its
            // derived percent column are selected without aggregation, so both must also be added
            // to the group by list.
            var dAdLsFldsSalemst = BaseClass.GetAdLsFlds("SaleMst", "");
            string csFldSalemst = "";
            string AdjBillIdFldsSalemst = "";
            string cSelSalemstFlds = "";
            string cSelSalemstFldsPer = "";
            foreach (string[] Str in dAdLsFldsSalemst)
            {
                // The percent column name keeps the first 8 characters of the amount column and
                // appends Perc. A 10-character name thus loses its last 2 characters before Perc
                // is added. A name shorter than 8 characters makes Substring throw.
                string AmtFld = Str[0].Substring(0, 8) + "Perc"; 
                string FldName = Str[1] + "Perc";
                cSelSalemstFlds = cSelSalemstFlds + " Round( isnull(SaleMst." + Str[0] + ",0),2) as [" + (Str[1]).Tostring().Trim() + "],";
                cSelSalemstFldsPer = cSelSalemstFldsPer + " Round( isnull(SaleMst." + AmtFld + ",0),2) as [" + (FldName).Tostring().Trim() + "],";
                csFldSalemst = csFldSalemst + "isnull(SaleMst." + Str[0] + ",0),";
                AdjBillIdFldsSalemst = AdjBillIdFldsSalemst + "isnull(SaleMst." + AmtFld + ",0),";
            }
            // One row per invoice: SaleDet is joined to produce summed Pcs, Qty, Weight and GST
            // amounts and the row average of Rate. Every non-aggregated select column must
            // therefore also appear in the group by. BalAmt is FinalAmt minus received, less and
            // return totals, plus add totals; for example, 1000-600-50-100+20 gives 270. MonthName
            // numbers months from April, so April gives 1-April and January gives 10-January.
            string BaseSql = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,SaleMst.InvDt InvDate, "+
                            "ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, "+
                            " isnull(AccMst.AccName,'') AccName,isnull(AccMst.NewGstNo,'') NewGstNo,"+
                            " case when isnull(AccMst.NewGSTNo, '') <> '' Then 'GST' else 'NON GST' end GSTType,"+
                            " isnull(AcGrpMst.AcGrpName,'') AcGrpName,"+
                            " isnull(AgentMst.AccName,'') AgentName,"+
                            " isnull(sum(SaleDet.Pcs),0) Pcs, isnull(sum(SaleDet.Qty),0) Qty, isnull(sum(SaleDet.Weight),0) Weight,"+
                            "Round(isnull(avg(SaleDet.Rate),0),2) AvgRate,"+
                            " isnull(sum(SaleDet.SGstAmt),0) SGstAmt, isnull(sum(SaleDet.CGstAmt),0) CGstAmt,isnull(sum(SaleDet.IGstAmt),0) IGstAmt,"+
                            " isnull(SaleDetSum.ItemGAmt,0) ItemGAmt, isnull(SaleMst.TGAmt,0) GAmt,isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddAmt,0) AddAmt,"+
                            " isnull(SaleMst.LoadCharge,0) LoadCharge,isnull(SaleMst.UnLoadCharge,0) UnLoadCharge,isnull(SaleMst.OtherCharge,0) OtherCharge,"+
                            " isnull(SaleMst.TVatPerc,0) VatPerc,isnull(SaleMst.TVatAmt,0) VatAmt,isnull(SaleMst.TCessperc,0) CessPerc,isnull(SaleMst.TCessAmt,0) CessAmt,"+
                            " isnull(SaleMst.STaxPerc,0) STaxPerc,isnull(SaleMst.STaxAmt,0) STaxAmt,isnull(SaleMst.SBCPerc,0) SBCPerc,isnull(SaleMst.SBCAmt,0) SBCAmt,"+
                            " isnull(SaleMst.KKCPerc,0) KKCPerc,isnull(SaleMst.KKCAmt,0) KKCAmt," +
                            " isnull(SaleMst.NetAmt,0) BillAmt,"+
                            " isnull(SaleMst.TCSPer,0) TCSPer,isnull(SaleMst.TCSAmt,0) TCSAmt,isnull(SaleMst.FinalAmt,0) FinalAmt,"+
                            " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency,"+
                            " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt,"+
                            " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"+
                            " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess,"+
                            " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt,"+
                            " isnull(SaleMst.FinalAmt,0) " +
                            " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) " +
                            " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                            " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                            " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,"+
                            cSelSalemstFlds + cSelSalemstFldsPer + 
                            csFld +
                            " isnull(SaleMst.Remarks,'') Remark," +
                            " isnull(CityMst.CityName,'') City, isnull(StateMst.StateName,'') State, isnull(TransportMst.TransportName,'') Transport, " +
                            " isnull(SaleMst.Lrno,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt ,isnull(SaleMst.CashCredit,'') CashCredit,"+
                            " isnull(SaleMst.RdUrd,'') RdUrd,"+
                            " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId,"+
                            " datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days," +
                            " isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,SaleMst.eInvoiceAckDt eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, " +
                            "convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) " +
                            "else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "+
                            "left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.Amt),0) ItemGAmt "+
                            "from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleId,0) ) as SaleDetSum " +
                            " On SaleDetSum.SaleId = SaleMst.SaleId "+
                            " left join "+ GlobalVars.gCurDatabase+".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId " +
                            " And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code "+
                            " left join ( select " + cSelBankFlds + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.BankDet " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                            "group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" + 
                            WhereStr +
                            " group by isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''), SaleMst.InvDt, ltrim(convert(nvarChar(20), SaleMst.InvNo)) + "+
                            " case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end, " +                            
                            " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),isnull(AcGrpMst.AcGrpName,''),"+
                            " isnull(AgentMst.AccName,''),isnull(SaleMst.Remarks,''), "+
                            " isnull(SaleMst.TCSPer,0),isnull(SaleMst.TCSAmt,0),isnull(SaleMst.FinalAmt,0),"+
                            " isnull(SaleMst.eInvoiceAckNo,''),SaleMst.eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,''),"+
                            " isnull(SaleMst.CurrencyRate,0),isnull(SaleMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), "+
                            " isnull(SaleDetSum.ItemGAmt,0),isnull(SaleMst.TGAmt,0),isnull(SaleMst.LessAmt,0),isnull(SaleMst.AddAmt,0),isnull(SaleMst.NetAmt,0), "+
                            " isnull(SaleMst.LoadCharge,0),isnull(SaleMst.UnLoadCharge,0) ,isnull(SaleMst.OtherCharge,0) , "+
                            " isnull(SaleMst.TVatPerc,0) ,isnull(SaleMst.TVatAmt,0) ,isnull(SaleMst.TCessperc,0) ,isnull(SaleMst.TCessAmt,0) , "+
                            " isnull(SaleMst.STaxPerc,0),isnull(SaleMst.STaxAmt,0),isnull(SaleMst.SBCPerc,0) ,isnull(SaleMst.SBCAmt,0) , " +
                            " isnull(SaleMst.KKCPerc,0) ,isnull(SaleMst.KKCAmt,0) , " +
                            " isnull(SaleMst.Lrno,''),convert(varchar(10),SaleMst.LrDt,3),isnull(SaleMst.CashCredit,''),isnull(SaleMst.RdUrd,''),"+
                            " isnull(AdjBillMst.PrevTotAdd,0), "+
                            " isnull(AdjBillMst.AcEfctTotAdd,0),isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0)," +
                            csFldSalemst + AdjBillIdFldsSalemst + AdjBillIdFlds + 
                            " isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), "+
                            " isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0), "+
                            " isnull(CityMst.CityName,''), isnull(StateMst.StateName,''), isnull(TransportMst.TransportName,'') ,  "+
                            " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0)"+
                            " order by isnull(SaleMst.InvNo,0)";

            // Column names in this table are the aliases from BaseSql, and the sum rows below
            // refer to them by those names.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, BaseSql);
            // Runs on the filled table before any grid setup.
            GetCustomFields(dt);

            // For Grid=================================================
            SumRowGroupColorName = "LightBlue";
            // Each entry holds a column alias, an aggregate and a format. The aliases must match
            // BaseSql, so the bill total is BillAmt, not NetAmt.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ItemGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SBCAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "KKCAmt", "Sum", "0.00" });
            // Dynamic columns are summed under the same trimmed captions used as their SQL
            // aliases. Their Perc columns get no sum row.
            foreach (string[] Str in dAdLsFldsSalemst)
            {
                SumRowFieldNames.Add(new string[] { (Str[1]).Tostring().Trim(), "Sum", "0.00" });
            }

            foreach (string[] Str in dAdLsFlds)
            {
                SumRowFieldNames.Add(new string[] { (Str[1]).Tostring().Trim(), "Sum", "0.00" });
            }

            // Each title row lists text, font, size, colour, an empty entry and a style. The third
            // row shows the FDate and TDate read at the start of this Show.
            string ReportTitle = GlobalVars.gcCompName.ToUpper();
            string CompAdd = (GlobalVars.gcCompAdd1).Tostring();
            string AccParameter = "Sale Invoice For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { ReportTitle, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { AccParameter, "Arial New", "10", "DarkGreen", "", "" });
            // now show report
            ResetGroupBy(ref dt, null);
            // Layout is applied with true before binding and with false after it, and the binding
            // sits between the two calls. ResetGroupBy receives dt by ref just before this.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // The grand total row is set last, once data and layout are both in place.
            SetGrandTotalRow();
        }


        #region Controls Part

        #region IDisposable Support
        /// <summary>
        /// Disposes the container that the filter controls were constructed with, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion



        /// <summary>
        /// Inherited grid, split container and buttons are only restyled here. The filter controls
        /// are created, placed in Panel1 and given tab order. Show and Load are wired to the
        /// handlers above. Layout stays suspended for the whole block and is resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Default;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Default;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Default;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Default;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 99;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Wrap;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(980, 74);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(920, 74);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(874, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 68);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 80;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(410, 65);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(268, 24);
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(410, 37);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(268, 24);
            this.cboAcGrpId.TabIndex = 4;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(97, 65);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(256, 24);
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(97, 37);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(256, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(359, 43);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel12.TabIndex = 181;
            this.zalverioLabel12.Text = "Ac.Grp.";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(58, 42);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 180;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(43, 70);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 179;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(187, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 178;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(97, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(369, 71);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 177;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(211, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(28, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 176;
            this.zalverioLabel2.Text = "From Date";
            // 
            // RepSaleBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepSaleBill";
            this.Text = "Sale Invoice Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
