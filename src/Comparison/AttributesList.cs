/*
 * Defines a form with a five-column details list and a picture box whose right-click menu holds
 * one item. Disposing the form also tries to dispose the docked window that contains it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Aveva.ApplicationFramework;
using Aveva.ApplicationFramework.Presentation;
using Aveva.Pdms.Database;
using Aveva.Pdms.Shared;

namespace Comparison
{
    public class AttributesList : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView attributesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuOption;

        public AttributesList()
        {
            InitializeComponent();
        }


        void menuOption_click(Object sender, EventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Parent is cast with as, so when it is not a DockedWindow the call throws on null.
            // The empty catch swallows that exception, so the base disposal below still runs.
            try
            {
                (this.Parent as DockedWindow).Dispose();
            }
            catch
            {
                // Do nothing
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.attributesListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.attributesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5});
            this.attributesListView.View = System.Windows.Forms.View.Details;
            this.contextMenuStrip1.Items.Add(this.menuOption);
            this.menuOption.Click += new System.EventHandler(this.menuOption_click);
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.attributesListView);
            this.Controls.Add(this.pictureBox1);
        }
    }
}
