/*
 * Adds a schema migration for the YouviEntities context. It creates three tables, fills one of
 * them with 31 fixed rows, and then indexes them. Up builds the tables before inserting the rows
 * and before adding indexes, because each of those later steps needs its table to exist already.
 * Down removes all three tables, which reverses everything Up did.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221226071536_XyYChangeDPTRole")]
    public partial class XyYChangeDPTRole : Migration
    {
        /// <summary>
        /// Entity Framework runs Up when the database moves forward past this migration's
        /// identifier. It then records that identifier so the same migration is not applied a
        /// second time.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row here pairs two integers, and no default value or identity strategy is set.
            // Every insert must therefore supply both values.
            migrationBuilder.CreateTable(
                name: "device_value_change_roles",
                columns: table => new
                {
                    role_id = table.Column<int>(type: "int", nullable: false, comment: "Fremdschlüssel zum User"),
                    usr_id = table.Column<int>(type: "int", nullable: false, comment: "Fremdschlüssel zur Rolle")
                },
                constraints: table =>
                {
                    // The composite key allows each (role_id, usr_id) pair only once, so inserting
                    // a duplicate pair fails. Its index is sorted by role_id first, so it also
                    // serves lookups by role_id alone.
                    table.PrimaryKey("PRIMARY", x => new { x.role_id, x.usr_id });
                }, comment: "Link-Tabelle, um Device zu Nutzer zuzuweisen")
                .Annotation("MySql:CharSet", "utf8mb4");

            // This lookup table gives integer ids to named entries. Its id column is filled
            // automatically when an insert leaves it out.
            migrationBuilder.CreateTable(
                name: "device_value_change_types",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The single-column key makes each id unique, so the seed rows inserted below
                    // need ids that do not repeat.
                    table.PrimaryKey("PRIMARY", x => x.id);
                },
                comment: "Definiert die unterschiedlichen Geschwindigkeitarten von (maschinennaher) Schnittstelle bis zur langsamsten Übertragungsart")
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has the same shape as the role link table: two required integer columns
            // and no generated values.
            migrationBuilder.CreateTable(
                name: "device_value_change_connection",
                columns: table => new
                {
                    typ_id = table.Column<int>(type: "int", nullable: false, comment: "Fremdschlüssel zum Typen"),
                    value_id = table.Column<int>(type: "int", nullable: false, comment: "Fremdschlüssel zum Profiltypen")
                },
                constraints: table =>
                {
                    // As with the role table, a pair can appear only once. The key index helps
                    // lookups by typ_id, but not lookups by value_id alone.
                    table.PrimaryKey("PRIMARY", x => new { x.typ_id, x.value_id });
                }, comment: "Link-Tabelle, um Device zu Nutzer zuzuweisen")
                .Annotation("MySql:CharSet", "utf8mb4");

            // The ids are written out explicitly even though the column is an identity column. In
            // MySQL, a later insert without an id then continues after the highest stored value,
            // so for example it gets 32 after these 31 rows.
            migrationBuilder.InsertData(
                table: "device_value_change_types",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 1, "ReportByExceptionFast" },
                    { 2, "ReportByExceptionMid" },
                    { 3, "ReportByExceptionSlow" },
                    { 4, "TimeSeries" },
                    { 5, "TransactionBased" },
                    { 6, "Message" },
                    { 7, "MessageText" },
                    { 8, "MessageTextLanguage" },
                    { 9, "MessageTextLanguageContent" },
                    { 10, "Schedule" },
                    { 11, "ScheduleEntry" },
                    { 12, "ScheduleDay" },
                    { 13, "ScheduleDayTime" },
                    { 14, "ScheduleDayValue" },
                    { 15, "ScheduledAuthorizedValue" },
                    { 16, "ScheduleAuthorizedValueDayValue" },
                    { 17, "ScheduleAuthorizedValueDayTime" },
                    { 18, "ScheduleReportValue" },
                    { 19, "ScheduleReportValueDayValue" },
                    { 20, "ScheduleReportValueDayTime" },
                    { 21, "Report" },
                    { 22, "ReportValue" },
                    { 23, "ReportValueHistory" },
                    { 24, "ReportValueSample" },
                    { 25, "ReportValueSampleList" },
                    { 26, "AuthorizedService" },
                    { 27, "AuthorizedValue" },
                    { 28, "AuthorizedValueDayValue" },
                    { 29, "AuthorizedValueDayTime" },
                    { 30, "AuthorizedValueHistory" },
                    { 31, "UserApparoval" }
                });

            // The composite key sorts by role_id, so this separate index is what supports searches
            // by usr_id alone.
            migrationBuilder.CreateIndex(
                name: "usr_id",
                table: "device_value_change_roles",
                column: "usr_id");

            // Because this index is unique, any insert whose name already exists is rejected, and
            // that includes the seeded names.
            migrationBuilder.CreateIndex(
                name: "name",
                table: "device_value_change_types",
                column: "name",
                unique: true);

            // Like the usr_id index, this one covers the second key column, which the composite
            // key cannot search on by itself.
            migrationBuilder.CreateIndex(
                name: "value_id",
                table: "device_value_change_connection",
                column: "value_id");
        }

        /// <summary>
        /// Down removes the whole schema change. The rows and indexes are removed along with their
        /// tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign keys between these tables are defined here, so they can be dropped in any
            // order.
            migrationBuilder.DropTable(
                name: "device_value_change_roles");

            migrationBuilder.DropTable(
                name: "device_value_change_types");

            migrationBuilder.DropTable(
                name: "device_value_change_connection");
        }
    }
}
