/*
 * Describes, for the migration attributed to the GalnotoEntities context, the shape of nine
 * device, event, site and user tables. Each method takes an EntityTypeBuilder and declares one
 * table's columns, primary key, indexes and table name, and one also seeds rows. The methods share
 * no state and change only the builder passed in, so their call order does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210408091533_ToggleIpRouter")]
    public partial class ToggleIpRouter : Migration
    {
        [Serializable]
        private sealed partial class mo
        {
            /// <summary>
            /// Configures device_v_ipaddress. Each address row has an optional gateway device and
            /// an address type, and both are indexed for lookups.
            /// </summary>
            internal void vjz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database supply AddressId on insert, so new
                // entities can leave it at the default 0.
                b.Property<int>("AddressId").ValueGeneratedOnAdd();
                b.Property<string>("Address").HasMaxLength(177);
                b.Property<int>("AdrTypeId");
                // The nullable int makes GwDeviceId an optional column, so an address can exist
                // without a gateway device.
                b.Property<int?>("GwDeviceId");
                b.Property<int>("Port");
                b.Property<int>("AdrTypeId");
                // The key is given by property name in an array, here a single-column primary key
                // on AddressId.
                b.HasKey(new[] { "AddressId" });
                b.HasIndex(new[] { "AdrTypeId" });
                b.HasIndex(new[] { "GwDeviceId" });
                b.ToTable("device_v_ipaddress");
            }

            /// <summary>
            /// Configures device_v_devices. Text columns carry explicit maximum lengths, and DtId
            /// is indexed for lookups by that column.
            /// </summary>
            internal void vka(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").ValueGeneratedOnAdd();
                b.Property<string>("DevLabel").HasMaxLength(177);
                b.Property<string>("DevLocation").HasMaxLength(179);
                b.Property<string>("DevSerial").HasMaxLength(178);
                b.Property<string>("DevUniqueIdentifier").HasMaxLength(179);
                b.Property<int>("DtId");
                b.Property<int>("SiteNodeId");
                b.HasKey(new[] { "DeviceId" });
                b.HasIndex(new[] { "DtId" });
                b.ToTable("device_v_devices");
            }

            /// <summary>
            /// Configures device_event with a 64-bit generated EventId, which allows far more rows
            /// than an int key would.
            /// </summary>
            internal void vkb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>("EventId").ValueGeneratedOnAdd();
                b.Property<int>("BitNumber");
                b.Property<DateTime>("CreatedAt");
                b.Property<byte>("Datatype");
                // IsRequired makes this byte array a non-null column, and HasColumnType sets its
                // store type to json instead of the provider's default type for byte arrays.
                b.Property<byte[]>("EventData").IsRequired().HasColumnType("json");
                b.Property<int>("GrpId");
                b.Property<int>("PanelId");
                b.Property<int>("PluginId");
                b.Property<byte>("PriorityDispl");
                b.Property<int>("Status");
                b.Property<byte>("Test");
                b.Property<byte[]>("TimeStamp").IsRequired().HasColumnType("json");
                b.Property<byte>("Type");
                b.Property<int>("UserId");
                b.HasKey(new[] { "EventId" });
                // Indexing CreatedAt supports filtering and ordering events by time.
                b.HasIndex(new[] { "CreatedAt" });
                b.ToTable("device_event");
            }

            /// <summary>
            /// Configures device_v_groupdevice. GrpDescription is required, so inserting a group
            /// without one fails at the database.
            /// </summary>
            internal void vkc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("GrpId").ValueGeneratedOnAdd();
                // HasColumnType forces SMALLINT, matching the C# short range of -32768 to 32767.
                b.Property<short>("AreaId").HasColumnType("SMALLINT");
                b.Property<int>("DtId");
                b.Property<string>("GrpDescription").IsRequired().HasMaxLength(142);
                b.HasKey(new[] { "GrpId" });
                b.HasIndex(new[] { "DtId" });
                b.ToTable("device_v_groupdevice");
            }

            /// <summary>
            /// Configures device_v_iv, keyed by the generated IvType column and indexed on UnitId.
            /// </summary>
            internal void vkd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IvType").ValueGeneratedOnAdd();
                b.Property<string>("IvAcronym").HasMaxLength(170);
                b.Property<string>("IvDescription").HasMaxLength(170);
                b.Property<int>("UnitId");
                b.HasKey(new[] { "IvType" });
                b.HasIndex(new[] { "UnitId" });
                b.ToTable("device_v_iv");
            }

            /// <summary>
            /// Configures device_v_sitenode. SiteNodeLabel is required, while SiteNodeDescription
            /// may be null.
            /// </summary>
            internal void vke(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("SiteNodeId").ValueGeneratedOnAdd();
                b.Property<string>("SiteNodeDescription").HasMaxLength(181);
                b.Property<int>("SiteNodeGwId");
                b.Property<string>("SiteNodeLabel").IsRequired().HasMaxLength(142);
                b.Property<int>("SitenodeGwId");
                b.HasKey(new[] { "SiteNodeId" });
                b.HasIndex(new[] { "SitenodeGwId" });
                b.HasIndex(new[] { "SiteNodeGwId" });
                b.ToTable("device_v_sitenode");
            }

            /// <summary>
            /// Configures device_v_siteovrule. Most value columns are nullable SMALLINT, and the
            /// rule is indexed by SiteovGwId.
            /// </summary>
            internal void vkf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("SiteovId");
                b.Property<int?>("DevId");
                b.Property<int?>("DtId");
                b.Property<int>("GridGwId");
                // A TimeSpan property stores a duration or time of day, not a full date.
                b.Property<TimeSpan>("Pdate");
                b.Property<short?>("SitenodeGwId").HasColumnType("SMALLINT");
                b.Property<short?>("SiteovCmt").HasColumnType("SMALLINT");
                b.Property<short?>("SiteovEndVal").HasColumnType("SMALLINT");
                b.Property<int>("SiteovGwId");
                b.Property<short?>("SiteovStartVal").HasColumnType("SMALLINT");
                b.Property<short?>("SiteovStatus").HasColumnType("SMALLINT");
                b.Property<short?>("SiteovSwVersion").HasColumnType("SMALLINT");
                b.Property<short?>("SiteovVal").HasColumnType("SMALLINT");
                // The nullable DateTime with an explicit datetime store type lets StartTime be
                // left empty.
                b.Property<DateTime?>("StartTime").HasColumnType("datetime");
                b.HasKey(new[] { "SiteovId" });
                b.HasIndex(new[] { "SiteovGwId" });
                b.ToTable("device_v_siteovrule");
            }

            /// <summary>
            /// Configures device_v_siteovgp and seeds it with fixed rows through HasData.
            /// </summary>
            internal void vkg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("SiteovGpId");
                b.Property<string>("SiteovGpDescription").IsRequired().HasMaxLength(177);
                b.HasKey(new[] { "SiteovGpId" });
                b.ToTable("device_v_siteovgp");
                // Seed rows must carry explicit key values. The ids here are not consecutive (0,
                // 1, 4, 13, 16, 17), so each row keeps the exact id given. Migrations compare
                // these rows with the previous model and emit inserts, updates or deletes for any
                // differences.
                b.HasData(new[]
                {
                    new { SiteovGpId = 0, SiteovGpDescription = "off" },
                    new { SiteovGpId = 1, SiteovGpDescription = "night" },
                    new { SiteovGpId = 4, SiteovGpDescription = "standard" },
                    new { SiteovGpId = 13, SiteovGpDescription = "vacation" },
                    new { SiteovGpId = 16, SiteovGpDescription = "graffiti" },
                    new { SiteovGpId = 17, SiteovGpDescription = "maintenance" }
                });
            }

            /// <summary>
            /// Configures device_v_users with a generated 64-bit key. Only UnameLabel is required.
            /// </summary>
            internal void vkh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>("UserId").ValueGeneratedOnAdd();
                b.Property<string>("UnameEmail1").HasMaxLength(178);
                // UnameEmail2, UnamePhonenumber and UnamePostal have no HasMaxLength, so no length
                // limit is configured for them, unlike UnameEmail1.
                b.Property<string>("UnameEmail2");
                b.Property<string>("UnameLabel").IsRequired().HasMaxLength(142);
                b.Property<string>("UnamePhonenumber");
                b.Property<string>("UnamePostal");
                b.HasKey(new[] { "UserId" });
                b.ToTable("device_v_users");
            }
        }
    }
}
