/*
 * Maintains chamber records (a named chamber holding rows, each holding columns with quantity and
 * weight) through three grids bound in a chain: master, ChamberDet rows, ChamberSubDet columns.
 * The list of chambers comes from the common database, limited to ids present in the current
 * database. FillViewTable and FilterChamberMst work as a pair: the first fills the navigation
 * table and picks a default id, and the second loads the record for nSearchId and rebinds every
 * grid. Saving writes through ChamberMstService, tidies the common tables, and then copies,
 * updates and prunes the chamber tables in every database listed in CompMst. In edit mode it also
 * rewrites chamber text on purchase and sale challan lines. When the form is opened from a calling
 * combo, it starts in insert mode with that combo's text, then refills the combo and closes after
 * the save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.ChamberMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmChamberMst : frmNavigation
    {

        #region Variables

        /// <summary>
        /// Id of the chamber to load next. 0 makes FilterChamberMst fall back to the last row of
        /// TblChamberMst, -1 makes it bind a blank new record, and a positive value loads that
        /// chamber through the service.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Only the constructor overload used sets one of these three caller controls. Load and
        /// save check each one for null to decide whether to prefill the name and whether to refill
        /// the caller and close.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;

        /// <summary>
        /// Chained to bindingSource with DataMember "ChamberDet" in FilterChamberMst, so it lists
        /// the rows of the current master. bindingSourceSubDet is chained the same way to the
        /// current row's ChamberSubDet collection.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();

        
        protected ChamberMstService ChambermstService = new ChamberMstService();
        /// <summary>
        /// Navigation table with ChamberName, ChamberId and a 1-based RecordNo in name order. The
        /// View handler steps through it by RecordNo.
        /// </summary>
        protected DataTable TblChamberMst = new DataTable();
        protected ChamberMst Chambermst = new ChamberMst();
        protected ChamberDet Chamberdet = new ChamberDet();
        protected ChamberSubDet ChamberSubdet = new ChamberSubDet();

        #endregion
        public frmChamberMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each overload sets the same base flags and builds the controls, then keeps the calling
        /// control so load and save can tie the new chamber back to it.
        /// </summary>
        public frmChamberMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.combo = COMBO;
        }

        public frmChamberMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.MultiCombo = MULTICOMBO;
        }

        public frmChamberMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.gridcombo = COMBO;
        }

        /// <summary>
        /// Order matters here: the view table must be filled before FilterChamberMst, because
        /// FillViewTable sets nSearchId to the last listed chamber and that becomes the first
        /// record shown.
        /// </summary>
        private async void frmChamberMst_OnLoadNav(EventArgs e)
        {
            // Removes ChamberSubDet rows in the current database whose Col is null or empty, so
            // column entries left blank earlier are not loaded into the grid.
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.ChamberSubDet where isnull(Col,'') = ''");
            grdChamberDet.AutoGenerateColumns = false;

            FillViewTable();
            await FilterChamberMst();
            if (combo != null)
            {
                // Insert mode starts before the caller's text is written, so the name lands on the
                // new record that bindingSource.Current now points to.
                RaiseInsert_Click();
                ((ChamberMst)bindingSource.Current).ChamberName = combo.Text;
                this.cboChamberName.Text = combo.Text;
                cboChamberName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((ChamberMst)bindingSource.Current).ChamberName = MultiCombo.Text;
                this.cboChamberName.Text = MultiCombo.Text;
                this.cboChamberName.Focus();
            }

            if (gridcombo != null)
            {
                // The grid column caller passes the name through Tag rather than Text. Only the
                // bound object is set here; frmChamberMst_Load puts the same value, upper-cased,
                // into cboChamberName.
                RaiseInsert_Click();
                ((ChamberMst)bindingSource.Current).ChamberName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// When opened from a caller, copies the caller's text into the name box trimmed and
        /// upper-cased. The Tab keystroke then moves focus on, so the name passes through
        /// cboChamberName_Validating as typed input would.
        /// </summary>
        private void frmChamberMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboChamberName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboChamberName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboChamberName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            btnImport.Enabled = true;
        }

        /// <summary>
        /// Names are read from the common database, but only for ids that also exist in the current
        /// database. RecordNo uses the same name ordering as ORDER BY, so row index + 1 equals
        /// RecordNo. For example, current chambers B, A, C come back as A(1), B(2), C(3), and
        /// nSearchId becomes C's id.
        /// </summary>
        private void FillViewTable()
        {
            string sqlstring = "Select isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId, ROW_NUMBER() OVER (ORDER BY ChamberMst.ChamberName) RecordNo" +
                                " From " + GlobalVars.gComDatabase + ".dbo.ChamberMst " +
                                " where isnull(ChamberMst.ChamberId,0) In ( select isnull(ChamberId,0) from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst)" +
                                " Order By isnull(ChamberMst.ChamberName,'')";

            BaseClass.FillTable(TblChamberMst, sqlstring);
            // With an empty table nLstRec is -1 and nSearchId keeps its previous value.
            int nLstRec = TblChamberMst.Rows.Count - 1;
            if (nLstRec > -1)
            {
                nSearchId = TblChamberMst.Rows[nLstRec]["ChamberId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId to a ChamberMst, finds its RecordNo, and rebinds master, row and
        /// column grids to it. When there is nothing to load it binds a blank record with one empty
        /// row instead.
        /// </summary>
        protected async Task FilterChamberMst()
        {
            // 0 means no chamber has been chosen yet. The last listed chamber is taken, along with
            // its RecordNo, so that next and previous navigation continue from it.
            if (nSearchId == 0)
            {
                int nLstRec = TblChamberMst.Rows.Count - 1;
                if (nLstRec > -1)
                {
                    nSearchId = TblChamberMst.Rows[nLstRec]["ChamberId"].ToInt32();

                    if (TblChamberMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblChamberMst.Rows[nLstRec]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                Chambermst = await (ChambermstService.Details(nSearchId));

                // The row filter is used only to look up this id's RecordNo. It is cleared
                // straight after, so later navigation sees the whole table.
                TblChamberMst.DefaultView.RowFilter = "ChamberId = " + nSearchId.ToString();
                if (TblChamberMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblChamberMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblChamberMst.DefaultView.RowFilter = null;    
                cboChamberName.Text = Chambermst?.ChamberName.Tostring().Trim();
            }
            // Reached on insert (nSearchId -1), on an empty list, or when Details returns null.
            // The new master gets one empty ChamberDet so the row grid has something to bind to.
            if (Chambermst == null || nSearchId < 1)
            {
                Chambermst = new ChamberMst();
                Chamberdet = new ChamberDet();
                Chambermst.ChamberDet.Add(Chamberdet);
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            this.bindingSource.DataSource = Chambermst;

            // DataSource = bindingSource with DataMember "ChamberDet" makes this source follow
            // whichever master is current. The column source repeats the pattern one level down,
            // so the column grid shows the columns of the selected row.
            this.bindingSourceDet.DataSource = bindingSource;
            this.bindingSourceDet.DataMember = "ChamberDet";
            this.grdChamberDet.DataSource = this.bindingSourceDet;

            // A loaded chamber with no rows gets one new row, so the column grid has a parent row
            // to attach columns to.
            if (this.bindingSourceDet.Count == 0)
            {
                this.bindingSourceDet.AddNew();
            }

            this.bindingSourceSubDet.DataSource = this.bindingSourceDet;
            this.bindingSourceSubDet.DataMember = "ChamberSubDet";
            grdChamberSubDet.AutoGenerateColumns = false;
            this.grdChamberSubDet.DataSource = this.bindingSourceSubDet;


            this.bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// nAddEditMode 1 stamps the creator and 2 stamps the modifier. A ChamberId of 0 means the
        /// record is new and goes through Create. Otherwise it goes through Edit.
        /// </summary>
        private void frmChamberMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Chambermst != null && nAddEditMode == 1)
            {
                Chambermst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Chambermst != null && nAddEditMode == 2)
            {
                Chambermst.MdfBy = GlobalVars.gnUserID;
            }

            #region SaveData
            {
                if (Chambermst.ChamberId != 0)
                {
                    ChambermstService.Edit(Chambermst);
                }
                else
                {
                    ChambermstService.Create(Chambermst);
                    // The id is read back after Create and used as nSearchId for the per-database
                    // updates below and for the reload.
                    nSearchId = Chambermst.ChamberId.ToInt32();
                }
                // In the common database, columns with a blank Col are deleted first, and then
                // every row left with no columns. Because of that order, a row whose only column
                // was blank is removed too. For example, row "A" with one column whose Col is ''
                // loses the column, then row A itself.
                BaseClass.ExecuteSQL("Delete from " + GlobalVars.gComDatabase + ".dbo.ChamberSubDet Where isnull(Col,'') = ''");
                BaseClass.ExecuteSQL("Delete from " + GlobalVars.gComDatabase + ".dbo.ChamberDet Where isnull( ChamberDetId,0) not in ( select isnull(ChamberDetId,0) from " + GlobalVars.gComDatabase + ".dbo.ChamberSubDet)");

                // For each database named in CompMst, the common tables are copied in
                // parent-to-child order: master, then rows, then columns. Rows of this chamber are
                // then refreshed, and anything whose id no longer exists in the common database is
                // deleted.
                using (var TblComp = new DataTable())
                {
                    string sqlstring = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst";
                    BaseClass.FillTable(TblComp, sqlstring);
                    foreach (DataRow dr in TblComp.Rows)
                    {
                        string dbName = dr["DbName"].Tostring().Trim();

                        // Only master ids missing from the target are inserted. A master row that
                        // already exists there is not changed by this statement.
                        string sQry = "Insert into " + dbName + ".dbo.ChamberMst(ChamberId,ChamberName,CrtBy,CrtDate,MdfBy,MdfDate) select isnull(ChamberId,0) ChamberId,isnull(ChamberName,'') ChamberName, CrtBy,CrtDate,MdfBy,MdfDate from " + GlobalVars.gComDatabase + ".dbo.ChamberMst " +
                                " Where isnull(ChamberId,0) not in ( select isnull(ChamberId,0) from " + dbName + ".dbo.ChamberMst)";
                        // IDENTITY_INSERT is switched on around the insert, in the same batch, so
                        // the target keeps the common database's ids rather than generating new
                        // ones.
                        BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + dbName + ".dbo.ChamberMst ON;" + sQry + "SET IDENTITY_INSERT " + dbName + ".dbo.ChamberMst OFF;");


                        string sqlstring1 = "Insert into " + dbName + ".dbo.ChamberDet(ChamberDetId,ChamberId,SrNo,Row,CrtBy,CrtDate,MdfBy,MdfDate) select isnull(ChamberDetId,0) ChamberDetId,isnull(ChamberId,0) ChamberId,isnull(SrNo,0), isnull(Row,'') Row,CrtBy,CrtDate,MdfBy,MdfDate from " + GlobalVars.gComDatabase + ".dbo.ChamberDet " +
                                " Where isnull(ChamberDetId,0) not in ( select isnull(ChamberDetId,0) from " + dbName + ".dbo.ChamberDet)";
                        BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + dbName + ".dbo.ChamberDet ON;" + sqlstring1 + "SET IDENTITY_INSERT " + dbName + ".dbo.ChamberDet OFF;");

                        string sqlstring2 = "Insert into " + dbName + ".dbo.ChamberSubDet(ChamberSubDetId,ChamberDetId,SrNo,Col,Qty,Weight,CrtBy,CrtDate,MdfBy,MdfDate) select isnull(ChamberSubDetId,0) ChamberSubDetId,isnull(ChamberDetId,0) ChamberDetId,isnull(SrNo,0), isnull(Col,'') Col,Qty,Weight,CrtBy,CrtDate,MdfBy,MdfDate from " + GlobalVars.gComDatabase + ".dbo.ChamberSubDet " +
                                " Where isnull(ChamberSubDetId,0) not in ( select isnull(ChamberSubDetId,0) from " + dbName + ".dbo.ChamberSubDet)";
                        BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + dbName + ".dbo.ChamberSubDet ON;" + sqlstring2 + "SET IDENTITY_INSERT " + dbName + ".dbo.ChamberSubDet OFF;");

                        // The target of UPDATE ChamberDet is the table named in FROM, that is
                        // dbName's ChamberDet, limited to rows of the chamber just saved. Rows
                        // with no match in the common table get nulls from the left join, but the
                        // deletes below remove those rows.
                        BaseClass.ExecuteSQL("Update ChamberDet set SrNo = MainDb.SrNo,Row = MainDb.Row from " + dbName + ".dbo.ChamberDet left join " +
                            GlobalVars.gComDatabase + ".dbo.ChamberDet MainDb on MainDb.ChamberDetId = ChamberDet.ChamberDetId " +
                            " where isnull(ChamberDet.ChamberId,0) = " + nSearchId);

                        // Column values of this chamber are refreshed the same way. The chamber is
                        // found through its rows in the target database.
                        BaseClass.ExecuteSQL("Update ChamberSubDet set SrNo = MainDb.SrNo,Col = MainDb.Col,Qty = MainDb.Qty,Weight = MainDb.Weight " +
                            " from " + dbName + ".dbo.ChamberSubDet left join " + GlobalVars.gComDatabase + ".dbo.ChamberSubDet MainDb on MainDb.ChamberSubDetId = ChamberSubDet.ChamberSubDetId" +
                            " Where isnull(ChamberSubDet.ChamberDetId,0) in ( select isnull(ChamberDetId,0) from " + dbName + ".dbo.ChamberDet where isnull(ChamberId,0) = " + nSearchId + ")");

                        // These deletes are not limited to the saved chamber. Any row, column or
                        // master in the target whose id is missing from the common database is
                        // removed.
                        BaseClass.ExecuteSQL("Delete from " + dbName + ".dbo.ChamberDet Where isnull(ChamberDetId,0) not in ( select isnull(ChamberDetId,0) from " + GlobalVars.gComDatabase + ".dbo.ChamberDet)");
                        BaseClass.ExecuteSQL("Delete from " + dbName + ".dbo.ChamberSubDet Where isnull(ChamberSubDetId,0) not in ( select isnull(ChamberSubDetId,0) from " + GlobalVars.gComDatabase + ".dbo.ChamberSubDet)");
                        BaseClass.ExecuteSQL("Delete from " + dbName + ".dbo.ChamberMst Where isnull(ChamberId,0) not in ( select isnull(ChamberId,0) from " + GlobalVars.gComDatabase + ".dbo.ChamberMst)");
                    }
                }
            }
            #endregion

            #region Update From Curr
            // A second pass over the same company databases, run after the copy above has finished
            // for all of them.
            using (var TblComp = new DataTable())
            {
                string sqlstring = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst";
                BaseClass.FillTable(TblComp, sqlstring);
                foreach (DataRow dr in TblComp.Rows)
                {
                    string dbName = dr["DbName"].Tostring().Trim();

                    BaseClass.ExecuteSQL("Delete from " + dbName + ".dbo.ChamberDet where isnull(ChamberDetId,0) not in ( select isnull(ChamberDetId,0) from " + GlobalVars.gComDatabase + ".dbo.ChamberDet)");

                    // Challan lines are rewritten only in edit mode, using the name as it
                    // currently stands in cboChamberName. When a record is added, this block is
                    // skipped.
                    if (bindingSource.Current != null && nAddEditMode == 2)
                    {
                        BaseClass.ExecuteSQL("Update " + dbName + ".dbo.PurcChlnDet set Chamber = " + BaseClass.v2c(cboChamberName.Text.Tostring().Trim(), "C") + " where isnull(PurcChlnDet.ChamberId,0) = " + ((ChamberMst)bindingSource.Current).ChamberId.ToInt32());

                        using (var TblSubDet = new DataTable())
                        {

                            // The join is filtered on ChamberDet.ChamberId, so only columns whose
                            // row belongs to the current chamber are returned.
                            string sSql = "Select isnull(ChamberDet.Row,'') Row,isnull(ChamberSubDet.Col,'') Col,isnull(ChamberSubDet.ChamberDetId,0) ChamberDetId," +
                                " isnull(ChamberSubDet.ChamberSubDetId,0) ChamberSubDetId From " + dbName + ".dbo.ChamberSubDet left join " +
                                " " + dbName + ".dbo.ChamberDet on ChamberDet.ChamberDetId = ChamberSubDet.ChamberDetId" +
                                " where isnull(ChamberDet.ChamberId,0) = " + ((ChamberMst)bindingSource.Current).ChamberId.ToInt32();
                            BaseClass.FillTable(TblSubDet, sSql);
                            foreach (DataRow dr1 in TblSubDet.Rows)
                            {
                                int nChamberSubDetId = dr1["ChamberSubDetId"].ToInt32();
                                string sRow = dr1["Row"].Tostring().Trim();
                                string sCol = dr1["Col"].Tostring().Trim();

                                // Challan lines store the location as "Row-Col". For example, row
                                // "A" and column "3" give "A-3", which is written to every
                                // purchase and sale line that references that ChamberSubDetId.
                                string sChamberString = sRow + "-" + sCol;

                                BaseClass.ExecuteSQL("Update " + dbName + ".dbo.PurcChlnDet set ChamberString = " + BaseClass.v2c(sChamberString, "C") + " where ChamberSubDetId = " + nChamberSubDetId);
                                BaseClass.ExecuteSQL("Update " + dbName + ".dbo.SaleChlnDet set ChamberString = " + BaseClass.v2c(sChamberString, "C") + " where ChamberSubDetId = " + nChamberSubDetId);
                            }
                        }
                    }
                }
            }
            #endregion

            #region FillCombo

            // Each caller type is passed to UnitOfWork.FillCombo in its own argument slot, so the
            // caller's list picks up the new chamber. Close does not leave this method, so
            // FillViewTable below still runs.
            if (combo != null)
            {
                new UnitOfWork().FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                new UnitOfWork().FillCombo(null, null, null, MultiCombo, null);
                this.Close();
            }
            if (gridcombo != null)
            {
                new UnitOfWork().FillCombo(null, gridcombo, null, null, null);
                this.Close();
            }
            #endregion

            // Rebuilds the navigation table so a newly added chamber appears with its RecordNo.
            FillViewTable();
        }

        /// <summary>
        /// Nothing happens while the Save or Cancel button is checked. Otherwise, nSearchId -1
        /// makes FilterChamberMst bind a blank chamber with one empty row.
        /// </summary>
        private async void frmChamberMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            {
                return;
            }

            nSearchId = -1;
            await FilterChamberMst();
            DataTable dt = new DataTable();
            // The name list offers chambers that exist in the common database but not in the
            // current one. Picking one lets cboChamberName_Validating offer to bring it into this
            // firm.
            string sqlstring = "select isnull(ChamberMst.ChamberName,'') ChamberName, isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gComDatabase + ".dbo.ChamberMst " +
                                "where isnull(ChamberMst.ChamberId,0) not in ( select isnull(ChamberMst.ChamberId,0) From  " + GlobalVars.gCurDatabase + ".dbo.ChamberMst)";
            BaseClass.FillTable(dt, sqlstring);
            cboChamberName.DataSource = dt;
            cboChamberName.DisplayMember = "ChamberName";
            cboChamberName.ValueMember = "ChamberName";
            // SelectedIndex -1 leaves the box empty rather than preselecting the first name.
            cboChamberName.SelectedIndex = -1;
            cboChamberName.Focus();
            btnImport.Enabled = false;
            ColSrNo.ReadOnly = ColSNo.ReadOnly = true;
        }

        /// <summary>
        /// A call with a null sender, or a btnView Tag that is not empty, resolves nSearchId
        /// without asking the user. A click with an empty Tag opens the selection list instead.
        /// Either way, the record is reloaded through FilterChamberMst.
        /// </summary>
        private async void frmChamberMst_View_Click(object sender, CancelEventArgs e)
        {
            string sFilterString = (bindingNavigator.Items["btnView"] as ToolStripButton).Tag.Tostring().Trim();
            if (sender == null || sFilterString != "")
            {
                // A set ParamCombo takes precedence, and its third item is used as the id.
                if (ParamCombo != null)
                {
                    nSearchId = (ParamCombo.Items[2]).ToInt32();
                }
                else if (sFilterString.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 to MASTER-3 mean first, previous, next and last by RecordNo. If no
                    // row matches, nSearchId is unchanged and the same chamber reloads.
                    nRecordNo = 1;
                    TblChamberMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChamberMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblChamberMst.DefaultView[0]["ChamberId"].ToInt32();
                    }
                    TblChamberMst.DefaultView.RowFilter = null;
                }
                else if (sFilterString.Trim().ToUpper() == "MASTER-1")
                {
                    // Previous stops at 1. From RecordNo 1 it stays on 1.
                    nRecordNo--; if (nRecordNo < 1) { nRecordNo = 1; }
                    TblChamberMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChamberMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblChamberMst.DefaultView[0]["ChamberId"].ToInt32();
                    }
                    TblChamberMst.DefaultView.RowFilter = null;
                }
                else if (sFilterString.Trim().ToUpper() == "MASTER-2")
                {
                    // Next stops at the row count. With 5 chambers, next from 5 stays on 5.
                    nRecordNo++; if (nRecordNo > TblChamberMst.Rows.Count) { nRecordNo = TblChamberMst.Rows.Count; }
                    TblChamberMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChamberMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblChamberMst.DefaultView[0]["ChamberId"].ToInt32();
                    }
                    TblChamberMst.DefaultView.RowFilter = null;
                }
                else if (sFilterString.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblChamberMst.Rows.Count; if (nRecordNo > TblChamberMst.Rows.Count) { nRecordNo = TblChamberMst.Rows.Count; }
                    TblChamberMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChamberMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblChamberMst.DefaultView[0]["ChamberId"].ToInt32();
                    }
                    TblChamberMst.DefaultView.RowFilter = null;
                }
                else
                {
                    #region FIND
                    using (DataTable dtbl = new DataTable())
                    {
                        string sqlFilter = "";

                        // Any other Tag value is appended straight after "Where 1 = 1 ", so it has
                        // to begin with its own connective, such as " and ...". The lowest
                        // matching ChamberId in the current database is taken.
                        string sqlstring = "Select isnull(ChamberMst.ChamberId,0) ChamberId From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst" +
                                            " Where 1 = 1 " + sqlFilter + sFilterString + " Order By isnull(ChamberMst.ChamberId,0)";

                        BaseClass.FillTable(dtbl, sqlstring);
                        if (dtbl.Rows.Count > 0)
                        {
                            nSearchId = dtbl.Rows[0]["ChamberId"].ToInt32();
                        }
                    }
                    #endregion
                }
            }
            else
            {
                string sName = "";
                string sParam = this.Name;
                string sWhere = "";
                string filter = (sender as ToolStripButton).Name;
                char colFilter = (char)0;
                // The user picks from TblChamberMst. The first selected row gives both the id and
                // its RecordNo, so next and previous continue from that point.
                frmSelectionList frmselectionList = new frmSelectionList(sName, sParam, sWhere, filter, null, colFilter, new Point(), null, TblChamberMst, null, "", null, true);
                frmselectionList.ShowDialog();
                if (frmselectionList.Result != null && frmselectionList.Result.Count > 0)
                {
                    nSearchId = frmselectionList.Result[0]["ChamberId"].ToInt32();
                    if (TblChamberMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = frmselectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }

            await FilterChamberMst();
            // After loading, focus goes to the Edit button so the user can move straight into
            // editing.
            bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// As on insert, import is disabled and the serial number columns are locked, because those
        /// numbers are filled in by the CellValidated handlers.
        /// </summary>
        private void frmChamberMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            btnImport.Enabled = false;
            ColSrNo.ReadOnly = ColSNo.ReadOnly = true;
        }

        /// <summary>
        /// Escape on a row whose Row value is not empty moves to the column grid. So does Enter in
        /// the Row column while SrNo is still 0.
        /// </summary>
        private void grdChamberDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdChamberDet.CurrentRow != null)
            {
                if (e.KeyChar == (char)Keys.Escape && grdChamberDet.CurrentRow.Cells[ColRow.Name].Value.Tostring().Trim() != "")
                {
                    grdChamberSubDet.Focus();
                }
                if (grdChamberDet.CurrentCell.OwningColumn.Name == ColRow.Name)
                {
                    if (grdChamberDet.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0 && e.KeyChar == (char)Keys.Enter)
                    {
                        grdChamberSubDet.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Escape in the column grid moves to the navigator's Save button.
        /// </summary>
        private void grdChamberSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void grdChamberDet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A row with no serial number gets its 1-based grid position. For example, the third row
        /// gets 3. This happens only while the cell is in edit mode.
        /// </summary>
        private void grdChamberDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdChamberDet.IsCurrentCellInEditMode)
            {
                if (grdChamberDet.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdChamberDet.CurrentRow.Cells[ColSrNo.Name].Value = grdChamberDet.CurrentRow.Index + 1;
                }
            }
        }

        /// <summary>
        /// Same numbering for columns within the current row's column grid.
        /// </summary>
        private void grdChamberSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdChamberSubDet.IsCurrentCellInEditMode)
            {
                if (grdChamberSubDet.CurrentRow.Cells[ColSNo.Name].Value.ToInt32() == 0)
                {
                    grdChamberSubDet.CurrentRow.Cells[ColSNo.Name].Value = grdChamberSubDet.CurrentRow.Index + 1;
                }
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked, and outside add or edit mode. An empty name is
        /// refused. A nonempty name always returns before the blank-name message.
        /// </summary>
        private void cboChamberName_Validating(object sender, CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            {
                return;
            }
            if (nAddEditMode != 0)
            {
                string sName = (sender as ZalverioMultiCombo).Text.Trim().ToUpper();
                if (sName != "")
                {
                    using (DataTable dt = new DataTable())
                    {
                        using (DataTable dt1 = new DataTable())
                        {
                            // The duplicate check covers the current database and leaves out the
                            // record's own id, so an unchanged name on edit passes. On a clash the
                            // old name is restored and focus stays in the box.
                            string sqlstring = "Select isnull(ChamberId,0) ChamberId From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst Where isnull(ChamberName,'') = " + BaseClass.v2c(sName.Trim(), "C") + " And isnull(ChamberId,0) <> " + ((ChamberMst)bindingSource.Current).ChamberId.ToInt32();
                            BaseClass.FillTable(dt, sqlstring);
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");

                                e.Cancel = true;
                                cboChamberName.Text = ((ChamberMst)bindingSource.Current).ChamberName.Tostring().ToUpper();
                                return;
                            }
                            if (nAddEditMode == 1)
                            {
                                // On add, a name already in the common database means the chamber
                                // belongs to another firm. Save is hidden, and on Yes the existing
                                // id is linked into the current firm, edit mode ends and the list
                                // is refreshed.
                                sqlstring = "Select isnull(ChamberId,0) ChamberId From " + GlobalVars.gComDatabase + ".dbo.ChamberMst Where isnull(ChamberName,'') = " + BaseClass.v2c(sName.Trim(), "C");
                                BaseClass.FillTable(dt1, sqlstring);
                                if (dt1.Rows.Count > 0)
                                {
                                    (bindingNavigator.Items["btnSave"] as ToolStripButton).Visible = false;
                                    if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Chamber in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = dt1.Rows[0]["ChamberId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboChamberName.Text = ((ChamberMst)bindingSource.Current).ChamberName.Tostring().Trim();
                                        }
                                        BaseClass.UpdateInCurrent("ChamberMst", "ChamberId", nSearchId);
                                        nAddEditMode = 0;
                                        bindingNavigator.Focus();
                                        (bindingNavigator.Items["btnCancel"] as ToolStripButton).Select();
                                        FillViewTable();
                                    }
                                }
                            }
                            ((ChamberMst)this.bindingSource.Current).ChamberName = sName;
                            return;
                        }
                    }

                }
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On Yes, a row bound to a ChamberSubDet is deleted through the service and removed from
        /// its binding source. e.Cancel stops the grid's own removal, so the row is not removed
        /// twice.
        /// </summary>
        private void grdChamberSubDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ChamberSubDet chamberSubDet = e.Row.DataBoundItem as ChamberSubDet;
                if (chamberSubDet != null)
                {
                    e.Cancel = true;
                    ChambermstService.DeleteChamberSubDet(chamberSubDet);
                    bindingSourceSubDet.Remove(chamberSubDet);
                    bindingSourceSubDet.CurrencyManager.Refresh();
                }
            }
        }

        /// <summary>
        /// Same handling for a whole row, one level up.
        /// </summary>
        private void grdChamberDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ChamberDet chamberDet = e.Row.DataBoundItem as ChamberDet;
                if (chamberDet != null)
                {
                    e.Cancel = true;
                    ChambermstService.DeleteChamberDet(chamberDet);
                    bindingSourceDet.Remove(chamberDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. The service delete runs on a worker thread, and
        /// the navigation table is rebuilt once it completes.
        /// </summary>
        private async void FrmChamberMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            {
                return;
            }
            await Task.Run(() => {
                ChambermstService.Delete(Chambermst.ChamberId.ToInt32());
            });
            FillViewTable();
        }

    }
}
