// Stand-in for the AVEVA E3D program itself: reads the element database, opens the main window
// (an Info menu, the registered commands, and an element list standing in for E3D's explorer),
// then loads the add-in assembly named on the command line and starts each IAddin in it, as E3D does.
// Usage: E3D.exe ADDIN.dll elements.txt
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aveva.ApplicationFramework;
using Aveva.ApplicationFramework.Presentation;
using Aveva.Pdms.Database;
using Aveva.Pdms.Shared;
using Aveva.Pdms.Utilities.CommandLine;
using Menu = Aveva.ApplicationFramework.Presentation.Menu;

namespace E3D
{
    public static class Host
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(Open(args[0], args[1]));
        }

        public static Form Open(string addinAssembly, string dataFile)
        {
            var elements = DbElement.Load(dataFile);
            var window = new Form { Text = "AVEVA E3D (stand-in)", Width = 1300, Height = 700 };

            var info = new Menu("&InfoMenu", "&Info");
            info.DropDownItems.Add(new ToolStripMenuItem("Binary-Id&ent") { Name = "Binary-Id&ent" });
            var commands = new ToolStripMenuItem("&Commands");
            CommandManager.Instance.Commands.CollectionChanged += (sender, e) =>
            {
                foreach (Command command in e.NewItems)
                    commands.DropDownItems.Add(command.GetType().Name, null, delegate { command.Execute(); });
            };
            var menuBar = new MenuStrip();
            menuBar.Items.AddRange(new ToolStripItem[] { info, commands });

            var explorer = new ListBox { Dock = System.Windows.Forms.DockStyle.Left, Width = 200, DisplayMember = "Name" };
            explorer.Items.AddRange(elements.ToArray());
            explorer.SelectedIndexChanged += delegate { CurrentElement.Element = (DbElement)explorer.SelectedItem; };
            explorer.SelectedIndex = 0;

            window.Controls.Add(explorer);
            window.Controls.Add(menuBar);
            window.MainMenuStrip = menuBar;

            var services = new ServiceManager();
            services.Services[typeof(CommandBarManager)] = new CommandBarManager(menuBar);
            ApplicationFramework.Main = new ApplicationFramework { Services = services, MainWindow = window };

            foreach (Type type in Assembly.LoadFrom(addinAssembly).GetTypes().Where(typeof(IAddin).IsAssignableFrom))
            {
                IAddin addin = (IAddin)Activator.CreateInstance(type);
                Console.WriteLine(addin.Name + ": " + addin.Description);
                addin.Start(services);
                window.FormClosed += delegate { addin.Stop(); };
            }
            return window;
        }
    }
}
