/*
 * An Entity Framework Core migration for a MySQL database. Up creates an AuditLog table, seeds 25
 * rows into the existing SOP table and adds four indexes on peak_user_settings and
 * shl_monitoringlog. Down undoes each of those steps: it drops the table, deletes the same 25 SOP
 * rows by key and drops the same four indexes. Both methods only queue operations on the
 * MigrationBuilder, which EF Core turns into SQL when the migration is applied or reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230302133641_AddDoorintercomSetupIsMutedCall")]
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an unsigned auto-increment key through the MySQL IdentityColumn annotation.
            // Level, Type, Identifier, Message and Timestamp are required, and the other columns
            // may be null. The TEXT columns are set to the utf8mb4 character set so they can hold
            // any Unicode text. The strings passed as comment arguments become column comments in
            // the database schema.
            migrationBuilder.CreateTable(
                name: "AuditLog",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT UNSIGNED", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Level = table.Column<string>(type: "VARCHAR(20)", maxLength: 20, nullable: false),
                    Type = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false, comment: "Type of the affected entity"),
                    Identifier = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false, comment: "Identifier of the affected entity. In most cases \"unknown\" can be used."),
                    Fields = table.Column<string>(type: "TEXT", nullable: true, comment: "JSON encoded list of affected fields. Can be null.")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FieldName = table.Column<string>(type: "VARCHAR(100)", maxLength: 100, nullable: true, comment: "Field name of the old value. Set to null if the audit event doesn't refer to a single field."),
                    FieldValueOld = table.Column<string>(type: "TEXT", nullable: true, comment: "Old value of the field. Set to null if the audit event only affects a single field (the value is found in the \"Fields\" property)")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FieldValueNew = table.Column<string>(type: "TEXT", nullable: true, comment: "New value of the field. Set to null if the audit event only affects a single field (the value is found in the \"Fields\" property)")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Message = table.Column<string>(type: "TEXT", nullable: false, comment: "Message of the audit event.")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UserEmail = table.Column<string>(type: "VARCHAR(255)", maxLength: 255, nullable: true, comment: "Email address of associated user. Null if no user is associated with this entry."),
                    UserLastname = table.Column<string>(type: "VARCHAR(100)", maxLength: 100, nullable: true, comment: "Lastname of associated user. Null if no user is associated with this entry."),
                    UserFirstname = table.Column<string>(type: "VARCHAR(100)", maxLength: 100, nullable: true, comment: "Firstname of associated user. Null if no user is associated with this entry."),
                    UserId = table.Column<int>(type: "INT UNSIGNED", nullable: true),
                    Timestamp = table.Column<DateTime>(type: "DATETIME", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id is the only constraint declared. Nothing here ties
                    // UserId to a user table, so the user name and email columns keep their values
                    // even if that user changes or is removed.
                    table.PrimaryKey("PK_AuditLog", x => x.Id);
                });

            // Each row of the two-dimensional array supplies SopId and Value in the order given by
            // columns, so { 144, "TGR 2 P209" } sets SopId 144. The rows are not in key order,
            // which does not matter for inserts. If any of these SopId values already exists in
            // SOP, the insert fails with a duplicate key error.
            migrationBuilder.InsertData(
                table: "SOP",
                columns: new[] { "SopId", "Value" },
                values: new object[,]
                {
                    { 15, "TaldaLor VR.VR2A.P700" },
                    { 144, "TGR 2 P209" },
                    { 145, "TGR2 310" },
                    { 136, "TGR 25,3 17313 a1" },
                    { 137, "TGR25,5 17312" },
                    { 139, "TGR 2 P210" },
                    { 142, "TGR 2 P221" },
                    { 143, "TGR 2 P211" },
                    { 152, "TGR 9,3 17019a1" },
                    { 153, "TGR 9,3 17019.02" },
                    { 151, "TGR 9,3 17019" },
                    { 154, "TGR.9,3.70190.07dec865f82171f2d8b3db56b523f65b" },
                    { 155, "TGR 9,3 17019c1" },
                    { 158, "TGR 9,3 17019a2" },
                    { 168, "TGR 19,2 P299" },
                    { 169, "TGR 19,2 P298" },
                    { 170, "TGR 19,2 299b" },
                    { 171, "TGR 19,2 P268" },
                    { 172, "TGR 19,3 40304b" },
                    { 173, "TGR 19,2 25042020" },
                    { 174, "TGR 19,2 201112" },
                    { 175, "TGR19,2.71091.V01.df02a2cd191454b27b1d5f73bf710b80" },
                    { 176, "TGR 9,3 17019a3" },
                    { 188, "TGR 19,3 120422" },
                    { 189, "TGR 19,4 120716" }
                });

            // Because unique is true, this index allows at most one peak_user_settings row per
            // UserId. Creating it fails if the table already holds two rows with the same UserId.
            migrationBuilder.CreateIndex(
                name: "fkIdx_FK_DIS_UserSetting_User",
                table: "peak_user_settings",
                column: "UserId",
                unique: true);

            // This index and the next two are not unique. They give lookups and joins on
            // shl_monitoringlog an index on OptionSetId, SopId and UserId in turn.
            migrationBuilder.CreateIndex(
                name: "fkIdx_FK_ShlMonitoringLog_ShlMonitoringLogOptions",
                table: "shl_monitoringlog",
                column: "OptionSetId");

            // This index covers the SopId column of shl_monitoringlog, which uses the same key
            // name as the SOP rows seeded above.
            migrationBuilder.CreateIndex(
                name: "fkIdx_FK_ShlMonitoringLog_ShlSopCatalog",
                table: "shl_monitoringlog",
                column: "SopId");

            // This index on UserId is the last Up step. Down drops it together with the other
            // indexes.
            migrationBuilder.CreateIndex(
                name: "fkIdx_FK_ShlMonitoringLog_User",
                table: "shl_monitoringlog",
                column: "UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping AuditLog deletes every audit row written since Up ran, and rolling forward
            // again does not restore them.
            migrationBuilder.DropTable(
                name: "AuditLog");

            // Each DeleteData call removes one row by matching SopId only. A row with one of these
            // ids that was changed after seeding is therefore removed as well. The 25 calls match
            // the 25 inserted keys one to one, listed in ascending order rather than in insert
            // order.
            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 137);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 151);

            // The keys 151 to 158 here mirror the entries that Up inserted out of order, with 152
            // and 153 before 151.
            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 169);

            // With 189, the last key here, every SOP row added by Up has been deleted, so Up can
            // insert them again without key collisions.
            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 175);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "SOP",
                keyColumn: "SopId",
                keyValue: 189);

            // After this index is dropped, peak_user_settings no longer blocks duplicate UserId
            // values. Reapplying Up fails if duplicates are added in the meantime.
            migrationBuilder.DropIndex(
                name: "fkIdx_FK_DIS_UserSetting_User",
                table: "peak_user_settings");

            // This drop and the next two mirror the non-unique indexes on shl_monitoringlog. They
            // remove only the indexes, not the data in the indexed columns.
            migrationBuilder.DropIndex(
                name: "fkIdx_FK_ShlMonitoringLog_ShlMonitoringLogOptions",
                table: "shl_monitoringlog");

            migrationBuilder.DropIndex(
                name: "fkIdx_FK_ShlMonitoringLog_ShlSopCatalog",
                table: "shl_monitoringlog");

            migrationBuilder.DropIndex(
                name: "fkIdx_FK_ShlMonitoringLog_User",
                table: "shl_monitoringlog");
        }
    }
}
