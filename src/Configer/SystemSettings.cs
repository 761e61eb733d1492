/*
 * Loads a ReaderSettings object from a JSON text file and writes one back out. JsonUtils handles
 * the existence check, serialization and writing, and FastJsonUtils parses the text.
 */
using CCWin.SkinClass;
using CCWin.SkinControl;
using CaardIssue.Util;
using System;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using MI610ThirdEdition.Util;

namespace MI610ThirdEdition.Configer
{
    class SystemSettings
    {
        /// <summary>
        /// import system settings
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>settings</returns>
        public static ReaderSettings ImportSettings(String path)
        {
            try
            {
                // A missing file raises an exception carrying the localized not-found message
                // rather than returning null.
                if (!JsonUtils.IsExists(path))
                {
                    throw new Exception(MulitLanguages.MESSAGE_FILE_NOT_FOUND);
                }

                // The reader uses the system default code page, so the file's encoding must match
                // it; the using block closes the file before the result is returned.
                using (System.IO.StreamReader sr = new StreamReader(path, System.Text.Encoding.Default))
                {
                    String content = sr.ReadToEnd();
                    ReaderSettings settings = FastJsonUtils<ReaderSettings>.JsonToDoMain(content);

                    return settings;
                }
            }
            catch (Exception e)
            {
                // Every failure, including the not-found case, propagates to the caller.
                throw e;
            }
        }

        /// <summary>
        /// export system settings
        /// </summary>
        /// <param name="settings">settings</param>
        /// <param name="path">path</param>
        public static void ExportSettings(ReaderSettings settings, String path)
        {
            // Nothing is caught here, so serialization or write errors from JsonUtils reach the
            // caller.
            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(settings), path);
        }
    }
}
