// A stand-in for MicroStation, the host that loads this add-in.
namespace Bentley.MstnPlatformNET
{
    public class AddInAttribute : System.Attribute
    {
        public string MdlTaskID;
    }

    public abstract class AddIn
    {
        public class ReloadEventArgs
        {
        }

        public class UnloadedEventArgs
        {
        }

        public class UnloadingEventArgs
        {
        }

        public event System.Action<AddIn, ReloadEventArgs> ReloadEvent;

        public event System.Action<AddIn, UnloadedEventArgs> UnloadedEvent;

        protected AddIn(System.IntPtr mdlDesc)
        {
        }

        protected abstract int Run(string[] commandLine);

        protected virtual void OnUnloading(UnloadingEventArgs eventArgs)
        {
        }

        public static int Main(string[] args)
        {
            System.Type type = System.Linq.Enumerable.Single(System.Reflection.Assembly.LoadFrom(args[0]).GetTypes(), t => t.IsDefined(typeof(AddInAttribute), false));
            return ((AddIn)System.Activator.CreateInstance(type, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { System.IntPtr.Zero }, null)).Run(args);
        }
    }
}

namespace Bentley.MstnPlatformNET.InteropServices.Utilities.ComApp
{
    public static class CadInputQueue
    {
        public static void SendCommand(string keyin, bool userInput)
        {
            // This stub only prints the key-in and ignores userInput, unlike MicroStation, which
            // queues it.
            System.Console.WriteLine(keyin);
        }
    }
}
