/*
 * Provides the two-element panel shown in the comparison docked window. The user copies the host's
 * current element into slot 1 or slot 2 with the "from CE" buttons, which store it, label it and
 * enable its Element button. List attributes, and Compare, which calls the same handler, then
 * fills a side's list with 48 attribute rows. A side is filled only when its Element button is
 * enabled and an element is stored. Clicking one Element button disables it and re-enables the
 * other, which leaves that side out of the next listing. Refresh returns everything to the
 * starting state.
 */
using System.Windows.Forms;
using Aveva.Pdms.Database;
using Aveva.Pdms.Shared;
using Aveva.ApplicationFramework.Presentation;
using Aveva.Pdms.Utilities.CommandLine;
using System.ComponentModel;
using System.Collections.Generic;
using Aveva.ApplicationFramework;




namespace Comparison
{
    /// <summary>
    /// User control holding two side-by-side attribute lists in a split container, with the
    /// capture, selection and action buttons above them. Besides the controls, its only state is
    /// the two stored elements CE1 and CE2.
    /// </summary>
    public class UI : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView ElementList1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView ElementList2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button fromCE1;
        private System.Windows.Forms.Button fromCE2;
        private System.Windows.Forms.Label CE1Label;
        private System.Windows.Forms.Label CE2Label;
        /// <summary>
        /// Element1 and Element2 start disabled; their Enabled flag is the switch that
        /// ListAttributes_Click reads to decide whether a side is listed.
        /// </summary>
        private System.Windows.Forms.Button Element1;
        private System.Windows.Forms.Button Element2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Compare;
        private System.Windows.Forms.Button ListAttributesButton;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button RefreshButton;
        /// <summary>
        /// Element captured by fromCE1_Click for the left list. It is null at start and after
        /// Refresh, and a null here skips the left side when listing.
        /// </summary>
        private DbElement CE1;
        /// <summary>
        /// Same role as CE1 for the right list, set by fromCE2_Click.
        /// </summary>
        private DbElement CE2;

        public UI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables Element1 with a dark fill and enables Element2 with the light fill, so the next
        /// listing fills only ElementList2, provided CE2 is set. Element2 becomes enabled here even
        /// if fromCE2 was never clicked, but a null CE2 still skips that side.
        /// </summary>
        private void Element1_Click(object sender, System.EventArgs e)
        {
            Element1.Enabled = false;
            // RGB 64,64,64 is the dark gray given to a disabled Element button. RGB 217,217,217 is
            // the light gray given to an active one and restored by Refresh.
            Element1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Element2.Enabled = true;
            Element2.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
        }

        /// <summary>
        /// Mirror of Element1_Click: afterwards the next listing fills only ElementList1, and only
        /// when CE1 is set.
        /// </summary>
        private void Element2_Click(object sender, System.EventArgs e)
        {
            Element2.Enabled = false;
            Element2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Element1.Enabled = true;
            Element1.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
        }
        /// <summary>
        /// Appends one row per attribute at positions 0 to 47 of DbAttributeInstance.ALL to lv1.
        /// Each row holds the attribute's Text in the first column and el1's value for it, read as
        /// a string, in the second. Rows are added without clearing the list, so listing the same
        /// side twice gives 96 rows until Refresh clears it.
        /// </summary>
        private void displayAttributes(ListView lv1, DbElement el1)
        {
            DbAttribute attribute;
            // Index 47 is the highest one read, so ALL must have at least 48 entries. Otherwise an
            // IndexOutOfRangeException stops the listing partway, and the rows already added stay
            // in the list.
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[0]);

