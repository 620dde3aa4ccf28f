using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // Files and folders: delimited import files read into records, folders made, the drive's free space checked.
    public static class FileUtilities
    {
        const long LowDriveSpaceBytes = 1L << 30;

        public static void CreateDirectory(string path)
        {
            if (!string.IsNullOrWhiteSpace(path)) Directory.CreateDirectory(path);
        }

        // Warns when the drive the program runs from has less than 1 GB free; returns whether it is low.
        public static bool CheckLowAvailableDriveSpace()
        {
            try
            {
                var drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
                if (drive.AvailableFreeSpace >= LowDriveSpaceBytes) return false;
                MessageBox.Show($"Drive {drive.Name} has only {drive.AvailableFreeSpace / (1024 * 1024)} MB free.", "Low disk space", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The file a person picks to import, or an empty string.
        public static string GetFileName(ILoggingService log, ExCoreInfo info)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = "Text and CSV files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*", CheckFileExists = true })
                    return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
                return string.Empty;
            }
        }

        // The rows of a delimited file with a header line, matched to T's properties by name, case and spaces aside;
        // rows that do not convert are left out, and their lines added to badRecords.
        public static List<T> ParseFile<T>(string fileName, ILoggingService log, ExCoreInfo info, string delimiter = ",", List<string> badRecords = null)
        {
            try
            {
                var config = new CsvConfiguration(CultureInfo.InvariantCulture)
                {
                    Delimiter = string.IsNullOrEmpty(delimiter) ? "," : delimiter,
                    HeaderValidated = null,
                    MissingFieldFound = null,
                    BadDataFound = null,
                    TrimOptions = TrimOptions.Trim,
                    PrepareHeaderForMatch = a => new string(a.Header.Where(c => !char.IsWhiteSpace(c) && c != '_').ToArray()).ToLowerInvariant(),
                    // A row with a value that does not convert is set aside, and named in the log, rather than losing the file.
                    ReadingExceptionOccurred = a =>
                    {
                        log?.LogWarning("The row " + a.Exception.Context?.Parser?.Row + " of " + fileName + " was set aside: " + a.Exception.Message, info?.LoggingLevel);
                        badRecords?.Add(a.Exception.Context?.Parser?.RawRecord?.TrimEnd());
                        return false;
                    }
                };
                using (var reader = new StreamReader(fileName))
                using (var csv = new CsvReader(reader, config))
                    return csv.GetRecords<T>().ToList();
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, true, "The file " + fileName + " could not be read: " + ex.Message);
                return new List<T>();
            }
        }
    }
}
