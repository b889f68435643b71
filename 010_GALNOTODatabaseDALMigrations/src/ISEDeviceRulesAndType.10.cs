/*
 * Moves a MySQL schema forward and back through Entity Framework Core. Up adds a non-null decimal
 * DEVICE_TYPE column to DEVICES and creates six tables: device rules, device types, lock items,
 * locked items, permissions and roles. Each table has an auto-increment int key and the utf8mb4
 * charset. Up then links LOCKED_ITEMS to LOCK_ITEMS with a foreign key. Down reverses these steps,
 * removing that key before any table. A nested private class holds methods that take an entity
 * type builder and declare required relationships by string names, each with restricted deletes.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DEVICES may already hold rows, so a non-null column needs a default, and existing
            // rows get 0. decimal(65,30) uses the largest precision MySQL's DECIMAL accepts, with
            // 30 digits after the point.
            _ = migrationBuilder.AddColumn<decimal>(
                name: "DEVICE_TYPE",
                table: "DEVICES",
                type: "decimal(65,30)",
                nullable: false,
                defaultValue: 0m);

            // Each rule names a device type by the int in IO_DEVICE_TYPE. No constraint in this
            // migration ties that column to IO_DEVICE_TYPES, so the database accepts any integer
            // there. Name and description may be null.
            _ = migrationBuilder.CreateTable(
                name: "IO_DEVICE_RULES",
                columns: table => new
                {
                    IO_DEVICE_RULE_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IO_DEVICE_TYPE = table.Column<int>(type: "int(11)", nullable: false),
                    IO_RULE_NAME = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    IO_RULE_DESCRIPTION = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    // The IdentityColumn annotation above makes the key AUTO_INCREMENT in MySQL,
                    // so inserts can leave IO_DEVICE_RULE_ID out and the server assigns it.
                    _ = table.PrimaryKey("PK_IO_DEVICE_RULES", x => x.IO_DEVICE_RULE_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // All eight columns are non-null, so inserting a device type needs the name, display
            // name, UI element, image bytes and the min, max and factor doubles.
            _ = migrationBuilder.CreateTable(
                name: "IO_DEVICE_TYPES",
                columns: table => new
                {
                    IO_DEVICE_TYPE_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IO_DEVICE_TYPE_NAME = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    IO_DEVICE_TYPE_DISPLAY_NAME = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    IO_DEVICE_UI_ELEMENT = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    IO_DEVICE_IMAGE = table.Column<byte[]>(type: "LONGBLOB", maxLength: 65000, nullable: false),
                    IO_DEVICE_VALUE_MIN = table.Column<double>(type: "double", nullable: false),
                    IO_DEVICE_VALUE_MAX = table.Column<double>(type: "double", nullable: false),
                    IO_DEVICE_VALUE_FACTOR = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey("PK_IO_DEVICE_TYPES", x => x.IO_DEVICE_TYPE_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A lock item records a name and a time. LOCK_ITEM_USER_ID may be null, so a row can
            // exist with no user attached. datetime(6) keeps microseconds.
            _ = migrationBuilder.CreateTable(
                name: "LOCK_ITEMS",
                columns: table => new
                {
                    LOCK_ITEM_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LOCK_ITEM_NAME = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    LOCK_ITEM_USER_ID = table.Column<int>(type: "int(11)", nullable: true),
                    LOCK_ITEM_DATETIME = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey("PK_LOCK_ITEMS", x => x.LOCK_ITEM_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // LOCK_ITEM_ID is non-null here and is tied to LOCK_ITEMS by the foreign key added at
            // the end of Up.
            _ = migrationBuilder.CreateTable(
                name: "LOCKED_ITEMS",
                columns: table => new
                {
                    LOCKED_ITEM_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LOCKED_ITEM_NAME = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    LOCKED_ITEM_DATETIME = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    LOCK_ITEM_ID = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey("PK_LOCKED_ITEMS", x => x.LOCKED_ITEM_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // PERMISSION_TEXT is required and holds at most 100 characters, while the description
            // is optional.
            _ = migrationBuilder.CreateTable(
                name: "PERMISSIONS",
                columns: table => new
                {
                    PERMISSION_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PERMISSION_TEXT = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    PERMISSION_DESCRIPTION = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey("PK_PERMISSIONS", x => x.PERMISSION_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // GALNOTO_ROLE_LEVEL is a required int, and the table sets no range for it.
            _ = migrationBuilder.CreateTable(
                name: "ROLES",
                columns: table => new
                {
                    GALNOTO_ROLE_ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GALNOTO_ROLE_LEVEL = table.Column<int>(type: "int(11)", nullable: false),
                    GALNOTO_ROLE_NAME = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    GALNOTO_ROLE_DESCRIPTION = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey("PK_ROLES", x => x.GALNOTO_ROLE_ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Both tables exist by this point, so the key can reference them. Cascade means
            // deleting a LOCK_ITEMS row also deletes every LOCKED_ITEMS row whose LOCK_ITEM_ID
            // points at it. Inserting a locked item needs an existing lock item id.
            _ = migrationBuilder.AddForeignKey(
                name: "FK_LOCKED_ITEMS_LOCK_ITEMS_LOCK_ITEM_ID",
                table: "LOCKED_ITEMS",
                column: "LOCK_ITEM_ID",
                principalTable: "LOCK_ITEMS",
                principalColumn: "LOCK_ITEM_ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first. While it stands, LOCK_ITEMS could not be dropped ahead
            // of LOCKED_ITEMS, which is the order used below.
            _ = migrationBuilder.DropForeignKey(
                name: "FK_LOCKED_ITEMS_LOCK_ITEMS_LOCK_ITEM_ID",
                table: "LOCKED_ITEMS");

            // Dropping DEVICE_TYPE discards every value stored in it. Running Up again brings the
            // column back with 0 in all rows.
            _ = migrationBuilder.DropColumn(
                name: "DEVICE_TYPE",
                table: "DEVICES");

            // Once the foreign key is gone, none of these tables references another, so each drop
            // stands alone.
            _ = migrationBuilder.DropTable(
                name: "IO_DEVICE_RULES");

            _ = migrationBuilder.DropTable(
                name: "IO_DEVICE_TYPES");

            _ = migrationBuilder.DropTable(
                name: "LOCK_ITEMS");

            _ = migrationBuilder.DropTable(
                name: "LOCKED_ITEMS");

            _ = migrationBuilder.DropTable(
                name: "PERMISSIONS");

            _ = migrationBuilder.DropTable(
                name: "ROLES");
        }
    }

    partial class ISEDeviceRulesAndType
    {
        /// <summary>
        /// Each method here takes a non-generic EntityTypeBuilder and names the principal entity,
        /// the navigations and the key column as strings, so it needs no CLR model types.
        /// </summary>
        [System.Serializable]
        private sealed class EntityConfigurations
        {
            /// <summary>
            /// Makes the builder's entity depend on GalnotoEntities.Rights through RIGHTS_ROLE,
            /// with RIGHTSPERMISSION as the collection on the Rights side.
            /// </summary>
            internal void ConfigureRights(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // HasOne followed by WithMany gives a many-to-one: many rows of the builder's
                // entity can point at one Rights row.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.
                    HasOne("GalnotoEntities.Rights", "RIGHTS_ROLE").WithMany("RIGHTSPERMISSION");
                // HasForeignKey takes property names as an array, and one entry gives a
                // single-column key.
                string[] keyColumns = new string[1];
                keyColumns[0] = "PERMISSION_ID";
                // Restrict blocks deleting a principal that still has dependents. IsRequired makes
                // the key non-nullable. HasConstraintName fixes the constraint name in place of
                // the conventional one.
                _ = global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.
                    HasConstraintName(relationship.HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired(), "FK_ROLE_RIGHTS_PERMISSION");
                // Configuration of the relationship ends by naming the navigation on this entity.
                b.Navigation("RIGHTS_ROLE");
            }

            /// <summary>
            /// Follows the ConfigureRights pattern for CLOUD_EVENT, keyed by CLOUD_EVENT_ID.
            /// </summary>
            internal void ConfigureCloudEventItemDevice(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.HasOne
                    ("GalnotoEntities.CloudEvent", "CLOUD_EVENT").WithMany("CLOUDEVENTITEMDEVICES");
                string[] keyColumns = new string[1];
                keyColumns[0] = "CLOUD_EVENT_ID";
                // No constraint name is set here, so EF Core's conventional foreign key name
                // applies.
                relationship.
                    HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.Navigation("CLOUD_EVENT");
            }

            /// <summary>
            /// Sets up a one-to-one between the builder's entity and GalnotoEntities.Devices,
            /// through DEVICE on this side and BASE on the other.
            /// </summary>
            internal void ConfigureDeviceBase(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder
                    relationship = b.
                    HasOne("GalnotoEntities.Devices", "DEVICE").WithOne("BASE");
                // With HasOne followed by WithOne, either side could hold the key. HasForeignKey
                // therefore takes the dependent entity's name first, and here DEVICE_BASEDEVICES
                // holds DEVICE_ID.
                string dependentEntity = "DEVICE_BASEDEVICES";
                string[] keyColumns = new string[1];
                keyColumns[0] = "DEVICE_ID";
                _ = global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.
                    HasConstraintName(relationship.HasForeignKey(dependentEntity, keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired(), "FK_BASE_DEVICE_DEVICES");
                b.Navigation("DEVICE");
            }

            /// <summary>
            /// Sets up a many-to-one to GalnotoEntities.PhisicalAddresses through PHYSICAL_ADDRESS,
            /// with PHYSICALADDRESSDEVICE as the collection on that side.
            /// </summary>
            internal void ConfigurePhysicalAddressDevice(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.HasOne
                    ("GalnotoEntities.PhisicalAddresses", "PHYSICAL_ADDRESS").WithMany("PHYSICALADDRESSDEVICE");
                string[] keyColumns = new string[1];
                keyColumns[0] = "PHYSICAL_DEVICE_ADDRESS_ID";
                // The required PHYSICAL_DEVICE_ADDRESS_ID key gets the constraint name
                // FK_PHYSICAL_DEVICE_ADDRESS_DEVICES.
                _ = global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.
                    HasConstraintName(relationship.HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired(), "FK_PHYSICAL_DEVICE_ADDRESS_DEVICES");
                b.Navigation("PHYSICAL_ADDRESS");
            }

            /// <summary>
            /// Sets up a many-to-one to GalnotoEntities.Status through STATUS_NAME. Because
            /// STATUS_ID is required, each row must point at an existing status.
            /// </summary>
            internal void ConfigureDeviceStatusName(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.
                    HasOne("GalnotoEntities.Status", "STATUS_NAME").WithMany("STATUSNAME");
                string[] keyColumns = new string[1];
                keyColumns[0] = "STATUS_ID";
                _ = global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.
                    HasConstraintName(relationship.HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired(), "FK_DEVICES_STATUS_NAME");
                b.Navigation("STATUS_NAME");
            }

            /// <summary>
            /// Sets up a many-to-one to GalnotoEntities.RoleRules, with USERS as the collection on
            /// that side and GALNOTO_ROLE_ID as the key.
            /// </summary>
            internal void ConfigureUserRole(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.HasOne
                    ("GalnotoEntities.RoleRules", "ROLE_RULES").WithMany("USERS");
                string[] keyColumns = new string[1];
                keyColumns[0] = "GALNOTO_ROLE_ID";
                // Restrict prevents deleting a role rule while rows still reference it through
                // GALNOTO_ROLE_ID.
                _ = global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.
                    HasConstraintName(relationship.HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired(), "FK_USERS_ROLE_RULES_GALNOTO_ROLE_ID");
                b.Navigation("ROLE_RULES");
            }

            /// <summary>
            /// Sets up a many-to-one to GalnotoEntities.SoftwareInfo through SOFTWARE_DETAILS, with
            /// INSTALLATIONS as the collection on that side.
            /// </summary>
            internal void ConfigureInstallationSoftware(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder
                    relationship = b.
                    HasOne("GalnotoEntities.SoftwareInfo", "SOFTWARE_DETAILS").WithMany("INSTALLATIONS");
                string[] keyColumns = new string[1];
                keyColumns[0] = "SOFTWARE_ID";
                // Like ConfigureCloudEventItemDevice, this leaves the constraint name to
                // convention. SOFTWARE_ID is required, so each row must refer to an existing
                // SoftwareInfo row.
                relationship.HasForeignKey(keyColumns).OnDelete(DeleteBehavior.Restrict).
                    IsRequired();
                // Configuration ends by naming the SOFTWARE_DETAILS navigation, matching the other
                // methods.
                b.Navigation("SOFTWARE_DETAILS");
            }
        }
    }
}
