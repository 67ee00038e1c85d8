/*
 * Exposes a fixed version string and a release date taken from the assembly file's last-write
 * time.
 */
using System;
using System.IO;
using Abp.Reflection.Extensions;

namespace Mirero.Saas
{
    /// <summary>
    /// Defines version of the application.
    /// </summary>
    public class AppVersionHelper
    {
        public const string Version = "7.3.0.0";

        public static DateTime ReleaseDate { get { return LzyReleaseDate.Value; } }

        /// <summary>
        /// Lazy computes the date once, on first access, and reports it in local time.
        /// </summary>
        private static readonly Lazy<DateTime> LzyReleaseDate = new Lazy<DateTime>(() =>
            new FileInfo(typeof(AppVersionHelper).GetAssembly().Location).LastWriteTime
        );
    }
}
