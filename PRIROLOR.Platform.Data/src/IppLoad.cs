/*
 * Loads the native IPP core and signal-processing libraries once per process, from directories
 * listed in the application domain's probing settings, before any P/Invoke into them runs. The
 * static constructor tries each library against PrivateBinPath, then PrivateBinPathProbe, then the
 * probing privatePath read from the configuration file, stopping at the first successful
 * LoadLibrary. After the loads, it limits the library to one thread. Initialize has an empty body,
 * so calling it only forces the static constructor to run.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PRIROLOR.Platform.Data
{
    internal static class IppLoad
    {
        #region Constants

        internal const string IppCoreDll = "ippcore-8.0.dll";
        internal const string IppsDll = "ipps-8.0.dll";

        #endregion

        #region Constructor

        /// <summary>
        /// Runs once, on the first use of any member of this class. The environment variable is set
        /// before any native library is loaded.
        /// </summary>
        static IppLoad()
        {
            System.Environment.SetEnvironmentVariable("KMP_DUPLICATE_LIB_OK", "TRUE");
            var domain = System.AppDomain.CurrentDomain.SetupInformation;
            string localPath = System.AppDomain.CurrentDomain.BaseDirectory;

            string[] dlls = { IppCoreDll, IppsDll };
            foreach (string dll in dlls)
            {
                // Each source may hold several ';'-separated directories. The second source is
                // only tried when the first yields no successful load for this library.
                if (!LoadIppDll(localPath, domain.PrivateBinPath, dll) && !LoadIppDll(localPath, domain.PrivateBinPathProbe, dll)) //first check the privatepath, then the privatebinpathprobe, and after that the configfile
                {
                    if (System.IO.File.Exists(domain.ConfigurationFile)) //check to see if there's perhaps an extra configfile that we should know off
                    {
                        var xDoc = new System.Xml.XmlDocument();
                        // With no resolver, loading the configuration file fetches no external
                        // resources.
                        xDoc.XmlResolver = null;
                        xDoc.Load(domain.ConfigurationFile);
                        var nsm = new System.Xml.XmlNamespaceManager(xDoc.NameTable);
                        nsm.AddNamespace("asm", "urn:schemas-microsoft-com:asm.v1");
                        var node = xDoc.SelectSingleNode("configuration/runtime/asm:assemblyBinding/asm:probing", nsm);
                        if (node != null)
                        {
                            var attribute = node.Attributes["privatePath"];
                            if (attribute != null)
                            {
                                // The result is ignored. If this load fails too, DllImport falls
                                // back to the normal DLL search on the first call, and a missing
                                // library surfaces there, wrapped in a
                                // TypeInitializationException.
                                LoadIppDll(localPath, attribute.Value, dll);
                            }
                        }
                    }

                }
            }
            // This is the first P/Invoke call, so it runs after the explicit loads above. Loading
            // by full path first lets the DllImport resolve to a module that is already loaded.
            ippSetNumThreads(1);
        }
        /// <summary>
        /// Returns true at the first directory where the file exists and LoadLibrary returns a
        /// non-zero handle. It returns false when directories is null or no entry succeeds. For
        /// "bin;lib" it tries base\bin\ipps-8.0.dll, then base\lib\ipps-8.0.dll. An empty entry
        /// makes the inner Combine yield just the file name, so the base directory itself is tried.
        /// </summary>
        private static bool LoadIppDll(string baseDirectory, string directories, string dll)
        {
            if (directories == null)
                return false;
            var paths = directories.Split(';');
            foreach (string path in paths)
            {
                var fullPath = System.IO.Path.Combine(baseDirectory, System.IO.Path.Combine(path, dll));
                if (System.IO.File.Exists(fullPath))
                    if (PRIROLOR.Platform.Utility.Win32.DLL.LoadLibrary(fullPath) != System.IntPtr.Zero)
                    {
                        return true;
                    }
            }
            return false;
        }
        #endregion

        #region P/Invoke

        [DllImport(IppCoreDll)]
        [SuppressUnmanagedCodeSecurity]
        public extern static int ippSetNumThreads(int /*Ipp32s*/ numThr);



        #endregion
        /// <summary>
        /// The body is empty on purpose: calling it triggers the static constructor and its library
        /// loads.
        /// </summary>
        public static void Initialize() { }
    }
}
