/*
 * Applies a schema and seed-data migration to a MySQL database through Entity Framework Core with
 * the Pomelo provider. Up creates the functionblocklayout and functionblocklayoutjournalcolumn
 * tables, then seeds eight icon objects, twelve journal-column rows, two function block types and
 * 48 arrow-icon rows that tie those types to icons 200 and 212. It finishes by adding indexes on
 * the new foreign-key columns. Down drops the two tables child-first, which removes the
 * journal-column rows with them, and deletes every other seeded row by primary key, arrow icons
 * before the types and icons they name. Every seeded id is a fixed literal, so Down can target
 * exactly the rows Up wrote.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the layout table with functionblocklayoutid as an AUTO_INCREMENT key.
            // layoutname is text in utf8mb3 with the case-insensitive general collation, in line
            // with the table-level utf8mb3 character set set below.
            migrationBuilder.CreateTable(
                name: "functionblocklayout",
                columns: table => new
                {
                    functionblocklayoutid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    functionblockuid = table.Column<int>(type: "int", nullable: false),
                    layoutname = table.Column<string>(type: "text CHARACTER SET utf8mb3 COLLATE utf8mb3_general_ci", nullable: false),
                    deleted = table.Column<bool>(type: "bit(1)", nullable: false),
                    ownerid = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The journal-column table created later points its functionblocklayoutid
                    // foreign key at this primary key, so this table has to be created before that
                    // one.
                    table.PrimaryKey("PK_functionblocklayout", x => x.functionblocklayoutid);
                    // Each layout must name an existing functionblock row. With NoAction, MySQL
                    // rejects deleting a functionblock that still has layouts instead of removing
                    // the layouts along with it.
                    table.ForeignKey(
                        name: "FK_functionblocklayout_functionblock_functionblockuid",
                        column: x => x.functionblockuid,
                        principalTable: "functionblock",
                        principalColumn: "functionblockuid",
                        onDelete: ReferentialAction.NoAction);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Seeds eight icon objects with fixed ids 200–203 and 212–215, each with deleted 0 and
            // ownerid -1. The bit(1) flag is passed as a byte. Only 200 and 212 are used by the
            // arrow-icon rows below, and they are written before those rows.
            migrationBuilder.InsertData(
                table: "genericiconobject",
                columns: new[] { "iconobjectid", "deleted", "iconobjectname", "ownerid" },
                values: new object[,]
                {
                    { 200, (byte)0, "iGO_13_shl_doorpatio", -1 },
                    { 201, (byte)0, "iGO_13_shl_doorpatioclosed", -1 },
                    { 202, (byte)0, "iGO_13_shl_doorpatiolocked", -1 },
                    { 203, (byte)0, "iGO_13_shl_doorpatioopen", -1 },
                    { 212, (byte)0, "iGO_13_shl_doorsliding", -1 },
                    { 213, (byte)0, "iGO_13_shl_doorslidingclosed", -1 },
                    { 214, (byte)0, "iGO_13_shl_doorslidinglocked", -1 },
                    { 215, (byte)0, "iGO_13_shl_doorslidingopen", -1 }
                });

            // Each row belongs to one layout through functionblocklayoutid and must name a
            // layoutelementproperty. displaytexttable2layoutid and layoutvisibilityobjectid are
            // nullable, so a row may leave either unset. The eight bit(1) columns hold true/false
            // flags, and the two text lengths are plain ints.
            migrationBuilder.CreateTable(
                name: "functionblocklayoutjournalcolumn",
                columns: table => new
                {
                    functionblocklayoutjournalcolumnid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    functionblocklayoutid = table.Column<int>(type: "int", nullable: false),
                    displaytexttable2layoutid = table.Column<int>(type: "int", nullable: true),
                    inputduringwork = table.Column<bool>(type: "bit(1)", nullable: false),
                    inputunauthorized = table.Column<bool>(type: "bit(1)", nullable: false),
                    inputwhennotinstalling = table.Column<bool>(type: "bit(1)", nullable: false),
                    inputwhileinstalling = table.Column<bool>(type: "bit(1)", nullable: false),
                    layoutelementpropertyid = table.Column<int>(type: "int", nullable: false),
                    layoutvisibilityobjectid = table.Column<int>(type: "int", nullable: true),
                    textmaxlength = table.Column<int>(type: "int", nullable: false),
                    textminlength = table.Column<int>(type: "int", nullable: false),
                    visibilityduringinstalling = table.Column<bool>(type: "bit(1)", nullable: false),
                    visibilitywhennotinstalling = table.Column<bool>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Identity primary key. The seed below supplies explicit ids, and MySQL's
                    // AUTO_INCREMENT counter then continues above the largest of them, so the
                    // first generated id after seeding is 19.
                    table.PrimaryKey("PK_functionblocklayoutjournalcolumn", x => x.functionblocklayoutjournalcolumnid);
                    // The constraint name is cut short and ends in a tilde so it fits MySQL's
                    // 64-character identifier limit. Any later migration that drops or renames
                    // this key must use this exact string. A null displaytexttable2layoutid is not
                    // checked against the principal table.
                    table.ForeignKey(
                        name: "FK_functionblocklayoutjournalcolumn_displaytexttable2layout_di~",
                        column: x => x.displaytexttable2layoutid,
                        principalTable: "displaytexttable2layout",
                        principalColumn: "displaytexttable2layoutid",
                        onDelete: ReferentialAction.NoAction);
                    // Ties each journal column to its layout. With NoAction, a layout that still
                    // has journal columns cannot be deleted, which is also why Down drops this
                    // table before functionblocklayout.
                    table.ForeignKey(
                        name: "FK_functionblocklayoutjournalcolumn_functionblocklayout_functi~",
                        column: x => x.functionblocklayoutid,
                        principalTable: "functionblocklayout",
                        principalColumn: "functionblocklayoutid",
                        onDelete: ReferentialAction.NoAction);
                    // layoutelementpropertyid is non-nullable, so every row, seeded or inserted
                    // later, must carry an id that exists in layoutelementproperty. NoAction
                    // blocks deleting a property still in use here.
                    table.ForeignKey(
                        name: "FK_functionblocklayoutjournalcolumn_layoutelementproperty_layo~",
                        column: x => x.layoutelementpropertyid,
                        principalTable: "layoutelementproperty",
                        principalColumn: "layoutelementpropertyid",
                        onDelete: ReferentialAction.NoAction);
                    // Optional link to a layoutvisibilityobject. Like the other keys in this table
                    // it uses NoAction, so a visibility object cannot be deleted while journal
                    // columns point to it.
                    table.ForeignKey(
                        name: "FK_functionblocklayoutjournalcolumn_layoutvisibilityobject_lay~",
                        column: x => x.layoutvisibilityobjectid,
                        principalTable: "layoutvisibilityobject",
                        principalColumn: "layoutvisibilityobjectid",
                        onDelete: ReferentialAction.NoAction);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Seeds twelve rows in three-row groups per layout id: 60 (ids 1–3), 61 (4–6), 71
            // (13–15) and 72 (16–18). In each group the first row has all four input flags and
            // visibilityduringinstalling at 0, visibilitywhennotinstalling at 1, property 59 or
            // 60, and visibility object 7 or 8. The next two rows set every flag to 1 and use
            // properties 0 and 4 with visibility object 12. Both text lengths are 0 and
            // displaytexttable2layoutid is null throughout.
            migrationBuilder.InsertData(
                table: "functionblocklayoutjournalcolumn",
                columns: new[] { "functionblocklayoutjournalcolumnid", "displaytexttable2layoutid", "functionblocklayoutid", "inputduringwork", "inputunauthorized", "inputwhennotinstalling", "inputwhileinstalling", "layoutelementpropertyid", "layoutvisibilityobjectid", "textmaxlength", "textminlength", "visibilityduringinstalling", "visibilitywhennotinstalling" },
                values: new object[,]
                {
                    { 1, null, 60, (byte)0, (byte)0, (byte)0, (byte)0, 60, 8, 0, 0, (byte)0, (byte)1 },
                    { 2, null, 60, (byte)1, (byte)1, (byte)1, (byte)1, 0, 12, 0, 0, (byte)1, (byte)1 },
                    { 3, null, 60, (byte)1, (byte)1, (byte)1, (byte)1, 4, 12, 0, 0, (byte)1, (byte)1 },
                    { 4, null, 61, (byte)0, (byte)0, (byte)0, (byte)0, 59, 7, 0, 0, (byte)0, (byte)1 },
                    { 5, null, 61, (byte)1, (byte)1, (byte)1, (byte)1, 0, 12, 0, 0, (byte)1, (byte)1 },
                    { 6, null, 61, (byte)1, (byte)1, (byte)1, (byte)1, 4, 12, 0, 0, (byte)1, (byte)1 },
                    { 13, null, 71, (byte)0, (byte)0, (byte)0, (byte)0, 59, 8, 0, 0, (byte)0, (byte)1 },
                    { 14, null, 71, (byte)1, (byte)1, (byte)1, (byte)1, 0, 12, 0, 0, (byte)1, (byte)1 },
                    { 15, null, 71, (byte)1, (byte)1, (byte)1, (byte)1, 4, 12, 0, 0, (byte)1, (byte)1 },
                    { 16, null, 72, (byte)0, (byte)0, (byte)0, (byte)0, 60, 7, 0, 0, (byte)0, (byte)1 },
                    { 17, null, 72, (byte)1, (byte)1, (byte)1, (byte)1, 0, 12, 0, 0, (byte)1, (byte)1 },
                    { 18, null, 72, (byte)1, (byte)1, (byte)1, (byte)1, 4, 12, 0, 0, (byte)1, (byte)1 }
                });

            // Adds function block types 149 and 150 before the arrow-icon rows, which name them
            // through functionblocktypeid. Down deletes these types only after all 48 of those
            // rows are gone.
            migrationBuilder.InsertData(
                table: "functionblocktype",
                columns: new[] { "functionblocktypeid", "deleted", "functionblocktypename", "ownerid" },
                values: new object[,]
                {
                    { 149, (byte)0, "FB_SRG_Sliding_Door_User", -1 },
                    { 150, (byte)0, "FB_Patio_Door_User", -1 }
                });

            // Seeds 48 rows mapping utid 1–24 to a popup icon for each new type: ids 1–24 give
            // type 150 icon 200, and ids 25–48 give type 149 icon 212. For example, id 30 has utid
            // 30 − 24 = 6, type 149 and icon 212. Every row has deleted 0 and ownerid -1. Adding a
            // utid means adding one row per type here and a matching delete in Down.
            migrationBuilder.InsertData(
                table: "functionblocktypearrowicon",
                columns: new[] { "functionblocktypearrowiconid", "deleted", "ownerid", "topopupiconobjectid", "utid", "functionblocktypeid" },
                values: new object[,]
                {
                    { 1, (byte)0, -1, 200, 1, 150 },
                    { 2, (byte)0, -1, 200, 2, 150 },
                    { 3, (byte)0, -1, 200, 3, 150 },
                    { 4, (byte)0, -1, 200, 4, 150 },
                    { 5, (byte)0, -1, 200, 5, 150 },
                    { 6, (byte)0, -1, 200, 6, 150 },
                    { 7, (byte)0, -1, 200, 7, 150 },
                    { 8, (byte)0, -1, 200, 8, 150 },
                    { 9, (byte)0, -1, 200, 9, 150 },
                    { 10, (byte)0, -1, 200, 10, 150 },
                    { 11, (byte)0, -1, 200, 11, 150 },
                    { 12, (byte)0, -1, 200, 12, 150 },
                    { 13, (byte)0, -1, 200, 13, 150 },
                    { 14, (byte)0, -1, 200, 14, 150 },
                    { 15, (byte)0, -1, 200, 15, 150 },
                    { 16, (byte)0, -1, 200, 16, 150 },
                    { 17, (byte)0, -1, 200, 17, 150 },
                    { 18, (byte)0, -1, 200, 18, 150 },
                    { 19, (byte)0, -1, 200, 19, 150 },
                    { 20, (byte)0, -1, 200, 20, 150 },
                    { 21, (byte)0, -1, 200, 21, 150 },
                    { 22, (byte)0, -1, 200, 22, 150 },
                    { 23, (byte)0, -1, 200, 23, 150 },
                    { 24, (byte)0, -1, 200, 24, 150 },
                    { 25, (byte)0, -1, 212, 1, 149 },
                    { 26, (byte)0, -1, 212, 2, 149 },
                    { 27, (byte)0, -1, 212, 3, 149 },
                    { 28, (byte)0, -1, 212, 4, 149 },
                    { 29, (byte)0, -1, 212, 5, 149 },
                    { 30, (byte)0, -1, 212, 6, 149 },
                    { 31, (byte)0, -1, 212, 7, 149 },
                    { 32, (byte)0, -1, 212, 8, 149 },
                    { 33, (byte)0, -1, 212, 9, 149 },
                    { 34, (byte)0, -1, 212, 10, 149 },
                    { 35, (byte)0, -1, 212, 11, 149 },
                    { 36, (byte)0, -1, 212, 12, 149 },
                    { 37, (byte)0, -1, 212, 13, 149 },
                    { 38, (byte)0, -1, 212, 14, 149 },
                    { 39, (byte)0, -1, 212, 15, 149 },
                    { 40, (byte)0, -1, 212, 16, 149 },
                    { 41, (byte)0, -1, 212, 17, 149 },
                    { 42, (byte)0, -1, 212, 18, 149 },
                    { 43, (byte)0, -1, 212, 19, 149 },
                    { 44, (byte)0, -1, 212, 20, 149 },
                    { 45, (byte)0, -1, 212, 21, 149 },
                    { 46, (byte)0, -1, 212, 22, 149 },
                    { 47, (byte)0, -1, 212, 23, 149 },
                    { 48, (byte)0, -1, 212, 24, 149 }
                });

            // Indexes functionblockuid so that finding a functionblock's layouts, and the NoAction
            // check when a functionblock is deleted, can use an index instead of scanning the
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_functionblocklayout_functionblockuid",
                table: "functionblocklayout",
                column: "functionblockuid");

            // Index on the nullable display-text link, used when journal columns are looked up by
            // that id or when its foreign key is checked.
            migrationBuilder.CreateIndex(
                name: "IX_functionblocklayoutjournalcolumn_displaytexttable2layoutid",
                table: "functionblocklayoutjournalcolumn",
                column: "displaytexttable2layoutid");

            // Index on the layout link. Fetching the journal columns of one layout, such as the
            // three seeded for layout 60, can use this index.
            migrationBuilder.CreateIndex(
                name: "IX_functionblocklayoutjournalcolumn_functionblocklayoutid",
                table: "functionblocklayoutjournalcolumn",
                column: "functionblocklayoutid");

            // Index on the element-property link. Several seeded rows share properties 0 and 4,
            // which a unique index would reject; CreateIndex makes it non-unique because unique is
            // not requested.
            migrationBuilder.CreateIndex(
                name: "IX_functionblocklayoutjournalcolumn_layoutelementpropertyid",
                table: "functionblocklayoutjournalcolumn",
                column: "layoutelementpropertyid");

            // Eight of the twelve seeded rows share visibility object 12 (ids 2, 3, 5, 6, 14, 15,
            // 17, 18), so this index is likewise non-unique.
            migrationBuilder.CreateIndex(
                name: "IX_functionblocklayoutjournalcolumn_layoutvisibilityobjectid",
                table: "functionblocklayoutjournalcolumn",
                column: "layoutvisibilityobjectid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the child table first, because its foreign key to functionblocklayout would
            // block dropping the parent while it exists. Dropping the table also removes its
            // twelve seeded rows, constraints and indexes, so they need no DeleteData calls.
            migrationBuilder.DropTable(
                name: "functionblocklayoutjournalcolumn");

            // With the journal-column table gone, nothing here references functionblocklayout. It
            // can now be dropped along with its index and its foreign key to functionblock.
            migrationBuilder.DropTable(
                name: "functionblocklayout");

            // Arrow-icon rows are removed one primary key at a time, 1 through 48, before the
            // types 149/150 and icons 200/212 they name. Each call targets a single row by its
            // literal id.
            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 14);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 24);

            // Ids 25 onward are the rows seeded for type 149 with icon 212. Together with ids 1–24
            // for type 150, these deletes cover all 48 rows Up inserted.
            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 30);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 31);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 32);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 33);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 34);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 37);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 38);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 44);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 45);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 47);

            // Last arrow-icon row. After this delete, no row seeded by Up refers to types 149 or
            // 150 or to icons 200 and 212.
            migrationBuilder.DeleteData(
                table: "functionblocktypearrowicon",
                keyColumn: "functionblocktypearrowiconid",
                keyValue: 48);

            // Types are removed only after every arrow-icon row that names them, so no remaining
            // seeded row points at 149 or 150.
            migrationBuilder.DeleteData(
                table: "functionblocktype",
                keyColumn: "functionblocktypeid",
                keyValue: 149);

            // Second of the two function block types Up added. Once it is deleted, the
            // functionblocktype table is back to its rows from before Up.
            migrationBuilder.DeleteData(
                table: "functionblocktype",
                keyColumn: "functionblocktypeid",
                keyValue: 150);

            // Icon objects are deleted last, after the arrow-icon rows that used 200 and 212 are
            // gone. All eight ids from Up are removed, including 201–203 and 213–215, which no row
            // seeded here referred to.
            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 200);

            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 202);

            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 203);

            // Ids 212–215 are the second group of four icons seeded in Up. Ids 204–211 were not
            // inserted by this migration and are not touched here.
            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 213);

            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 214);

            // Final delete. After it, Down has removed both tables and every row Up inserted.
            migrationBuilder.DeleteData(
                table: "genericiconobject",
                keyColumn: "iconobjectid",
                keyValue: 215);
        }
    }
}
