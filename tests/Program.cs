using System;
using System.IO;
using System.Reflection;

namespace Backend.Tests
{
    /// <summary>
    /// The tests run as the program does: ConfigUtility finds the program's folder and version
    /// through the entry assembly, which a test domain has only once it has run a Main.
    /// </summary>
    public static class Program
    {
        public static void Main() { }

        public static string Folder { get { return Path.GetDirectoryName(typeof(Program).Assembly.Location); } }

        public static void Start()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(Program).Assembly.Location);
        }
    }
}
