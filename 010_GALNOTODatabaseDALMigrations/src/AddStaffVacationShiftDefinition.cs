/*
 * Creates StaffVacationShiftDefinition, tied to a CntGroup. It then links the existing
 * StaffVacationShiftGroup table to it through VacationShiftDefinitionId.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddStaffVacationShiftDefinition : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both timestamp columns default to CURRENT_TIMESTAMP when an insert leaves them out.
            // GroupId is required.
            migrationBuilder.CreateTable(
                name: "StaffVacationShiftDefinition",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 180, nullable: true),
                    Created = table.Column<DateTime>(maxLength: 180, defaultValueSql: "CURRENT_TIMESTAMP", nullable: false),
                    LastModified = table.Column<DateTime>(maxLength: 180, defaultValueSql: "CURRENT_TIMESTAMP", nullable: false),
                    GroupId = table.Column<int>(nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StaffVacationShiftDefinition", x => x.Id);
                    // Restrict keeps a CntGroup from being deleted while a definition still refers
                    // to it.
                    table.ForeignKey(
                        name: "FK_StaffVacationShiftDefinition_CntGroup_GroupId",
                        column: x => x.GroupId,
                        principalTable: "CntGroup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // StaffVacationShiftGroup must already have a VacationShiftDefinitionId column. The
            // index is created before the key so the constraint can use it.
            migrationBuilder.CreateIndex(
                  name: "IX_VacationShiftGroup_VacationShiftDefinitionId",
                  table: "StaffVacationShiftGroup",
                  column: "VacationShiftDefinitionId"
               );

            // This must follow the CREATE TABLE above. The definition table starts empty, so the
            // key can only be added if every existing StaffVacationShiftGroup row holds NULL in
            // VacationShiftDefinitionId or the table has no rows; otherwise the statement fails
            // while foreign key checks are on.
            migrationBuilder.AddForeignKey(
                name: "FK_VacationShiftGroup_StaffVacationShiftDefinition_VacationShiftDefinitionId",
                table: "StaffVacationShiftGroup",
                column: "VacationShiftDefinitionId",
                principalTable: "StaffVacationShiftDefinition",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
