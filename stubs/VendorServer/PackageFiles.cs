// Stand-in for the vendor's download and web server, which cannot be reached here. It serves packages built from text sources on 127.0.0.1, answers the public-IP request and accepts Exchange (EWS) send-mail requests.

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;

namespace VendorServer
{
    /// <summary>
    /// File server over the packages folder: files are sent as they are, a folder asked for as
    /// <c>name.zip</c> is zipped on the fly, and a folder itself is answered with a listing.
    /// </summary>
    internal class PackageFiles
    {
        private readonly string m_strRoot;

        /// <summary>Serves the files below <paramref name="strRoot"/>.</summary>
        public PackageFiles(string strRoot)
        {
            m_strRoot = strRoot;
        }

        /// <summary>Answers a GET for the (still URL-encoded) <paramref name="strUrlPath"/>.</summary>
        public void Handle(string strUrlPath, HttpListenerResponse response)
        {
            string strLocal = ToLocalPath(strUrlPath);
            if (strLocal == null)
            {
                Server.WriteText(response, 404, "Not found");
                return;
            }

            if (File.Exists(strLocal))
            {
                SendFile(strLocal, response);
            }
            else if (strLocal.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)
                && Directory.Exists(strLocal.Substring(0, strLocal.Length - 4)))
            {
                SendZippedFolder(strLocal.Substring(0, strLocal.Length - 4), response);
            }
            else if (Directory.Exists(strLocal))
            {
                Server.WriteText(response, 200, ListFolder(strLocal));
            }
            else
            {
                Server.WriteText(response, 404, "Not found");
            }
        }

        /// <summary>Maps a URL path to a path under the root, or null when it tries to leave the root.</summary>
        private string ToLocalPath(string strUrlPath)
        {
            string strDecoded = Uri.UnescapeDataString(strUrlPath);
            string[] segments = strDecoded.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strSegment in segments)
            {
                if (strSegment == "." || strSegment == ".." || strSegment.IndexOf('\\') >= 0 || strSegment.IndexOf(':') >= 0)
                {
                    return null;
                }
            }
            return segments.Length == 0 ? m_strRoot : Path.Combine(m_strRoot, Path.Combine(segments));
        }

        /// <summary>Streams a file as <c>application/octet-stream</c>.</summary>
        private static void SendFile(string strFile, HttpListenerResponse response)
        {
            using (FileStream input = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                response.StatusCode = 200;
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = input.Length;
                input.CopyTo(response.OutputStream);
            }
        }

        /// <summary>Zips the folder, with the folder itself as the top entry, into a temporary file and streams it.</summary>
        private static void SendZippedFolder(string strFolder, HttpListenerResponse response)
        {
            string strZip = Path.Combine(Path.GetTempPath(), "vendorserver-" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                CreateZip(strFolder, strZip);
                SendFile(strZip, response);
            }
            finally
            {
                File.Delete(strZip);
            }
        }

        /// <summary>
        /// Writes every file of <paramref name="strFolder"/> into <paramref name="strZip"/> under
        /// <c>folderName/...</c> with forward slashes; as with ZipFile.CreateFromDirectory, only empty
        /// folders get an entry of their own.
        /// </summary>
        private static void CreateZip(string strFolder, string strZip)
        {
            DirectoryInfo baseDir = new DirectoryInfo(strFolder);
            string strBase = baseDir.FullName.TrimEnd(Path.DirectorySeparatorChar);
            using (ZipArchive archive = ZipFile.Open(strZip, ZipArchiveMode.Create))
            {
                if (!baseDir.EnumerateFileSystemInfos().Any())
                {
                    archive.CreateEntry(baseDir.Name + "/");
                }
                foreach (FileSystemInfo item in baseDir.EnumerateFileSystemInfos("*", SearchOption.AllDirectories)
                    .OrderBy(i => i.FullName, StringComparer.Ordinal))
                {
                    string strEntry = baseDir.Name + "/" + item.FullName.Substring(strBase.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                    DirectoryInfo dir = item as DirectoryInfo;
                    if (dir != null)
                    {
                        if (!dir.EnumerateFileSystemInfos().Any())
                        {
                            archive.CreateEntry(strEntry + "/");
                        }
                    }
                    else
                    {
                        archive.CreateEntryFromFile(item.FullName, strEntry, CompressionLevel.Fastest);
                    }
                }
            }
        }

        /// <summary>Lists a folder's entries one per line, sorted ordinal, sub-folders ending in <c>/</c>.</summary>
        private static string ListFolder(string strFolder)
        {
            List<string> entries = new List<string>();
            foreach (string strDir in Directory.GetDirectories(strFolder))
            {
                entries.Add(Path.GetFileName(strDir) + "/");
            }
            foreach (string strFile in Directory.GetFiles(strFolder))
            {
                entries.Add(Path.GetFileName(strFile));
            }
            entries.Sort(StringComparer.Ordinal);
            StringBuilder text = new StringBuilder();
            foreach (string strEntry in entries)
            {
                text.Append(strEntry).Append('\n');
            }
            return text.ToString();
        }
    }
}
