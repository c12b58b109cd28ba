using System;
using System.IO;
using System.Security.Cryptography;
using TeamMateVSTO.Forms.Scheduler;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// A hash of the file's content (its MD5's first four bytes), so a changed file gives
        /// another value.
        /// </summary>
        public static int GetIntHashCodeFile(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                return BitConverter.ToInt32(md5.ComputeHash(stream), 0);
            }
        }

        /// <summary>
        /// The content hash of every file of the folder, and of its subfolders when asked, by path.
        /// </summary>
        public static SerializableDictionary<string, int> GetHashFiles(string folder, bool includeSubfolders)
        {
            var hashes = new SerializableDictionary<string, int>();
            foreach (string file in Directory.GetFiles(folder, "*", includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                hashes.Add(file, GetIntHashCodeFile(file));
            return hashes;
        }

        /// <summary>
        /// True when a file can be created in the folder (one is written and deleted again).
        /// </summary>
        public static bool IsDirectoryWritable(string path)
        {
            string probe = Path.Combine(path, Path.GetRandomFileName());
            try
            {
                using (File.Create(probe, 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
