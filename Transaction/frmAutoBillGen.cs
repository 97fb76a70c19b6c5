/*
 * Prepares a form that picks party, sales book and GST rate and shows two grids. On load it first
 * fills blank unit short names and unit types on purchase challan detail rows from the unit
 * master. It then binds the GST, sales book and party combos to query results, and sets up the
 * grids. Finally it deletes challan detail rows with no item, and then challan master rows left
 * without any detail row. All shown queries target the database named by GlobalVars.gCurDatabase.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using Transaction;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;

namespace Transaction
{
	public partial class frmAutoBillGen : BaseForm
	{
		private IContainer components;
		private ZalverioLabel zalverioLabel1;
		private ZalverioLabel zalverioLabel2;
		private ZalverioLabel zalverioLabel3;
		private ZalverioLabel zalverioLabel4;
		private ZalverioCheckBox chkWithLoadUnLoad;
		private ZalverioCheckBox chkPurchase;
		private ZalverioDataGridView grdAutoBill;
		private ZalverioDataGridView grdDetail;
		private ZalverioButton btnCancel;
		private ZalverioButton btnSave;
		private ZalverioMaskTextBox txtInvDt;
		private ZalverioButton btnRefresh;
		private DataGridViewCheckBoxColumn ColTik;
		private ZalverioTextBoxColumn ColAccName;
		private ZalverioTextBoxColumn ColLotNo;
		private ZalverioTextBoxColumn ColInwDate;
		private ZalverioTextBoxColumn ColOutDate;
		private ZalverioTextBoxColumn ColDays;
		private ZalverioTextBoxColumn ColPurcChlnId;
		private ZalverioTextBox TextTotAmount;
		private ZalverioCheckBox chkFullMonth;
		private ZalverioTextBox txtTVatPerc;
		private ZalverioLabel zalverioLabel14;
		private ZalverioTextBox txtSTaxPerc;
		private ZalverioLabel zalverioLabel22;
		private ZalverioTextBox txtTCessPerc;
		private ZalverioLabel zalverioLabel15;
		private ZalverioTextBox txtSBCPerc;
		private ZalverioLabel zalverioLabel23;
		private ZalverioLabel zalverioLabel5;
		private ZalverioCheckBox chkSelectAll;
		private ZalverioCheckBox chkPartyWise;
		private ZalverioMultiCombo cboBookId;
		private ZalverioMultiCombo cboAccId;
		private ZalverioMultiCombo cboBillOf;
		private ZalverioTextBox txtKKCPerc;
		private ZalverioLabel zalverioLabel6;
		private ZalverioCheckBox chkContract;
		private ZalverioMultiCombo cboGstId;
		private ZalverioLabel zalverioLabel7;
		private ZalverioTextBox TextSGSTPer;
		private ZalverioLabel zalverioLabel24;
		private ZalverioLabel zalverioLabel8;
		private ZalverioTextBox TextCGSTPer;
		private ZalverioLabel zalverioLabel25;
		private ZalverioTextBox TextIGSTPer;
		private ZalverioCheckBox chkMonthBalance;
		private ZalverioTextBoxColumn ColItemName;
		private ZalverioTextBoxColumn ColQty;
		private ZalverioTextBoxColumn colWeight;
		private ZalverioTextBoxColumn ColContractName;
		private ZalverioTextBoxColumn ColChlDt;
		private ZalverioTextBoxColumn ColContractDays;
		private ZalverioTextBoxColumn ColOutDays;
		private ZalverioTextBoxColumn ColRate;
		private ZalverioTextBoxColumn ColCountBy;
		private ZalverioTextBoxColumn ColAmount;
		private ZalverioTextBoxColumn ColLdAmt;
		private ZalverioTextBoxColumn ColUnLdAmt;
		private ZalverioTextBoxColumn ColAddAmt;
		private ZalverioTextBoxColumn ColSaleChlnDetId;
		private ZalverioCheckBox chkNotCons15Days;
		private ZalverioCheckBox chkWithLoadUnLoadItem;
		private BindingSource bindingSource = new BindingSource();
		private BindingSource bindingSourceDet = new BindingSource();
		protected SaleMstService SalemstService = new SaleMstService();
		protected SaleMst Salemst = new SaleMst();
		protected SaleDet Saledet = new SaleDet();

		public frmAutoBillGen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the data clean-up and lookup binding in a fixed order, so the combos and grids are
		/// ready before the user works with the form.
		/// </summary>
		private void frmAutoBillGen_Load(object sender, EventArgs e)
		{
			// Only rows with a positive UnitId and both UnitShName and UnitType blank are touched.
			// If the unit is missing from UnitMst, the left join with isnull writes empty strings,
			// so such rows stay blank and match again on every load.
			BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet set UnitShName = isnull(UnitMst.ShName, ''), UnitType = isnull(UnitMst.UnitType, '') from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = PurcChlnDet.UnitId where isnull(PurcChlnDet.UnitId, 0) > 0 And isnull(PurcChlnDet.UnitShName,'') = '' And isnull(PurcChlnDet.UnitType,'') = ''");

			chkFullMonth.Enabled = false;

			// The isnull defaults turn null names into empty strings and null rates into 0, so
			// bound values never hold DBNull. The SGST, CGST and IGST rates come along as extra
			// columns beyond the display and value members.
			string sSql = "Select isnull(GstMst.GstName,'') GstName,isnull(GstMst.GstId,0) GstId, isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer From " + GlobalVars.gCurDatabase + ".dbo.GstMst order by isnull(GstMst.GstName,'')";
			DataTable dtbl = new DataTable();
			BaseClass.FillTable(dtbl, sSql);
			cboGstId.DataSource = dtbl;
			cboGstId.DisplayMember = "GstName";
			cboGstId.ValueMember = "GstId";
			// Clearing the selection leaves no GST rate chosen at start. cboBookId gets no such
			// reset after binding.
			cboGstId.SelectedIndex = -1;

			// Only accounts whose AccType is exactly 'SALES BOOK' are listed. TaxType and BookChr
			// are carried as extra columns of each row.
			sSql = "Select isnull(AccMst.AccName,'') BookName, isnull(AccMst.AccId,0) BookId,isnull(AccMst.TaxType,'') TaxType,isnull(AccMst.BookChr,'') BookChr From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
			DataTable dtbl1 = new DataTable();
			BaseClass.FillTable(dtbl1, sSql);
			cboBookId.DataSource = dtbl1;
			cboBookId.DisplayMember = "BookName";
			cboBookId.ValueMember = "BookId";

			// Parties are limited to accounts of type PURCHASE or SALES. The left join keeps
			// accounts that have no state, and their StateName becomes an empty string.
			sSql = "Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, isnull(AccMst.Range,'') Range,isnull(StateMst.StateName,'') StateName From " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(AccType,'')  In ('PURCHASE','SALES') order by isnull(AccMst.AccName,'')";
			DataTable dtbl2 = new DataTable();
			BaseClass.FillTable(dtbl2, sSql);
			cboAccId.DataSource = dtbl2;
			cboAccId.DisplayMember = "AccName";
			cboAccId.ValueMember = "AccId";
			cboAccId.SelectedIndex = -1;

			// With AutoGenerateColumns off, a bound grid shows only its declared columns, such as
			// ColTik or ColSaleChlnDetId, and not one column per data field.
			grdAutoBill.AutoGenerateColumns = false;
			grdDetail.AutoGenerateColumns = false;
			cboBillOf.SelectedIndex = 0;

			BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Where isnull(ItemId,0) = 0");

			// This must run after the detail delete above. A master whose only details had ItemId
			// 0 has no detail rows left by then, so it is removed here too. A master with a null
			// PurcChlnId compares as 0 and is kept only if some detail row also has a null or zero
			// id.
			BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(PurcChlnId,0) not in ( Select isnull(PurcChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet)");

			grdAutoBill.Visible = true;
			grdDetail.Visible = true;
			// grdDetail is brought forward last, so it sits on top wherever the two grids overlap.
			grdAutoBill.BringToFront();
			grdDetail.BringToFront();

			chkMonthBalance.Checked = true;
		}
	}
}