            // attribute.Number is cast back to DbAttributeInstance to ask el1 for that attribute's
            // value as text. The resulting pair becomes the two subitems under the Attribute and
            // Value columns.
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[1]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[2]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[3]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[4]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[5]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[6]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[7]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[8]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[9]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[10]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[11]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[12]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[13]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[14]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[15]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[16]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[17]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[18]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[19]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[20]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[21]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[22]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[23]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[24]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[25]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[26]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[27]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[28]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[29]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[30]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[31]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[32]);

            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[33]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[34]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[35]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[36]);

            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[37]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[38]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[39]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[40]);

            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[41]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[42]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[43]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[44]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[45]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[46]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));
            attribute = DbAttribute.GetAttributeObject(DbAttributeInstance.ALL[47]);
            lv1.Items.Add(new ListViewItem(new[] { attribute.Text, el1.GetAsString((DbAttributeInstance)attribute.Number) }));

        }

        /// <summary>
        /// Stores whatever element is current in the host at the moment of the click as CE1. A
        /// later change of current element does not update CE1 until this button is clicked again.
        /// </summary>
        private void fromCE1_Click(object sender, System.EventArgs e)
        {
            CE1 = CurrentElement.Element;
            // The label shows the name, a space, the TYPE attribute value and the element id in
            // parentheses. For an element named /P1 of type PIPE it reads "/P1 PIPE (" followed by
            // the id and ")".
            CE1Label.Text = CurrentElement.Element.Name + " " + CurrentElement.Element.GetAsString(DbAttributeInstance.TYPE) + " (" + CurrentElement.Element.ElementId.ToString() + ")";
            // Re-enabling Element1 here undoes an earlier Element1_Click, putting this side back
            // into listings. Its fill color is not changed here.
            Element1.Enabled = true;
        }

        /// <summary>
        /// Mirror of fromCE1_Click for CE2, CE2Label and Element2.
        /// </summary>
        private void fromCE2_Click(object sender, System.EventArgs e)
        {
            CE2 = CurrentElement.Element;
            CE2Label.Text = CurrentElement.Element.Name + " " + CurrentElement.Element.GetAsString(DbAttributeInstance.TYPE) + " (" + CurrentElement.Element.ElementId.ToString() + ")";
            Element2.Enabled = true;
        }

        /// <summary>
        /// Passes null for both arguments, which ListAttributes_Click does not read, so Compare
        /// gives the same result as List attributes.
        /// </summary>
        private void Compare_Click(object sender, System.EventArgs e)
        {
            ListAttributes_Click(null, null);
        }

        /// <summary>
        /// Each side is filled independently. With both elements captured and neither Element
        /// button clicked, both lists fill; after Element1_Click only the right one does; with
        /// nothing captured nothing happens. Lists are not cleared first, so rows accumulate across
        /// clicks.
        /// </summary>
        private void ListAttributes_Click(object sender, System.EventArgs e)
        {

            if (Element1.Enabled && CE1 != null)
            {
                displayAttributes(ElementList1, CE1);
            }
            if (Element2.Enabled && CE2 != null)
            {
                displayAttributes(ElementList2, CE2);
            }
        }

        private void UI_Validating(object sender, CancelEventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed web address through the shell's default handler, and the call returns
            // without waiting for the launched program.
            System.Diagnostics.Process.Start("https://profile.example/author");
        }

        /// <summary>
        /// Restores the constructor state: both lists are emptied, both Element buttons are
        /// disabled with the light fill, the labels are blank and both stored elements are null.
        /// Listing then does nothing until an element is captured again.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            ElementList1.Items.Clear();
            ElementList2.Items.Clear();
            Element1.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            Element2.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            Element1.Enabled = false;
            Element2.Enabled = false;
            CE1Label.Text = "";
            CE2Label.Text = "";
            CE1 = null;
            CE2 = null;
        }

        /// <summary>
        /// Disposes the components container, which owns contextMenuStrip1, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 560 by 600 control with fixed pixel positions. The capture buttons and labels
        /// sit on rows at y 10 and 40, and the Element, Compare, List attributes and Refresh
        /// buttons share one row at y 75. The link sits at y 110 and the split container starts at
        /// y 135. Each list fills its split panel and has an Attribute column 100 wide and a Value
        /// column 150 wide, matching the two-item rows that displayAttributes adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ElementList1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ElementList2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.fromCE1 = new System.Windows.Forms.Button();
            this.fromCE2 = new System.Windows.Forms.Button();
            this.CE1Label = new System.Windows.Forms.Label();
            this.CE2Label = new System.Windows.Forms.Label();
            this.Element1 = new System.Windows.Forms.Button();
            this.Element2 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Compare = new System.Windows.Forms.Button();
            this.ListAttributesButton = new System.Windows.Forms.Button();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.RefreshButton = new System.Windows.Forms.Button();

            this.ElementList1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2});
            this.ElementList1.View = System.Windows.Forms.View.Details;
            this.ElementList2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader3,
                this.columnHeader4});
            this.ElementList2.View = System.Windows.Forms.View.Details;
            this.contextMenuStrip1.Items.Add(this.toolStripMenuItem1);
            this.columnHeader1.Text = "Attribute";
            this.columnHeader1.Width = 100;
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 150;
            this.columnHeader3.Text = "Attribute";
            this.columnHeader3.Width = 100;
            this.columnHeader4.Text = "Value";
            this.columnHeader4.Width = 150;
            this.ElementList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementList2.Dock = System.Windows.Forms.DockStyle.Fill;

            this.fromCE1.Location = new System.Drawing.Point(10, 10);
            this.fromCE1.Size = new System.Drawing.Size(90, 25);
            this.fromCE1.Text = "from CE 1";
            this.CE1Label.Location = new System.Drawing.Point(110, 15);
            this.CE1Label.Size = new System.Drawing.Size(440, 20);
            this.fromCE2.Location = new System.Drawing.Point(10, 40);
            this.fromCE2.Size = new System.Drawing.Size(90, 25);
            this.fromCE2.Text = "from CE 2";
            this.CE2Label.Location = new System.Drawing.Point(110, 45);
            this.CE2Label.Size = new System.Drawing.Size(440, 20);
            this.Element1.Location = new System.Drawing.Point(10, 75);
            this.Element1.Size = new System.Drawing.Size(90, 25);
            this.Element1.Text = "Element 1";
            this.Element1.Enabled = false;
            this.Element2.Location = new System.Drawing.Point(110, 75);
            this.Element2.Size = new System.Drawing.Size(90, 25);
            this.Element2.Text = "Element 2";
            this.Element2.Enabled = false;
            this.Compare.Location = new System.Drawing.Point(210, 75);
            this.Compare.Size = new System.Drawing.Size(90, 25);
            this.Compare.Text = "Compare";
            this.ListAttributesButton.Location = new System.Drawing.Point(310, 75);
            this.ListAttributesButton.Size = new System.Drawing.Size(110, 25);
            this.ListAttributesButton.Text = "List attributes";
            this.RefreshButton.Location = new System.Drawing.Point(430, 75);
            this.RefreshButton.Size = new System.Drawing.Size(90, 25);
            this.RefreshButton.Text = "Refresh";
            this.linkLabel1.Location = new System.Drawing.Point(10, 110);
            this.linkLabel1.Size = new System.Drawing.Size(200, 20);
            this.linkLabel1.Text = "About the author";
            this.splitContainer1.Location = new System.Drawing.Point(10, 135);
            this.splitContainer1.Size = new System.Drawing.Size(540, 455);
            this.splitContainer1.SplitterDistance = 270;
            this.Size = new System.Drawing.Size(560, 600);

            this.splitContainer1.Panel1.Controls.Add(this.ElementList1);
            this.splitContainer1.Panel2.Controls.Add(this.ElementList2);

            this.Element1.Click += new System.EventHandler(this.Element1_Click);
            this.Element2.Click += new System.EventHandler(this.Element2_Click);
            this.fromCE1.Click += new System.EventHandler(this.fromCE1_Click);
            this.fromCE2.Click += new System.EventHandler(this.fromCE2_Click);
            this.Compare.Click += new System.EventHandler(this.Compare_Click);
            this.ListAttributesButton.Click += new System.EventHandler(this.ListAttributes_Click);
            this.RefreshButton.Click += new System.EventHandler(this.Refresh_Click);
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.UI_Validating);

            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.fromCE1);
            this.Controls.Add(this.fromCE2);
            this.Controls.Add(this.CE1Label);
            this.Controls.Add(this.CE2Label);
            this.Controls.Add(this.Element1);
            this.Controls.Add(this.Element2);
            this.Controls.Add(this.Compare);
            this.Controls.Add(this.ListAttributesButton);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.RefreshButton);
        }
    }
}
