/*
 * Reshapes the netatmo_configuration_requests table by replacing its sequence_number key with a
 * request_id identity key and adding request_number and routing_id columns, each with its own
 * index. Entity Framework Core runs Up and Down against the YouviEntities context, and Down undoes
 * Up step by step with the same drop-then-add pattern. Each method drops the primary key before
 * removing the column it covers, and sets the new primary key only after its column exists.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210127135148_UpdateNetatmoConfigurationRequests")]
    public partial class UpdateNetatmoConfigurationRequests : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The primary key rests on sequence_number, so it has to go before that column can be
            // dropped.
            migrationBuilder.DropPrimaryKey(
                name: "PK_netatmo_configuration_requests",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropIndex(
                name: "IX_netatmo_configuration_requests_sequence_number",
                table: "netatmo_configuration_requests");

            // Any values held in sequence_number are lost here, since nothing copies them into the
            // new columns.
            migrationBuilder.DropColumn(
                name: "sequence_number",
                table: "netatmo_configuration_requests");

            // The MySQL value generation annotation makes this an auto-increment column whose
            // values the database generates, and it becomes the primary key below.
            migrationBuilder.AddColumn<int>(
                name: "request_id",
                table: "netatmo_configuration_requests",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Nullable, so rows already in the table get NULL in this column.
            migrationBuilder.AddColumn<int>(
                name: "request_number",
                table: "netatmo_configuration_requests",
                nullable: true);

            // Not nullable, so rows already in the table get the default of 0 until they are
            // updated.
            migrationBuilder.AddColumn<int>(
                name: "routing_id",
                table: "netatmo_configuration_requests",
                nullable: false,
                defaultValue: 0);

            // Added only after request_id exists, reusing the constraint name of the key dropped
            // above.
            migrationBuilder.AddPrimaryKey(
                name: "PK_netatmo_configuration_requests",
                table: "netatmo_configuration_requests",
                column: "request_id");

            // No unique flag is set on either new index, so duplicate request_number or routing_id
            // values are still allowed.
            migrationBuilder.CreateIndex(
                name: "IX_netatmo_configuration_requests_request_number",
                table: "netatmo_configuration_requests",
                column: "request_number");

            migrationBuilder.CreateIndex(
                name: "IX_netatmo_configuration_requests_routing_id",
                table: "netatmo_configuration_requests",
                column: "routing_id");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because it rests on request_id, which is removed below.
            migrationBuilder.DropPrimaryKey(
                name: "PK_netatmo_configuration_requests",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropIndex(
                name: "IX_netatmo_configuration_requests_request_number",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropIndex(
                name: "IX_netatmo_configuration_requests_routing_id",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropColumn(
                name: "request_id",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropColumn(
                name: "request_number",
                table: "netatmo_configuration_requests");

            migrationBuilder.DropColumn(
                name: "routing_id",
                table: "netatmo_configuration_requests");

            // Values dropped by Up are not restored, so every existing row comes back with
            // a newly generated sequence_number.
            migrationBuilder.AddColumn<int>(
                name: "sequence_number",
                table: "netatmo_configuration_requests",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // The key goes back on the re-added column under the same constraint name that Up
            // used.
            migrationBuilder.AddPrimaryKey(
                name: "PK_netatmo_configuration_requests",
                table: "netatmo_configuration_requests",
                column: "sequence_number");

            // Recreates the index that Up dropped, so the schema matches its state before this
            // migration.
            migrationBuilder.CreateIndex(
                name: "IX_netatmo_configuration_requests_sequence_number",
                table: "netatmo_configuration_requests",
                column: "sequence_number");
        }
    }
}
