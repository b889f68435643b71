/*
 * Moves the device table to a primary key on Device_ID plus Device_IDEM, with Device_ID
 * auto-incremented, and adds icon categories, each tied to a file entry and linked many-to-many to
 * icons. Up removes the six device foreign keys, rebuilds the key in several ordered steps, then
 * re-adds the same six constraints; Down repeats that remove, rebuild and restore sequence.
 * Between those steps both methods write fixed seeded timestamps into FileEntries and Icon, and
 * fixed Image_ID values into four StatusCategory rows. Down drops the link table before the
 * category table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260218134837_IconCategoryChanges")]
    public partial class IconCategoryChanges : Migration
    {
    protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drop FKs dependent on the PK index:
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Parent`;");
            // MySQL refuses to drop an index that a foreign key relies on, so all six drops must
            // succeed before the primary key goes. Each ALTER TABLE commits on its own in MySQL,
            // so a failure later in Up leaves these constraints dropped until they are re-added by
            // hand.
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Category`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_EventPeriodic`");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_EventPeriodicDate`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Activation_Type`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK__device_em`;");
            // Drop PK index
            migrationBuilder.Sql("ALTER TABLE `device` DROP PRIMARY KEY;");

            // Make column NOT NULL and AUTO_INCREMENT, add KEY for AI
            migrationBuilder.Sql("ALTER TABLE `device` MODIFY `Device_ID` int NOT NULL AUTO_INCREMENT, ADD KEY `Device_ID_idx` (`Device_ID`);");

            // Create new PK:
            migrationBuilder.Sql("ALTER TABLE `device` ADD PRIMARY KEY USING BTREE (`Device_ID`, `Device_IDEM`);");
            // MySQL requires an AUTO_INCREMENT column to lead some index. While no primary key
            // existed, the helper Device_ID_idx filled that role. Now the composite key starts
            // with Device_ID, so the helper can go while AUTO_INCREMENT stays. Dropping the helper
            // before the composite key was added would leave the column with no leading index, and
            // MySQL would reject it.
            migrationBuilder.Sql(@"ALTER TABLE `DEVICE` 
                CHANGE COLUMN `Device_ID` `Device_ID` INT NOT NULL AUTO_INCREMENT ,
                DROP INDEX `Device_ID_idx`;
                ;");
            
            //  DB
            migrationBuilder.CreateTable(
                name: "IconCategories",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    IconLight = table.Column<byte[]>(type: "BLOB", nullable: true),
                    IconDark = table.Column<byte[]>(type: "BLOB", nullable: true),
                    State = table.Column<int>(type: "int", nullable: false),
                    IconCategoryFileEntryId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id has the identity value generation annotation, so inserts omit it and
                    // MySQL assigns it.
                    table.PrimaryKey("PK_IconCategories", x => x.Id);
                    // The column is non-nullable, so every category must point at an existing
                    // FileEntries row when inserted. Deleting that file entry removes the
                    // categories pointing at it, and through the cascade on IconCategoryIcons,
                    // their icon links too.
                    table.ForeignKey(
                        name: "FK_IconCategories_FileEntries_IconCategoryFileEntryId",
                        column: x => x.IconCategoryFileEntryId,
                        principalTable: "FileEntries",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DB
            migrationBuilder.CreateTable(
                name: "IconCategoryIcons",
                columns: table => new
                {
                    IconCategoryId = table.Column<int>(type: "int", nullable: false),
                    IconId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair key lets an icon sit in many categories and a category hold many
                    // icons. It rejects a repeated pair, e.g. inserting category 2 with icon 7
                    // twice fails on the second insert.
                    table.PrimaryKey("PK_IconCategoryIcons", x => new { x.IconCategoryId, x.IconId });
                    // Deleting an Icon row removes only its link rows; the categories themselves
                    // stay.
                    table.ForeignKey(
                        name: "FK_IconCategoryIcons_Icon_IconId",
                        column: x => x.IconId,
                        principalTable: "Icon",
                        principalColumn: "Icon_ID",
                        onDelete: ReferentialAction.Cascade);
                    // This table has to be created after IconCategories because this constraint
                    // references it. Deleting a category removes its links but leaves the icons.
                    table.ForeignKey(
                        name: "FK_IconCategoryIcons_IconCategories_IconCategoryId",
                        column: x => x.IconCategoryId,
                        principalTable: "IconCategories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            
            // FileEntry
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 1,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3953), new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3953) });

            // AddTicks adds 100-nanosecond units to the base time. Here created_at and updated_at
            // are equal for ids 1 and 2, because both get 3956 ticks for id 2.
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 2,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3956), new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3956) });

            // For id 3, updated_at is one tick later than created_at (3958 against 3959). The same
            // one-tick gap holds for id 4.
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 3,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3958), new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3959) });

            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 4,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3960), new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3961) });

            // Only FileEntries ids 1 to 5 are written; other rows keep their timestamps.
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 5,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3962), new DateTime(2026, 2, 12, 7, 57, 51, 764, DateTimeKind.Utc).AddTicks(3962) });

            // restore
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Parent` FOREIGN KEY (`Device_Parent_ID`) REFERENCES `device` (`Device_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            // The constraints are re-added only after the new key exists. InnoDB needs referenced
            // columns indexed as the leading columns of some index. FK_Device_Parent, re-added
            // just above, references device's own Device_ID, and the composite key starting with
            // Device_ID supplies that index.
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Category` FOREIGN KEY (`Device_Category_ID`) REFERENCES `devicecategory` (`DeviceCategory_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_EventPeriodic` FOREIGN KEY (`Device_Event_Periodic_ID`) REFERENCES `eventperiodic` (`EventPeriodic_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_EventPeriodicDate` FOREIGN KEY (`Device_EventPeriodicDate_ID`) REFERENCES `eventperiodicdate` (`EventPeriodicDate_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Activation_Type` FOREIGN KEY (`Device_Activation_Type_ID`) REFERENCES `deviceactivationtype` (`DeviceActivationType_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            // FK__device_em keeps its double underscore. Down drops it by this exact name, so
            // renaming it here requires the same change there. Like the other five, it sets the
            // child column to NULL when the referenced row is deleted and blocks updates to the
            // referenced key.
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK__device_em` FOREIGN KEY (`Device_EnergyManagement_Type_ID`) REFERENCES `deviceenergymanagementtype` (`DeviceEnergyManagementType_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");

            // Icon rows 1 to 5 get fixed Icon_Created values. Rows 4 and 5 both add 8735 ticks, so
            // their timestamps are equal.
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 1,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 12, 7, 57, 49, 458, DateTimeKind.Utc).AddTicks(8731));

            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 2,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 12, 7, 57, 49, 458, DateTimeKind.Utc).AddTicks(8733));

            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 3,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 12, 7, 57, 49, 458, DateTimeKind.Utc).AddTicks(8734));

            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 4,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 12, 7, 57, 49, 458, DateTimeKind.Utc).AddTicks(8735));

            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 5,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 12, 7, 57, 49, 458, DateTimeKind.Utc).AddTicks(8735));

            // Each of StatusCategory rows 1 to 4 gets an Image_ID equal to its own key: 1 gets 1,
            // and so on up to 4 gets 4. Down writes the very same four values.
            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 1,
                column: "Image_ID",
                value: 1);

            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 2,
                column: "Image_ID",
                value: 2);

            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 3,
                column: "Image_ID",
                value: 3);

            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 4,
                column: "Image_ID",
                value: 4);

            // This index backs the FileEntries foreign key of IconCategories.
            migrationBuilder.CreateIndex(
                name: "IX_IconCategories_IconCategoryFileEntryId",
                table: "IconCategories",
                column: "IconCategoryFileEntryId");

            // IconId needs its own index. IconCategoryId already leads the composite primary key,
            // which serves its foreign key, so no separate index is created for it.
            migrationBuilder.CreateIndex(
                name: "IX_IconCategoryIcons_IconId",
                table: "IconCategoryIcons",
                column: "IconId");
            
            // Index
            migrationBuilder.Sql("CREATE INDEX `Device_ID_idx` ON `device` (`Device_ID` ASC) VISIBLE;");
        }
        
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
            // The link table goes first because its foreign key references IconCategories;
            // dropping IconCategories first would fail while that constraint exists. Dropping a
            // table also removes its foreign keys and the indexes made in Up, so those need no
            // separate calls.
            migrationBuilder.DropTable(
                name: "IconCategoryIcons");

            // Dropping this table discards every stored category name and icon blob. Only the
            // FileEntries rows it referenced remain.
            migrationBuilder.DropTable(
                name: "IconCategories");
            
            // Drop FKs
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Parent`;");
            // As in Up, the six constraints are removed before the primary key is dropped. Their
            // names must match the ADD CONSTRAINT statements at the end of both methods.
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Category`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_EventPeriodic`");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_EventPeriodicDate`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK_Device_Activation_Type`;");
            migrationBuilder.Sql("ALTER TABLE `device` DROP FOREIGN KEY `FK__device_em`;");
            
            // Drop PK index
            migrationBuilder.Sql("ALTER TABLE `device` DROP PRIMARY KEY;");
            
            // One Sql call runs three statements in order. It re-adds the composite key, drops the
            // Device_ID_idx index that Up created at its end, and redeclares Device_ID without
            // AUTO_INCREMENT. From then on, inserts into device must supply Device_ID themselves.
            migrationBuilder.Sql(@"ALTER TABLE `device` ADD PRIMARY KEY USING BTREE (`Device_ID`, `Device_IDEM`);
ALTER TABLE `DEVICE` DROP INDEX `Device_ID_idx`;
ALTER TABLE `DEVICE` CHANGE COLUMN `Device_ID` `Device_ID` INT NOT NULL ;");

            // FE
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 1,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4069), new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4071) });

            // FileEntries ids 1 to 5 get back their earlier values. Row 1 has a two-tick gap
            // between created_at and updated_at (4069 against 4071), rows 2 to 4 have one tick,
            // and row 5 has none.
            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 2,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4075), new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4076) });

            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 3,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4078), new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4079) });

            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 4,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4081), new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4082) });

            migrationBuilder.UpdateData(
                table: "FileEntries",
                keyColumn: "id",
                keyValue: 5,
                columns: new[] { "created_at", "updated_at" },
                values: new object[] { new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4084), new DateTime(2026, 2, 11, 7, 27, 15, 876, DateTimeKind.Utc).AddTicks(4084) });

            // Restore FKs:
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Parent` FOREIGN KEY (`Device_Parent_ID`) REFERENCES `device` (`Device_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            // These are the same six definitions Up restores at its end. They are re-added only
            // once the composite key exists, because FK_Device_Parent above references Device_ID,
            // which leads that key.
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Category` FOREIGN KEY (`Device_Category_ID`) REFERENCES `devicecategory` (`DeviceCategory_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_EventPeriodic` FOREIGN KEY (`Device_Event_Periodic_ID`) REFERENCES `eventperiodic` (`EventPeriodic_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_EventPeriodicDate` FOREIGN KEY (`Device_EventPeriodicDate_ID`) REFERENCES `eventperiodicdate` (`EventPeriodicDate_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK_Device_Activation_Type` FOREIGN KEY (`Device_Activation_Type_ID`) REFERENCES `deviceactivationtype` (`DeviceActivationType_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");
            migrationBuilder.Sql("ALTER TABLE `device` ADD CONSTRAINT `FK__device_em` FOREIGN KEY (`Device_EnergyManagement_Type_ID`) REFERENCES `deviceenergymanagementtype` (`DeviceEnergyManagementType_ID`) ON DELETE SET NULL ON UPDATE RESTRICT;");

            // Image
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 1,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 11, 7, 27, 13, 137, DateTimeKind.Utc).AddTicks(2311));
            // The Icon rows get the Icon_Created values that precede Up. Unlike Up, every one of
            // the five rows here holds a distinct tick count.
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 2,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 11, 7, 27, 13, 137, DateTimeKind.Utc).AddTicks(2313));
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 3,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 11, 7, 27, 13, 137, DateTimeKind.Utc).AddTicks(2314));
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 4,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 11, 7, 27, 13, 137, DateTimeKind.Utc).AddTicks(2315));
            migrationBuilder.UpdateData(
                table: "Icon",
                keyColumn: "Icon_ID",
                keyValue: 5,
                column: "Icon_Created",
                value: new DateTime(2026, 2, 11, 7, 27, 13, 137, DateTimeKind.Utc).AddTicks(2316));

            // Status Cat
            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 1,
                column: "Image_ID",
                value: 1);
            // These are the same Image_ID values Up writes, so rolling back leaves rows 1 to 4 as
            // Up set them.
            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 2,
                column: "Image_ID",
                value: 2);
            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 3,
                column: "Image_ID",
                value: 3);
            migrationBuilder.UpdateData(
                table: "StatusCategory",
                keyColumn: "StatusCategory_ID",
                keyValue: 4,
                column: "Image_ID",
                value: 4);

            // The helper index dropped in the combined statement above is created again. After
            // Down, the device table carries Device_ID_idx alongside the composite key, just as
            // after Up. The VISIBLE keyword needs MySQL 8.0 or later.
            migrationBuilder.Sql("CREATE INDEX `Device_ID_idx` ON `device` (`Device_ID` ASC) VISIBLE;");
        }
    }
}
