/*
 * Adds a "Show Dialog" item to the host's Info menu that opens an AttributesList form in a
 * right-docked window without a title bar.
 */
using System;
using System.Collections.Generic;
using Aveva.ApplicationFramework.Presentation;



namespace Comparison
{
    public class addinClass1
    {
        //the window for this command
        private DockedWindow AttributesDockedWindow;

        public void run()
        {
            MenuManager menuManager = Aveva.ApplicationFramework.ApplicationFramework.Main.Services.Get(
                typeof(CommandBarManager)
                ) as MenuManager;


            Menu mnu = (Menu)menuManager.FindMenu("&InfoMenu", true);

            MenuItem mnuItem = new MenuItem("Show Dialog");
            mnu.InsertItemAfter(mnuItem, "Binary-Id&ent");
            mnuItem.Action += new EventHandler(ShowDialog_Action);
        }

        /// <summary>
        /// Each choice creates a new window and form and overwrites AttributesDockedWindow, so
        /// earlier windows are no longer referenced by this class.
        /// </summary>
        void ShowDialog_Action(object sender, EventArgs e)
        {
            AttributesDockedWindow = new DockedWindow("Alpha", "List of Attributes",DockStyle.Right, new AttributesList());
            AttributesDockedWindow.TitleBarStyle = WindowBuilder.Style.NoTitleBar;
            AttributesDockedWindow.Add();
        }
    }
}
