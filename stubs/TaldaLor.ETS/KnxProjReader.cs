// Stand-in for the TaldaLor.ETS library, which is not available: only the members this code calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using TaldaLor.ETS.Project.Import.Exceptions;
using TaldaLor.ETS.Project.Import.Model;

namespace TaldaLor.ETS.Project.Import
{
    /// <summary>
    /// Reads a .knxproj: P-xxxx/project.xml (name, guid, address style) and P-xxxx/0.xml (topology, group addresses,
    /// building structure), taken from the folder or from the (possibly encrypted) P-xxxx.zip; the manufacturer
    /// folders (M-xxxx) give product names and the communication objects of the application programs.
    /// XML namespaces differ per ETS version, so elements are matched by local name.
    /// </summary>
    internal sealed class KnxProjReader
    {
        private readonly Dictionary<string, XDocument> _files = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, EtsGroupAddress> _groupAddresses = new(StringComparer.Ordinal);
        private readonly Dictionary<string, XElement> _byId = new(StringComparer.Ordinal);

        internal static EtsProjectData Read(string filePath, string password)
        {
            var reader = new KnxProjReader();
            reader.Load(filePath, password);
            return reader.Build();
        }

        private void Load(string filePath, string password)
        {
            using var outer = new ZipFile(filePath);
            foreach (ZipEntry e in outer)
            {
                if (e.IsFile && e.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    _files[e.Name] = LoadXml(outer, e);
            }
            ZipEntry innerEntry = Importer.FindInnerProjectZip(outer);
            if (innerEntry == null)
                return;
            var buffer = new MemoryStream();
            using (Stream s = outer.GetInputStream(innerEntry))
                s.CopyTo(buffer);
            buffer.Position = 0;
            using var inner = new ZipFile(buffer);
            string folder = Path.GetFileNameWithoutExtension(innerEntry.Name) + "/";
            bool crypted = inner.Cast<ZipEntry>().Any(e => e.IsCrypted);
            if (crypted)
            {
                if (string.IsNullOrEmpty(password))
                    throw new InvalidPasswordException();
                inner.Password = password;
            }
            foreach (ZipEntry e in inner)
            {
                if (!e.IsFile || !e.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    continue;
                try
                {
                    _files[folder + e.Name] = LoadXml(inner, e);
                }
                catch (Exception ex) when (crypted && ex is ZipException or System.Xml.XmlException or InvalidDataException)
                {
                    // A wrong password gives a wrong key: the entry fails its check or decrypts to no XML.
                    throw new InvalidPasswordWithDetail(Importer.NotValid("the project part could not be decrypted"), ex);
                }
            }
        }

        private static XDocument LoadXml(ZipFile zip, ZipEntry entry)
        {
            using Stream s = zip.GetInputStream(entry);
            return XDocument.Load(s);
        }

        private EtsProjectData Build()
        {
            string projectFile = _files.Keys.FirstOrDefault(k => k.EndsWith("/project.xml", StringComparison.OrdinalIgnoreCase) && k.StartsWith("P-", StringComparison.OrdinalIgnoreCase));
            string installationFile = _files.Keys.FirstOrDefault(k => k.EndsWith("/0.xml", StringComparison.OrdinalIgnoreCase) && k.StartsWith("P-", StringComparison.OrdinalIgnoreCase));
            if (projectFile == null || installationFile == null)
                throw new UnsupportedVersionException(Importer.NotValid("no ETS4/5/6 project part (P-xxxx/project.xml, 0.xml) found"));

            var data = new EtsProjectData();
            XElement projectElement = Elements(_files[projectFile].Root, "Project").FirstOrDefault();
            XElement info = Descendants(_files[projectFile].Root, "ProjectInformation").FirstOrDefault();
            data.ProjectInformation.Name = Attr(info, "Name");
            data.ProjectInformation.Guid = Attr(info, "Guid") ?? Attr(projectElement, "Id");
            data.ProjectInformation.GroupAddressStyle = Attr(info, "GroupAddressStyle") switch
            {
                "TwoLevel" => EGroupAddressStyle.TwoLevel,
                "Free" => EGroupAddressStyle.Free,
                _ => EGroupAddressStyle.ThreeLevel
            };

            XElement installation = Descendants(_files[installationFile].Root, "Installation").FirstOrDefault()
                                    ?? throw new EtsImportException("The project has no installation.");

            XElement gaRoot = Elements(installation, "GroupAddresses").FirstOrDefault();
            XElement rangesRoot = gaRoot == null ? null : Elements(gaRoot, "GroupRanges").FirstOrDefault();
            if (rangesRoot != null)
                data.GroupRanges = Elements(rangesRoot, "GroupRange").Select(ReadRange).ToList();

            IndexManufacturerData();
            XElement topology = Elements(installation, "Topology").FirstOrDefault();
            if (topology != null)
                data.Topology.Areas = Elements(topology, "Area").Select(ReadArea).ToList();

            XElement locations = Elements(installation, "Locations").FirstOrDefault() ?? Elements(installation, "Buildings").FirstOrDefault();
            // The project itself is the building its users see: the parts of each ETS building (its floors) come first.
            if (locations != null)
                data.Buildings = Spaces(locations).SelectMany(e => Attr(e, "Type") == Typen.Building ? Spaces(e) : new[] { e }).Select(ReadBuildingPart).ToList();
            return data;
        }

        private EtsGroupRange ReadRange(XElement e)
        {
            var range = new EtsGroupRange
            {
                Id = Attr(e, "Id"),
                Name = Attr(e, "Name"),
                RangeStart = Int(Attr(e, "RangeStart")),
                RangeEnd = Int(Attr(e, "RangeEnd")),
                GroupRanges = Elements(e, "GroupRange").Select(ReadRange).ToList()
            };
            foreach (XElement g in Elements(e, "GroupAddress"))
            {
                string dpt = FirstDpt(Attr(g, "DatapointType"));
                var ga = new EtsGroupAddress
                {
                    Id = Attr(g, "Id"),
                    Address = Attr(g, "Address"),
                    Name = Attr(g, "Name"),
                    Description = Attr(g, "Description"),
                    DatapointType = dpt == null ? null : new EtsDatapointType { Number = dpt },
                    Length = DptSize(dpt) ?? 0
                };
                range.GroupAddresses.Add(ga);
                _groupAddresses[ga.Id] = ga;
                _groupAddresses[ShortId(ga.Id)] = ga;
            }
            return range;
        }

        private EtsArea ReadArea(XElement e)
        {
            int areaAddress = Int(Attr(e, "Address"));
            return new EtsArea
            {
                Id = Attr(e, "Id"),
                Name = Attr(e, "Name"),
                Description = Attr(e, "Description"),
                Address = areaAddress,
                Lines = Elements(e, "Line").Select(l => ReadLine(l, areaAddress)).ToList()
            };
        }

        private EtsLine ReadLine(XElement e, int areaAddress)
        {
            int lineAddress = Int(Attr(e, "Address"));
            return new EtsLine
            {
                Id = Attr(e, "Id"),
                Name = Attr(e, "Name"),
                Comment = Attr(e, "Comment"),
                Description = Attr(e, "Description"),
                Address = lineAddress,
                // ETS6 puts the devices into segments of the line.
                Devices = Descendants(e, "DeviceInstance").Select(d => ReadDevice(d, areaAddress, lineAddress)).ToList()
            };
        }

        private EtsDevice ReadDevice(XElement e, int areaAddress, int lineAddress)
        {
            string productRef = Attr(e, "ProductRefId");
            _byId.TryGetValue(productRef ?? string.Empty, out XElement product);
            XElement application = FindApplication(Attr(e, "Hardware2ProgramRefId"));
            string address = Attr(e, "Address");
            var device = new EtsDevice
            {
                Id = Attr(e, "Id"),
                ProductRefId = productRef,
                Name = Attr(e, "Name") is { Length: > 0 } name ? name : Attr(product, "Text"),
                DeviceType = Attr(application, "Name"),
                Description = Attr(e, "Description"),
                Comment = Attr(e, "Comment"),
                PhysicalAddress = address == null ? null : new EtsPhysicalAddress { Area = areaAddress, Line = lineAddress, DeviceAddress = Int(address) }
            };
            string applicationId = Attr(application, "Id");
            foreach (XElement instance in Descendants(e, "ComObjectInstanceRef"))
                device.Datapoints.Add(ReadDatapoint(instance, applicationId));
            return device;
        }

        private EtsDatapoint ReadDatapoint(XElement instance, string applicationId)
        {
            string refId = Attr(instance, "RefId");
            string fullRefId = applicationId != null && refId != null && !refId.StartsWith("M-", StringComparison.Ordinal) ? applicationId + "_" + refId : refId;
            _byId.TryGetValue(fullRefId ?? string.Empty, out XElement comObjectRef);
            XElement comObject = null;
            if (comObjectRef != null)
                _byId.TryGetValue(Attr(comObjectRef, "RefId") ?? string.Empty, out comObject);
            // The instance overrides the reference, which overrides the object of the application program.
            string Value(string name) => Attr(instance, name) ?? Attr(comObjectRef, name) ?? Attr(comObject, name);
            bool Flag(string name) => string.Equals(Value(name), "Enabled", StringComparison.OrdinalIgnoreCase);

            string dpt = FirstDpt(Value("DatapointType"));
            var datapoint = new EtsDatapoint
            {
                Id = Attr(instance, "Id") ?? refId,
                Number = Attr(comObject, "Number") ?? NumberFromRef(refId),
                Name = Value("Text") ?? Value("Name"),
                Description = Attr(instance, "Description"),
                FunctionDescription = Value("FunctionText"),
                DatapointType = dpt == null ? null : new EtsDatapointType { Number = dpt },
                CommunicationFlag = Flag("CommunicationFlag"),
                ReadFlag = Flag("ReadFlag"),
                WriteFlag = Flag("WriteFlag"),
                TransmitFlag = Flag("TransmitFlag"),
                UpdateFlag = Flag("UpdateFlag"),
                ReadOnInitFlag = Flag("ReadOnInitFlag"),
                ChannelId = Attr(instance, "ChannelId")
            };
            IEnumerable<string> links = (Attr(instance, "Links") ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Concat(Descendants(instance, "Send").Concat(Descendants(instance, "Receive")).Select(c => Attr(c, "GroupAddressRefId")).Where(id => id != null));
            foreach (string link in links.Distinct())
            {
                if (_groupAddresses.TryGetValue(link, out EtsGroupAddress ga) || _groupAddresses.TryGetValue(ShortId(link), out ga))
                    datapoint.GroupAddresses.Add(ga);
            }
            datapoint.AddressLength = Importer.SizeInBits(Value("ObjectSize")) ?? DptSize(dpt) ?? datapoint.GroupAddresses.Select(g => g.Length).FirstOrDefault(l => l > 0);
            // Group addresses without a type of their own take the size of the objects linked to them.
            foreach (EtsGroupAddress ga in datapoint.GroupAddresses.Where(g => g.Length == 0))
                ga.Length = datapoint.AddressLength;
            return datapoint;
        }

        private EtsBuildingPart ReadBuildingPart(XElement e)
        {
            return new EtsBuildingPart
            {
                Id = Attr(e, "Id"),
                Name = Attr(e, "Name"),
                // Named as its Typen member ("Typen.Floor", "Typen.Room"), the text the parts' readers take.
                Type = nameof(Typen) + "." + Attr(e, "Type"),
                Comment = Attr(e, "Comment"),
                Description = Attr(e, "Description"),
                DeviceInstances = Elements(e, "DeviceInstanceRef").Select(d => new EtsDeviceInstanceRef { Id = Attr(d, "RefId") }).ToList(),
                Functions = Elements(e, "Function").Select(ReadFunction).ToList(),
                BuildingParts = Spaces(e).Select(ReadBuildingPart).ToList()
            };
        }

        private EtsFunction ReadFunction(XElement e)
        {
            var function = new EtsFunction
            {
                Id = Attr(e, "Id"),
                Name = Attr(e, "Name"),
                Type = Attr(e, "Type"),
                Comment = Attr(e, "Comment"),
                Description = Attr(e, "Description"),
                DefaulGroupRange = Attr(e, "DefaultGroupRange")
            };
            foreach (XElement r in Elements(e, "GroupAddressRef"))
            {
                string id = Attr(r, "RefId") ?? string.Empty;
                if (_groupAddresses.TryGetValue(id, out EtsGroupAddress ga) || _groupAddresses.TryGetValue(ShortId(id), out ga))
                    function.GroupAddresses.Add(ga);
            }
            return function;
        }

        /// <summary>Indexes products, hardware-to-program links, application programs and their objects by id.</summary>
        private void IndexManufacturerData()
        {
            foreach (var file in _files.Where(f => f.Key.StartsWith("M-", StringComparison.OrdinalIgnoreCase)))
            {
                foreach (XElement e in file.Value.Descendants())
                {
                    if (e.Name.LocalName is "Product" or "Hardware2Program" or "ApplicationProgram" or "ComObject" or "ComObjectRef")
                    {
                        string id = Attr(e, "Id");
                        if (id != null)
                            _byId[id] = e;
                    }
                }
            }
        }

        private XElement FindApplication(string hardware2ProgramId)
        {
            if (hardware2ProgramId == null || !_byId.TryGetValue(hardware2ProgramId, out XElement h2p))
                return null;
            string appId = Attr(Elements(h2p, "ApplicationProgramRef").FirstOrDefault(), "RefId");
            return appId != null && _byId.TryGetValue(appId, out XElement app) ? app : null;
        }

        private static string NumberFromRef(string refId)
        {
            // "O-12_R-3": the object number is the part after "O-".
            int i = refId?.IndexOf("O-", StringComparison.Ordinal) ?? -1;
            if (i < 0)
                return "0";
            string rest = refId.Substring(i + 2);
            int end = rest.IndexOf('_');
            return end < 0 ? rest : rest.Substring(0, end);
        }

        private static string FirstDpt(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value.Split(' ', StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>Size in bits of a datapoint type ("DPT-9", "DPST-9-1") by its main number.</summary>
        internal static int? DptSize(string dpt)
        {
            if (dpt == null)
                return null;
            string[] parts = dpt.Split('-');
            if (parts.Length < 2 || !int.TryParse(parts[1], out int main))
                return null;
            return main switch
            {
                1 => 1, 2 => 2, 3 => 4,
                4 or 5 or 6 or 17 or 18 or 20 or 238 => 8,
                7 or 8 or 9 or 22 or 237 => 16,
                10 or 11 or 232 => 24,
                12 or 13 or 14 or 15 => 32,
                16 => 112,
                19 or 29 => 64,
                235 or 242 or 251 => 48,
                _ => null
            };
        }

        private static string ShortId(string id)
        {
            int i = id.LastIndexOf('_');
            return i < 0 ? id : id.Substring(i + 1);
        }

        private static IEnumerable<XElement> Elements(XElement e, string localName) =>
            e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(c => c.Name.LocalName == localName);

        private static IEnumerable<XElement> Spaces(XElement e) => e.Elements().Where(c => c.Name.LocalName is "Space" or "BuildingPart");

        private static IEnumerable<XElement> Descendants(XElement e, string localName) =>
            e == null ? Enumerable.Empty<XElement>() : e.Descendants().Where(c => c.Name.LocalName == localName);

        private static string Attr(XElement e, string name) => e?.Attribute(name)?.Value;

        private static int Int(string value) => int.TryParse(value, out int i) ? i : 0;

        /// <summary>Wrong password: named with the text the callers look for before they retry with the ETS6 hash.</summary>
        private sealed class InvalidPasswordWithDetail : InvalidPasswordException
        {
            private readonly string _message;
            public InvalidPasswordWithDetail(string message, Exception inner) { _message = message; }
            public override string Message => _message;
        }
    }
}
