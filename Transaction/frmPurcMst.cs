/*
 * A purchase entry form built on a navigation base form. It lists the purchase headers for one
 * Entry/Code pair, loads the chosen header with its detail lines through PurcMstService, and binds
 * them to a master BindingSource that drives a chained detail grid. On load it applies saved
 * layouts, collects column formulas from the grid column Tags and builds an add/less grid. Insert
 * swaps in a blank header with default values. Save checks the supplier and book, assigns the next
 * serial number when none is set, renumbers the detail lines and stamps Entry and Code onto the
 * header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Liabrary.BaseClass;
using static Liabrary.Extension;
using System.Threading.Tasks;
using System.ComponentModel;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {


        #region Form's Constructors

        /// <summary>
        /// lEntityCore is set before InitializeComponent, so it is already true while the designer
        /// code runs.
        /// </summary>
        public frmPurcMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// The combo is kept in ParamCombo. When it is not null, OnLoadNav takes Code from its
        /// second item and Load opens the view straight away.
        /// </summary>
        public frmPurcMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;

            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        #endregion


        #region Variable Declarations 

        /// <summary>
        /// This source is chained to bindingSource with DataMember "PurcDet", so it always follows
        /// the detail list of the current header.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code filter the view query and the serial-number lookup, and they are written
        /// onto the header before it is saved.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// aFormulas holds (column name, data property name, Tag text) for each grid column whose
        /// Tag is not empty. aAddLessFormulas holds (add/less id, formula) pairs and is rebuilt by
        /// AdLsGridSetup.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        #endregion

        /// <summary>
        /// nSearchId is the PurcId that FilterPurcMst loads. A value of 0 means the last row of
        /// TblPurcMst, and a negative value forces a blank record.
        /// </summary>
        protected int nSearchId  { get; set; }

        private Liabrary.AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;

        
        protected PurcMstService PurcmstService = new PurcMstService();

        #region "Data Table Declarations"

        protected DataTable TblPurcMst = new DataTable();

        #endregion

        #region "Model Declaration"

        protected Transaction.Models.PurcMst.PurcMst Purcmst = new Transaction.Models.PurcMst.PurcMst();
        protected Transaction.Models.PurcMst.PurcDet Purcdet = new Transaction.Models.PurcMst.PurcDet();

        #endregion

        #region "Form Event Procedures"



        /// <summary>
        /// OnLoadNav fixes Entry as "PURC" and takes Code from Param_NewInstance, or from
        /// ParamCombo when one is given. It then binds an empty header and fills the view table.
        /// </summary>
        private void frmPurcMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "PURC";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
          

            // Detail rows with a null or zero ItemId are removed from the current database before
            // anything is shown.
            ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(ItemId,0) = 0");
      
            this.grdPurc.Enabled = false;
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // The positions are reset before the sources are rebound. The detail source reaches
            // the header only through bindingSource, not through the model directly.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
    
            bindingSource.DataSource = this.Purcmst;
            bindingNavigator.BindingSource = bindingSource;
    
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();
         
        }

        /// <summary>
        /// The last detail item is removed before a new one is added, but only when the grid has
        /// focus, holds at least one item and shows exactly as many rows as the detail source.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 and F7 each ask for confirmation, with No as the default. Each then writes the column
        /// names of a print table (F8) or a bar-code print table (F7) as "#Name#" placeholders,
        /// with a counter starting at 1, and opens the sheet.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {

                if (MessageBox.Show(this, "Generate new excel file ?", "Demo Traders",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                var TblExcel = GetPrintTable(0, 0, "", "");
                var xsht = new Liabrary.ExcelReport(false, "", 1);

                int nRecCount = TblExcel.Rows.Count;

                int Cntr = 1;

                foreach (DataColumn column in TblExcel.Columns)
                {
                    string strText = "#" + column.ColumnName + "#";
                    xsht.addData(Cntr, 1, strText);
                    Cntr++;
                }
                xsht.Open();
            }

            if (e.KeyCode == Keys.F7)
            {

                if (MessageBox.Show(this, "Generate new excel file for BarCode ?", "Alert Message!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                var TblExcel = GetBarCodePrintTable(0, 0, "", "");
                var xsht = new Liabrary.ExcelReport(false, "", 1);

                int nRecCount = TblExcel.Rows.Count;

                int Cntr = 1;

                foreach (DataColumn column in TblExcel.Columns)
                {
                    string strText = "#" + column.ColumnName + "#";
                    xsht.addData(Cntr, 1, strText);
                    Cntr++;
                }
                xsht.Open();
            }
        }


        private void frmPurcMst_Load(object sender, EventArgs e)
        {

            // An empty NavigationField defaults to "SerialNo".
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Code is copied back into Param_NewInstance only when Param_NewInstance is blank.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            // The cess, VAT and both discount column pairs start hidden. The saved grid layout
            // applied just after may change this.
            this.ColCessAmt.Visible = this.ColCessPer.Visible = this.ColVatAmt.Visible = this.ColVatGAmt.Visible = this.ColVatPer.Visible = this.ColDisc1Amt.Visible = this.ColDisc1Per.Visible = this.ColDisc2Amt.Visible = this.ColDisc2Per.Visible = false;

            if (txtInvNo.Text.Tostring().Trim() == "")
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            SetGridFromXML(Name, grdPurc.Name, grdPurc);
            CreateFooter(this, grdPurc);

            // Every column with a non-empty Tag adds one formula entry. The list is not cleared
            // here, so each run of Load appends again.
            foreach (DataGridViewColumn dgvColumn in this.grdPurc.Columns)
            {
                var nTag = dgvColumn.Tag.Tostring().Trim();
                if (nTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dgvColumn.Name, dgvColumn.DataPropertyName, nTag));
                }
            }

            // The add/less grid is placed from the form width. For example, a form 1000 wide gives
            // w = 711.
            int w = this.Width - 289;
            CreateAddLessGrid(this, 300, w, 113);
            grdAdLs = (Liabrary.AddLessGridView)this.Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            // The add/less grid stays disabled until Insert or Edit enables it.
            this.Controls["grdAddLessGrid"].Enabled = false;
            SetFormFromXML(Name, this);

            grdAdLs.TabStop = true;
            // Tab order puts the add/less grid straight after cboStatus.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // When the form was opened with a combo, the view is shown at once and focus moves to
            // the Edit button.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            using (DataTable DT = new DataTable())
            {
                // Any header with a null or zero FinalAmt gets FinalAmt set to NetAmt (null
                // counted as 0). The statement is run through FillTable.
                string strSQL = "Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                FillTable(DT, strSQL);
            }          
        }


        /// <summary>
        /// FillViewTable reads the headers for this Entry/Code, ordered by SerialDt and then
        /// SerialNo, with dates in SQL Server style 3 (dd/mm/yy). nSearchId is set to the PurcId of
        /// the last row, so with 3 rows recCount is 2 and row 2 is picked.
        /// </summary>
        private void FillViewTable()
        {
            string strSQL = "Select isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.TaxType,'') TaxType, isnull(PurcMst.InvNo,'') InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(TransportMst.TransportName,'') TransportName, isnull(PurcMst.NetAmt,0) NetAmt, isnull(PurcMst.PurcId,0) PurcId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId where isnull(PurcMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcMst.Code,'') = " + Code.v2c("C") + " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
            FillTable(TblPurcMst, strSQL);

            int recCount = TblPurcMst.Rows.Count - 1;

            if (recCount > -1)
            {
                this.nSearchId = TblPurcMst.Rows[recCount]["PurcId"].ToInt32();
            }
            
        }


        /// <summary>
        /// FilterPurcMst falls back to the last view row when nSearchId is 0. A positive id is
        /// loaded through the service.
        /// </summary>
        protected async Task FilterPurcMst()
        {
            if (this.nSearchId == 0)
            {
                int recCount = TblPurcMst.Rows.Count - 1;

                if (recCount > -1)
                {
                    this.nSearchId = TblPurcMst.Rows[recCount]["PurcId"].ToInt32();
                }

            }

            if (this.nSearchId > 0)
            {
                Purcmst = await PurcmstService.Details(this.nSearchId);
            }

            

            // A null result, or an id below 1, is replaced by a new header holding one empty
            // detail line, so the grid always has a row to bind.
            if ((Purcmst == null) || (this.nSearchId < 1))
            {
                Purcmst = new Transaction.Models.PurcMst.PurcMst();
                Purcdet = new Models.PurcMst.PurcDet();
                Purcmst.PurcDet.Add(Purcdet);
            }

            // The rebinding repeats OnLoadNav's, so the navigator and grid point at the newly
            // loaded object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = this.Purcmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;
          
        }

        
        /// <summary>
        /// The add/less row and the form values are recalculated only when the validated cell was
        /// being edited.
        /// </summary>
        private void grdAdLs_CellValidated(object Sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                string nCol = grdAdLs.Columns[e.ColumnIndex].Name;

                int nRow = e.RowIndex;
                UpdateAddLessGridValues(nCol, nRow);

                UpdateValues();
            }
        }


        /// <summary>
        /// Escape clears the add/less selection and moves focus to the remarks box, as long as the
        /// navigator has items.
        /// </summary>
        private void grdAdLs_KeyDown(object sender,KeyEventArgs e)
        {          
            if(e.KeyCode == Keys.Escape)
                if(bindingNavigator.Items.Count >0)
                {
                    if(this.Controls["grdAddLessGrid"]!=null)
                        ((Liabrary.AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();
                    txtRemarks.Focus();
                }
        }
        #endregion

        /// <summary>
        /// AdLsGridSetup applies the saved layout and then rebuilds aAddLessFormulas from the rows
        /// that have a formula.
        /// </summary>
        private void AdLsGridSetup()
        {

            SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);


            aAddLessFormulas.Clear();

            foreach (DataGridViewRow gvR in grdAdLs.Rows)
            {
                string nAddLsId = gvR.Cells["ColAmount"].Tag.Tostring().Trim();
                string nFormula = gvR.Cells["ColFormula"].Value.Tostring().Trim();

                if (nFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(nAddLsId, nFormula));


                    string nSourceVariableColName = "#Col" + nAddLsId + "#";
                    // A formula that only refers to its own column is marked NOCHANGE on the
                    // percent cell. For example, id "5" with formula "#Col5#".
                    if (nFormula == nSourceVariableColName)
                    {
                        gvR.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }

        }

        private async void frmPurcMst_InsertAfter_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Nothing happens when Save or Cancel is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // A nSearchId of -1 makes FilterPurcMst produce a blank header with one detail line.
            this.nSearchId = -1;

            await FilterPurcMst();
            this.grdPurc.Enabled = true;
            txtFinalAmt.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = TextCurBal.Enabled = false;
            this.txtTGAmt.Enabled = false;
            this.ColGAmt.ReadOnly = this.colAmt.ReadOnly = true;

            if (cboBookId.Items.Count > 0)
            {
                // The first book is selected, and its value is also copied onto the current
                // header.
                cboBookId.SelectedIndex = 0;
                ((Models.PurcMst.PurcMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
           

            cboStatus.Text = "P";
            ((Models.PurcMst.PurcMst)bindingSource.Current).Status = "P";

            // The first entry of each combo is selected, and the texts are then copied onto the
            // current header object.
            cboMode.SelectedIndex = 0;

            cboLocalOgs.SelectedIndex = 0;

            cboRdUrd.SelectedIndex = 0;

            cboFromOrdChl.SelectedIndex = 0;

            ((Models.PurcMst.PurcMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((Models.PurcMst.PurcMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((Models.PurcMst.PurcMst)bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((Models.PurcMst.PurcMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();

            cboBookId.Focus();

            this.Controls["grdAddLessGrid"].Enabled = true;

            // AdLsGridSetup runs after AdLsTableToGrid, so the formula list is read from the grid
            // rows as they stand after that call.
            this.AdLsTableToGrid();
            this.AdLsGridSetup();

            CallFooterTotal();
        }

        /// <summary>
        /// Edit enables the grid and the add/less grid. The total fields stay disabled, and the
        /// gross amount and amount columns stay read-only.
        /// </summary>
        private void frmPurcMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.grdPurc.Enabled = true;
            txtFinalAmt.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = TextCurBal.Enabled = false;
            this.ColGAmt.ReadOnly = this.colAmt.ReadOnly = true;
            this.txtTGAmt.Enabled = false;

            this.Controls["grdAddLessGrid"].Enabled = true;
        }

        private void frmPurcMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A supplier or book value of 0 cancels the save with a message.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Supplier or Book Must be enter \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }

            // A serial number of zero is replaced by the value GetMaxNumber returns for this
            // Entry, Code and SerialChr.
            if (txtSerialNo.Text.ToInt32() == 0)
            {

                string nFilterCondi = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + "And isnull(SerialChr,'') = " + txtSerialChr.Text.Tostring().v2c("C");

                int nMaxNumber = GetMaxNumber("PurcMst", "SerialNo", nFilterCondi);

                ((Models.PurcMst.PurcMst)bindingSource.Current).SerialNo = nMaxNumber;

            }

            // Each non-new row with SrNo above 0 is made current and numbered as its index plus
            // one, so rows at index 0 and 2 get 1 and 3. Rows with SrNo 0 keep their value.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {

                if (!row.IsNewRow && row.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }

            }

            ((Models.PurcMst.PurcMst)bindingSource.Current).Entry = Entry;
            ((Models.PurcMst.PurcMst)bindingSource.Current).Code = Code;
        }

        /// <summary>
        /// The footer shows totals for quantity, weight, amount, gross amount and discount amount.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] mColumns = new string[] { ColQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColDiscAmt.Name };

            UpdateFooterTotalNew(grdPurc, mColumns);

        }
      
    }
}
