/*
 * Introduces tenants: creates tblu_tenant and adds a required fiu_tenant int defaulting to 1, plus
 * an index on it, to the user, device instance, flatten value, system setting and device tables.
 * Existing rows in those five tables all end up with tenant 1.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201202100049_AddTenants")]
    public partial class AddTenants : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // fivc_cert and fivc_key are required strings with no length limit, unlike the
            // 255-character name and host.
            migrationBuilder.CreateTable(
                name: "tblu_tenant",
                columns: table => new
                {
                    fiu_tenant = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fivc_name = table.Column<string>(maxLength: 255, nullable: false),
                    fivc_host = table.Column<string>(maxLength: 255, nullable: false),
                    fivc_cert = table.Column<string>(nullable: false),
                    fivc_key = table.Column<string>(nullable: false)

                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblu_tenant", x => x.fiu_tenant);
                });
            // Required with default 1, so MySQL writes 1 into every row already in tblu_user, and
            // the same holds for the four columns added after it. None of them is declared as a
            // foreign key to tblu_tenant.
            migrationBuilder.AddColumn<int>(
                name: "fiu_tenant",
                table: "tblu_user",
                nullable: false,
                defaultValue: 1);
            migrationBuilder.AddColumn<int>(
                name: "fiu_tenant",
                table: "tblu_deviceinstance",
                nullable: false,
                defaultValue: 1);
            migrationBuilder.AddColumn<int>(
                name: "fiu_tenant",
                table: "tblu_flattenvalue",
                nullable: false,
                defaultValue: 1);
            migrationBuilder.AddColumn<int>(
                name: "fiu_tenant",
                table: "tblu_syssetting",
                nullable: false,
                defaultValue: 1);
            migrationBuilder.AddColumn<int>(
                name: "fiu_tenant",
                table: "tblu_device",
                nullable: false,
                defaultValue: 1);

            // One non-unique index per new column, each named after its table. The indexes are
            // created after all five columns exist.
            migrationBuilder.CreateIndex(
            name: "i_tblu_user_fiu_tenant",
            table: "tblu_user",
            column: "fiu_tenant");

            migrationBuilder.CreateIndex(
            name: "i_tblu_deviceinstance_fiu_tenant",
            table: "tblu_deviceinstance",
            column: "fiu_tenant");

            migrationBuilder.CreateIndex(
            name: "i_tblu_flattenvalue_fiu_tenant",
            table: "tblu_flattenvalue",
            column: "fiu_tenant");

            migrationBuilder.CreateIndex(
            name: "i_tblu_syssetting_fiu_tenant",
            table: "tblu_syssetting",
            column: "fiu_tenant");

            migrationBuilder.CreateIndex(
            name: "i_tblu_device_fiu_tenant",
            table: "tblu_device",
            column: "fiu_tenant");

        }
    }
}
