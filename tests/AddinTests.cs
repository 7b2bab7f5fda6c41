using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
        // Comparison.dll and elements.txt must sit beside the test assembly.
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Form window = E3D.Host.Open(Path.Combine(folder, "Comparison.dll"), Path.Combine(folder, "elements.txt"));
        // Showing the window is required: Button.PerformClick only fires when the button can be
        // selected, which needs every parent visible, and the Visible check on a docked control
        // also depends on it.
        window.Show();
        return window;
    }

    static ToolStripItemCollection InfoMenu(Form window)
    {
        // Items[0] is the Info menu because the host adds it to the menu bar ahead of the Commands
        // menu.
        return ((ToolStripMenuItem)window.MainMenuStrip.Items[0]).DropDownItems;
    }

    static DockedWindow Open(Form window, string menuItem)
    {
        // Single throws if no item, or more than one, carries that text.
        InfoMenu(window).Cast<ToolStripItem>().Single(item => item.Text == menuItem).PerformClick();
        // DockedWindow.Add ends with BringToFront, which moves the panel to index 0 of the host's
        // controls, so First returns the panel docked most recently.
        return window.Controls.OfType<DockedWindow>().First();
    }

    static T Field<T>(Control ui, string name)
    {
        // GetField returns null for an unknown name, so a misspelt field surfaces as a
        // NullReferenceException here, and a field of another type fails the cast.
        return (T)typeof(Comparison.UI).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui);
    }

    static void Click(Control ui, string button)
    {
        // A disabled or hidden button ignores PerformClick, so clicking it silently does nothing.
        Field<Button>(ui, button).PerformClick();
    }

    static void MakeCurrent(Form window, int element)
    {
        // Setting SelectedIndex raises SelectedIndexChanged, which the host turns into
        // CurrentElement.Element. The index is the element's column in elements.txt, and the host
        // starts with element 0 selected, so a test that never calls this works on element 0.
        window.Controls.OfType<ListBox>().Single().SelectedIndex = element;
    }

    static ListView.ListViewItemCollection Rows(Control ui, string list)
    {
        return Field<ListView>(ui, list).Items;
    }

    [Fact]
    public void HostStartsAddinIntoInfoMenuAfterBinaryIdent()
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        // Redirected before the host opens, because the host prints each add-in's name and
        // description while starting it.
        Console.SetOut(output);
        using (Form window = OpenHost())
        {
            // Restored right after opening, since only the start-up line is needed.
            Console.SetOut(console);
            Assert.StartsWith("Elements' Comparison: This plugin allows the user to compare 2 PDMS elements", output.ToString());
            string[] items = InfoMenu(window).Cast<ToolStripItem>().Select(item => item.Text).ToArray();
            // The add-in's item must be the one directly after Binary-Id&ent.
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
            // Checked by type name, and on the last command only, because the shared collection
            // also holds commands from earlier tests.
            Assert.Equal("ShowComparisonCommand", CommandManager.Instance.Commands.Last().GetType().Name);
        }
    }

    [Fact]
    public void RegisteredCommandClosesItsPanel()
    {
        using (Form window = OpenHost())
        {
            DockedWindow docked = Open(window, "Elements' Comparison");
            // Running the command is expected to close the panel. The stub's Destroy only disposes
            // the panel, which also removes it from the host window.
            CommandManager.Instance.Commands.Last().Execute();
            Assert.True(docked.IsDisposed);
            Assert.DoesNotContain(docked, window.Controls.OfType<DockedWindow>());
        }
    }

    [Fact]
    public void FromCurrentElementLabelsItAndEnablesItsElementButton()
    {
        using (Form window = OpenHost())
        {
            Control ui = Open(window, "Elements' Comparison").Controls[0];
            // Takes element 0, the one current since the host opened.
            Click(ui, "fromCE1");
            MakeCurrent(window, 2);
            Click(ui, "fromCE2");
            // Labels are expected to show the name, the type and the reference in brackets:
            // element 0 here, and element 2 below.
            Assert.Equal("/P-101A EQUI (=8193/1021)", Field<Label>(ui, "CE1Label").Text);
            Assert.Equal("/100-B-1 PIPE (=8193/2307)", Field<Label>(ui, "CE2Label").Text);
            Assert.True(Field<Button>(ui, "Element1").Enabled);
            Assert.True(Field<Button>(ui, "Element2").Enabled);
        }
    }

    [Fact]
    public void ElementButtonsChooseWhichListReceives()
    {
        using (Form window = OpenHost())
        {
            Control ui = Open(window, "Elements' Comparison").Controls[0];
            Button element1 = Field<Button>(ui, "Element1"), element2 = Field<Button>(ui, "Element2");
            Click(ui, "fromCE1");
            Click(ui, "fromCE2");
            // Choosing Element1 disables it and darkens it to 64,64,64, while Element2 stays
            // enabled in the light 217,217,217. The next click swaps the two.
            Click(ui, "Element1");
            Assert.False(element1.Enabled);
            Assert.Equal(System.Drawing.Color.FromArgb(64, 64, 64), element1.BackColor);
            Assert.True(element2.Enabled);
            Assert.Equal(System.Drawing.Color.FromArgb(217, 217, 217), element2.BackColor);
            Click(ui, "Element2");
            Assert.True(element1.Enabled);
            Assert.False(element2.Enabled);
            Assert.Equal(System.Drawing.Color.FromArgb(64, 64, 64), element2.BackColor);
        }
    }

    [Fact]
    public void CompareListsTwoElementsSideBySide()
    {
        using (Form window = OpenHost())
        {
            Control ui = Open(window, "Elements' Comparison").Controls[0];
            // Trace: list 1 gets element 0 through fromCE1; Compare runs with element 2 current;
            // then element 1 is made current and taken through fromCE2.
            Click(ui, "fromCE1");
            MakeCurrent(window, 2);
            Click(ui, "Compare");
            Click(ui, "Element1");
            MakeCurrent(window, 1);
            Click(ui, "fromCE2");
            Click(ui, "ListAttributesButton");
            // Both lists are expected to hold the same 48 attributes.
            Assert.Equal(48, Rows(ui, "ElementList1").Count);
            Assert.Equal(48, Rows(ui, "ElementList2").Count);
            Assert.Equal("/P-101A", Rows(ui, "ElementList1")[0].SubItems[1].Text);
            int duty = Rows(ui, "ElementList1").Cast<ListViewItem>().ToList().FindIndex(row => row.Text == "DUTY");
            Assert.Equal("CONTINUOUS", Rows(ui, "ElementList1")[duty].SubItems[1].Text);
            // The DUTY row has the same index in both lists, so the rows line up side by side:
            // CONTINUOUS for element 0 against STANDBY for element 1.
            Assert.Equal("DUTY", Rows(ui, "ElementList2")[duty].Text);
            Assert.Equal("STANDBY", Rows(ui, "ElementList2")[duty].SubItems[1].Text);
        }
    }

    [Fact]
    public void RefreshEmptiesThePanelAndCompareThenAddsNothing()
    {
        using (Form window = OpenHost())
        {
            Control ui = Open(window, "Elements' Comparison").Controls[0];
            Click(ui, "fromCE1");
            Click(ui, "Compare");
            // After Refresh, CE1Label is expected to be empty and Element1 disabled again in its
            // light colour.
            Click(ui, "RefreshButton");
            Click(ui, "Compare");
            Assert.Empty(Rows(ui, "ElementList1"));
            Assert.Equal("", Field<Label>(ui, "CE1Label").Text);
            Assert.False(Field<Button>(ui, "Element1").Enabled);
            Assert.Equal(System.Drawing.Color.FromArgb(217, 217, 217), Field<Button>(ui, "Element1").BackColor);
            Click(ui, "fromCE2");
            // Element2 is enabled here because fromCE2 has just set it. Even with that element
            // chosen, Compare still leaves list 1 empty.
            Click(ui, "Element2");
            Click(ui, "Compare");
            Assert.Empty(Rows(ui, "ElementList1"));
        }
    }

    [Fact]
    public void ShowDialogDocksListOfAttributes()
    {
        using (Form window = OpenHost())
        {
            string[] items = InfoMenu(window).Cast<ToolStripItem>().Select(item => item.Text).ToArray();
            // Two places after Binary-Id&ent, which is directly after Elements' Comparison.
            Assert.Equal("Show Dialog", items[Array.IndexOf(items, "Binary-Id&ent") + 2]);
            DockedWindow docked = Open(window, "Show Dialog");
            Assert.Equal(System.Windows.Forms.DockStyle.Right, docked.Dock);
            Assert.Equal("List of Attributes", docked.Text);
            // Visible is only true because OpenHost showed the window and the panel is in it.
            Assert.True(docked.Controls[0] is Comparison.AttributesList && docked.Controls[0].Visible);
        }
    }

    [Fact]
    public void DisposingListOfAttributesDisposesItsDockedWindow()
    {
        using (Form window = OpenHost())
        {
            DockedWindow docked = Open(window, "Show Dialog");
            docked.Controls[0].Dispose();
            Assert.True(docked.IsDisposed);
            Assert.DoesNotContain(docked, window.Controls.OfType<DockedWindow>());
        }
    }
}
