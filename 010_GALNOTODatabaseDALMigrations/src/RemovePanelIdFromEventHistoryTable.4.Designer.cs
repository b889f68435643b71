using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    /// <inheritdoc />
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            internal void BuildIncident(EntityTypeBuilder b)
            {
                b.Property<int>("IncidentId");
                b.Property<int>("ExceedingValueId");
                b.HasKey("IncidentId");
                b.HasIndex("ExceedingValueId");
                b.ToTable("incident");
            }

            internal void BuildIdlink(EntityTypeBuilder b)
            {
                b.Property<int>("IdlinkId");
                b.Property<string>("IdlinkMessageModel").IsRequired().HasMaxLength(500);
                b.HasKey("IdlinkId");
                b.ToTable("idlink");
                b.HasData(new
                {
                    ExceedingValueId = 1,
                    Abbreviation = "AgsMax"
                }, new
                {
                    ExceedingValueId = 2,
                    Abbreviation = "AsitMax"
                }, new
                {
                    ExceedingValueId = 4,
                    Abbreviation = "alatMax"
                }, new
                {
                    ExceedingValueId = 13,
                    Abbreviation = "atrMax"
                }, new
                {
                    ExceedingValueId = 16,
                    Abbreviation = "tmMax"
                }, new
                {
                    ExceedingValueId = 17,
                    Abbreviation = "tvMax"
                }, new
                {
                    ExceedingValueId = 18,
                    Abbreviation = "ucMax"
                }, new
                {
                    ExceedingValueId = 19,
                    Abbreviation = "crMax"
                }, new
                {
                    ExceedingValueId = 20,
                    Abbreviation = "crpMax"
                }, new
                {
                    ExceedingValueId = 21,
                    Abbreviation = "ddMax"
                }, new
                {
                    ExceedingValueId = 22,
                    Abbreviation = "krMax"
                }, new
                {
                    ExceedingValueId = 23,
                    Abbreviation = "crMax"
                }, new
                {
                    ExceedingValueId = 24,
                    Abbreviation = "crpMax"
                }, new
                {
                    ExceedingValueId = 25,
                    Abbreviation = "bfusMin"
                }, new
                {
                    ExceedingValueId = 15,
                    Abbreviation = "agsMin"
                }, new
                {
                    ExceedingValueId = 174,
                    Abbreviation = "asitMin"
                }, new
                {
                    ExceedingValueId = 173,
                    Abbreviation = "alatMin"
                }, new
                {
                    ExceedingValueId = 172,
                    Abbreviation = "atrMin"
                }, new
                {
                    ExceedingValueId = 171,
                    Abbreviation = "tmMin"
                }, new
                {
                    ExceedingValueId = 144,
                    Abbreviation = "tvMin"
                }, new
                {
                    ExceedingValueId = 170,
                    Abbreviation = "ucMin"
                }, new
                {
                    ExceedingValueId = 169,
                    Abbreviation = "crMin"
                }, new
                {
                    ExceedingValueId = 168,
                    Abbreviation = "crpMin"
                }, new
                {
                    ExceedingValueId = 145,
                    Abbreviation = "ddMin"
                }, new
                {
                    ExceedingValueId = 175,
                    Abbreviation = "krMin"
                }, new
                {
                    ExceedingValueId = 143,
                    Abbreviation = "crMin"
                }, new
                {
                    ExceedingValueId = 136,
                    Abbreviation = "crpMin"
                }, new
                {
                    ExceedingValueId = 152,
                    Abbreviation = "dbfrauMin"
                }, new
                {
                    ExceedingValueId = 139,
                    Abbreviation = "clMin"
                }, new
                {
                    ExceedingValueId = 151,
                    Abbreviation = "clMax"
                }, new
                {
                    ExceedingValueId = 158,
                    Abbreviation = "kvo2Max"
                }, new
                {
                    ExceedingValueId = 153,
                    Abbreviation = "fio2Min"
                }, new
                {
                    ExceedingValueId = 176,
                    Abbreviation = "fio2Max"
                }, new
                {
                    ExceedingValueId = 155,
                    Abbreviation = "du"
                }, new
                {
                    ExceedingValueId = 154,
                    Abbreviation = "cps"
                }, new
                {
                    ExceedingValueId = 137,
                    Abbreviation = "ets"
                }, new
                {
                    ExceedingValueId = 142,
                    Abbreviation = "kvo2Min"
                }, new
                {
                    ExceedingValueId = 189,
                    Abbreviation = "netCapping"
                }, new
                {
                    ExceedingValueId = 188,
                    Abbreviation = "crMax"
                }, new
                {
                    ExceedingValueId = 187,
                    Abbreviation = "crpMax"
                }, new
                {
                    ExceedingValueId = 159,
                    Abbreviation = "rs"
                }, new
                {
                    ExceedingValueId = 190,
                    Abbreviation = "il"
                }, new
                {
                    ExceedingValueId = 186,
                    Abbreviation = "il17"
                }, new
                {
                    ExceedingValueId = 165,
                    Abbreviation = "o3Min"
                }, new
                {
                    ExceedingValueId = 184,
                    Abbreviation = "lactateMin"
                });
            }

            internal void BuildLicenseeLicenseType(EntityTypeBuilder b)
            {
                b.Property<int>("LicenseeLicenseTypeId");
                b.Property<int>("LicenseeId");
                b.HasKey("LicenseeLicenseTypeId");
                b.HasIndex("LicenseeId");
                b.ToTable("licensee_license_type");
            }

            internal void BuildUnitExceedingValue(EntityTypeBuilder b)
            {
                b.Property<int>("LicenseId");
                b.Property<int>("UnitId");
                b.HasKey("LicenseId", "UnitId");
                b.HasIndex("UnitId");
                b.ToTable("unit_x_exceeding_value");
            }

            internal void BuildLogType(EntityTypeBuilder b)
            {
                b.Property<int>("LogTypeId");
                b.Property<int>("LocationId");
                b.HasKey("LogTypeId");
                b.HasIndex("LocationId");
                b.ToTable("log_type");
            }

            internal void BuildLocation(EntityTypeBuilder b)
            {
                b.Property<int>("LocationId");
                b.Property<string>("Name").IsRequired().HasMaxLength(500);
                b.HasKey("LocationId");
                b.ToTable("location");
                b.HasData(new
                {
                    LocationId = 2,
                    Name = "Stabilität",
                    Street = "Example Street",
                    StreetNumber = "1",
                    ZipCode = "1000",
                    City = "Sampletown",
                    Country = "Slovenia",
                    Phone = "+00 000 0000000",
                    Email = "office@location.example",
                    LocationTypeId = 2
                }, new
                {
                    LocationId = 3,
                    Name = "Notaufnahme",
                    Street = "Example Street",
                    StreetNumber = "1",
                    ZipCode = "1000",
                    City = "Sampletown",
                    Country = "Slovenia",
                    Phone = "+00 000 0000000",
                    Email = "office@location.example",
                    LocationTypeId = 2
                }, new
                {
                    LocationId = 6,
                    Name = "Test",
                    Street = "Example Street",
                    StreetNumber = "1",
                    ZipCode = "1000",
                    City = "Sampletown",
                    Country = "Slovenia",
                    Phone = "+00 000 0000000",
                    Email = "office@location.example",
                    LocationTypeId = 2
                }, new
                {
                    LocationId = 17,
                    Name = "Alm",
                    Street = "Example Street",
                    StreetNumber = "1",
                    ZipCode = "1000",
                    City = "Sampletown",
                    Country = "Slovenia",
                    Phone = "+00 000 0000000",
                    Email = "office@location.example",
                    LocationTypeId = 2
                });
            }
        }
    }
}
