using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace Backend.Tests
{
    /// <summary>
    /// The tests run as the program does: ConfigUtility finds the program's folder and version
    /// through the entry assembly, which a test domain has only once it has run a Main.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// With "serve URL" it serves the agent's web server on URL, with the label writer, until
        /// it is shut down: a process of its own, where Web API finds its controllers among
        /// assemblies that load under Mono (the scanner's and the backup's are WPF).
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length != 2 || args[0] != "serve")
                return;
            var container = new Unity.UnityContainer();
            Unity.UnityContainerExtensions.RegisterInstance<IxnoLin.LocalAgent.Printer.ILabelWriter>(container, new IxnoLin.LocalAgent.Printer.LabelWriter());
            using (new IxnoLin.LocalAgent.WebServer.LocalWebServer(args[1], container))
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static string Folder { get { return Path.GetDirectoryName(typeof(Program).Assembly.Location); } }

        public static void Start()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(Program).Assembly.Location, new string[0]);
        }
    }
}
