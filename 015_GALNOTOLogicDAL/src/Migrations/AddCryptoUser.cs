using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// Ties this migration to GalnotoLogicDbContext, so it only runs for that context.
    /// </summary>
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20200317082514_AddCryptoUser")]
    public class AddCryptoUser : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable, so inserts must supply a username, an algorithm and a
            // salt, while MySQL fills Id as an identity column.
            migrationBuilder.CreateTable(
                name: "CryptoUser",
                columns: table => new {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(maxLength: 66, nullable: false),
                    PasswordAlgorithm = table.Column<string>(maxLength: 67, nullable: false),
                    PasswordSalt = table.Column<byte[]>(maxLength: 68, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("CryptoUser_pkey", x => x.Id);
                    // The unique constraint makes an insert fail when its username already exists
                    // in another row.
                    table.UniqueConstraint("UC_Username", x => x.Username);
                });
        }

        /// <summary>
        /// Reverses Up by dropping the whole table, which discards every stored row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {   migrationBuilder.DropTable("CryptoUser");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {   modelBuilder.HasAnnotation("MySql:CharSet", "utf8mb4").HasAnnotation("Relational:MaxIdentifierLength", 64);
        }
    }
}
