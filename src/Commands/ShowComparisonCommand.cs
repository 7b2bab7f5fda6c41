using System.Linq;


using Aveva.ApplicationFramework.Presentation;

namespace Commands
{
    class ShowComparisonCommand:Command
    {
        private DockedWindow window;


        /// <param name="window">This is the window that contains this Command. The DockedWindow is passed so that we can destroy it while executing(remove it from the PDMS UI).</param>
        public ShowComparisonCommand(DockedWindow window)
        {
            this.window = window;
        }

        /// <summary>
        /// Executing the command only destroys the docked window given at construction; it performs
        /// no comparison itself.
        /// </summary>
        public override void Execute()
        {
            window.Destroy();
        }
    }
}
