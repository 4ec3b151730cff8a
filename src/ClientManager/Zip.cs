using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace ClientManager
{
    /// <summary>
    /// Zip archives of the backup and restore (Form_Backup, cm_data_backup), over SharpZipLib.
    /// ZipFolder stores each file under the folder's own name ("cm/customer_management.zip",
    /// "data/clientmanager/basedati.mdb"), so UnZip into a folder brings the zipped folder back
    /// inside it. A file that cannot be opened is left out of the archive and listed by
    /// getFilenozip, for the caller to copy on its own.
    /// </summary>
    public class Zip
    {
        private List<string> filenozip = new List<string>();

        public void ZipFolder(string zipFile, string folder)
        {
            zipFile = Path.GetFullPath(Percorso(zipFile));
            folder = Path.GetFullPath(Percorso(folder)).TrimEnd(Path.DirectorySeparatorChar);
            filenozip = new List<string>();
            Directory.CreateDirectory(Path.GetDirectoryName(zipFile));

            // Entry names start at the parent folder, so they begin with the folder's own name.
            int inizio = Path.GetDirectoryName(folder).TrimEnd(Path.DirectorySeparatorChar).Length + 1;
            byte[] buffer = new byte[4096];
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(zipFile)))
            {
                foreach (string dir in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories))
                {
                    zos.PutNextEntry(new ZipEntry(ZipEntry.CleanName(dir.Substring(inizio)) + "/"));
                    zos.CloseEntry();
                }
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    if (file == zipFile)
                        continue;
                    FileStream fs;
                    try
                    {
                        fs = File.OpenRead(file);
                    }
                    catch (IOException)
                    {
                        filenozip.Add(file);
                        continue;
                    }
                    using (fs)
                    {
                        ZipEntry entry = new ZipEntry(ZipEntry.CleanName(file.Substring(inizio)));
                        entry.DateTime = File.GetLastWriteTime(file);
                        zos.PutNextEntry(entry);
                        StreamUtils.Copy(fs, zos, buffer);
                        zos.CloseEntry();
                    }
                }
            }
        }

        /// <summary>
        /// The files the last ZipFolder could not open.
        /// </summary>
        public List<string> getFilenozip()
        {
            return filenozip;
        }

        /// <summary>
        /// Extracts every entry of zipFile into folder, replacing files that are already there.
        /// </summary>
        public void UnZip(string zipFile, string folder)
        {
            FastZip fz = new FastZip();
            fz.CreateEmptyDirectories = true;
            fz.ExtractZip(Percorso(zipFile), Percorso(folder), null);
        }

        /// <summary>
        /// The callers build paths with "\"; where that is not the separator it becomes the
        /// separator (on Windows the path is left as it is).
        /// </summary>
        private static string Percorso(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
