// Reads the FTP settings file (ftp.config, JSON) from a folder the caller names.
using System;
using System.IO;
using Newtonsoft.Json;

namespace RT_FTP
{
    /// <summary>
    /// Reads ftp.config as JSON into FtpConfig from the folder set by SetConfigDirectory, by
    /// default the application's base folder. The result always carries a message. The config is
    /// null when the file is missing or could not be read.
    /// </summary>
    public class FtpConfig
    {
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string FolderPathRtService { get; set; }
        public string FolderPathRTServiceController { get; set; }
    }

    public class FtpConfigLoadResult
    {
        public FtpConfig ftpConfig { get; set; }
        public string Message { get; set; }
    }

    public static class FtpConfigService
    {
        public const string FileName = "ftp.config";
        /// <summary>
        /// Shared by every caller in the process. SetConfigDirectory changes where every later load
        /// looks.
        /// </summary>
        static string _directory = AppDomain.CurrentDomain.BaseDirectory;

        public static void SetConfigDirectory(string directory) => _directory = directory;

        public static FtpConfigLoadResult LoadWithLogging()
        {
            // A null folder makes the path just the file name, resolved against the current
            // directory.
            var path = Path.Combine(_directory ?? "", FileName);
            try
            {
                if (!File.Exists(path)) return new FtpConfigLoadResult { Message = "Not found: " + path };
                // The JSON text "null" or an empty file deserialise to null, so a loaded message
                // can still come with a null config.
                return new FtpConfigLoadResult { ftpConfig = JsonConvert.DeserializeObject<FtpConfig>(File.ReadAllText(path)), Message = "Loaded " + path };
            }
            catch (Exception ex) when (ex is IOException || ex is JsonException || ex is UnauthorizedAccessException)
            {
                return new FtpConfigLoadResult { Message = ex.Message };
            }
        }
    }
}
