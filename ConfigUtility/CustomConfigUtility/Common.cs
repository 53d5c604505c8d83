/*
 * Expands path strings in three steps, each run only when its flag is set and always in this
 * order. First, %SpecialFolder.Name% markers become system folder paths. Then environment
 * variables are expanded. Last, a result that is still relative is prefixed with the directory of
 * the executing assembly.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ConfigUtility.CustomConfigUtility
{
    public static class Common
    {
        private static Assembly _Asm = null;
        /// <summary>
        /// The assembly is looked up on first use and cached for later calls.
        /// </summary>
        public static Assembly ExecutingAssembly { get { if (null == _Asm) _Asm = Assembly.GetExecutingAssembly(); return _Asm; } }
        internal static Assembly Asm { get { return ExecutingAssembly; } }

        [Flags]
        public enum PathExpandOptions : int { SpecialFolders = 0x0001, EnvironmentVariables = 0x0002, PathRoot = 0x0004, All = Int32.MaxValue }
        private const string FieldBound = "%";
        private const string SpecFoldStart = FieldBound + "SpecialFolder.";

        public static string PathExpand(string PathString, PathExpandOptions ExPrm = PathExpandOptions.All)
        {
            // Null or empty input gives null rather than an empty string.
            if (string.IsNullOrEmpty(PathString)) return null;

            string R = PathString;

            if (IsFlagSet((int)ExPrm, (int)PathExpandOptions.SpecialFolders)) R = SpecialFolderExpand(R);
            if (IsFlagSet((int)ExPrm, (int)PathExpandOptions.EnvironmentVariables)) R = Environment.ExpandEnvironmentVariables(R);
            // Example: "Data\x.cfg" with the assembly in C:\App becomes "C:\App\Data\x.cfg";
            // rooted paths are left as they are.
            if (IsFlagSet((int)ExPrm, (int)PathExpandOptions.PathRoot) && (!System.IO.Path.IsPathRooted(R))) { R = System.IO.Path.GetDirectoryName(Common.Asm.Location) + @"\" + R; }

            return R;
        }

        private static string SpecialFolderExpand(string S)
        {
            string R = S;
            int I = 0;

            while (0 <= (I = R.IndexOf(Common.SpecFoldStart, I, StringComparison.OrdinalIgnoreCase)))
            {
                int E = R.IndexOf(Common.FieldBound, I + Common.SpecFoldStart.Length);
                // A marker with no closing '%' is skipped and left as it is.
                if (0 > E) { I += Common.SpecFoldStart.Length; continue; }

                string T = R.Substring(I + SpecFoldStart.Length, E - (I + SpecFoldStart.Length));
                // Example: "%SpecialFolder.ApplicationData%\App" becomes that folder's path +
                // "\App". A name that is not a SpecialFolder member makes Enum.Parse throw.
                Environment.SpecialFolder EF = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), T, true);

                string P = Environment.GetFolderPath(EF);

                R = R.Substring(0, I) + P + R.Substring(E + 1);
                I += P.Length;
            }
            return R;
        }

        /// <summary>
        /// Every bit of Flag must be set in FlagList.
        /// </summary>
        private static bool IsFlagSet(int FlagList, int Flag) { return (Flag & FlagList) == Flag; }
    }
}
