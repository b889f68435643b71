/*
 * Creates the FlattenGroupFunctions lookup table and seeds it with fifteen named entries.
 * Downgrade drops the table along with its rows. Each row pairs a Flatten int with a unique Name.
 * The IDs are the powers of two from 1 to 16384, so each ID is a distinct bit.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is an identity column, yet the seed supplies explicit IDs. MySQL accepts them and
            // moves the counter past the largest, so the next generated ID is 16385, which is not
            // a power of two.
            migrationBuilder.CreateTable(
                name: "FlattenGroupFunctions",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Flatten = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FlattenGroupFunctions", x => x.ID);
                    // A row whose Name already exists fails to insert. The designer maps this
                    // constraint as an alternate key on Name.
                    table.UniqueConstraint("AK_FlattenGroupFunctions_Name", x => x.Name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Flatten values do not follow the IDs. They run from -150 to 30; for example, ID 256
            // has Flatten 3 and ID 4096 has Flatten -100.
            migrationBuilder.InsertData(
                table: "FlattenGroupFunctions",
                columns: new[] { "ID", "Flatten", "Name" },
                values: new object[,]
                {
                    { 1, 0, "ГЛАДКИЙ СПИСОК" },
                    { 2, -1, "СРЕДНИЙ + -" },
                    { 4, -2, "СРЕДНИЙ +" },
                    { 8, -3, "СРЕДНИЙ -" },
                    { 16, -7, "СРЕДНИЙ MIN MAX" },
                    { 32, -12, "Min Max Alternativ" },
                    { 64, -13, "СРЕДНИЙ | 0" },
                    { 128, -14, "СРЕДНИЙ | Max" },
                    { 256, 3, "ПЕРВЫЙ 3" },
                    { 512, 6, "ПЕРВЫЙ 6" },
                    { 1024, 20, "ПЕРВЫЙ 20" },
                    { 2048, 30, "ПЕРВЫЙ 30" },
                    { 4096, -100, "ПРОЦЕНТ +" },
                    { 8192, -101, "ПРОЦЕНТ -" },
                    { 16384, -150, "ПЕРВЫЙ БУЛ" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes the seed rows as well.
            migrationBuilder.DropTable(
                name: "FlattenGroupFunctions");
        }
    }
}
