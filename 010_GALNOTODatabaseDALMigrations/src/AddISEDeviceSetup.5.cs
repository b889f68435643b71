/*
 * Creates and fills three MySQL tables: a lookup of smart card types, a table of device categories
 * with label texts for each category, and a table that assigns numeric positions to categories. Up
 * creates the tables in dependency order, so the category table exists before the assignment table
 * that references it. It then inserts fixed rows and finally adds indexes on the foreign key
 * columns. Down drops the tables in the reverse dependency order, so the assignment table goes
 * before the category table it points to. The smart card table has no link to the other two.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230607092508_AddISEDeviceSetup")]
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SmartCardTypeId is an identity column, so an insert that leaves it out gets the next
            // number, while the seed below supplies ids 1 through 30 itself. SmartCardTypeName is
            // stored as an int, not as text, and holds the plain numbers from the seed. The
            // utf8mb3 character set stores at most three bytes per character, so four-byte
            // characters cannot be kept in the 166-character description.
            migrationBuilder.CreateTable(
                name: "IseBY90SmartCardTypes",
                columns: table => new
                {
                    SmartCardTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SmartCardTypeName = table.Column<int>(type: "int", nullable: false),
                    SmartCardTypeDescription = table.Column<string>(type: "varchar(166)", maxLength: 166, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IseBY90SmartCardTypes", x => x.SmartCardTypeId);
                    // The alternate key on the description makes any insert or update that repeats
                    // an existing description fail, so rows can be told apart by their text as
                    // well as by their id. The 30 seeded descriptions are all distinct, so the
                    // seed does not trip this constraint.
                    table.UniqueConstraint("AK_IseBY90SmartCardTypes_SmartCardTypeDescription", x => x.SmartCardTypeDescription);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each category has a required description of up to 49 characters and fourteen
            // nullable label columns of up to 56 characters each. DeviceCategoryId is generated by
            // the server unless a value is supplied, as the seed does for ids 1 to 10.
            migrationBuilder.CreateTable(
                name: "IseBY90DeviceCategories",
                columns: table => new
                {
                    DeviceCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceCategoryIdNavigationDeviceCategoryId = table.Column<int>(type: "int", nullable: false),
                    DeviceCategoryDescription = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: false),
                    IfAdDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfLocDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE1Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE2Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE3Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE4Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE5Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfE6Description = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfPlDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfDvDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfZoDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfMtDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfTmDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true),
                    IfCsDescription = table.Column<string>(type: "varchar(56)", maxLength: 56, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IseBY90DeviceCategories", x => x.DeviceCategoryId);
                    // DeviceCategoryIdNavigationDeviceCategoryId is a required foreign key into
                    // this same table, so every row must name an existing category id, which may
                    // be its own. Because the delete cascades, removing a category also removes
                    // each category row that points at it.
                    table.ForeignKey(
                        name: "FK_IseBY90DeviceCategories_IseBY90DeviceCategories2",
                        column: x => x.DeviceCategoryIdNavigationDeviceCategoryId,
                        principalTable: "IseBY90DeviceCategories",
                        principalColumn: "DeviceCategoryId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Maps a numeric position to one category. Neither column has a value generation
            // strategy, so every insert must supply both the position and the category id.
            migrationBuilder.CreateTable(
                name: "IseBY90DeviceCategoryAssignments",
                columns: table => new
                {
                    DeviceCategoryAssignmentUnsignedByte_Position = table.Column<int>(type: "int", nullable: false),
                    DeviceCategoryId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The position alone is the primary key. A position can therefore belong to at
                    // most one category, while one category can own many positions. A second row
                    // for position 40 fails even if it names a different category.
                    table.PrimaryKey("PK_IseBY90DeviceCategoryAssignments", x => x.DeviceCategoryAssignmentUnsignedByte_Position);
                    // Every assignment must name an existing category, which is why this table is
                    // created after the category table. Because the delete cascades, a category's
                    // assignments go with it: deleting category 2 would remove its 161 rows for
                    // positions 32 through 192.
                    table.ForeignKey(
                        name: "FK_IseBY90DeviceCategoryAssignments_IseBY90DeviceCategories",
                        column: x => x.DeviceCategoryId,
                        principalTable: "IseBY90DeviceCategories",
                        principalColumn: "DeviceCategoryId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The values in each row follow the order of the columns array, which is alphabetical
            // rather than the table's order: description, then id, then the int name. In the first
            // row, for example, the text goes to SmartCardTypeDescription, 1 to SmartCardTypeId
            // and 62056 to SmartCardTypeName. Because the ids are given explicitly, MySQL gives
            // the next automatic insert an id above the highest stored one, here 31.
            migrationBuilder.InsertData(
                table: "IseBY90SmartCardTypes",
                columns: new[] { "SmartCardTypeDescription", "SmartCardTypeId", "SmartCardTypeName" },
                values: new object[,]
                {
                    { "Multifunction Contact Travel ICAO9303 Specification", 1, 62056 },
                    { "Multifunction Contactless Travel ICAO9303 Specification", 2, 64808 },
                    { "97-200 PIA (Ch90) Match-On-Card algorithm", 3, 93008 },
                    { "97-200 PIA (Ch90) Kontaktloses Sicherheitsmodul (SE2) Match-On-Card-Algorithmus", 4, 93256 },
                    { "97-200 MoC-FP 4 (64kB Multi Fingerprint MoC) ", 5, 93569 },
                    { "EAC Spec Chip (MOC-FP-F3) ", 6, 94947 },
                    { "BPOL34 97-200", 7, 69122 },
                    { "97.50 EAC.1", 8, 46031 },
                    { "not set", 9, 245 },
                    { "CSS G4-ST & G4-EK - OTI NFC based Connection", 10, 57508 },
                    { "BPOL34 97-210", 11, 69221 },
                    { "97-210 EAC.1", 12, 46799 },
                    { "97-210 GSE+ Bioprofile v1.3", 13, 97846 },
                    { "97-210 iAM EAC", 14, 98537 },
                    { "97-210 iAM eID", 15, 98591 },
                    { "CSS G4-ST & G4-EK - OTI USB based Connection", 16, 57002 },
                    { "BPOL 34 .fd14", 17, 64946 },
                    { "Sesam-Vitale 1&2 acc. to ANSI 739 compliant Cardreaders", 18, 39396 },
                    { "Sesam-Vitale 1&2 CARDLOCK compliant", 19, 39403 },
                    { "Sesam-Vitale 1&2 CARDPICKCHIP", 20, 39404 },
                    { "Multifunction Contactless Travel ICAO9303 Scan & Match Specification", 21, 52191 },
                    { "Multifunction Contact/Contactless Travel ICAO9303 MRZ Scan Only Specification", 22, 52182 },
                    { "EAC Spec Kontaktloses Sicherheitsmodul (SE2/MOC FP F5)", 23, 96847 },
                    { "EAC Spec Chip (MOC-FP-F3) - Biometric Power Off&On mode", 24, 95118 },
                    { "97.50 EAC.1 - Biometric Power Off&On mode", 25, 46092 },
                    { "BPOL34 97-200 BT - Biometric Power Off&On mode", 26, 69855 },
                    { "Multifunction Contact Travel ICAO9303 Scan & Match Specification - Biometric Power Off&On mode", 27, 52214 },
                    { "Multifunction Contactless Travel ICAO9303 Scan & Match Specification - Biometric Power Off&On mode", 28, 52206 },
                    { "EAC Spec Kontaktloses Sicherheitsmodul (SE2/MOC FP F5) - Biometric Power Off&On mode", 29, 54207 },
                    { "eAT Profile 3", 30, 0 }
                });

            // The columns array is alphabetical here too, so each value row reads as description,
            // id, self-reference id, then IfAd, IfCs, IfE1 to IfE6, IfLoc, IfMt, IfPl, IfTm and
            // IfZo. In the row with id 3, the fourth value "Unused" lands in IfAdDescription.
            // IfDvDescription is not in the array, so it stays null in all ten rows. In every row
            // the self-reference id equals the row's own id (4 points at 4), so the required
            // foreign key is met by the row itself.
            migrationBuilder.InsertData(
                table: "IseBY90DeviceCategories",
                columns: new[] { "DeviceCategoryDescription", "DeviceCategoryId", "DeviceCategoryIdNavigationDeviceCategoryId", "IfAdDescription", "IfCsDescription", "IfE1Description", "IfE2Description", "IfE3Description", "IfE4Description", "IfE5Description", "IfE6Description", "IfLocDescription", "IfMtDescription", "IfPlDescription", "IfTmDescription", "IfZoDescription" },
                values: new object[,]
                {
                    { "ICAO Standard Devices", 1, 1, "Access Denied", "Cancel Entry", "Extraordinary Event 1", "Extraordinary Event 2", "Extraordinary Event 3", "Extraordinary Event 4", "Extraordinary Event 5", "Extraordinary Event 6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "Premium LCD 2.0", 2, 2, "Access Denied", "Cancel Entry via LCD", "ISE  BY Ext.  1", "ISE  BY Ext.  2", "ISE  BY Ext.  3", "ISE  BY Ext.  4", "ISE  BY Ext.  5", "ISE  BY Ext.  6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "e.dentifier2", 3, 3, "Unused", "Cancel Entry", "e.c.s. Event 1", "e.c.s. Event 2", "e.c.s. Event 3", "e.c.s. Event 4", "e.c.s. Event 5", "e.c.s. Event 6", "At LCD", "Match Template", "Present Finger", "Timeout", "Unused" },
                    { "Secure Key Pad", 4, 4, "Finger Match Required", "Cancel Entry", "Extraordinary Event 1", "Extraordinary Event 2", "Extraordinary Event 3", "Extraordinary Event 4", "Extraordinary Event 5", "Extraordinary Event 6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "e.dentifier3,4 ", 5, 5, "Access Denied", "Cancel ", "Extraordinary Event 1", "Extraordinary Event 2", "Extraordinary Event 3", "Extraordinary Event 4", "Extraordinary Event 5", "Extraordinary Event 6", "At LCD", "Match Template", "Present Finger", "Timeout", "Unused" },
                    { "LCD 1.0", 6, 6, "Access Denied", "Cancel Entry via LCD", "ISE  BY Ext.  1", "ISE  BY Ext.  2", "ISE  BY Ext.  3", "ISE  BY Ext.  4", "ISE  BY Ext.  5", "ISE  BY Ext.  6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "Dual Mode Capacitive Hybrid (DCH) ", 7, 7, "Access Denied", "Cancel Entry via LCD", "ISE  BY Ext.  1", "ISE  BY Ext.  2", "ISE  BY Ext.  3", "ISE  BY Ext.  4", "ISE  BY Ext.  5", "ISE  BY Ext.  6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "e.dentifier3 ", 8, 8, "Access Denied", "Cancel ", "Extraordinary Event 1", "Extraordinary Event 2", "Extraordinary Event 3", "Extraordinary Event 4", "Extraordinary Event 5", "Extraordinary Event 6", "At LCD", "Match Template", "Present Finger", "Timeout", "Unused" },
                    { "G4", 9, 9, "Access Denied", "Cancel Entry  ", "ISE  BY Ext.  1", "ISE  BY Ext.  2", "ISE  BY Ext.  3", "ISE  BY Ext.  4", "ISE  BY Ext.  5", "ISE  BY Ext.  6", "Location", "Match Template", "Present Finger", "Timeout", "Zone for Video Image Camera" },
                    { "SBC/SBA/SPS", 10, 10, "Access Denied", "Cancel Entry  ", "Extraordinary Event 1", "Extraordinary Event 2", "Extraordinary Event 3", "Extraordinary Event 4", "Extraordinary Event 5", "Extraordinary Event 6", "Location", "Match Template", "Present Finger", "Timeout", "Unused" }
                });

            // This seed must run after the category seed, because each DeviceCategoryId has to
            // exist when its row is inserted. The rows form four runs: positions 16 to 25 go to
            // category 3, 32 to 192 to category 2, 199 to 228 to category 4 and 233 to 252 to
            // category 5, which makes 10 + 161 + 30 + 20 = 221 rows. Positions outside these runs,
            // such as 0 to 15, 26 to 31, 193 to 198 and 229 to 232, get no row. Categories 1 and 6
            // through 10 receive no positions.
            migrationBuilder.InsertData(
                table: "IseBY90DeviceCategoryAssignments",
                columns: new[] { "DeviceCategoryAssignmentUnsignedByte_Position", "DeviceCategoryId" },
                values: new object[,]
                {
                    { 16, 3 },
                    { 17, 3 },
                    { 18, 3 },
                    { 19, 3 },
                    { 20, 3 },
                    { 21, 3 },
                    { 22, 3 },
                    { 23, 3 },
                    { 24, 3 },
                    { 25, 3 },
                    { 32, 2 },
                    { 33, 2 },
                    { 34, 2 },
                    { 35, 2 },
                    { 36, 2 },
                    { 37, 2 },
                    { 38, 2 },
                    { 39, 2 },
                    { 40, 2 },
                    { 41, 2 },
                    { 42, 2 },
                    { 43, 2 },
                    { 44, 2 },
                    { 45, 2 },
                    { 46, 2 },
                    { 47, 2 },
                    { 48, 2 },
                    { 49, 2 },
                    { 50, 2 },
                    { 51, 2 },
                    { 52, 2 },
                    { 53, 2 },
                    { 54, 2 },
                    { 55, 2 },
                    { 56, 2 },
                    { 57, 2 },
                    { 58, 2 },
                    { 59, 2 },
                    { 60, 2 },
                    { 61, 2 },
                    { 62, 2 },
                    { 63, 2 },
                    { 64, 2 },
                    { 65, 2 },
                    { 66, 2 },
                    { 67, 2 },
                    { 68, 2 },
                    { 69, 2 },
                    { 70, 2 },
                    { 71, 2 },
                    { 72, 2 },
                    { 73, 2 },
                    { 74, 2 },
                    { 75, 2 },
                    { 76, 2 },
                    { 77, 2 },
                    { 78, 2 },
                    { 79, 2 },
                    { 80, 2 },
                    { 81, 2 },
                    { 82, 2 },
                    { 83, 2 },
                    { 84, 2 },
                    { 85, 2 },
                    { 86, 2 },
                    { 87, 2 },
                    { 88, 2 },
                    { 89, 2 },
                    { 90, 2 },
                    { 91, 2 },
                    { 92, 2 },
                    { 93, 2 },
                    { 94, 2 },
                    { 95, 2 },
                    { 96, 2 },
                    { 97, 2 },
                    { 98, 2 },
                    { 99, 2 },
                    { 100, 2 },
                    { 101, 2 },
                    { 102, 2 },
                    { 103, 2 },
                    { 104, 2 },
                    { 105, 2 },
                    { 106, 2 },
                    { 107, 2 },
                    { 108, 2 },
                    { 109, 2 },
                    { 110, 2 },
                    { 111, 2 },
                    { 112, 2 },
                    { 113, 2 },
                    { 114, 2 },
                    { 115, 2 },
                    { 116, 2 },
                    { 117, 2 },
                    { 118, 2 },
                    { 119, 2 },
                    { 120, 2 },
                    { 121, 2 },
                    { 122, 2 },
                    { 123, 2 },
                    { 124, 2 },
                    { 125, 2 },
                    { 126, 2 },
                    { 127, 2 },
                    { 128, 2 },
                    { 129, 2 },
                    { 130, 2 },
                    { 131, 2 },
                    { 132, 2 },
                    { 133, 2 },
                    { 134, 2 },
                    { 135, 2 },
                    { 136, 2 },
                    { 137, 2 },
                    { 138, 2 },
                    { 139, 2 },
                    { 140, 2 },
                    { 141, 2 },
                    { 142, 2 },
                    { 143, 2 },
                    { 144, 2 },
                    { 145, 2 },
                    { 146, 2 },
                    { 147, 2 },
                    { 148, 2 },
                    { 149, 2 },
                    { 150, 2 },
                    { 151, 2 },
                    { 152, 2 },
                    { 153, 2 },
                    { 154, 2 },
                    { 155, 2 },
                    { 156, 2 },
                    { 157, 2 },
                    { 158, 2 },
                    { 159, 2 },
                    { 160, 2 },
                    { 161, 2 },
                    { 162, 2 },
                    { 163, 2 },
                    { 164, 2 },
                    { 165, 2 },
                    { 166, 2 },
                    { 167, 2 },
                    { 168, 2 },
                    { 169, 2 },
                    { 170, 2 },
                    { 171, 2 },
                    { 172, 2 },
                    { 173, 2 },
                    { 174, 2 },
                    { 175, 2 },
                    { 176, 2 },
                    { 177, 2 },
                    { 178, 2 },
                    { 179, 2 },
                    { 180, 2 },
                    { 181, 2 },
                    { 182, 2 },
                    { 183, 2 },
                    { 184, 2 },
                    { 185, 2 },
                    { 186, 2 },
                    { 187, 2 },
                    { 188, 2 },
                    { 189, 2 },
                    { 190, 2 },
                    { 191, 2 },
                    { 192, 2 },
                    { 199, 4 },
                    { 200, 4 },
                    { 201, 4 },
                    { 202, 4 },
                    { 203, 4 },
                    { 204, 4 },
                    { 205, 4 },
                    { 206, 4 },
                    { 207, 4 },
                    { 208, 4 },
                    { 209, 4 },
                    { 210, 4 },
                    { 211, 4 },
                    { 212, 4 },
                    { 213, 4 },
                    { 214, 4 },
                    { 215, 4 },
                    { 216, 4 },
                    { 217, 4 },
                    { 218, 4 },
                    { 219, 4 },
                    { 220, 4 },
                    { 221, 4 },
                    { 222, 4 },
                    { 223, 4 },
                    { 224, 4 },
                    { 225, 4 },
                    { 226, 4 },
                    { 227, 4 },
                    { 228, 4 },
                    { 233, 5 },
                    { 234, 5 },
                    { 235, 5 },
                    { 236, 5 },
                    { 237, 5 },
                    { 238, 5 },
                    { 239, 5 },
                    { 240, 5 },
                    { 241, 5 },
                    { 242, 5 },
                    { 243, 5 },
                    { 244, 5 },
                    { 245, 5 },
                    { 246, 5 },
                    { 247, 5 },
                    { 248, 5 },
                    { 249, 5 },
                    { 250, 5 },
                    { 251, 5 },
                    { 252, 5 }
                });

            // Indexes the self-referencing foreign key column. This lets the server find the
            // categories that point at a given id, as a cascade delete on this table must, without
            // scanning every row.
            migrationBuilder.CreateIndex(
                name: "FK_IseBY90DeviceCategories_IseBY90DeviceCategories2_idx",
                table: "IseBY90DeviceCategories",
                column: "DeviceCategoryIdNavigationDeviceCategoryId");

            // Indexes DeviceCategoryId so all positions of one category, such as the 30 rows of
            // category 4, can be found without a full scan. Cascade deletes from the category
            // table depend on the same lookup. Lookups by position already go through the primary
            // key.
            migrationBuilder.CreateIndex(
                name: "FK_IseBY90DeviceCategoryAssignments_IseBY90DeviceCategories1",
                table: "IseBY90DeviceCategoryAssignments",
                column: "DeviceCategoryId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table is dropped first because its foreign key references the category table.
            // MySQL refuses to drop a table that another table's foreign key still references.
            migrationBuilder.DropTable(
                name: "IseBY90DeviceCategoryAssignments");

            // This table has no foreign keys in either direction, so its place in the drop order
            // does not matter.
            migrationBuilder.DropTable(
                name: "IseBY90SmartCardTypes");

            // This table is dropped last. Its only remaining foreign key points at the table
            // itself, which does not block the drop.
            migrationBuilder.DropTable(
                name: "IseBY90DeviceCategories");
        }
    }
}
