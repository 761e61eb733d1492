using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// JSON file helpers.
    /// </summary>
    class JsonUtils
    {
        public static bool IsExists(string path)
        {
            return File.Exists(path);
        }

        public static string DoMainToJson(object domain)
        {
            return JsonConvert.SerializeObject(domain, Formatting.Indented);
        }

        /// <summary>
        /// Writes the text as UTF-8, replacing the file.
        /// </summary>
        public static void WriteJsonFile(string json, string path)
        {
            File.WriteAllText(path, json, Encoding.UTF8);
        }
    }
}
