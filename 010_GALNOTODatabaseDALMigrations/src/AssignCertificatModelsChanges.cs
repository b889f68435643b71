/*
 * Changes ExecutableEntities in place. The ID identity column gets a seed of 1000, and Version and
 * Md5Hash become nullable. Down reverses both: the identity loses its seed and the two text
 * columns become required again.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AssignCertificatModelsChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Annotation gives the new state and OldAnnotation the previous one. The strategy and
            // increment 1 stay the same, and only the seed is added. With seed 1000 and increment
            // 1, generated IDs run 1000, 1001, 1002 and so on.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "ExecutableEntities",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .Annotation("MySQL:IdentityIncrement", 1)
                .Annotation("MySQL:IdentitySeed", 1000)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySQL:IdentityIncrement", 1);

            // Only nullability changes. oldClrType and oldType tell the builder the column stays
            // longtext.
            migrationBuilder.AlterColumn<string>(
                name: "Version",
                table: "ExecutableEntities",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext");

            // Md5Hash gets the same change as Version, so rows may now be stored without a hash.
            migrationBuilder.AlterColumn<string>(
                name: "Md5Hash",
                table: "ExecutableEntities",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down keeps the identity strategy and increment 1 but removes the seed of 1000 from
            // the annotations.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "ExecutableEntities",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .Annotation("MySQL:IdentityIncrement", 1)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySQL:IdentityIncrement", 1)
                .OldAnnotation("MySQL:IdentitySeed", 1000);

            // Making Version required again needs every stored row to have a non-null Version.
            // Rows written with NULL after Up make this step fail or get converted, depending on
            // the server's SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "Version",
                table: "ExecutableEntities",
                type: "longtext",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true);

            // The same requirement holds for Md5Hash.
            migrationBuilder.AlterColumn<string>(
                name: "Md5Hash",
                table: "ExecutableEntities",
                type: "longtext",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true);
        }
    }
}
