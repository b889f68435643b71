// Stand-in for the TaldaLor.ETS library, which is not available: only the members this code calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using TaldaLor.ETS.Project.Import.Exceptions;
using TaldaLor.ETS.Project.Import.Model;

namespace TaldaLor.ETS.Project.Import
{
    /// <summary>ETS file and password named by the installer's configuration file.</summary>
    public class ImportConfig
    {
        public string File { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Reads an ETS project: a .knxproj (zip of XML; the project part may sit in an encrypted inner zip) or an ETS3
    /// .esf text export (group addresses only).
    /// </summary>
    public static class Importer
    {
        private const string NotValidMessage = "The selected file is not a valid .esf file";

        public static bool IsPasswordProtected(string filePath)
        {
            if (!IsZip(filePath))
                return false;
            using var outer = new ZipFile(filePath);
            ZipEntry innerEntry = FindInnerProjectZip(outer);
            if (innerEntry == null)
                return false;
            using var innerStream = new MemoryStream();
            using (Stream s = outer.GetInputStream(innerEntry))
                s.CopyTo(innerStream);
            innerStream.Position = 0;
            using var inner = new ZipFile(innerStream);
            return inner.Cast<ZipEntry>().Any(e => e.IsCrypted);
        }

        public static string GetProjectGuid(string filePath, string password)
        {
            return Import(filePath, password).ProjectInformation.Guid;
        }

        public static EtsProjectData Import(string filePath, string password)
        {
            if (!File.Exists(filePath))
                throw new EtsImportException("File not found: " + filePath);
            return IsZip(filePath) ? KnxProjReader.Read(filePath, password) : ReadEsf(filePath);
        }

        private static bool IsZip(string filePath)
        {
            using var fs = File.OpenRead(filePath);
            var head = new byte[4];
            return fs.Read(head, 0, 4) == 4 && head[0] == 'P' && head[1] == 'K' && head[2] == 3 && head[3] == 4;
        }

        internal static ZipEntry FindInnerProjectZip(ZipFile outer)
        {
            return outer.Cast<ZipEntry>().FirstOrDefault(e => Regex.IsMatch(e.Name, @"^P-[0-9A-Fa-f]+\.zip$"));
        }

        internal static string NotValid(string detail) => NotValidMessage + ": " + detail;

        /// <summary>
        /// ETS3 export: first line the project name, then one line per group address:
        /// "Main.Middle.1/2/3 TAB name TAB EIS type (size) TAB priority".
        /// </summary>
        private static EtsProjectData ReadEsf(string filePath)
        {
            string[] lines = File.ReadAllLines(filePath, Encoding.Latin1);
            var entry = new Regex(@"^(?<main>.*)\.(?<middle>.*)\.(?<a>\d+)/(?<b>\d+)/(?<c>\d+)$");
            if (lines.Length < 2 || !lines.Skip(1).Any(l => entry.IsMatch(l.Split('\t')[0])))
                throw new EtsImportException(NotValid(Path.GetFileName(filePath)));

            var data = new EtsProjectData();
            data.ProjectInformation.Name = lines[0].Trim();
            data.ProjectInformation.Guid = new Guid(MD5.HashData(Encoding.UTF8.GetBytes("esf:" + data.ProjectInformation.Name))).ToString();
            data.ProjectInformation.GroupAddressStyle = EGroupAddressStyle.ThreeLevel;

            foreach (string line in lines.Skip(1))
            {
                string[] fields = line.Split('\t');
                Match m = entry.Match(fields[0]);
                if (!m.Success)
                    continue;
                int main = int.Parse(m.Groups["a"].Value), middle = int.Parse(m.Groups["b"].Value), sub = int.Parse(m.Groups["c"].Value);
                EtsGroupRange mainRange = GetRange(data.GroupRanges, m.Groups["main"].Value, main << 11, (main << 11) | 0x7FF);
                EtsGroupRange middleRange = GetRange(mainRange.GroupRanges, m.Groups["middle"].Value, (main << 11) | (middle << 8), (main << 11) | (middle << 8) | 0xFF);
                int address = (main << 11) | (middle << 8) | sub;
                middleRange.GroupAddresses.Add(new EtsGroupAddress
                {
                    Id = "GA-" + address,
                    Address = address.ToString(),
                    Name = fields.Length > 1 ? fields[1] : string.Empty,
                    Length = fields.Length > 2 ? SizeInBits(fields[2]) ?? 1 : 1
                });
            }
            return data;
        }

        private static EtsGroupRange GetRange(IList<EtsGroupRange> ranges, string name, int start, int end)
        {
            EtsGroupRange range = ranges.FirstOrDefault(r => r.RangeStart == start && r.RangeEnd == end);
            if (range == null)
            {
                range = new EtsGroupRange { Id = "GR-" + start + "-" + end, Name = name, RangeStart = start, RangeEnd = end };
                ranges.Add(range);
            }
            return range;
        }

        /// <summary>Size in bits from texts like "1 Bit", "4 Bit", "1 Byte", "(14 Bytes)".</summary>
        internal static int? SizeInBits(string text)
        {
            Match m = Regex.Match(text ?? string.Empty, @"(\d+)\s*(Bit|Byte)", RegexOptions.IgnoreCase);
            if (!m.Success)
                return null;
            int n = int.Parse(m.Groups[1].Value);
            return m.Groups[2].Value.StartsWith("Byte", StringComparison.OrdinalIgnoreCase) ? n * 8 : n;
        }
    }
}
