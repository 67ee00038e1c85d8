/*
 * Finds the web project folder. It walks up from this assembly's folder to the first directory
 * that holds the named solution file, then looks in its src subfolder for the MVC project and,
 * failing that, the Host project.
 */
using System;
using System.IO;
using System.Linq;
using Mirero.Saas;
using Abp.Reflection.Extensions;

namespace Mirero.Saas.Web
{
    public static class WebContentDirectoryFinder
    {
        public static string CalculateContentRootFolder()
        {
            var assemblyDirectory = Path.GetDirectoryName(typeof(SaasCoreShareModule).GetAssembly().Location);
            if (assemblyDirectory == null)
            {
                throw new Exception("Could not find location of Mirero.Saas.Core assembly!");
            }

            var directoryInfo = new DirectoryInfo(assemblyDirectory);
            // Checks the starting folder itself first. For example, from root/src/App/bin/Debug
            // the loop climbs four levels to root; reaching the filesystem root without a match
            // throws.
            while (!DirectoryContains(directoryInfo.FullName, "Mirero.Saas.sln"))
            {
                if (directoryInfo.Parent == null)
                {
                    throw new Exception("Could not find content root folder!");
                }

                directoryInfo = directoryInfo.Parent;
            }

            var webMvcFolder = Path.Combine(directoryInfo.FullName, "src", "Mirero.Saas.Web.Mvc");
            // When both web folders exist, the MVC folder wins.
            if (Directory.Exists(webMvcFolder))
            {
                return webMvcFolder;
            }

            var webHostFolder = Path.Combine(directoryInfo.FullName, "src", "Mirero.Saas.Web.Host");
            if (Directory.Exists(webHostFolder))
            {
                return webHostFolder;
            }

            throw new Exception("Could not find root folder of the web project!");
        }

        private static bool DirectoryContains(string directory, string fileName)
        {
            // Compares bare file names with ordinal, case-sensitive equality and looks only at the
            // folder's top level, not its subfolders.
            return Directory.GetFiles(directory).Any(filePath => string.Equals(Path.GetFileName(filePath), fileName));
        }
    }
}
