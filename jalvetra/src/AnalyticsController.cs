/*
 * Builds time-stamped zip archives and reports the archive name on success or null on failure.
 * PrepareBackup and PrepareAnalytics each form a name from their prefix and the current local
 * time, then pass a file list to the static CompressFiles. CompressFiles replaces any existing
 * archive of that name, stores each file without compression, and logs any exception before
 * returning false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using Android.Media;
using Android.OS;
using Android.Provider;
using jalvetra.LocationProvider;
using Xamarin.Forms;
using Environment = System.Environment;

namespace jalvetra {
    public class AnalyticsController {
        const string BACKUP_PREFIX = "backup_";
        const string ANALYTICS_PREFIX = "analytics_";
        /// <summary>
        /// Fixed-width fields from year down to second, so names with one prefix sort by time; two
        /// calls within the same second yield the same name.
        /// </summary>
        const string ARCHIVE_STAMP = "yyyy_MM_dd_HH_mm_ss";


        public static bool CompressFiles(IEnumerable<string> filesToZip, string destinationZipFullPath) {
            try {
                // Opening in Create mode fails on an existing file, so an older archive of this
                // name is deleted first.
                if (File.Exists(destinationZipFullPath))
                    File.Delete(destinationZipFullPath);
                
                using (var zipArchive = ZipFile.Open(destinationZipFullPath, ZipArchiveMode.Create)) {
                    foreach (var fileToZip in filesToZip) {
                        // Entries take only the file name, so two sources with the same name in
                        // different folders become duplicate entries.
                        zipArchive.CreateEntryFromFile(fileToZip, Path.GetFileName(fileToZip),
                            CompressionLevel.NoCompression);
                    }
                }

                // The archive is written when the using block disposes it, so existence is checked
                // only after that.
                return File.Exists(destinationZipFullPath);
            }
            catch (Exception ex) {
                Logger.error("BackupController", "PrepareBackup failed", ex);
                return false;
            }            
              
        }
        public string PrepareBackup() {
            // The name is relative, so it resolves against the process's current directory.
            string zipArchive = BACKUP_PREFIX + DateTime.Now.ToString(ARCHIVE_STAMP) + ".zip";

            var filesToZip = new List<string>();
            var compressResult = CompressFiles(filesToZip, zipArchive);

            return compressResult ? zipArchive : null;
        }

        public string PrepareAnalytics() {
            string zipArchive = ANALYTICS_PREFIX + DateTime.Now.ToString(ARCHIVE_STAMP) + ".zip";

            var filesToZip = new List<string>();
            var compressResult = CompressFiles(filesToZip, zipArchive);

            return compressResult ? zipArchive : null;
        }
    }
}
