// Stand-in for the wrapper over the Windows global assembly cache, which Linux does not have: it
// reads Mono's cache, laid out as gac/<name>/<version>_<culture>_<token>/<name>.dll.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GACWrapper
{
    public static class AssemblyCache
    {
        internal static string Root
        {
            get { return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), Path.Combine("..", "gac"))); }
        }

        /// <summary>Every assembly file of that simple name in the cache.</summary>
        internal static string[] Files(string name)
        {
            string dir = Path.Combine(Root, name);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".dll", SearchOption.AllDirectories) : new string[0];
        }

        /// <summary>The file of the assembly a simple or full display name names, or "" when the cache lacks it.</summary>
        public static string QueryAssemblyInfo(string displayName)
        {
            string name = displayName.Split(',')[0].Trim();
            foreach (string file in Files(name))
            {
                if (displayName.IndexOf(',') < 0 || displayName.StartsWith(AssemblyName.GetAssemblyName(file).FullName, StringComparison.OrdinalIgnoreCase))
                    return file;
            }
            return "";
        }
    }

    public class AssemblyCacheEnum
    {
        private readonly Queue<string> files;

        public AssemblyCacheEnum(string assemblyName)
        {
            files = new Queue<string>(AssemblyCache.Files(assemblyName));
        }

        /// <summary>The display name of the next assembly, with its processor architecture, or null at the end.</summary>
        public string GetNextAssembly()
        {
            if (files.Count == 0)
                return null;
            AssemblyName name = AssemblyName.GetAssemblyName(files.Dequeue());
            return name.FullName + ", processorArchitecture=" + name.ProcessorArchitecture;
        }
    }
}
