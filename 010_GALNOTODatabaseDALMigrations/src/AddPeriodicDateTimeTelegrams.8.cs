/*
 * Creates a table of periodic date-and-time telegram settings in schema YOUVI, seeds it with four
 * rows and adds four indexes. Each row's timeType must match a NAME in TIME_DATA_TYPE. Down drops
 * the whole table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20200618101856_AddPeriodicDateTimeTelegrams")]
	public partial class AddPeriodicDateTimeTelegrams : Migration
	{
		/// <summary>
		/// Steps run in a fixed order: the table is created first so the seed rows and the indexes
		/// have somewhere to go.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.CreateTable(name: "periodic_date_time_telegram", columns: (ColumnsBuilder table) => new
			{
				mode     = table.Column<int>(),
				id       = table.Column<int>().Annotation("MySql:ValueGeneratedOnAdd", true),
				timeType = table.Column<string>().Annotation("MySql:CharSet", "utf8").Annotation("MySql:Collation", "utf8_general_ci").Annotation("MySql:Index0", "PERIODIC_DATE_TIME_TELEGRAM_IX1"),
				timeUnit = table.Column<int>().Annotation("MySql:CharSet", "utf8").Annotation("MySql:Collation", "utf8_general_ci").Annotation("MySql:Index0", "PERIODIC_DATE_TIME_TELEGRAM_IX1"),
				timeVal = table.Column<int>().Annotation("MySql:CharSet", "utf8").Annotation("MySql:Collation", "utf8_general_ci").Annotation("MySql:Index0", "PERIODIC_DATE_TIME_TELEGRAM_IX1"),
				processTime  = table.Column<string>().Annotation("MySql:CharSet", "utf8").Annotation("MySql:Collation", "utf8_general_ci"),
				enabled      = table.Column<bool>(nullable: true, defaultValueSql: "\'0\'"),
				createdValue = table.Column<string>().Annotation("MySql:CharSet", "utf8").Annotation("MySql:Collation", "utf8_general_ci").Annotation("MySql:Index0", "PERIODIC_DATE_TIME_TELEGRAM_IX3")
			}, constraints: table =>
			{
				table.PrimaryKey("PRIMARY", x => x.id);
				// With Cascade, deleting a TIME_DATA_TYPE row also deletes every telegram row
				// whose timeType holds that NAME.
				table.ForeignKey("PERIODIC_DATE_TIME_TELEGRAM_FK", x => x.timeType, "TIME_DATA_TYPE", "NAME", principalSchema: "YOUVI", onDelete: ReferentialAction.Cascade);
			}, comment: "Periodicaly data send to KNX by date and time", schema: "YOUVI");
			// Each seed row sets only mode, timeVal and processTime; for example, the first row is
			// mode 1, timeVal 5, "00:10:00". The id is generated and enabled takes its default
			// '0'.
			migrationBuilder.InsertData(table: "periodic_date_time_telegram", columns: new[] { "mode", "timeVal", "processTime" }, values: new object[,] { { 1, 5, "00:10:00" }, { 2, 15, "00:15:00" }, { 3, 15, "00:15:30" }, { 11, 24, "00:24:15" } }, schema: "YOUVI");
			// The seed rows already exist when this unique index is built. The two rows with
			// timeVal 15 differ in mode (2 and 3), so they do not collide on the four-column key.
			migrationBuilder.CreateIndex(name: "PERIODIC_DATE_TIME_TELEGRAM_IX1", table: "periodic_date_time_telegram", columns: new[] { "mode", "timeType", "timeUnit", "timeVal" }, unique: true, schema: "YOUVI");
			migrationBuilder.CreateIndex(name: "PERIODIC_DATE_TIME_TELEGRAM_IX2", table: "periodic_date_time_telegram", column: "timeVal", schema: "YOUVI");
			migrationBuilder.CreateIndex(name: "PERIODIC_DATE_TIME_TELEGRAM_IX3", table: "periodic_date_time_telegram", column: "createdValue", schema: "YOUVI");
			// Indexes the foreign key column timeType under the constraint's own name.
			migrationBuilder.CreateIndex(name: "PERIODIC_DATE_TIME_TELEGRAM_FK", table: "periodic_date_time_telegram", column: "timeType", schema: "YOUVI");
		}

		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Dropping the table also discards its seed rows and indexes; TIME_DATA_TYPE itself is
			// left unchanged.
			migrationBuilder.DropTable(name: "periodic_date_time_telegram", schema: "YOUVI");
		}
	}
}
