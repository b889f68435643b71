/*
 * Upgrades an EF Core model for MySQL. It gives the elementtype table an integer sort column and
 * creates a small icons_category lookup table. The lookup table is seeded with three rows, and
 * sort is set on existing elementtype rows with ids 1 to 49. It then inserts 72 new elementtype
 * rows, indexes sort, and turns it into a foreign key to icons_category.id. The steps run strictly
 * in order. Every sort value must already match a seeded category id (1, 2 or 3) by the time the
 * foreign key is added at the end, or adding the constraint fails.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200911080756_AddIconCategory")]
    public partial class AddIconCategory : Migration
    {
        /// <summary>
        /// Applies the schema and data changes as one ordered list of migration operations. The
        /// order is a precondition, not style. The column must exist before rows are updated or
        /// inserted with it. The category rows must exist before the foreign key is created. Every
        /// elementtype row must hold a valid sort value when the constraint is checked. Moving the
        /// foreign key earlier, or the category inserts later, makes the migration fail on any
        /// database that already holds elementtype rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so existing rows need a value at the moment it is added. The
            // default of 3 fills every existing row with 3. Rows that the updates below do not
            // touch keep 3. That stays valid under the later foreign key only because a category
            // with id 3 is seeded further down. If the default were 0 or any id not seeded, adding
            // the constraint would be rejected wherever such rows exist.
            migrationBuilder.AddColumn<int>(
                name: "sort",
                table: "elementtype",
                nullable: false,
                defaultValue: 3);

            // The id is an auto-increment identity column under the MySQL provider's value
            // generation strategy. The category text is a non-Unicode varchar capped at 25
            // characters and is required. Names longer than 25 characters cannot be stored in it.
            migrationBuilder.CreateTable(
                name: "icons_category",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    category = table.Column<string>(type: "varchar(25)", unicode: false, maxLength: 25, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id is the column that elementtype.sort points to at the
                    // end. A foreign key needs a key or index on the referenced column, so this
                    // constraint has to exist before that step.
                    table.PrimaryKey("PK_icons_category", x => x.id);
                });

            // The seed rows give explicit ids even though id is an identity column, so the
            // numbering is fixed. The values 1, 2 and 3 are exactly the sort values used by the
            // updates, the inserts and the column default. After this migration, those three ids
            // are the only ones the foreign key accepts.
            migrationBuilder.InsertData(
                table: "icons_category",
                columns: new[] { "id", "category" },
                values: new object[] { 1, "PLC/Laser" });

            // The second category row supplies id 2, which the updates for elementtype ids 25 to
            // 48 and many of the inserted rows rely on.
            migrationBuilder.InsertData(
                table: "icons_category",
                columns: new[] { "id", "category" },
                values: new object[] { 2, "Drinks/Free" });

            // The third category row supplies id 3. That makes the column default of 3 a valid
            // reference, both for untouched existing rows and for future rows inserted without an
            // explicit sort.
            migrationBuilder.InsertData(
                table: "icons_category",
                columns: new[] { "id", "category" },
                values: new object[] { 3, "ROAR" });

            // This starts a run of single-row updates keyed on elementtype.id. Each call sets sort
            // for one id. Ids 1 through 24 receive 1, ids 25 through 48 receive 2, and id 49
            // receives 1 again. Every target value is one of the seeded category ids, which keeps
            // the foreign key check at the end satisfiable for these rows.
            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 1,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 2,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 3,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 4,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 5,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 6,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 7,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 8,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 9,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 10,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 11,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 12,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 13,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 14,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 15,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 16,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 17,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 18,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 19,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 20,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 21,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 22,
                column: "sort",
                value: 1);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 23,
                column: "sort",
                value: 1);

            // Id 24 is the last row of the first block mapped to category 1. The next update
            // switches to category 2.
            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 24,
                column: "sort",
                value: 1);

            // Ids 25 through 48 are mapped to category 2. This block runs until the update for id
            // 48.
            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 25,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 26,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 27,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 28,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 29,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 30,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 31,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 32,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 33,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 34,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 35,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 36,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 37,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 38,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 39,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 40,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 41,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 42,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 43,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 44,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 45,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 46,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 47,
                column: "sort",
                value: 2);

            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 48,
                column: "sort",
                value: 2);

            // Id 49 breaks the pattern of the preceding block and goes back to category 1. For
            // example, id 48 ends with sort 2 and id 49 ends with sort 1. Existing rows above 49
            // are not updated here and keep the default 3 from the column addition.
            migrationBuilder.UpdateData(
                table: "elementtype",
                keyColumn: "id",
                keyValue: 49,
                column: "sort",
                value: 1);

            // Inserts 72 elementtype rows in one multi-row operation. Values in each row follow
            // the column list order: id, icon, model, name, parent, category, sort. The model
            // value is cast to short to match that column's CLR type. The smallest id here is 50,
            // so none overlaps the ids 1 to 49 updated above. An id that already exists in the
            // table would violate the primary key and stop the migration. The final value of each
            // row is its sort and is always 1, 2 or 3. For example, id 219 is stored with sort 1
            // and id 222 with sort 3. Any other sort value here would make the foreign key step
            // fail.
            migrationBuilder.InsertData(
                table: "elementtype",
                columns: new[] { "id", "icon", "model", "name", "parent", "category", "sort" },
                values: new object[,]
                {
                    { 215, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 216, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 134, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 217, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 202, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 207, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 204, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 218, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 201, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 164, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 2 },
                    { 219, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Bierbart", 1 },
                    { 220, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "LED.Level", 2 },
                    { 221, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Regelung", 2 },
                    { 222, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Verkauf", 3 },
                    { 223, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Cliff", 3 },
                    { 224, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Dispenser", 3 },
                    { 225, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Dispenser", 3 },
                    { 214, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Info", 3 },
                    { 206, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Cliff", 3 },
                    { 211, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Verkauf", 3 },
                    { 226, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Modus", 3 },
                    { 65, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Start", 3 },
                    { 210, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Flaschengroesse", 2 },
                    { 64, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Pause", 3 },
                    { 57, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "GetraenkeAuswahl", 3 },
                    { 56, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Qualitaet", 3 },
                    { 51, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Spuelen", 3 },
                    { 229, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Typ", 2 },
                    { 230, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "EAN", 2 },
                    { 231, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "LED", 2 },
                    { 232, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "PerBtl", 2 },
                    { 233, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "ManAutoAllgemein", 2 },
                    { 234, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.Filling", 2 },
                    { 63, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Lager", 3 },
                    { 213, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Blockiert", 2 },
                    { 69, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "PowerPack", 2 },
                    { 200, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Laenge", 2 },
                    { 208, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "WiFi.Ausfall", 1 },
                    { 237, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Last", 1 },
                    { 238, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Kapazitaet", 1 },
                    { 239, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Auftrag", 1 },
                    { 240, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Leerung", 1 },
                    { 241, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Bestand", 1 },
                    { 67, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Wechsel", 1 },
                    { 242, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Defekte", 1 },
                    { 243, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Netzwerk", 1 },
                    { 244, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Spannung", 1 },
                    { 245, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Pumpen", 1 },
                    { 198, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Temperatur", 1 },
                    { 246, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Belegt", 1 },
                    { 197, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Input.Pressure", 1 },
                    { 247, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Ueberlauf", 1 },
                    { 66, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.Flushing", 1 },
                    { 60, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.CO2", 1 },
                    { 59, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Input.PrePressure.Temp2", 1 },
                    { 161, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Input.PrePressure.Temp1", 2 },
                    { 72, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Sauerstoff", 2 },
                    { 71, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Beam.Collimated", 2 },
                    { 70, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.Filling2", 2 },
                    { 195, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Balluff.519", 1 },
                    { 68, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Hyd.Xxx", 2 },
                    { 62, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Input.PrePressure2", 2 },
                    { 61, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "PhotoCell", 2 },
                    { 58, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.Tilting", 2 },
                    { 54, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Kontakte", 2 },
                    { 53, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Output.Filling1", 2 },
                    { 252, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "CO2", 3 },
                    { 50, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Hyd.Us", 1 },
                    { 52, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Raeder", 1 },
                    { 55, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Energie", 1 },
                    { 212, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Temp", 2 },
                    { 199, "wifi ausfall.svg", (short)1, "NodeObject", "2018-02-21 15:41:30", "Level", 3 }
                });

            // This index covers elementtype.sort, the column that becomes the foreign key next.
            // MySQL needs an index on a foreign key column and would otherwise create one itself.
            // Creating it explicitly first fixes its name. The index name refers to icons_category
            // although the index lives on elementtype.
            migrationBuilder.CreateIndex(
                name: "icons_category_category_idx",
                table: "elementtype",
                column: "sort");

            // Links elementtype.sort to icons_category.id. It runs last so that every row already
            // holds 1, 2 or 3. With cascade on delete, removing a category row also deletes every
            // elementtype row whose sort points at it. For example, deleting category 2 removes
            // ids 25 to 48 along with the inserted rows whose sort is 2. With no action on update,
            // changing a category id that is still referenced is rejected rather than propagated.
            migrationBuilder.AddForeignKey(
                name: "elementtype_sort_idx",
                table: "elementtype",
                column: "sort",
                principalTable: "icons_category",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction);
        }
    }
}
