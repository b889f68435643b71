/*
 * Changes the definitions of two string columns through Entity Framework Core migration
 * operations. Up alters each column to a new store type and passes no maximum length, where the
 * previous definition carried one. Down alters two columns to a type that again has that maximum
 * length. Nullability, row-version flags and one annotation are given the same values on the old
 * and new sides, so only type and length differ between them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No maxLength is passed here while oldMaxLength is, so the new definition has no
            // length limit and the provider emits an alter for the type and length change.
            migrationBuilder.AlterColumn<string>(
                name: tu.chtf(4791797),
                table: tu.chtf(4790786),
                type: tu.chtf(4790805),
                rowVersion: tx.chtl(0) != 0,
                nullable: tx.chtl(1) != 0,
                oldClrType: typeof(string),
                oldType: tu.chtf(4790812),
                oldMaxLength: tx.chtl(177),
                oldRowVersion: tx.chtl(0) != 0,
                oldNullable: tx.chtl(1) != 0)
                .Annotation(tu.chtf(4790831), (object)tu.chtf(4790841))
                .OldAnnotation(tu.chtf(4790831), (object)tu.chtf(4790841));

            // A second column of the same table gets the identical change; Entity Framework Core
            // runs both operations in order within one Up call.
            migrationBuilder.AlterColumn<string>(
                name: tu.chtf(4790849),
                table: tu.chtf(4790786),
                type: tu.chtf(4790805),
                rowVersion: tx.chtl(0) != 0,
                nullable: tx.chtl(1) != 0,
                oldClrType: typeof(string),
                oldType: tu.chtf(4790812),
                oldMaxLength: tx.chtl(177),
                oldRowVersion: tx.chtl(0) != 0,
                oldNullable: tx.chtl(1) != 0)
                .Annotation(tu.chtf(4790831), (object)tu.chtf(4790841))
                .OldAnnotation(tu.chtf(4790831), (object)tu.chtf(4790841));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down passes maxLength from the same expression that Up used for oldMaxLength, and
            // passes no old length, so the new definition regains the limit.
            migrationBuilder.AlterColumn<string>(
                name: tu.chtf(4790868),
                table: tu.chtf(4790881),
                type: tu.chtf(4790900),
                maxLength: tx.chtl(177),
                rowVersion: tx.chtl(0) != 0,
                nullable: tx.chtl(1) != 0,
                oldClrType: typeof(string),
                oldType: tu.chtf(4790919),
                oldRowVersion: tx.chtl(0) != 0,
                oldNullable: tx.chtl(1) != 0)
                .Annotation(tu.chtf(4790926), (object)tu.chtf(4790936))
                .OldAnnotation(tu.chtf(4790926), (object)tu.chtf(4790936));

            // The second column in Down gets the same restored length, and its annotation pair is
            // repeated unchanged on both sides.
            migrationBuilder.AlterColumn<string>(
                name: tu.chtf(4790944),
                table: tu.chtf(4790881),
                type: tu.chtf(4790900),
                maxLength: tx.chtl(177),
                rowVersion: tx.chtl(0) != 0,
                nullable: tx.chtl(1) != 0,
                oldClrType: typeof(string),
                oldType: tu.chtf(4790919),
                oldRowVersion: tx.chtl(0) != 0,
                oldNullable: tx.chtl(1) != 0)
                .Annotation(tu.chtf(4790926), (object)tu.chtf(4790936))
                .OldAnnotation(tu.chtf(4790926), (object)tu.chtf(4790936));
        }
    }
}
