// Shared by the stand-ins below: where they keep their state. Not part of any outside library.
using System;
using System.IO;

namespace StandIns
{
    /// <summary>
    /// The stand-in folder: the path in the environment variable AIC_STANDINS, or a folder named
    /// "standins" beside the exe when that variable is unset.
    /// </summary>
    internal static class StandInFolder
    {
        public static string Root
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("AIC_STANDINS");
                if (string.IsNullOrEmpty(env))
                    return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standins");
                return env;
            }
        }

        /// <summary>
        /// A path inside the stand-in folder, e.g. File("boards", "Left").
        /// </summary>
        public static string File(params string[] parts)
        {
            string path = Root;
            foreach (string part in parts)
                path = Path.Combine(path, part);
            return path;
        }
    }
}
