// The host's part: makes a session and starts the plug-in as the client framework would.
//   AutoJobReleaseExample.exe                                     a new run
//   AutoJobReleaseExample.exe report AGENT SCHEDULE TASK           reopens an agent task
//   AutoJobReleaseExample.exe process COMPANY SYSTEM PROCESS TASK  reopens a process task
// The server stand-in keeps its data in ServerData.xml beside the program.
using System;
using System.IO;
using System.Windows.Forms;
using Ice.Core;
using Ice.UI.FormFunctions;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
        launch.Session = new Session("C1", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"));
        if (args.Length == 4 && args[0] == "report")
        {
            launch.LaunchFormOptions = new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
        }
        else if (args.Length == 5 && args[0] == "process")
        {
            launch.LaunchFormOptions = new ProcessArgs { processCompany = args[1], processSystemCode = args[2], processID = args[3], taskNum = int.Parse(args[4]) };
        }
        Application.Run(launch.StartMain());
    }
}
