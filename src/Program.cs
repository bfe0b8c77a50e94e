/*
 * Shows a modal warning form while the add-in is being constructed, then, when the host calls Run,
 * either keeps the add-in loaded or sends the host an "exit" command. The constructor stores the
 * form's result in a field that Run reads later, so the form's answer decides what Run does.
 */
namespace AlphaWarningScreen
{
    [Bentley.MstnPlatformNET.AddInAttribute(MdlTaskID = "AlphaWarningScreen")]
    internal sealed class Program : Bentley.MstnPlatformNET.AddIn
    {
        public static Program Addin = null;

        private System.Windows.Forms.DialogResult dialogResult;

        private Program(System.IntPtr mdlDesc) : base(mdlDesc)
        {
            Addin = this;
            FormAlphaWarning form = new FormAlphaWarning();
            // ShowDialog blocks until the form closes, and its result is kept for Run.
            dialogResult = form.ShowDialog();
            form.Dispose();
        }

        protected override int Run(string[] commandLine)
        {
            // Only OK keeps the add-in; Cancel, Abort or any other result leads to the exit
            // command.
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ReloadEvent += AlphaWarningScreen_ReloadEvent;
                UnloadedEvent += AlphaWarningScreen_UnloadedEvent;
            }
            else
            {
                // The command is queued as if typed, and Run still returns 0 afterwards.
                Bentley.MstnPlatformNET.InteropServices.Utilities.ComApp.CadInputQueue.SendCommand("exit", false);
            }
            return 0;
        }

        private void AlphaWarningScreen_ReloadEvent(Bentley.MstnPlatformNET.AddIn sender, Bentley.MstnPlatformNET.AddIn.ReloadEventArgs eventArgs)
        {
        }

        private void AlphaWarningScreen_UnloadedEvent(Bentley.MstnPlatformNET.AddIn sender, Bentley.MstnPlatformNET.AddIn.UnloadedEventArgs eventArgs)
        {
        }

        protected override void OnUnloading(Bentley.MstnPlatformNET.AddIn.UnloadingEventArgs eventArgs)
        {
            base.OnUnloading(eventArgs);
        }

        private static System.Resources.ResourceManager resourceManager
        {
            get
            {
                // Gives this class access to the project's resources.
                return AlphaWarningScreen.Properties.Resources.ResourceManager;
            }
        }
    }
}
