/*
 * Builds an inward (purchase challan) detail report on a grid. On form load, every multi-select
 * filter combo is filled from a master table and cleared, and the date boxes are set to the
 * financial year. On Show, the selected ids, the date range and the two radio groups are turned
 * into one SQL WHERE clause for a single joined query over challan detail rows. Challan-level
 * amounts are then zeroed on every row after the first of each challan, so that column sums count
 * them once. Finally the rows are bound to the inherited grid with total rows and title rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Drawing;
using System.ComponentModel;


namespace Reports
{
    /// <summary>
    /// Derives from RepOptions, which supplies the grid, the buttons, the sum and title lists, and
    /// the layout helpers used in btnShow_Click.
    /// </summary>
    public class RepPurcChlnDet : RepOptions
    {
        /// <summary>
        /// Start of the report period. It is read from txtFDate both at load and at Show, and is
        /// used in the SQL date filter and in the third heading.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// End of the report period, filled and used the same way as FDate.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// This field and the nine Ids fields below hold the last GetIds result for each combo.
        /// btnShow_Click overwrites all of them on every run, and an empty string there means no
        /// filter on that dimension.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string AreaIds = "";
        string CityIds = "";
        string PurcChlnIds = "";
        string ChamberIds = "";

        public RepPurcChlnDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base handler with new. InitializeComponent attaches it to Load, so it runs
        /// once when the form loads. Base combo settings are applied before RepOptionsLoad binds
        /// the filter data.
        /// </summary>
        private new void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Every lookup query returns a ColChk column set to 0, a display name and an id, with
        /// ISNULL defaults. Each combo shows the name and returns the id, and its SelectedIndex is
        /// set to -1 so no filter is active until the user picks one.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Defaults the All/Close/Pending group. The Billed group gets no default here.
            rboAll.Checked = true;

            DataTable dtBookName = new DataTable();
            // Books are accounts whose AccType is 'PURCHASE BOOK'. The chosen ids filter
            // PurcChlnMst.BookId.
            string Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBookName, Qry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBookName;
            cboBookId.SelectedIndex = -1;

            DataTable dtAccName = new DataTable();
            // Lists SALES and PURCHASE accounts. Address is built by joining block, landmark,
            // street and area with spaces, but only AccName is used as the display member.
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE') " +
                "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccName, Qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccName;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrpName = new DataTable();
            Qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrpName, Qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpName;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgentName = new DataTable();
            // Agents are accounts with AccType 'Agent'. They filter PurcChlnMst.AgentId, not the
            // party account.
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgentName, Qry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentName;
            cboAgentId.SelectedIndex = -1;

            DataTable dtItemName = new DataTable();
            Qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItemName, Qry);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItemName;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrpName = new DataTable();
            Qry = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrpName, Qry);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrpName;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtAreaName = new DataTable();
            Qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtAreaName, Qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtAreaName;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCityName = new DataTable();
            Qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " +
                " " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCityName, Qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCityName;
            cboCityId.SelectedIndex = -1;

            DataTable dtLotNo = new DataTable();
            // Only challans with a non-empty LotNo are listed. The combo shows the lot number, but
            // its value is PurcChlnId, so selecting a lot filters by challan id.
            Qry = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                " where isnull(PurcChlnMst.LotNo,'') <> '' order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(dtLotNo, Qry);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = dtLotNo;
            cboPurcChlnId.SelectedIndex = -1;

            DataTable dtChamber = new DataTable();
            Qry = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dtChamber, Qry);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dtChamber;
            cboChamberId.SelectedIndex = -1;

            // Defaults the period to the financial year. The text is parsed back with ToDateTime
            // so that FDate and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }


        /// <summary>
        /// Builds the filter, runs the query, post-processes the rows and binds them. Each run
        /// rereads every filter from the controls.
        /// </summary>
        private new void btnShow_Click(object sender, EventArgs e)
        {
            // Rereads the dates so that any user edits since load are used.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The always-true start lets each active filter append " And ..." without checking
            // whether it is the first condition.
            string Condition = " where 1 = 1";
            if (AccIds != "")
            {
                // The GetIds string is placed inside In (...), so it must be a valid SQL list of
                // ids.
                Condition += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Condition += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Condition += " And PurcChlnMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                Condition += " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Condition += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Condition += " And PurcChlnMst.BookId In (" + BookIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                // Area and city filter on the party account's fields, through the AccMst join.
                Condition += " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Condition += " And AccMst.CityId In (" + CityIds + ")";
            }

            ChamberIds = GetIds(cboChamberId);
            if (ChamberIds != "")
            {
                // Chamber filters individual detail rows, so a challan can appear with only some
                // of its lines.
                Condition += " And PurcChlnDet.ChamberId In (" + ChamberIds + ")";
            }

            PurcChlnIds = GetIds(cboPurcChlnId);
            if (PurcChlnIds != "")
            {
                Condition += " And PurcChlnMst.PurcChlnId In (" + PurcChlnIds + ")";
            }

            // The date filter is added only when both parsed years are above 1911. Otherwise the
            // report is not restricted by date at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkIncludeOp.Checked)
                {
                    // With Include Opening checked, rows whose challan Code is 'OPEN' are kept
                    // whatever their SerialDt. For example, an OPEN challan dated before FDate
                    // still appears. Other rows must fall between FDate and TDate inclusive.
                    Condition +=
                    " And (( convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                    " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")" +
                    " or isnull(PurcChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    Condition +=
                    " And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                    " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }

            }

            // Close keeps detail rows that some PurcDet row references through the left join.
            // Pending keeps rows with no such reference. With All checked, neither condition is
            // added.
            if (rboClose.Checked)
            {
                Condition += " And isnull(PurcDet.PurcChlnDetId,0) > 0";
            }

            if (rboPending.Checked)
            {
                Condition += " And isnull(PurcDet.PurcChlnDetId,0) = 0";
            }

            // Billed and Unbilled test whether SaledetSum, the per-detail sum of SaleDet, has a
            // matching row. If All is checked in that group, no condition is added. This group is
            // checked independently of Close/Pending.
            if (rboBilled.Checked)
            {
                Condition += " And isnull(SaledetSum.PurcChlnDetId,0) > 0";
            }
            else if (rboUnBilled.Checked)
            {
                Condition += " And isnull(SaledetSum.PurcChlnDetId,0) = 0";
            }


            // Starts from PurcChlnDet, so each output row is one challan detail line with its
            // header and master names left-joined. The order by PurcChlnId is required by the
            // grouping loop below.
            string Qry = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr" +
            ",ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr" +
            ",PurcChlnMst.SerialDt, isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr" +
            ",PurcChlnMst.ChlDt ChlDt,isnull(AccMst.AccName,'') AccName, isnull(AreaMst.AreaName,'') AreaName" +
            ",isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName" +
            ", isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ItemCode,'') ItemCode" +
            ", isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase" +
            ", isnull(LstMst.LstName,'') Driver, isnull(DriverMst.DriverName,'') DriverName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber" +
            ",isnull(VehicleMst.VehicleName,'') VehicleName,isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName" +
            ",isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo, convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt" +
            ",isnull(PurcChlnMst.CADNo,'') CADNo, isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location" +
            ", isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation" +
            ", isnull(ContractMst.ContractName,'') ContractName, isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.UnitName,'') ItemType" +
            ",isnull(PurcChlnDet.Cut,0) TranCharge" +
            ", isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Vakkal,'') Vakkal, isnull(PurcChlnDet.Pcs,0) Packing" +
            ", isnull(PurcChlnDet.Amt, 0) Amt" +
            ",  isnull(PurcChlnDet.Weight,0) Weight, round(isnull(PurcChlnDet.Rate,0),2) Rate" +
            ", isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Remarks,'') GridRemarks" +
            ", isnull(PurcChlnMst.TAmt,0) TAmt, isnull(PurcChlnMst.TDiscAmt,0) DiscAmt, isnull(PurcChlnMst.TGAmt,0) GAmt" +
            ",isnull(PurcChlnMst.CSTAmt,0) CstAmt" +
            ", isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge" +
            ", isnull(PurcChlnDet.LdRate,0) LdRate,isnull(PurcChlnDet.LdAmt,0) LdAmt,isnull(PurcChlnDet.UnLdAmt,0) UnLdAmt" +
            ", isnull(PurcChlnMst.OtherCharge,0) OtherCharge,isnull(PurcChlnMst.NetAmt,0) NetAmt" +
            ", isnull(PurcChlnMst.Remark,'') Remark,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
        " left join ( select isnull(Saledet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(Saledet.Amt),0) TAmt " +
            " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet" +
            " group by isnull(Saledet.PurcChlnDetId,0) ) SaledetSum on SaledetSum.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = PurcChlnMst.DriverId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet  on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst  on TransportMst.TransportId = PurcChlnMst.TransportId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst  on ChamberMst.ChamberId = PurcChlnDet.ChamberId" +
            Condition + " order by isnull(PurcChlnMst.PurcChlnId,0)";

            DataTable DT = new DataTable();
            BaseClass.FillTable(DT, Qry);
            int rows = DT.Rows.Count;

            // Walks runs of consecutive rows that share a PurcChlnId. The first row of each run
            // keeps the header totals, and every later row gets them set to 0. For example, a
            // challan with three lines and NetAmt 500 ends up showing 500, 0, 0, so the NetAmt
            // column sums to 500 and not 1500. This relies on the order by PurcChlnId; if the rows
            // were unsorted, the same challan could keep its totals in several places.
            int i = 0;
            while (i < rows)
            {
                int BillId = DT.Rows[i]["PurcChlnId"].ToInt32();
                int counter = 0;
                while (i < rows && BillId == DT.Rows[i]["PurcChlnId"].ToInt32())
                {
                    if (counter > 0)
                    {
                        DT.Rows[i]["LoadCharge"] = DT.Rows[i]["UnLoadCharge"] = DT.Rows[i]["OtherCharge"] = 0;
                        DT.Rows[i]["TAmt"] = DT.Rows[i]["DiscAmt"] = DT.Rows[i]["GAmt"] = 0;
                        DT.Rows[i]["CstAmt"] = DT.Rows[i]["NetAmt"] = 0;
                    }

                    i++;
                    counter++;
                }
            }

            // The view is sorted by ChlDt only after the zeroing pass, which runs in PurcChlnId
            // order. Re-sorting changes only the display order, so the column totals are
            // unaffected.
            DT.DefaultView.Sort = "ChlDt";
            GetCustomFields(DT);

            // Each entry is a field name, an aggregate and a number format. Rate is averaged; the
            // other fields are summed. Per-line Amt is summed alongside the header totals that
            // were made single-count above.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TranCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });


            string Heading1 = GlobalVars.gcCompName.ToUpper();
            string Heading2 = GlobalVars.gcCompAdd1.Tostring();
            // The heading shows the period from FDate and TDate, as parsed at the start of this
            // run.
            string Heading3 = "Inward Detail Report For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();

            // Each title row gives its text, font, size, colour, an empty fifth value and a style.
            TitleRows.Add(new string[] { Heading1, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { Heading2, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Heading3, "Arial New", "10", "DarkGreen", "", "" });

            // The grid layout helper is called with true before the view is bound and with false
            // after binding. Keep that order around SetDataBinding; the grand total row is set
            // last, after the data is in place.
            ResetGroupBy(ref DT, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(DT.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer container that every filter control was created with, and then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer Generated Code

        /// <summary>
        /// Designer-generated layout code. It attaches btnShow_Click and the Load handler, and
        /// places the filters in splitContainer1.Panel1. The Billed radios sit inside
        /// zalverioGroupBox1, so they form a separate exclusive group from All/Close/Pending.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(this.components);
            this.rboUnBilled = new Liabrary.ZalverioRadioButton(this.components);
            this.rboBilled = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAllBill = new Liabrary.ZalverioRadioButton(this.components);
            this.cboPurcChlnId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboChamberId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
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
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Wrap;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Wrap;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Wrap;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Wrap;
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboPurcChlnId);
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 140;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 13;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 16;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 14;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 15;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 17;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Row;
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
            this.btnHelp.TabIndex = 18;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(983, 74);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(923, 74);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(684, 71);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Controls.Add(this.rboUnBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboAllBill);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(865, 93);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(200, 34);
            this.zalverioGroupBox1.TabIndex = 86;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // rboUnBilled
            // 
            this.rboUnBilled.AutoSize = true;
            this.rboUnBilled.Location = new System.Drawing.Point(123, 11);
            this.rboUnBilled.Name = "rboUnBilled";
            this.rboUnBilled.Size = new System.Drawing.Size(75, 19);
            this.rboUnBilled.TabIndex = 60;
            this.rboUnBilled.TabStop = true;
            this.rboUnBilled.Text = "Un Billed";
            this.rboUnBilled.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(57, 11);
            this.rboBilled.Name = "rboBilled";
            this.rboBilled.Size = new System.Drawing.Size(56, 19);
            this.rboBilled.TabIndex = 59;
            this.rboBilled.TabStop = true;
            this.rboBilled.Text = "Billed";
            this.rboBilled.UseVisualStyleBackColor = true;
            // 
            // rboAllBill
            // 
            this.rboAllBill.AutoSize = true;
            this.rboAllBill.Location = new System.Drawing.Point(13, 11);
            this.rboAllBill.Name = "rboAllBill";
            this.rboAllBill.Size = new System.Drawing.Size(38, 19);
            this.rboAllBill.TabIndex = 58;
            this.rboAllBill.TabStop = true;
            this.rboAllBill.Text = "All";
            this.rboAllBill.UseVisualStyleBackColor = true;
            // 
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = Liabrary.enumDatabase.None;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(562, 72);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(111, 24);
            this.cboPurcChlnId.TabIndex = 11;
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = Liabrary.enumDatabase.None;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(562, 105);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(112, 24);
            this.cboChamberId.TabIndex = 12;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.None;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(532, 14);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(142, 24);
            this.cboAcGrpId.TabIndex = 9;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.None;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(532, 42);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(142, 24);
            this.cboCityId.TabIndex = 10;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.None;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(354, 72);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(142, 24);
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.None;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(354, 42);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(142, 24);
            this.cboAreaId.TabIndex = 6;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.None;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(354, 104);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(140, 24);
            this.cboItemGrpId.TabIndex = 8;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.None;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(84, 104);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(201, 24);
            this.cboItemId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.None;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(84, 72);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(201, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.None;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(84, 42);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(201, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(290, 16);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel14.TabIndex = 138;
            this.zalverioLabel14.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.CurrentDateTime = true;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(356, 12);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(87, 23);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(515, 78);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel13.TabIndex = 137;
            this.zalverioLabel13.Text = "LotNo.";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(498, 111);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel10.TabIndex = 136;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(497, 45);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel11.TabIndex = 135;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(319, 48);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel12.TabIndex = 134;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(45, 47);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 133;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(294, 110);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel8.TabIndex = 132;
            this.zalverioLabel8.Text = "Item Grp";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(11, 110);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 131;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(472, 17);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 130;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(30, 77);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 129;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(174, 16);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 128;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(84, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(313, 78);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 127;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(198, 12);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 14);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 126;
            this.zalverioLabel2.Text = "From Date";
            // 
            // RepPurcChlnDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcChlnDet";
            this.Text = "Inward Detail Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container passed to each control's constructor and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        /// <summary>
        /// When checked, btnShow_Click keeps OPEN challans outside the date range.
        /// </summary>
        private Liabrary.ZalverioCheckBox chkIncludeOp;
        /// <summary>
        /// Holds the All/Billed/Un Billed radios so they toggle separately from rboAll, rboClose
        /// and rboPending.
        /// </summary>
        private Liabrary.ZalverioGroupBox zalverioGroupBox1;
        private Liabrary.ZalverioRadioButton rboUnBilled;
        private Liabrary.ZalverioRadioButton rboBilled;
        private Liabrary.ZalverioRadioButton rboAllBill;
        /// <summary>
        /// Shows lot numbers but yields PurcChlnId values for the challan filter.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboPurcChlnId;
        private Liabrary.ZalverioMultiCombo cboChamberId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioMaskTextBox txtAsOnDate;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
    }
}
