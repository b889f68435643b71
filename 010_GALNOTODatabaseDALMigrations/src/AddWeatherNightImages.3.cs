/*
 * An Entity Framework Core migration for MySQL through the Pomelo provider. Up creates twelve
 * tables and then adds non-unique secondary indexes to them, and Down drops the same twelve
 * tables. Every table sets its default character set to utf8mb4, but each string column carries
 * its own charset annotation (utf8, utf8mb4 or utf8mb3), and the column setting is the one that
 * applies to that column. No foreign keys are declared here, so the link columns are only indexed.
 * The one order-sensitive step is in wfdgroup, where an index must exist before its nId column is
 * made an identity column.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddWeatherNightImages : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nId carries the IdentityColumn annotation, so Pomelo emits it as AUTO_INCREMENT and
            // inserts may leave it out. sKey is indexed further down under the name "sname". At up
            // to 3 bytes per character in utf8, its 180 characters come to at most 540 bytes of
            // index key.
            migrationBuilder.CreateTable(
                name: "hmiimage",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sKey = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sImageFileType = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nContentlength = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so using that name here keeps the
                    // model in line with what the server reports back.
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A link table with no surrogate key and no identity column, so both ids must be
            // supplied on every insert. The same pair cannot be stored twice because the pair is
            // the key.
            migrationBuilder.CreateTable(
                name: "hmithemeimage",
                columns: table => new
                {
                    nImageId = table.Column<int>(type: "int(11)", nullable: false),
                    nThemeId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // nImageId leads the composite key, so lookups by image alone can use the
                    // primary key. Lookups by theme alone cannot, which is why nThemeId gets its
                    // own index later in Up.
                    table.PrimaryKey("PRIMARY", x => new { x.nImageId, x.nThemeId });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same pattern as hmiimage: an auto-increment nId plus three required utf8 strings.
            // None of these columns gets a secondary index in this migration.
            migrationBuilder.CreateTable(
                name: "hmitheme",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sGuid = table.Column<string>(type: "varchar(176)", maxLength: 176, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sOiLanguage = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // nTopicId is a plain required int that gets its own index later in Up. nEnabled is
            // stored as int(11) rather than a boolean type, so any integer value is accepted.
            migrationBuilder.CreateTable(
                name: "shlattribute",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    nTopicId = table.Column<int>(type: "int(11)", nullable: false),
                    sName = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sGuid = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nEnabled = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike most tables here, nId has no identity annotation, so the caller must supply
            // every nId, and a duplicate is rejected by the primary key.
            migrationBuilder.CreateTable(
                name: "shldevice",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false),
                    nTopicId = table.Column<int>(type: "int(11)", nullable: false),
                    sName = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sCaption = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nEnabled = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // dtDay is required but dtNight is nullable, so a row can have a day value and no
            // night value. Both are int(11) columns, and each gets its own index later in Up.
            migrationBuilder.CreateTable(
                name: "shlweather",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sGuid = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sName = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nEnabled = table.Column<int>(type: "int(11)", nullable: false),
                    dtDay = table.Column<int>(type: "int(11)", nullable: false),
                    dtNight = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment nId alone, so nothing at the database level
                    // stops two rows from sharing sGuid or sName.
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Five required utf8 strings of 177 to 179 characters around an auto-increment nId.
            // Later in Up, nId also receives a separate index named IX_twnaction_nId.
            migrationBuilder.CreateTable(
                name: "twnaction",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sGuid = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sGroup = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sActionType = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sCode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sCaption = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // eValueType is stored as a varchar(177) string, not an integer. nValueId and
            // nPropertyId each get their own single-column index later in Up, not one combined
            // index.
            migrationBuilder.CreateTable(
                name: "twnpropertyvalue",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    nValueId = table.Column<int>(type: "int(11)", nullable: false),
                    eValueType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nPropertyId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The string columns here use utf8mb4, at up to 4 bytes per character, unlike the utf8
            // columns in most other tables. The key nEnId has no identity annotation, so callers
            // must supply it. nAtId is indexed under the name "nAt_Id".
            migrationBuilder.CreateTable(
                name: "wfdaug21",
                columns: table => new
                {
                    nEnId = table.Column<int>(type: "int(11)", nullable: false),
                    sName = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sIcAuthor = table.Column<string>(type: "varchar(175)", maxLength: 175, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sIcVersion = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    nAtId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nEnId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The string columns use utf8mb3, and nId is created without an identity annotation.
            // Making nId an identity column is done in a separate step after the table and an
            // index exist.
            migrationBuilder.CreateTable(
                name: "wfdgroup",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false),
                    nPId = table.Column<int>(type: "int(11)", nullable: false),
                    sResourceName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    sDescription = table.Column<string>(type: "varchar(175)", maxLength: 175, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    sOiPosition = table.Column<string>(type: "varchar(174)", maxLength: 174, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    sGuidPosition = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // The key order is (nPId, nId), so nId is not first in any index when the
                    // table is created. If the AlterColumn below ran before CreateIndex, MySQL
                    // would reject the AUTO_INCREMENT change.
                    table.PrimaryKey("PRIMARY", x => new { x.nPId, x.nId });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // nId is not the leading key column, so it gets its own index before it becomes
            // an identity column.
            migrationBuilder.CreateIndex(
                name: "IX_wfdgroup_nId",
                table: "wfdgroup",
                column: "nId");

            // The type, nullability, old CLR type and old store type are all unchanged (int,
            // int(11), not null). The only effect is adding the IdentityColumn annotation, which
            // turns nId into AUTO_INCREMENT. Down does not undo this separately, because dropping
            // the table removes it.
            migrationBuilder.AlterColumn<int>(
                name: "nId",
                table: "wfdgroup",
                type: "int(11)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int(11)")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // The composite key (nGsId, nImageId) allows each image to appear once per nGsId.
            // nImageId is second in the key, so it gets its own index for lookups by image alone.
            migrationBuilder.CreateTable(
                name: "wfdimageanimation",
                columns: table => new
                {
                    nGsId = table.Column<int>(type: "int(11)", nullable: false),
                    nImageId = table.Column<int>(type: "int(11)", nullable: false),
                    sName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sGuid = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => new { x.nGsId, x.nImageId });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same column shape as shlattribute without nTopicId: an auto-increment nId, a name, a
            // guid and an int nEnabled flag.
            migrationBuilder.CreateTable(
                name: "wfdstate",
                columns: table => new
                {
                    nId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sName = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sGuid = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    nEnabled = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.nId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index on sKey is named "sname" as it stands. It is non-unique, so duplicate keys
            // are still accepted.
            migrationBuilder.CreateIndex(
                name: "sname",
                table: "hmiimage",
                column: "sKey");

            // Covers lookups by theme, which the (nImageId, nThemeId) primary key cannot serve
            // because nThemeId is not its first column.
            migrationBuilder.CreateIndex(
                name: "IX_hmithemeimage_nThemeId",
                table: "hmithemeimage",
                column: "nThemeId");

            migrationBuilder.CreateIndex(
                name: "IX_shlattribute_nTopicId",
                table: "shlattribute",
                column: "nTopicId");

            migrationBuilder.CreateIndex(
                name: "IX_shldevice_nTopicId",
                table: "shldevice",
                column: "nTopicId");

            // Two separate indexes, one per column. For dtNight, rows with NULL are still stored
            // in the index.
            migrationBuilder.CreateIndex(
                name: "IX_shlweather_dtDay",
                table: "shlweather",
                column: "dtDay");

            migrationBuilder.CreateIndex(
                name: "IX_shlweather_dtNight",
                table: "shlweather",
                column: "dtNight");

            // This index is on nId, the same single column as the table's primary key.
            migrationBuilder.CreateIndex(
                name: "IX_twnaction_nId",
                table: "twnaction",
                column: "nId");

            migrationBuilder.CreateIndex(
                name: "IX_twnpropertyvalue_nPropertyId",
                table: "twnpropertyvalue",
                column: "nPropertyId");

            migrationBuilder.CreateIndex(
                name: "IX_twnpropertyvalue_nValueId",
                table: "twnpropertyvalue",
                column: "nValueId");

            // The index name "nAt_Id" differs from the column name nAtId. Any later migration that
            // drops or renames this index must use the index name, not the column name.
            migrationBuilder.CreateIndex(
                name: "nAt_Id",
                table: "wfdaug21",
                column: "nAtId");

            // Adds a lookup by nImageId alone, which is the second column of the wfdimageanimation
            // primary key.
            migrationBuilder.CreateIndex(
                name: "IX_wfdimageanimation_nImageId",
                table: "wfdimageanimation",
                column: "nImageId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops each table that Up created. Dropping a table also removes its indexes and the
            // wfdgroup AUTO_INCREMENT change, so no DropIndex or AlterColumn calls are needed. Any
            // rows stored in these tables are lost.
            migrationBuilder.DropTable(
                name: "hmiimage");

            migrationBuilder.DropTable(
                name: "hmithemeimage");

            migrationBuilder.DropTable(
                name: "hmitheme");

            migrationBuilder.DropTable(
                name: "shlattribute");

            migrationBuilder.DropTable(
                name: "shldevice");

            migrationBuilder.DropTable(
                name: "shlweather");

            migrationBuilder.DropTable(
                name: "twnaction");

            migrationBuilder.DropTable(
                name: "twnpropertyvalue");

            migrationBuilder.DropTable(
                name: "wfdaug21");

            // Dropping wfdgroup also reverses both the extra nId index and the identity change
            // that Up made after creating the table.
            migrationBuilder.DropTable(
                name: "wfdgroup");

            migrationBuilder.DropTable(
                name: "wfdimageanimation");

            migrationBuilder.DropTable(
                name: "wfdstate");
        }
    }
}
