/*
 * Adds a `ReleaseModule` table that links module keys and optional license strings to rows of
 * `Release`, and seeds `ReleaseArtifact` with fixed rows. The migration runs against the
 * `GalnotoEntities` context. The `Migration` attribute's identifier sets where this step falls
 * among the other migrations when they are applied in sequence. `Up` builds the table, then
 * inserts the seed rows, then adds the index and the foreign key. `Down` drops the table and then
 * deletes the same seed rows by `Id`, leaving the schema and data as they were before `Up`.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Represents the migration <c>AddedReleaseKey</c>.
    /// </summary>
    [DbContext(typeof(GalnotoEntities)), Migration("20210301094040_AddedReleaseKey")]
    public partial class AddedReleaseKey : Migration
    {
        /// <summary>
        /// Applies the change in a fixed order. First it creates the table and primary key, then it
        /// seeds `ReleaseArtifact`. Only after that does it index `ReleaseId` and constrain it to
        /// `Release.Id`. The seeding step does not touch `ReleaseModule`, so its place in this
        /// order does not affect the new table's constraints.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates `ReleaseModule` with four columns. `Id` is an auto-incremented identity
            // column through the MySQL value-generation annotation, so inserts may omit it.
            // `ReleaseId` is a required integer. `ModuleKey` is a required string of at most 100
            // characters, and `ReqLicense` is an optional string with the same limit, so rows
            // without a license requirement store null. The `comment` argument is attached to the
            // table itself as metadata.
            migrationBuilder.CreateTable(
                name: "ReleaseModule",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ReleaseId = table.Column<int>(nullable: false),
                    ModuleKey = table.Column<string>(maxLength: 100, nullable: false),
                    ReqLicense = table.Column<string>(maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // Makes `Id` the primary key, so each `ReleaseModule` row is identified by its
                    // generated identity value alone.
                    table.PrimaryKey("PK_ReleaseModule", x => x.Id);
                },
                comment: "The table https://wiki.example/db-tables#releasemodule");

            // Seeds `ReleaseArtifact` by writing only `Id` and `PluginType`. Any other column of
            // that table must therefore accept null or have a default, or these inserts fail. Each
            // pair in the array is one row; for example `{ 25, 9 }` inserts a row with `Id` 25 and
            // `PluginType` 9. Rows are listed out of numeric order, and most of them share
            // `PluginType` 1. Since `Down` removes rows by `Id`, each `Id` here must not already
            // exist in the table, or `Down` would also delete that earlier row.
            migrationBuilder.InsertData(
                table: "ReleaseArtifact",
                columns: new[] { "Id", "PluginType" },
                values: new object[,]
                {
                    { 25, 9 },
                    { 24, 8 },
                    { 23, 7 },
                    { 22, 6 },
                    { 21, 5 },
                    { 20, 4 },
                    { 19, 3 },
                    { 18, 2 },
                    { 15, 1 },
                    { 174, 1 },
                    { 173, 1 },
                    { 172, 1 },
                    { 171, 1 },
                    { 144, 1 },
                    { 170, 1 },
                    { 169, 1 },
                    { 168, 1 },
                    { 145, 1 },
                    { 175, 1 },
                    { 143, 1 },
                    { 136, 1 },
                    { 152, 1 },
                    { 139, 1 },
                    { 151, 1 },
                    { 158, 1 },
                    { 153, 1 },
                    { 176, 1 },
                    { 155, 1 },
                    { 154, 1 },
                    { 137, 1 },
                    { 142, 1 },
                    { 189, 1 },
                    { 188, 1 },
                    { 187, 1 },
                    { 159, 1 },
                    { 190, 1 },
                    { 186, 1 },
                    { 165, 1 },
                    { 184, 1 },
                    { 132, 1 },
                    { 166, 1 },
                    { 141, 1 },
                    { 183, 1 },
                    { 157, 1 },
                    { 178, 1 },
                    { 140, 1 },
                    { 185, 1 },
                    { 191, 2 }
                });

            // Indexes `ReleaseId` so that rows for one release can be found without a full scan.
            // MySQL requires an index on a foreign-key column, and creating this named index
            // before the key means the constraint below can use it.
            migrationBuilder.CreateIndex(
                name: "IX_ReleaseModule_ReleaseId",
                table: "ReleaseModule",
                column: "ReleaseId");

            // Ties each `ReleaseModule.ReleaseId` to an existing `Release.Id`. An insert with an
            // unknown release fails. Because of the cascade, deleting a `Release` row also deletes
            // all of its `ReleaseModule` rows.
            migrationBuilder.AddForeignKey(
                name: "FK_ReleaseModule_Release_ReleaseId",
                table: "ReleaseModule",
                column: "ReleaseId",
                principalTable: "Release",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverses `Up`. It removes the whole `ReleaseModule` table, including its index and
        /// foreign key, then deletes each seeded `ReleaseArtifact` row by its `Id`. The deletes
        /// appear in the same order the rows were listed in `Up`.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and the foreign key to `Release`, so
            // `Down` needs no separate `DropForeignKey` or `DropIndex` calls.
            migrationBuilder.DropTable(
                name: "ReleaseModule");

            // Each `DeleteData` removes the single `ReleaseArtifact` row whose `Id` matches
            // `keyValue`. This one removes the row seeded from `{ 25, 9 }`. If that row has
            // already been deleted, the statement affects nothing.
            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 15);

            // From here the deletes follow the block of seeded rows that began with `Id` 174, one
            // call per `Id` in the order `Up` listed them.
            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 175);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 151);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 137);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 189);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 159);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 190);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 132);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 166);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 141);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 183);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 178);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 140);

            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 185);

            // The last delete removes `Id` 191, the final row inserted by `Up` and the only one in
            // that later block seeded with `PluginType` 2. After this call none of the rows seeded
            // by `Up` remain.
            migrationBuilder.DeleteData(
                table: "ReleaseArtifact",
                keyColumn: "Id",
                keyValue: 191);
        }
    }
}
