/*
 * Schema migration that gives the password columns of the email_account and ad_account tables the
 * latin1_general_ci collation in Up and takes that collation away again in Down. Each column keeps
 * its varchar(255) type and stays nullable, so collation is the only column property that changes.
 * The CollationDefinition annotation has the same value before and after.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230707090544_EncryptEmailPassword")]
    public partial class EncryptEmailPassword : Migration
    {
        /// <summary>
        /// Each AlterColumn call states the current type and nullability as both the new and the
        /// old values, which limits the change to the added collation.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // For example, a value in email_account.password stays varchar(255) and may still be
            // NULL, but comparisons and sorting on it then follow latin1_general_ci.
            migrationBuilder.AlterColumn<string>(
                name: "password",
                table: "email_account",
                type: "varchar(255)",
                nullable: true,
                collation: "latin1_general_ci",
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldNullable: true)
                .Annotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci")
                .OldAnnotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci");

            // The same change for ad_account, whose column name is written Password with a capital
            // P.
            migrationBuilder.AlterColumn<string>(
                name: "Password",
                table: "ad_account",
                type: "varchar(255)",
                nullable: true,
                collation: "latin1_general_ci",
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldNullable: true)
                .Annotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci")
                .OldAnnotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No collation is given here, so the column drops its explicit collation and uses the
            // default of its table or database again.
            migrationBuilder.AlterColumn<string>(
                name: "password",
                table: "email_account",
                type: "varchar(255)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldNullable: true)
                .OldAnnotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci");

            // The same reversal for the Password column of ad_account.
            migrationBuilder.AlterColumn<string>(
                name: "Password",
                table: "ad_account",
                type: "varchar(255)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldNullable: true)
                .OldAnnotation("Relational:CollationDefinition", "utf8mb4_unicode_520_nopad_ci");
        }
    }
}
