/*
 * Creates Hospital and Department, with each department owned by one hospital. Besides the
 * department indexes, it adds indexes to IhuDevice and Device. Hospital is created first because
 * the foreign key of Department refers to it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Add_Hospital_And_Department_Tables : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdentifierCode is optional for a hospital and holds up to 16 characters. Name is
            // required and holds up to 40.
            migrationBuilder.CreateTable(
                name: "Hospital",
                columns: table => new
                {
                    HospitalId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    IdentifierCode = table.Column<string>(maxLength: 16, nullable: true),
                    Name = table.Column<string>(maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hospital", x => x.HospitalId);
                });

            // Unlike the hospital table, a department requires its IdentifierCode. Both tables
            // have AUTO_INCREMENT keys.
            migrationBuilder.CreateTable(
                name: "Department",
                columns: table => new
                {
                    DepartmentId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    HospitalId = table.Column<int>(nullable: false),
                    IdentifierCode = table.Column<string>(maxLength: 16, nullable: false),
                    Name = table.Column<string>(maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Department", x => x.DepartmentId);
                    // Restrict refuses deleting a hospital that still has departments.
                    table.ForeignKey(
                        name: "FK_Department_Hospital_HospitalId",
                        column: x => x.HospitalId,
                        principalTable: "Hospital",
                        principalColumn: "HospitalId",
                        onDelete: ReferentialAction.Restrict);
                });

            // IhuDevice.ParentDeviceId and the IhuDevice_Id and Type columns of Device must
            // already exist. These indexes add no constraints.
            migrationBuilder.CreateIndex(
                name: "IX_IhuDevice_ParentDeviceId",
                table: "IhuDevice",
                column: "ParentDeviceId");

            // This is a composite index whose first column is IhuDevice_Id. It also serves lookups
            // by IhuDevice_Id alone, but not by Type alone.
            migrationBuilder.CreateIndex(
                name: "IX_Device_IhuDevice_Type",
                table: "Device",
                columns: new[] { "IhuDevice_Id", "Type" });

            migrationBuilder.CreateIndex(
                name: "IX_Department_HospitalId",
                table: "Department",
                column: "HospitalId");

            // The index is unique on the pair, so a department code may repeat across hospitals
            // but not within one. For example, code A1 in hospitals 1 and 2 is allowed, but a
            // second A1 in hospital 1 is rejected.
            migrationBuilder.CreateIndex(
                name: "Un_HospitalId_Identifier",
                table: "Department",
                columns: new[] { "IdentifierCode", "HospitalId" },
                unique: true);
        }
    }
}
