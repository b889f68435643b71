/*
 * Widens recipient and report_to on periodic_protocol_generate from 50 to 100 characters, and Down
 * narrows them back. Nullability stays as the columns were created: recipient is NOT NULL and
 * report_to is nullable.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230915122424_mod_periodicDateTimeTelegrams_recipient_report_fieldLength_doubling")]
    public partial class mod_periodicDateTimeTelegrams_recipient_report_fieldLength_doubling : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Widening loses nothing, because every stored value of up to 50 characters still fits
            // in varchar(100).
            migrationBuilder.AlterColumn<string>(
               name: "recipient",
               table: "periodic_protocol_generate",
               type: "varchar(100)",
               maxLength: 100,
               nullable: false,
               oldClrType: typeof(string),
               oldType: "varchar(50)",
               oldMaxLength: 50);

            // report_to keeps nullable on both sides, so rows holding NULL stay valid after the
            // change.
            migrationBuilder.AlterColumn<string>(
                 name: "report_to",
                 table: "periodic_protocol_generate",
                 type: "varchar(100)",
                 maxLength: 100,
                 nullable: true,
                 oldClrType: typeof(string),
                 oldType: "varchar(50)",
                 oldMaxLength: 50,
                 oldNullable: true);
        }

        /// <summary>
        /// Narrowing back to varchar(50) affects any value longer than 50 characters, such as a
        /// 70-character recipient. Depending on the server's SQL mode, such a value is either
        /// truncated or makes the ALTER fail.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
               name: "recipient",
               table: "periodic_protocol_generate",
               type: "varchar(50)",
               maxLength: 50,
               nullable: false,
               oldClrType: typeof(string),
               oldType: "varchar(100)",
               oldMaxLength: 100);

            // The reverse of the report_to change in Up, keeping the column nullable while its
            // limit returns to 50.
            migrationBuilder.AlterColumn<string>(
                 name: "report_to",
                 table: "periodic_protocol_generate",
                 type: "varchar(50)",
                 maxLength: 50,
                 nullable: true,
                 oldClrType: typeof(string),
                 oldType: "varchar(100)",
                 oldMaxLength: 100,
                 oldNullable: true);
        }
    }
}
