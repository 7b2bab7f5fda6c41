using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aveva.ApplicationFramework.Presentation;
using Aveva.Pdms.Utilities.CommandLine;
using Xunit;

// Each test starts the stand-in host with the add-in and the data file, as the README's start command does,
// and clicks in its window.
public class AddinTests
{
    static Form OpenHost()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Form window = E3D.Host.Open(Path.Combine(folder, "Comparison.dll"), Path.Combine(folder, "elements.txt"));
        window.Show();
        return window;
    }

    static ToolStripItemCollection InfoMenu(Form window)
    {
        return ((ToolStripMenuItem)window.MainMenuStrip.Items[0]).DropDownItems;
    }

    static DockedWindow Open(Form window, string menuItem)
    {
        InfoMenu(window).Cast<ToolStripItem>().Single(item => item.Text == menuItem).PerformClick();
        return window.Controls.OfType<DockedWindow>().First();
    }

    [Fact]
    public void HostStartsAddinIntoInfoMenuAfterBinaryIdent()
    {
        using (Form window = OpenHost())
        {
            string[] items = InfoMenu(window).Cast<ToolStripItem>().Select(item => item.Text).ToArray();
            Assert.Equal("Elements' Comparison", items[Array.IndexOf(items, "Binary-Id&ent") + 1]);
        }
    }

    [Fact]
    public void ComparisonMenuItemDocksPanelAndRegistersCommand()
    {
        using (Form window = OpenHost())
        {
            DockedWindow docked = Open(window, "Elements' Comparison");
            Assert.Equal(System.Windows.Forms.DockStyle.Right, docked.Dock);
            Assert.Equal("Alpha", docked.Name);
            Assert.Equal("Elements' Comparison", docked.Text);
            Assert.Equal(WindowBuilder.Style.NoTitleBar, docked.TitleBarStyle);
            Assert.IsType<Comparison.UI>(docked.Controls[0]);
            Assert.Equal("ShowComparisonCommand", CommandManager.Instance.Commands.Last().GetType().Name);
        }
    }

    [Fact]
    public void RegisteredCommandClosesItsPanel()
    {
        using (Form window = OpenHost())
        {
            DockedWindow docked = Open(window, "Elements' Comparison");
            CommandManager.Instance.Commands.Last().Execute();
            Assert.True(docked.IsDisposed);
            Assert.DoesNotContain(docked, window.Controls.OfType<DockedWindow>());
        }
    }
}
