/*
 * Registers a comparison panel with the host application's Info menu. When the framework calls
 * Start, a second menu entry is first added through addinClass1, then an "Elements' Comparison"
 * item is inserted after the "Binary-Id&ent" entry. Choosing that item builds a fresh UI control
 * inside a right-docked window with no title bar. It also registers a ShowComparisonCommand that
 * can destroy that window.
 */
using System;
using Aveva.ApplicationFramework;
using Aveva.ApplicationFramework.Presentation;
using Aveva.Pdms.Database;
using Aveva.Pdms.Shared;
using Aveva.Pdms.Utilities.CommandLine;
using Commands;

namespace Addins
{
    class ComparisonAddin : IAddin
    {
        private Comparison.UI comparisonUI;
        private ServiceManager serviceManager;
        private DockedWindow dockedWindow;

        string IAddin.Description
        {
            get
            {
                return "This plugin allows the user to compare 2 PDMS elements\n Version 0.1 built for Aveva E3D and associated software";
            }
        }

        string IAddin.Name
        {
            get
            {
                return "Elements' Comparison";
            }
        }

        void IAddin.Start(ServiceManager serviceManager)
        {
            comparisonUI = new Comparison.UI();
            // Adds the "Show Dialog" entry to the same menu before this add-in's own item is
            // inserted.
            new Comparison.addinClass1().run();

            // The command-bar service is cast with as, so if it is not a MenuManager the variable
            // is null and the FindMenu call below throws.
            MenuManager menuManager = ApplicationFramework.Main.Services.Get(
            typeof(CommandBarManager)
            ) as MenuManager;

            Menu infoMenu = (Menu)menuManager.FindMenu("&InfoMenu", true);
            

            MenuItem menuItem = new MenuItem("Elements' Comparison");
            infoMenu.InsertItemAfter(menuItem, "Binary-Id&ent");

            menuItem.Action += ShowComparison_Action;
        }

        /// <summary>
        /// Each click builds a new UI and a new window and overwrites dockedWindow. It also adds
        /// another ShowComparisonCommand, holding that window, to the command list, so one command
        /// is added per click.
        /// </summary>
        void ShowComparison_Action(object sender, EventArgs e)
        {
            Comparison.UI ui = new Comparison.UI();

            dockedWindow = new DockedWindow(
                "Alpha",
                "Elements' Comparison",
                DockStyle.Right,
                ui
                );

            dockedWindow.TitleBarStyle = WindowBuilder.Style.NoTitleBar;
            dockedWindow.Add();

            ShowComparisonCommand command = new ShowComparisonCommand(dockedWindow);
            CommandManager.Instance.Commands.Add(command);
        }

        void OnWindowEvent(object sender, EventArgs e)
        {
        }

        void IAddin.Stop()
        {
        }
    }
}
