/*
 * Small helpers: the JSON options of the wire and of the config files, and the shell conversion.
 */
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Legend.Game
{
    public static class Tools
    {
        public static readonly JsonSerializerOptions mJsonOptions = new JsonSerializerOptions() { IncludeFields = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>
        /// The server keeps shells in hundredths; 12345 shows as 123.45.
        /// </summary>
        public static double ServerShellToClientShell(long shell)
        {
            return shell / 100.0;
        }
    }
}
