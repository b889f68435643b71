/*
 * Replaces the natural keys of telegrams (TransmitterAddress) and periodictelegrams (DeviceId)
 * with generated int Id keys, and adds SendAt, IntervalType and SendNumber to periodictelegrams.
 * The order is fixed: drop the old keys, add Id with 0 everywhere, number the rows, key Id and
 * make it auto-increment, then index the old key columns. Down runs the reverse and restores the
 * natural keys.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL allows one primary key per table, so both old keys go before Id can become the
            // key.
            migrationBuilder.DropPrimaryKey(
                name: "PK_telegrams",
                table: "telegrams");

            migrationBuilder.DropPrimaryKey(
                name: "PK_periodictelegrams",
                table: "periodictelegrams");

            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "telegrams",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // Nullable with no default, so existing periodic telegrams get NULL.
            migrationBuilder.AddColumn<DateTime>(
                name: "SendAt",
                table: "periodictelegrams",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "periodictelegrams",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // IntervalType and SendNumber start at 0 in every existing row.
            migrationBuilder.AddColumn<int>(
                name: "IntervalType",
                table: "periodictelegrams",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("Relational:ColumnOrder", 5);

            migrationBuilder.AddColumn<int>(
                name: "SendNumber",
                table: "periodictelegrams",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("Relational:ColumnOrder", 3);

            // Every existing row received Id 0 above, so rows are numbered by their old key
            // before Id becomes the primary key.
            migrationBuilder.Sql("UPDATE `telegrams` t JOIN (SELECT `TransmitterAddress`, ROW_NUMBER() OVER (ORDER BY `TransmitterAddress`) AS rn FROM `telegrams`) x ON t.`TransmitterAddress` = x.`TransmitterAddress` SET t.`Id` = x.rn;");
            // The join relies on DeviceId being unique, which its old primary key guaranteed;
            // DeviceIds 4, 9 and 12 get Ids 1, 2 and 3.
            migrationBuilder.Sql("UPDATE `periodictelegrams` p JOIN (SELECT `DeviceId`, ROW_NUMBER() OVER (ORDER BY `DeviceId`) AS rn FROM `periodictelegrams`) x ON p.`DeviceId` = x.`DeviceId` SET p.`Id` = x.rn;");

            // The keys can be added only because the UPDATEs left no repeated zeros.
            migrationBuilder.AddPrimaryKey(
                name: "PK_telegrams",
                table: "telegrams",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_periodictelegrams",
                table: "periodictelegrams",
                column: "Id");

            // New rows get their Id generated once Id is the key.
            migrationBuilder.Sql("ALTER TABLE `telegrams` MODIFY `Id` int NOT NULL AUTO_INCREMENT;");
            // MySQL continues AUTO_INCREMENT after the largest existing Id, so after three
            // numbered rows the next insert gets 4.
            migrationBuilder.Sql("ALTER TABLE `periodictelegrams` MODIFY `Id` int NOT NULL AUTO_INCREMENT;");

            // Unique, so TransmitterAddress keeps the uniqueness it had as the key.
            migrationBuilder.CreateIndex(
                name: "IX_telegrams_TransmitterAddress",
                table: "telegrams",
                column: "TransmitterAddress",
                unique: true);

            // Not unique, so several periodic telegrams may now share a DeviceId.
            migrationBuilder.CreateIndex(
                name: "FK_periodic_telegram_device",
                table: "periodictelegrams",
                column: "DeviceId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Id loses AUTO_INCREMENT first, because MySQL refuses to drop the key of an
            // auto-increment column.
            migrationBuilder.Sql("ALTER TABLE `telegrams` MODIFY `Id` int NOT NULL;");
            // periodictelegrams loses AUTO_INCREMENT the same way.
            migrationBuilder.Sql("ALTER TABLE `periodictelegrams` MODIFY `Id` int NOT NULL;");

            migrationBuilder.DropPrimaryKey(
                name: "PK_telegrams",
                table: "telegrams");

            // The address values must still be unique when the old key is added at the end.
            migrationBuilder.DropIndex(
                name: "IX_telegrams_TransmitterAddress",
                table: "telegrams");

            migrationBuilder.DropPrimaryKey(
                name: "PK_periodictelegrams",
                table: "periodictelegrams");

            migrationBuilder.DropIndex(
                name: "FK_periodic_telegram_device",
                table: "periodictelegrams");

            // Dropping these columns discards the Ids and the SendAt, IntervalType and SendNumber
            // values.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "telegrams");

            migrationBuilder.DropColumn(
                name: "SendAt",
                table: "periodictelegrams");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "periodictelegrams");

            migrationBuilder.DropColumn(
                name: "IntervalType",
                table: "periodictelegrams");

            migrationBuilder.DropColumn(
                name: "SendNumber",
                table: "periodictelegrams");

            // TransmitterAddress can be the key again because the unique index kept it unique
            // while Id was the key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_telegrams",
                table: "telegrams",
                column: "TransmitterAddress");

            // Needs each DeviceId to occur once, which nothing enforced after Up because its index
            // was not unique.
            migrationBuilder.AddPrimaryKey(
                name: "PK_periodictelegrams",
                table: "periodictelegrams",
                column: "DeviceId");
        }
    }
}
