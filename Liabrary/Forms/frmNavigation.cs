using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The base of every data-entry form. A toolbar at the bottom (Add, Edit, Save, Cancel, Delete,
    /// View, First, Previous, Next, Last, Print, Detail, Exit) raises the form's events in the mode
    /// nAddEditMode (0 browse, 1 add, 2 edit); a handler stops an action with e.Cancel. Save and
    /// Cancel are Checked for the whole action, so the form's own checks can tell them apart. The
    /// header boxes and combos named txt…/cbo… are bound to the same-named property of the entity
    /// in bindingSource, updated when they are validated.
    /// </summary>
    public class frmNavigation : BaseForm
    {
        public delegate void eventDelegate(object sender, CancelEventArgs e);
        public delegate void LoadDelegate(EventArgs e);

        public event eventDelegate InsertBefore_Click, InsertAfter_Click, EditBefore_Click, EditAfter_Click,
            DeleteBefore_Click, DeleteAfter_Click, SaveBefore_Click, SaveAfter_Click, Print_Click, View_Click, Detail_Click;

        /// <summary>Raised before the Load event: the form sets Code and binds its record here.</summary>
        public event LoadDelegate OnLoadNav;

        protected IContainer components;
        protected BindingSource bindingSource;
        protected BindingNavigator bindingNavigator;
        protected int nAddEditMode { get; set; }
        protected int nRecordNo;
        protected bool lEntityCore;
        protected bool lIsMaster;
        /// <summary>The combo a form was opened from: Items[1] the Code, Items[2] the record to show.</summary>
        protected ZalverioMultiCombo ParamCombo;

        // Set by whoever opens the form: the document Code ("OPEN" for opening entries) and the menu caption.
        public string Param_NewInstance { get; set; } = "";
        public string MenuName = "";
        public string NavigationField { get; set; } = "";
        protected string Entry = "";
        protected string Code = "";

        // Designer settings.
        public string EntityName { get; set; } = "";
        public int ViewBoxWidth { get; set; }
        public bool msgInsertAfterSave { get; set; } = true;
        public bool msgInsertNotify { get; set; } = true;

        // Per-form settings, read from the appSettings key "<form name>.<setting>" ("Y" for a flag).
        protected bool lPrintAlert, lSMSAlert, lWhatsAppAlert, lBrcdPrintAlert, lAttachDocAlert;
        protected bool lInclusiveVat, lVatAcEffect, lNetAmtRndOff, lLastRate;
        protected string BookWise_InvNo = "", TaxWise_InvNo = "";
        protected string SmsMsgAddNew = "", SmsMsgModify = "", SmsTemplateAdd = "", SmsTemplateModify = "";
        protected List<string[]> aControlCenter = new List<string[]>();

        private readonly ToolStripButton btnAdd, btnEdit, btnSave, btnCancel, btnDelete, btnView,
            btnFirst, btnPrevious, btnNext, btnLast, btnPrint, btnDetail, btnExit;
        private Type boundType;
        private readonly List<Control> boundControls = new List<Control>();
        // The key of the record shown before Add or Edit, shown again on Cancel.
        private int nPrevKey;

        public frmNavigation()
        {
            components = new Container();
            bindingSource = new RecordSource(components);
            bindingNavigator = new NavigatorBar();
            bindingNavigator.Font = new System.Drawing.Font("Verdana", 8.25F);
            KeyPreview = true;

            btnAdd = AddButton("btnAdd", "Add", Insert);
            btnEdit = AddButton("btnEdit", "Edit", Edit);
            btnSave = AddButton("btnSave", "Save", Save);
            btnCancel = AddButton("btnCancel", "Cancel", CancelEdit);
            btnDelete = AddButton("btnDelete", "Delete", Delete);
            bindingNavigator.Items.Add(new ToolStripSeparator());
            btnView = AddButton("btnView", "View", () => Raise(View_Click, btnView));
            btnView.Tag = "";
            btnFirst = AddButton("btnFirst", "First", () => MoveTo(btnFirst, 0));
            btnPrevious = AddButton("btnPrevious", "Previous", () => MoveTo(btnPrevious, 1));
            btnNext = AddButton("btnNext", "Next", () => MoveTo(btnNext, 2));
            btnLast = AddButton("btnLast", "Last", () => MoveTo(btnLast, 3));
            bindingNavigator.Items.Add(new ToolStripSeparator());
            btnPrint = AddButton("btnPrint", "Print", () => Raise(Print_Click, btnPrint));
            btnDetail = AddButton("btnDetail", "Detail", () => Raise(Detail_Click, btnDetail));
            bindingNavigator.Items.Add(new ToolStripSeparator());
            btnExit = AddButton("btnExit", "Exit", Close);

            bindingNavigator.Name = "bindingNavigator";
            bindingNavigator.Dock = DockStyle.Bottom;
            bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            bindingNavigator.TabIndex = 999;
            Controls.Add(bindingNavigator);

            bindingSource.DataSourceChanged += (s, e) => BindHeader();
            bindingSource.CurrentChanged += (s, e) => ClearHeaderWhenEmpty();
        }

        private ToolStripButton AddButton(string name, string text, Action action)
        {
            ToolStripButton button = new ToolStripButton(text) { Name = name, DisplayStyle = ToolStripItemDisplayStyle.Text };
            button.Click += (s, e) => ((NavigatorBar)bindingNavigator).Run(action);
            bindingNavigator.Items.Add(button);
            return button;
        }

        protected override void OnLoad(EventArgs e)
        {
            ReadSettings();
            SetNavState();
            OnLoadNav?.Invoke(e);
            base.OnLoad(e);
            if (nAddEditMode == 0 && !ContainsFocus)
            {
                ActiveControl = bindingNavigator;
                btnAdd.Select();
            }
        }

        private void ReadSettings()
        {
            lPrintAlert = Flag("lPrintAlert");
            lSMSAlert = Flag("lSMSAlert");
            lWhatsAppAlert = Flag("lWhatsAppAlert");
            lBrcdPrintAlert = Flag("lBrcdPrintAlert");
            lAttachDocAlert = Flag("lAttachDocAlert");
            lInclusiveVat = Flag("lInclusiveVat");
            lVatAcEffect = Flag("lVatAcEffect");
            lNetAmtRndOff = Flag("lNetAmtRndOff");
            lLastRate = Flag("lLastRate");
            BookWise_InvNo = Setting("BookWise_InvNo");
            TaxWise_InvNo = Setting("TaxWise_InvNo");
            SmsMsgAddNew = Setting("SmsMsgAddNew");
            SmsMsgModify = Setting("SmsMsgModify");
            SmsTemplateAdd = Setting("SmsTemplateAdd");
            SmsTemplateModify = Setting("SmsTemplateModify");
            if (NavigationField == "") NavigationField = Setting("NavigationField");
        }

        private string Setting(string name)
        {
            return ConfigurationManager.AppSettings[Name + "." + name] ?? "";
        }

        private bool Flag(string name)
        {
            return Setting(name) == "Y";
        }

        /// <summary>
        /// Loads this form's control-center rows ({name, value}, e.g. PRINTROWS) from the
        /// appSettings keys "<form name>.ControlCenter.<name>".
        /// </summary>
        protected void FillControlCenterArray()
        {
            aControlCenter = new List<string[]>();
            string prefix = Name + ".ControlCenter.";
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                if (key.StartsWith(prefix, StringComparison.Ordinal))
                    aControlCenter.Add(new[] { key.Substring(prefix.Length), ConfigurationManager.AppSettings[key] });
            }
        }

        /// <summary>Performs Add as the Add button does.</summary>
        public void RaiseInsert_Click()
        {
            Insert();
        }

        private void Insert()
        {
            CancelEventArgs e = new CancelEventArgs();
            InsertBefore_Click?.Invoke(btnAdd, e);
            if (e.Cancel) return;
            nPrevKey = CurrentKey();
            nAddEditMode = 1;
            SetNavState();
            InsertAfter_Click?.Invoke(btnAdd, e);
            FocusFirstField();
        }

        private void Edit()
        {
            if (bindingSource.Current == null) return;
            CancelEventArgs e = new CancelEventArgs();
            EditBefore_Click?.Invoke(btnEdit, e);
            if (e.Cancel) return;
            nPrevKey = CurrentKey();
            nAddEditMode = 2;
            SetNavState();
            EditAfter_Click?.Invoke(btnEdit, e);
            FocusFirstField();
        }

        private void Save()
        {
            bool added = nAddEditMode == 1;
            btnSave.Checked = true;
            try
            {
                // The field being typed in is left, and so validated, first (Mono's toolbar takes
                // no keyboard on a click); one that refuses keeps it and stops the Save.
                if (!bindingNavigator.Focus() && ContainsFocus) return;
                // Every header field pushes its value into the record (fields the form sets are never validated).
                foreach (Control control in boundControls)
                    foreach (Binding binding in control.DataBindings) binding.WriteValue();
                CancelEventArgs e = new CancelEventArgs();
                SaveBefore_Click?.Invoke(btnSave, e);
                if (e.Cancel) return;
                // And reads back what SaveBefore set on the record (a new number, the lot number) for the prompts of
                // SaveAfter (Mono's ResetCurrentItem shows it in no field).
                foreach (Control control in boundControls)
                    foreach (Binding binding in control.DataBindings) binding.ReadValue();
                SaveAfter_Click?.Invoke(btnSave, e);
                if (IsDisposed) return;
                nAddEditMode = 0;
                SetNavState();
            }
            finally
            {
                btnSave.Checked = false;
            }
            // A master opened from a combo closes itself once saved.
            if (IsDisposed) return;
            if (added && msgInsertAfterSave)
            {
                Insert();
            }
            else
            {
                bindingNavigator.Focus();
                btnAdd.Select();
            }
        }

        /// <summary>Leaves Add or Edit and shows again the record shown before, read anew through View.</summary>
        private void CancelEdit()
        {
            btnCancel.Checked = true;
            try
            {
                nAddEditMode = 0;
                if (View_Click != null && boundType != null)
                {
                    btnView.Tag = " And isnull(" + boundType.Name + "." + KeyName(boundType) + ",0) = " + nPrevKey.ToString();
                    try { View_Click(btnCancel, new CancelEventArgs()); }
                    finally { btnView.Tag = ""; }
                }
                SetNavState();
            }
            finally
            {
                btnCancel.Checked = false;
            }
            bindingNavigator.Focus();
            btnAdd.Select();
        }

        private void Delete()
        {
            if (bindingSource.Current == null) return;
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            CancelEventArgs e = new CancelEventArgs();
            DeleteBefore_Click?.Invoke(btnDelete, e);
            if (e.Cancel) return;
            bindingSource.RemoveCurrent();
            DeleteAfter_Click?.Invoke(btnDelete, e);
            nAddEditMode = 0;
            SetNavState();
        }

        private void Raise(eventDelegate handler, ToolStripButton sender)
        {
            handler?.Invoke(sender, new CancelEventArgs());
        }

        /// <summary>
        /// First (0), Previous (1), Next (2), Last (3): View with btnView.Tag "MASTER-n" on the
        /// masters, else a filter on NavigationField the form's View appends to its query.
        /// </summary>
        private void MoveTo(ToolStripButton sender, int move)
        {
            btnView.Tag = lIsMaster ? "MASTER-" + move : MoveFilter(move);
            try { View_Click?.Invoke(sender, new CancelEventArgs()); }
            finally { btnView.Tag = ""; }
        }

        private string MoveFilter(int move)
        {
            object current = bindingSource.Current;
            Type type = current != null ? current.GetType() : boundType;
            if (type == null) return "";
            string table = type.Name;
            string field = NavigationField != "" ? NavigationField : KeyName(type);
            string nav = "isnull(" + field + ",0)";
            string condition = "1 = 1";
            if (move == 1 || move == 2)
            {
                PropertyInfo property = type.GetProperty(field);
                object value = current != null && property != null ? property.GetValue(current) : null;
                string literal = value is string ? BaseClass.v2c((string)value, "C") : value.ToDouble().ToString(CultureInfo.InvariantCulture);
                condition = nav + (move == 1 ? " < " : " > ") + literal;
            }
            return " And " + nav + " = (Select " + (move == 0 || move == 2 ? "Min" : "Max") + "(" + nav + ") From " +
                   GlobalVars.gCurDatabase + ".dbo." + table + " Where " + condition + ")";
        }

        /// <summary>The key of an entity type: the type name with Mst replaced by Id (SaleMst → SaleId).</summary>
        private static string KeyName(Type type)
        {
            string name = type.Name;
            return (name.EndsWith("Mst") ? name.Substring(0, name.Length - 3) : name) + "Id";
        }

        private int CurrentKey()
        {
            object current = bindingSource.Current;
            PropertyInfo key = current == null ? null : current.GetType().GetProperty(KeyName(current.GetType()));
            return key == null ? 0 : key.GetValue(current).ToInt32();
        }

        /// <summary>
        /// The toolbar and the header fields for the mode; every button is shown again. Add and Edit
        /// also open the lines for typing (a View leaves them read-only).
        /// </summary>
        private void SetNavState()
        {
            bool browse = nAddEditMode == 0;
            foreach (ToolStripItem item in bindingNavigator.Items)
            {
                item.Visible = true;
                item.Enabled = browse;
            }
            btnSave.Enabled = btnCancel.Enabled = !browse;
            btnExit.Enabled = true;
            foreach (Control control in HeaderControls(this))
                control.Enabled = !browse;
            foreach (Control control in Controls)
                if (!browse && control is DataGridView) ((DataGridView)control).ReadOnly = false;
        }

        private void FocusFirstField()
        {
            if (!IsDisposed && (ActiveControl == null || ActiveControl == bindingNavigator))
                SelectNextControl(bindingNavigator, true, true, true, true);
        }

        /// <summary>The header boxes and combos named txt…/cbo…, outside the grids.</summary>
        private static IEnumerable<Control> HeaderControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is DataGridView || control is ToolStrip) continue;
                if ((control is ZalverioTextBox || control is ZalverioMaskTextBox || control is ZalverioMultiCombo) &&
                    control.Name.Length > 3 && (control.Name.StartsWith("txt") || control.Name.StartsWith("cbo")))
                    yield return control;
                foreach (Control child in HeaderControls(control)) yield return child;
            }
        }

        /// <summary>
        /// Binds each header control to the property of the record's type named as the control
        /// less its prefix: Text, or SelectedValue for a combo with a list and a ValueMember other than its DisplayMember.
        /// Done again only when the record's type changes.
        /// </summary>
        private void BindHeader()
        {
            object current = bindingSource.Current;
            if (current == null || current.GetType() == boundType) return;
            foreach (Control control in boundControls) control.DataBindings.Clear();
            boundControls.Clear();
            boundType = current.GetType();
            foreach (Control control in HeaderControls(this))
            {
                PropertyInfo property = boundType.GetProperty(control.Name.Substring(3));
                if (property == null || !property.CanWrite) continue;
                ComboBox combo = control as ComboBox;
                bool byValue = combo != null && combo.DataSource != null && combo.ValueMember != "" && combo.ValueMember != combo.DisplayMember;
                Binding binding = new Binding(byValue ? "SelectedValue" : "Text", bindingSource, property.Name, false, DataSourceUpdateMode.OnValidation);
                Type propertyType = property.PropertyType;
                string format = control is ZalverioTextBox ? ((ZalverioTextBox)control).DisplayFormat : "";
                binding.Format += (s, e) => e.Value = byValue ? e.Value : ToText(e.Value, format);
                // A combo with nothing chosen leaves a nullable id empty (an id of 0 names no row).
                binding.Parse += (s, e) => e.Value = byValue && (e.Value == null || e.Value is DBNull) && Nullable.GetUnderlyingType(propertyType) != null
                    ? null : ToProperty(e.Value, propertyType);
                control.DataBindings.Add(binding);
                boundControls.Add(control);
            }
        }

        private void ClearHeaderWhenEmpty()
        {
            if (bindingSource.Current != null) return;
            foreach (Control control in boundControls) control.Text = "";
        }

        private static string ToText(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime) return (DateTime)value == default(DateTime) ? "" : ((DateTime)value).ToString("dd/MM/yyyy");
            if (value is IFormattable && format != "" && !(value is Enum)) return ((IFormattable)value).ToString(format, CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A control's value in the property's type: empty numbers are 0, empty dates null (or the default date).</summary>
        private static object ToProperty(object value, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain == typeof(string)) return value == null || value is DBNull ? null : value.ToString();
            if (plain == typeof(DateTime))
            {
                DateTime date = value.ToDateTime();
                if (date == DateTime.MinValue) return plain == type ? (object)default(DateTime) : null;
                return date;
            }
            if (plain == typeof(bool)) return value is bool ? value : value.Tostring() == "1" || value.Tostring().ToUpper() == "TRUE" || value.Tostring().ToUpper() == "Y";
            if (plain.IsPrimitive || plain == typeof(decimal)) return Convert.ChangeType(value.ToDouble(), plain, CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// The form's record. A record bound after the list was emptied (by Delete) is made the
        /// current one before the list change is told: Mono tells first, with no current record,
        /// and the lines' source bound to the record then fails and the record stays unshown.
        /// </summary>
        private class RecordSource : BindingSource
        {
            public RecordSource(IContainer container) : base(container)
            {
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (Count > 0 && CurrencyManager.Position == -1) CurrencyManager.Position = 0;
                base.OnListChanged(e);
            }
        }

        /// <summary>
        /// The toolbar: it takes the keyboard, and Enter or Space presses the selected button;
        /// Left and Right move the selection.
        /// </summary>
        private class NavigatorBar : BindingNavigator
        {
            // The button Enter presses. Mono keeps a button selected when another is selected,
            // and clears every selection once a click is over.
            private ToolStripItem current;

            public NavigatorBar() : base(false)
            {
                SetStyle(ControlStyles.Selectable, true);
                TabStop = true;
                // Moving the keyboard to the toolbar leaves the field, which is validated.
                CausesValidation = true;
            }

            /// <summary>Runs a button's action; the button the action selects stays selected after the click.</summary>
            public void Run(Action action)
            {
                List<ToolStripItem> before = SelectedButtons();
                action();
                if (IsDisposed || !IsHandleCreated) return;
                ToolStripItem chosen = SelectedButtons().Find(item => !before.Contains(item));
                if (chosen != null) current = chosen;
                ToolStripItem keep = current;
                if (keep != null) BeginInvoke((Action)(() => { if (!IsDisposed && !keep.Selected) keep.Select(); }));
            }

            private List<ToolStripItem> SelectedButtons()
            {
                List<ToolStripItem> selected = new List<ToolStripItem>();
                foreach (ToolStripItem item in Items)
                    if (item.Selected) selected.Add(item);
                return selected;
            }

            // The button the mouse was pressed on.
            private ToolStripItem pressed;

            /// <summary>
            /// A click presses the button under the pointer, once. Mono's bar acts on the button it last saw
            /// the pointer over: after a busy moment that may be none yet (the click only selected it) or
            /// one pressed before (a late second Save); and it clicks on a release alone.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                pressed = GetItemAt(e.Location);
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                bool click = pressed != null && pressed == GetItemAt(e.Location);
                pressed = null;
                base.OnMouseMove(click ? e : new MouseEventArgs(MouseButtons.None, 0, -1, -1, 0));
                base.OnMouseUp(e);
            }

            protected override bool IsInputKey(Keys keyData)
            {
                Keys key = keyData & Keys.KeyCode;
                if (key == Keys.Return || key == Keys.Space || key == Keys.Left || key == Keys.Right) return true;
                return base.IsInputKey(keyData);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                if (e.Handled) return;
                List<ToolStripItem> buttons = new List<ToolStripItem>();
                foreach (ToolStripItem item in Items)
                    if (item is ToolStripButton && item.Visible && item.Enabled) buttons.Add(item);
                ToolStripItem selected = current != null && current.Selected && buttons.Contains(current) ? current : buttons.Find(i => i.Selected);
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    if (selected != null) selected.PerformClick();
                }
                else if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && buttons.Count > 0)
                {
                    e.Handled = true;
                    int index = selected == null ? 0 : buttons.IndexOf(selected) + (e.KeyCode == Keys.Right ? 1 : -1);
                    current = buttons[(index + buttons.Count) % buttons.Count];
                    current.Select();
                }
            }
        }
    }
}
