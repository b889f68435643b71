/*
 * Helper methods for a migration class, each configuring one entity on the EF Core entity builder
 * it is given. Each helper declares columns with explicit MySQL column types, sets the key, maps
 * the table name and in most cases seeds fixed rows with HasData. The helpers share no state; each
 * only adds settings to its own builder. Seed rows are anonymous objects, so their property names
 * must match the declared property names exactly or the seed cannot be mapped.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <summary>
        /// Unlike ConfigureDevicePropertiesColumns further down, this version gives
        /// DevicePropertyID no identity setting and has no ColumnIndex or SequenceNumber columns.
        /// </summary>
        private void ConfigureDebugDevicePropertiesColumns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("DevicePropertyID").HasColumnType("int");

            // IsRequired makes the column NOT NULL, and HasMaxLength(177) matches the declared
            // varchar(177), so longer names cannot be stored.
            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("varchar(177)");

            b.ToTable("USP_DEBUG::DevicePropertiesColumns");

            // Both seed rows carry the same Name, so only the key tells them apart and Name has no
            // uniqueness rule.
            b.HasData(
                new
                {
                    DevicePropertyID = 0,
                    Name = "Device type"
                },
                new
                {
                    DevicePropertyID = 1,
                    Name = "Device type"
                });

            b.HasKey("DevicePropertyID");
        }

        /// <summary>
        /// Maps column ids to resource file names, with the name limited to 177 characters.
        /// </summary>
        private void ConfigureErrorMessageColumns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ErrorMessageColumnID")
                .HasColumnType("int");

            b.Property<string>("ResXFileName")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("varchar(177)");

            b.ToTable("errormessagecolumns");

            // Seeded ids run from 0 to 5 without gaps. A new row needs an unused id such as 6,
            // because a duplicate key makes the seed invalid.
            b.HasData(
                new
                {
                    ErrorMessageColumnID = 0,
                    ResXFileName = "ShortMessageService.de.resx"
                },
                new
                {
                    ErrorMessageColumnID = 1,
                    ResXFileName = "EligInfoMatrix.de.resx"
                },
                new
                {
                    ErrorMessageColumnID = 2,
                    ResXFileName = "doorwindow.de.resx"
                },
                new
                {
                    ErrorMessageColumnID = 3,
                    ResXFileName = "cm.de.resx"
                },
                new
                {
                    ErrorMessageColumnID = 4,
                    ResXFileName = "dimming.de.resx"
                },
                new
                {
                    ErrorMessageColumnID = 5,
                    ResXFileName = "shading.de.resx"
                });

            b.HasKey("ErrorMessageColumnID");
        }

        /// <summary>
        /// The column reference is stored as nullable longtext rather than an int. No index or
        /// relationship is declared on it, so nothing ties it to errormessagecolumns.
        /// </summary>
        private void ConfigureErrorMessageResult(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ErrorMessageResultID")
                .HasColumnType("int");

            b.Property<string>("ErrorMessageResultColumnID")
                .HasColumnType("longtext");

            b.ToTable("errormessageresult");

            b.HasKey("ErrorMessageResultID");
        }

        /// <summary>
        /// Name is optional longtext. HardwareGroupColumnID is a required int with no relationship
        /// declared here.
        /// </summary>
        private void ConfigureHardwareGroup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("HardwareGroupID")
                .HasColumnType("int");

            b.Property<int>("HardwareGroupColumnID")
                .HasColumnType("int");

            b.Property<string>("Name")
                .HasColumnType("longtext");

            b.HasKey("HardwareGroupID");

            // A plain, non-unique index. The values it covers share their name with the keys that
            // ConfigureHardwareGroupColumns seeds (0 and 1).
            b.HasIndex("HardwareGroupColumnID");

            b.ToTable("hardwaregroup");
        }

        /// <summary>
        /// Has the same shape as ConfigureProductTypeColumns, but the name limit here is 170
        /// characters instead of 177.
        /// </summary>
        private void ConfigureHardwareGroupColumns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("HardwareGroupColumnID")
                .HasColumnType("int");

            b.Property<string>("ResXFileName")
                .IsRequired()
                .HasMaxLength(170)
                .HasColumnType("varchar(170)");

            b.HasKey("HardwareGroupColumnID");

            b.HasData(
                new
                {
                    HardwareGroupColumnID = 0,
                    ResXFileName = "Column 1 Text - New"
                },
                new
                {
                    HardwareGroupColumnID = 1,
                    ResXFileName = "Column 2 Text - New"
                });

            b.ToTable("hardwaregroupcolumns");
        }

        /// <summary>
        /// Seeds five rows with ids 0 to 4. Despite the column name, the values are short labels
        /// rather than file names.
        /// </summary>
        private void ConfigureLightTypeDimmingRestrictionTable(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("LightTypeHandlingDimmerID")
                .HasColumnType("int");

            b.Property<string>("ResXFileName")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("varchar(177)");

            b.HasKey("LightTypeHandlingDimmerID");

            b.HasData(
                new
                {
                    LightTypeHandlingDimmerID = 0,
                    ResXFileName = "Dimmer"
                },
                new
                {
                    LightTypeHandlingDimmerID = 1,
                    ResXFileName = "CT1"
                },
                new
                {
                    LightTypeHandlingDimmerID = 2,
                    ResXFileName = "DS1"
                },
                new
                {
                    LightTypeHandlingDimmerID = 3,
                    ResXFileName = "RCCDim"
                },
                new
                {
                    LightTypeHandlingDimmerID = 4,
                    ResXFileName = "DimmingRestriction"
                });

            b.ToTable("lighttypedimmingrestrictiontable");
        }

        private void ConfigureProductLightType(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The key column for this table; the table has no other data column besides
            // ProductTypeColumnID.
            b.Property<int>("LightTypeID")
                .HasColumnType("int");

            b.Property<int>("ProductTypeColumnID")
                .HasColumnType("int");

            b.HasKey("LightTypeID");

            b.ToTable("productlighttype");

            // A non-unique index on ProductTypeColumnID, whose values share their name with the
            // two keys seeded by ConfigureProductTypeColumns.
            b.HasIndex("ProductTypeColumnID");
        }

        private void ConfigureProductTypeColumns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ProductTypeColumnID")
                .HasColumnType("int");

            b.Property<string>("ResXFileName")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("varchar(177)");

            b.HasKey("ProductTypeColumnID");

            b.HasData(
                new
                {
                    ProductTypeColumnID = 0,
                    ResXFileName = "Column 1 Text - New"
                },
                new
                {
                    ProductTypeColumnID = 1,
                    ResXFileName = "Column 2 Text - New"
                });

            b.ToTable("producttypecolumns");
        }

        /// <summary>
        /// Here the key is generated by the database, unlike most other helpers in this class.
        /// </summary>
        private void ConfigureShlBoards(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("SHLBoardID")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // Marks SHLBoardID as an auto-increment identity column in the MySQL provider, on top
            // of ValueGeneratedOnAdd.
            MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SHLBoardID"));

            b.Property<DateTime>("DateTimeOfSetup")
                .HasColumnType("datetime");

            b.HasKey("SHLBoardID");

            // The seed id starts at 1. On an auto-increment column, MySQL normally treats an
            // inserted 0 as a request for a new value, so a 0 seed would not keep its id.
            b.HasData(
                new
                {
                    SHLBoardID = 1,
                    DateTimeOfSetup = new DateTime(1, 2, 5, 0, 0, 0, 0, DateTimeKind.Unspecified)
                });

            b.ToTable("shlboards");
        }

        /// <summary>
        /// Configures an identity key, a ColumnIndex int column, a name limited to 174 characters
        /// and an unsigned SequenceNumber. Three rows are seeded.
        /// </summary>
        private void ConfigureDevicePropertiesColumns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("DevicePropertyID").ValueGeneratedOnAdd().HasColumnType("int");

            MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DevicePropertyID"));

            b.Property<int>("ColumnIndex")
                .HasColumnType("int");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(174)
                .HasColumnType("varchar(174)");

            b.ToTable("devicepropertiescolumns");

            // The seeds differ only in DevicePropertyID (1 to 3). SequenceNumber is given as 1UL
            // so its type matches the ulong property declared below.
            b.HasData(
                new
                {
                    DevicePropertyID = 1,
                    SequenceNumber = 1UL,
                    Name = "Device type",
                    ColumnIndex = 0
                },
                new
                {
                    DevicePropertyID = 2,
                    SequenceNumber = 1UL,
                    Name = "Device type",
                    ColumnIndex = 0
                },
                new
                {
                    DevicePropertyID = 3,
                    SequenceNumber = 1UL,
                    Name = "Device type",
                    ColumnIndex = 0
                });

            // The index is non-unique. This matters because all three seed rows share ColumnIndex
            // 0, so a unique index would reject the seed.
            b.HasIndex("ColumnIndex");

            b.HasKey("DevicePropertyID");

            // Maps ulong to bigint unsigned, which covers the full ulong range; a signed bigint
            // could not hold values above long.MaxValue.
            b.Property<ulong>("SequenceNumber")
                .HasColumnType("bigint unsigned");
        }
    }
}
