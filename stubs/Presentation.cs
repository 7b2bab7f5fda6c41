// Stand-in for AVEVA E3D's Aveva.ApplicationFramework.Presentation and its command manager:
// menus over the host window's menu bar, and windows docked in it.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Aveva.ApplicationFramework.Presentation
{
    public class MenuManager
    {
        private readonly MenuStrip menuBar;

        internal MenuManager(MenuStrip menuBar)
        {
            this.menuBar = menuBar;
        }

        public ToolStripItem FindMenu(string key, bool searchAllChildren)
        {
            return menuBar.Items.Find(key, searchAllChildren).FirstOrDefault();
        }
    }

    public class CommandBarManager : MenuManager
    {
        internal CommandBarManager(MenuStrip menuBar) : base(menuBar)
        {
        }
    }

    public class Menu : ToolStripMenuItem
    {
        internal Menu(string key, string text) : base(text)
        {
            Name = key;
        }

        public void InsertItemAfter(ToolStripItem item, string key)
        {
            DropDownItems.Insert(DropDownItems.IndexOfKey(key) + 1, item);
        }
    }

    public class MenuItem : ToolStripMenuItem
    {
        public event EventHandler Action;

        public MenuItem(string text) : base(text)
        {
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Action != null)
                Action(this, e);
        }
    }

    public enum DockStyle
    {
        Right = System.Windows.Forms.DockStyle.Right
    }

    public static class WindowBuilder
    {
        public enum Style
        {
            NoTitleBar
        }
    }

    // A panel docked on one side of the host window, holding the add-in's control; the stand-in draws no title bar.
    public class DockedWindow : Panel
    {
        private readonly DockStyle position;
        private readonly Control control;

        public WindowBuilder.Style TitleBarStyle { get; set; }

        public DockedWindow(string key, string title, DockStyle position, Control control)
        {
            Name = key;
            Text = title;
            this.position = position;
            this.control = control;
        }

        public void Add()
        {
            Form form = control as Form;
            if (form != null)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            Width = control.Width;
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(control);
            control.Show();
            Dock = (System.Windows.Forms.DockStyle)position;
            ApplicationFramework.Main.MainWindow.Controls.Add(this);
            BringToFront();
        }

        // Disposing a control removes it from its parent.
        public void Destroy()
        {
            Dispose();
        }
    }

    public abstract class Command
    {
        public abstract void Execute();
    }
}

namespace Aveva.Pdms.Utilities.CommandLine
{
    using Aveva.ApplicationFramework.Presentation;

    public class CommandManager
    {
        public static readonly CommandManager Instance = new CommandManager();

        public readonly ObservableCollection<Command> Commands = new ObservableCollection<Command>();
    }
}
