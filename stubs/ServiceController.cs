// Stand-in for System.ServiceProcess.ServiceController, whose members all throw under Mono.
// A service counts as running while the process in the pid file that the cmd.exe stand-in
// (stubs/cmd.exe, "net start NAME") writes for it is alive.
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, StartPending = 2, StopPending = 3, Running = 4 }

    public class ServiceController
    {
        public static string PidFolder = Environment.GetEnvironmentVariable("ZALRETIX_SERVICES") ?? "/tmp/ZalreTixServices";
        readonly string name;

        public ServiceController(string name) { this.name = name; }

        public ServiceControllerStatus Status
        {
            get
            {
                string pidFile = Path.Combine(PidFolder, name + ".pid");
                if (File.Exists(pidFile) && Directory.Exists("/proc/" + File.ReadAllText(pidFile).Trim()))
                    return ServiceControllerStatus.Running;
                return ServiceControllerStatus.Stopped;
            }
        }
    }
}
