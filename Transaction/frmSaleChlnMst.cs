/*
 * Runs a master-detail entry screen for sale challans. The header is bound to one SaleChlnMst
 * model, and the grid is bound to its SaleChlnDet list through two chained binding sources.
 * OnLoadNav fixes the Entry and Code pair that scopes every query, binds both sources and fills a
 * browse table of existing challans. FilterSaleChlnMst loads the challan chosen by nSearchId, or a
 * blank one, and rebinds everything. The Add, Edit and Save handlers set defaults on the current
 * header. Before a save, the header is validated, numbered within its series, and its detail rows
 * are renumbered and stamped with Entry and Code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox txtChlChr;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtOtherCharge;
        private ZalverioLabel zalverioLabel31;
        private ZalverioTextBox txtUnLoadCharge;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox txtLoadCharge;
        private ZalverioLabel zalverioLabel29;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMaskTextBox txtPolicyDt;
        private ZalverioTextBox txtPolicyNo;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtCADNo;
        private ZalverioLabel zalverioLabel23;
        private ZalverioMultiCombo cboPlotId;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboChqBankId;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboContactId;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtRemark;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioTextBox txtAddAmt;
        private ZalverioLabel zalverioLabel5;
        /// <summary>
        /// Grid columns; on Load, each column whose Tag text is non-blank is also recorded in
        /// aFormulas.
        /// </summary>
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColLotNo;
        private ZalverioComboColumn ColItemId;
        private ZalverioTextBoxColumn colUnitType;
        private ZalverioTextBoxColumn ColDays;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn colCut;
        private ZalverioComboColumn ColChamberId;
        private ZalverioTextBoxColumn ColChamberString;
        private ZalverioTextBoxColumn ColPartyLot;
        private ZalverioTextBoxColumn ColVakkal;
        private ZalverioTextBoxColumn ColInwDate;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioTextBoxColumn ColMarketValue;
        private ZalverioTextBoxColumn ColChamberSubDetId;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColItemDetId;
        private ZalverioTextBoxColumn ColPcsPerBox;
        private ZalverioTextBoxColumn ColCountBy;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColLdAmt;
        private ZalverioTextBoxColumn ColUnLdAmt;
        private ZalverioTextBoxColumn ColPurcChlnDetId;
        private ZalverioTextBoxColumn ColSaleChlnDetId;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel lblStatus;

        /// <summary>
        /// Id of the challan FilterSaleChlnMst fetches; FillViewTable sets it to the last listed
        /// challan and Add sets it to -1.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Detail source chained to bindingSource through the SaleChlnDet member, so the grid
        /// follows whichever header is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code together select one series of challans: the browse query, the duplicate
        /// check and new numbering all filter on both, and Save writes them onto the header.
        /// </summary>
        string Entry = "";
        string Code = "";

        /// <summary>
        /// Hidden text box created in code rather than in the designer; Save copies the selected
        /// driver's MobNo into it.
        /// </summary>
        ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();

        /// <summary>
        /// Grid formulas gathered on Load as (column name, data property, Tag text), one for each
        /// column whose Tag is non-blank.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        protected Models.Services.SaleChlnMstService SaleChlnmstService = new Models.Services.SaleChlnMstService();

        /// <summary>
        /// Browse list filled by FillViewTable, with one row per challan in date then number order;
        /// its last row supplies the default nSearchId.
        /// </summary>
        protected DataTable TblSaleChlnMst = new DataTable();

        protected Models.SaleChlnMst.SaleChlnMst SaleChlnmst = new Models.SaleChlnMst.SaleChlnMst();
        protected Models.SaleChlnMst.SaleChlnDet SaleChlndet = new Models.SaleChlnMst.SaleChlnDet();

        public frmSaleChlnMst()
        {
            // The base-class flag is set before InitializeComponent, so it already holds while the
            // designer code runs.
            lEntityCore = true;
            InitializeComponent();
        }

        private void frmSaleChlnMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            grdPurc.Enabled = false;
            // Entry is fixed and Code comes from the instance parameter, so one form class serves
            // separate series; Code OPEN marks the opening variant, whose duplicate check on Save
            // is also scoped by date.
            Entry = "SCHL";
            Code = Param_NewInstance.Tostring();
            if (Code == "OPEN")
            {
                this.Text = "Outward Opening";
            }
            grdPurc.AutoGenerateColumns = false;
            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);

            // Positions are reset before the data sources change, and the detail source takes the
            // header source as its data source, so its list tracks the current header.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;

            // Called after Entry and Code are set, because the browse query filters on both.
            FillViewTable();
        }

        /// <summary>
        /// When the grid has focus and shows exactly as many rows as the detail list holds, the
        /// last detail item is removed before the new one is added, so the count stays the same in
        /// that case; an empty list has nothing removed.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if(grdPurc.Rows.Count == bindingSourceDet.Count)
                {
                    if (bindingSourceDet.Count > 0)
                    {
                        bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                    }
                }
            }
        }

        private void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 builds a template sheet: each column of the print table becomes a header cell in
            // row 1, placed left to right from column 1, with its name wrapped in hashes, e.g. a
            // column ChlNo becomes #ChlNo#.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {


                    DataTable dtTblPrint = GetPrintTable(0, 0, "");
                    ExcelReport ExcelReport = new ExcelReport(false, "", 1);
                    int nCol = 1;
                    for (int columnIndex = 0; columnIndex < dtTblPrint.Columns.Count; columnIndex++)
                    {

                        string ColValue = "#" + dtTblPrint.Columns[columnIndex].ColumnName + "#";
                        ExcelReport.addData(nCol, 1, ColValue, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nCol = nCol + 1;

                    }
                    ExcelReport.Open();

                }
                // Any F8 press stops here, whether or not the sheet was made.
                return;
            }
        }

        private void frmSaleChlnMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to the challan number when no field has been set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "ChlNo";
            }
            TextDrivMobNo.Name = "TextDrivMobNo";
            // The status label and combo are hidden here, so the cboStatus.Visible checks in Add,
            // Edit and Save take their hidden branch unless something shows them again.
            TextDrivMobNo.Visible = lblStatus.Visible = cboStatus.Visible = false;
            this.Controls.Add(TextDrivMobNo);
            // With no challan number loaded, the lookup combos start with no selection.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboAgentId.SelectedIndex = cboBookId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }
            // The saved grid layout is applied before the footer is created and before the column
            // Tags are read into aFormulas.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);

            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string str = col.Tag.Tostring().Trim();
                if (str != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, str));
                }
            }
            BaseClass.SetFormFromXML(this.Name, this);
            // Focus lands on the Add button so a new challan can be started straight away.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        private void FillViewTable()
        {
            // Browse query: each header is joined to its customer, agent, haste, delivery account
            // and vehicle names, with nulls replaced by 0 or an empty string. The derived
            // SaleChlnDet table takes LotNo only from detail rows with srno 1. ChlDt is formatted
            // with SQL Server style 3, which is dd/mm/yy. The database name is prefixed to every
            // table.
            string str = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, " +
            " isnull(SaleChlnMst.CADNo,'') CADNo,isnull(SaleChlnMst.Status,'') Status, " +
            " isnull(SaleChlnMst.Remark,'') Remark, isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName, " +
            " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(DAccMst.AccName,'') DAccName,isnull(SaleChlnDet.LotNo,'') LotNo, " +
            " isnull(VehicleMst.VehicleName,'') VehicleName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber " +
            " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId " +
            " left join ( select isnull(SaleChlnId,0) SaleChlnId,isnull(SaleChlnDet.LotNo,'') LotNo " +
            "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
            "             where isnull(SaleChlnDet.srno,0) = 1 " +
            "             group by isnull(SaleChlnId,0),isnull(SaleChlnDet.LotNo,'') " +
            "             )  " +
            "             as SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
            " where isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") +
            " Order By SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlNo,0) ";
            BaseClass.FillTable(TblSaleChlnMst, str);

            // An empty result leaves nSearchId unchanged.
            int nLastRow = TblSaleChlnMst.Rows.Count - 1;
            if (nLastRow > -1)
            {
                nSearchId = TblSaleChlnMst.Rows[nLastRow][("SaleChlnId")].ToInt32();
            }
        }
        protected async Task FilterSaleChlnMst()
        {
            // nSearchId 0 means "show the latest challan". The last row of the view table is used,
            // and that table is ordered by date then number. A value of -1 (set by Add) skips
            // this and the fetch below, giving a blank record.
            if (nSearchId == 0)
            {
                int nLastRow = TblSaleChlnMst.Rows.Count - 1;
                if (nLastRow > -1)
                {
                    nSearchId = TblSaleChlnMst.Rows[nLastRow][("SaleChlnId")].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                // Details is awaited, so the bindings below only change after the fetch completes.
                SaleChlnmst = await SaleChlnmstService.Details(nSearchId);
            }

            // A lookup that returns null also falls back to a blank header holding one empty
            // detail row, so the grid always has a row bound.
            if (SaleChlnmst == null || nSearchId < 1)
            {
                SaleChlnmst = new Models.SaleChlnMst.SaleChlnMst();
                SaleChlndet = new Models.SaleChlnMst.SaleChlnDet();
                SaleChlnmst.SaleChlnDet.Add(SaleChlndet);
            }

            // SaleChlnmst may now be a different object, so both sources and the grid are pointed
            // at it again in the same order as OnLoadNav.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private async void frmSaleChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Nothing is reset while the Save or Cancel button is in its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Forces a blank record. The call is awaited so the defaults below land on the new
            // header rather than the previous one.
            nSearchId = -1;
            await FilterSaleChlnMst();

            TextAddress.Enabled = false;
            ColChamberSubDetId.Visible = false;
            grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;

            // The first book is shown in the combo and also written directly onto the current
            // header; with no books, BookId keeps the value the blank model was created with.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // The trimmed text of the first LocalOgs entry becomes the header value.
            cboLocalOgs.SelectedIndex = 0;
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();

            if (cboStatus.Visible)
            {
                cboStatus.Text = "C";
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Status = cboStatus.Text.Tostring();
            }

            // Footer totals are recomputed for the blank grid.
            CallFooterTotal();

            cboBookId.Focus();
        }

        private void frmSaleChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // Editing with the status combo hidden clears any stored Status on the header, and
            // Save's default of C applies only while the combo is visible.
            if (!cboStatus.Visible)
            {
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Status = "";
            }
            grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;

            TextAddress.Enabled = false;
            ColChamberSubDetId.Visible = false;
        }

        private void frmSaleChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // A header needs both a customer and a book; a zero from either combo cancels the save
            // before any numbering happens.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must cannot be blank \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }
            bool lNewNo = false;
            // The duplicate check runs only when a number is present, and it excludes the current
            // SaleChlnId so an edited challan does not match itself. For example, if challan 15
            // with ChlChr A is saved as another record, typing 15 with A finds it and prompts.
            if (txtChlNo.Text.ToInt32() > 0)
            {
                string findFilter = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(ChlChr,'') = " + BaseClass.v2c(txtChlChr.Text.Tostring().Trim(), "C") + " And isnull(SaleChlnId,0) <> " + ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32().ToString();

                if (Code == "OPEN")
                {
                    // Opening entries count as duplicates only when they share the challan date.
                    findFilter += " And convert(date,ChlDt,106) = " + BaseClass.v2c(txtChlDt.Text.Tostring(), "D");
                }

                // With book-wise numbering, each book keeps its own series.
                if (BookWise_InvNo == "Y")
                {
                    findFilter += " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                }
                if (BaseClass.FindByPrimKey("SaleChlnMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, findFilter) != null)
                {
                    // Clearing the number lets the block below assign a fresh one, in add mode
                    // and in edit mode. Answering No keeps the duplicate number.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtChlNo.Text = "";
                        lNewNo = true;
                    }
                }
            }
            // A number is assigned only for a new record left blank, or a number cleared above. The scope
            // (Entry, Code, ChlChr, optional book) matches the duplicate check, so numbering and
            // uniqueness follow the same series.
            if ((nAddEditMode == 1 || lNewNo) && txtChlNo.Text.ToInt32() == 0)
            {
                string MultiYear_ExtraFilter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(ChlChr,'') = " + BaseClass.v2c(txtChlChr.Text.Tostring().Trim(), "C");
                if (BookWise_InvNo == "Y")
                {
                    MultiYear_ExtraFilter += " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                }
                // The number returned for that scope becomes the header's ChlNo.
                int Max = BaseClass.GetMaxNumber("SaleChlnMst", "ChlNo", MultiYear_ExtraFilter);
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).ChlNo = Max;
            }

            // Rows with an SrNo above zero are renumbered to their grid position plus one. Moving
            // CurrentCell to each row makes bindingSourceDet.Current that row's item. For example,
            // SrNo values 3, 0, 7 in grid rows 0 to 2 become 1, 0, 3; rows at 0 keep it, and the
            // new-row placeholder is skipped.
            foreach (DataGridViewRow dgvr in grdPurc.Rows)
            {
                if (!dgvr.IsNewRow)
                {
                    if (dgvr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgvr.Index];
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }

            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Entry = Entry;
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Code = Code;

            // The driver's mobile number is taken from the MobNo column of the selected combo row;
            // with no selection, the hidden box keeps its earlier text.
            DataRowView drv = cboDriverId.SelectedItem as DataRowView;
            if (drv != null)
            {
                TextDrivMobNo.Text = drv["MobNo"].Tostring().Trim();
            }

            // A blank status defaults to C only while the combo is shown.
            if (cboStatus.Visible && cboStatus.Text == "")
            {
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Status = "C";
            }
        }

        private void CallFooterTotal()
        {
            // Footer totals cover the Qty and Weight columns only.
            string[] strColumnName = new string[] { ColQty.Name, ColWeight.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strColumnName);
        }

        private void UpdateValues()
        {
            // Each header charge is the sum of its per-row amounts across the grid, written to the
            // model and shown with two decimals. For example, AddAmt cells of 10.5 and 4 give 14.5
            // on the header and 14.50 in txtAddAmt.
            double dAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble()).ToDouble();
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).AddAmt = dAddAmt;
            txtAddAmt.Text = (dAddAmt).ToDouble().ToString("0.00");

            // Load and unload charges follow the same pattern, summing ColLdAmt and ColUnLdAmt
            // respectively.
            double dLoadCharge = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColLdAmt.Name].Value.ToDouble()).ToDouble();
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).LoadCharge = dLoadCharge;
            txtLoadCharge.Text = (dLoadCharge).ToDouble().ToString("0.00");

            double dUnLoadCharge = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColUnLdAmt.Name].Value.ToDouble()).ToDouble();
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).UnLoadCharge = dUnLoadCharge;
            txtUnLoadCharge.Text = (dUnLoadCharge).ToDouble().ToString("0.00");
        }
    }
}
