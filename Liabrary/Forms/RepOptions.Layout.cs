/*
 * Saves and restores the grid's look per report as named Style elements, each holding one Column
 * element per grid column and the GroupBy names. Applying a style takes two calls in order:
 * SetGridLayoutFromXMLString(true) keeps the chosen Style in the layout field, and
 * SetGridLayoutFromXMLString(false) then applies it to whatever columns exist.
 * cboStyle_SelectedIndexChanged makes both calls together once data is bound.
 * btnSaveSettings_Click rewrites the whole file from the current grid. btnSettings_Click offers
 * only the customFields columns in a dialog built in code, and writes back their visibility, their
 * order and one grouping level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Liabrary
{
    /// <summary>
    /// The report's styles: grid layouts (each column's visibility, width and place, and the grouping)
    /// saved by name in Layouts\&lt;form name&gt;.xml beside the program, chosen in cboStyle.
    /// </summary>
    public partial class RepOptions
    {
        // The chosen style, read before binding and applied after it; null when none is chosen or saved.
        private XElement layout;

        /// <summary>
        /// Built anew on every read from the program's base folder and the form's Name, so each
        /// report form has its own file.
        /// </summary>
        private string LayoutFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", Name + ".xml"); }
        }

        private XElement ReadLayouts()
        {
            // A missing file gives an empty Layouts root, so the combo lists no styles and the
            // first Save starts a new file.
            return File.Exists(LayoutFile) ? XElement.Load(LayoutFile) : new XElement("Layouts");
        }

        /// <summary>Lists in cboStyle the styles saved for this report (none at first).</summary>
        protected void FillComboFromXml(bool flag = false)
        {
            // The handler is detached while the list is refilled, so selection changes caused by
            // clearing and adding items don't apply a style halfway through.
            cboStyle.SelectedIndexChanged -= cboStyle_SelectedIndexChanged;
            cboStyle.Items.Clear();
            foreach (XElement style in ReadLayouts().Elements("Style")) cboStyle.Items.Add((string)style.Attribute("Name"));
            cboStyle.SelectedIndexChanged += cboStyle_SelectedIndexChanged;
        }

        /// <summary>
        /// Before binding (true) reads the style chosen in cboStyle; after binding (false) applies it to
        /// the columns just made. With no style the columns stay as bound.
        /// </summary>
        protected void SetGridLayoutFromXMLString(bool beforeBinding)
        {
            if (beforeBinding)
            {
                // Matches the combo text exactly. A typed name with no saved style gives null, and
                // the next call then leaves the columns as bound.
                layout = ReadLayouts().Elements("Style").FirstOrDefault(style => (string)style.Attribute("Name") == cboStyle.Text);
                return;
            }
            if (layout == null) return;
            // Columns are applied in order of their saved Index.
            foreach (XElement saved in layout.Elements("Column").OrderBy(c => (int)c.Attribute("Index")))
            {
                Xceed.Grid.Column column = gridControl1.Columns[(string)saved.Attribute("Name")];
                // A saved column the current table no longer has is skipped. Grid columns missing
                // from the style keep their bound settings.
                if (column == null) continue;
                column.Visible = (bool)saved.Attribute("Visible");
                column.Width = (int)saved.Attribute("Width");
                // The saved place is clamped to the last column. For example, a saved Index of 9
                // with 6 columns gives 5.
                column.VisibleIndex = Math.Min((int)saved.Attribute("Index"), gridControl1.Columns.Count - 1);
            }
            // Replaces the whole grouping with the saved names in saved order, so a style saved
            // without grouping removes any current grouping.
            gridControl1.GroupBy = layout.Elements("GroupBy").Select(g => g.Value).ToArray();
        }

        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no bound data there are no columns to apply a style to.
            if (gridControl1.DataSource == null) return;
            // Reads the style named in the combo, then applies it to the existing columns at once.
            SetGridLayoutFromXMLString(true);
            SetGridLayoutFromXMLString(false);
        }

        // Keeps the grid's layout as it is now under the name typed or chosen in cboStyle.
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // Trimmed, so " Wide " is saved and looked up as "Wide".
            string name = cboStyle.Text.Trim();
            if (gridControl1.Columns.Count == 0) { MessageBox.Show("Show the report first", Text); return; }
            if (name == "") { MessageBox.Show("Type a name for the style in Style", Text); cboStyle.Focus(); return; }
            XElement layouts = ReadLayouts();
            // Any style of the same name is removed first, so a Save overwrites it and each name
            // appears once in the file.
            layouts.Elements("Style").Where(style => (string)style.Attribute("Name") == name).Remove();
            // Each column keeps its Name, Visible, Width and VisibleIndex (stored as Index), the
            // attributes SetGridLayoutFromXMLString reads back; the grouping names follow in
            // order.
            layouts.Add(new XElement("Style", new XAttribute("Name", name),
                gridControl1.Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Visible", c.Visible),
                                                                 new XAttribute("Width", c.Width), new XAttribute("Index", c.VisibleIndex))),
                gridControl1.GroupBy.Select(g => new XElement("GroupBy", g))));
            // Makes the Layouts folder on the first save; when the folder already exists, nothing
            // changes.
            Directory.CreateDirectory(Path.GetDirectoryName(LayoutFile));
            layouts.Save(LayoutFile);
            // The list is refilled so the new name appears, and the typed name is then put back in
            // the box.
            FillComboFromXml(false);
            cboStyle.Text = name;
            MessageBox.Show("Style " + name + " saved", Text);
        }

        // Settings: the report's fields, ticked when shown, in the order shown (Up/Down move one), and the grouping.
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Only fields of the last Show that are still grid columns, hidden ones included,
            // sorted by their current visible place.
            List<Xceed.Grid.Column> columns = customFields.Select(name => gridControl1.Columns[name]).Where(c => c != null)
                                                          .OrderBy(c => c.VisibleIndex).ToList();
            if (columns.Count == 0) { MessageBox.Show("Show the report first", Text); return; }

            using (Form dialog = new Form())
            {
                dialog.Text = "Settings";
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.MinimizeBox = dialog.MaximizeBox = false;
                dialog.ClientSize = new Size(330, 380);
                CheckedListBox lstColumns = new CheckedListBox { Location = new Point(10, 10), Size = new Size(220, 300), CheckOnClick = true };
                // Each item is ticked when its column is visible.
                foreach (Xceed.Grid.Column column in columns) lstColumns.Items.Add(column.Name, column.Visible);
                Button btnUp = new Button { Text = "Up", Location = new Point(240, 10), Size = new Size(80, 24) };
                Button btnDown = new Button { Text = "Down", Location = new Point(240, 40), Size = new Size(80, 24) };
                Label lblGroup = new Label { Text = "Group by", Location = new Point(10, 320), AutoSize = true };
                ComboBox cboGroup = new ComboBox { Location = new Point(80, 316), Size = new Size(150, 24), DropDownStyle = ComboBoxStyle.DropDownList };
                // The empty first entry stands for no grouping.
                cboGroup.Items.Add("");
                cboGroup.Items.AddRange(customFields.ToArray());
                // Only the first grouping level is offered; with no grouping the empty entry is
                // selected.
                cboGroup.SelectedItem = gridControl1.GroupBy.FirstOrDefault() ?? "";
                Button btnOk = new Button { Text = "OK", Location = new Point(160, 348), DialogResult = DialogResult.OK };
                Button btnCancel = new Button { Text = "Cancel", Location = new Point(245, 348), DialogResult = DialogResult.Cancel };
                EventHandler move = (s, a) =>
                {
                    // Up gives j = i - 1 and Down gives j = i + 1. For example, the first item
                    // with Up gives j = -1, and nothing moves.
                    int i = lstColumns.SelectedIndex, j = i + (s == btnUp ? -1 : 1);
                    if (i < 0 || j < 0 || j >= lstColumns.Items.Count) return;
                    object item = lstColumns.Items[i];
                    // The tick is read before the remove, so it can be set again on the reinserted
                    // item.
                    bool ticked = lstColumns.GetItemChecked(i);
                    lstColumns.Items.RemoveAt(i);
                    lstColumns.Items.Insert(j, item);
                    lstColumns.SetItemChecked(j, ticked);
                    // The selection follows the item, so repeated clicks keep moving the same
                    // field.
                    lstColumns.SelectedIndex = j;
                };
                btnUp.Click += move;
                btnDown.Click += move;
                dialog.Controls.AddRange(new Control[] { lstColumns, btnUp, btnDown, lblGroup, cboGroup, btnOk, btnCancel });
                dialog.AcceptButton = btnOk;
                dialog.CancelButton = btnCancel;
                // Cancel or closing the dialog leaves the grid unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                // The list position becomes the column's VisibleIndex; for example, the third item
                // gets 2. Grid columns not offered here keep their own settings.
                for (int i = 0; i < lstColumns.Items.Count; i++)
                {
                    Xceed.Grid.Column column = gridControl1.Columns[(string)lstColumns.Items[i]];
                    column.Visible = lstColumns.GetItemChecked(i);
                    column.VisibleIndex = i;
                }
                string group = (string)cboGroup.SelectedItem;
                // An empty choice clears the grouping. Otherwise the grid gets a single level,
                // which replaces any deeper grouping.
                gridControl1.GroupBy = string.IsNullOrEmpty(group) ? new string[0] : new[] { group };
            }
        }
    }
}
