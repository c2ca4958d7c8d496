using System;
using System.IO;

namespace PDF3DAuto
{
    public class Backup
    {
        /// <summary>
        /// Copies fileName to fileName + ext + "1", after moving the older backups one generation
        /// up (…1 to …2 and so on), so that at most generations backups exist and …1 holds the
        /// content from before this call. Returns false when a copy cannot be made.
        /// </summary>
        public static bool BackupFile(string fileName, int generations, string ext)
        {
            try
            {
                for (int gen = generations - 1; gen >= 1; gen--)
                {
                    string older = fileName + ext + gen.ToString();
                    if (File.Exists(older))
                    {
                        File.Copy(older, fileName + ext + (gen + 1).ToString(), true);
                    }
                }
                File.Copy(fileName, fileName + ext + "1", true);
                return true;
            }
            catch (Exception error)
            {
                System.Console.WriteLine(error.Message);
                return false;
            }
        }
    }
}
