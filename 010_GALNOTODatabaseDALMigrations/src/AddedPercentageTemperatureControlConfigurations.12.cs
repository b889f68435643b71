/*
 * Schema migration for the YouviEntities context, which EF Core applies in the order set by its
 * migration id. Up changes one column's type and nullability, creates three tables (two of them
 * holding foreign keys), adds four integer columns, changes another column's default, and ends
 * with an index and a foreign key. Down runs when the migration is rolled back. It removes the
 * added constraint first, then drops tables, the index and the four added columns, and ends by
 * returning the two altered columns to their earlier type and default. Every table, column and
 * type name is passed through tu.chtf calls.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
public partial class AddedPercentageTemperatureControlConfigurations : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The old type is given alongside the new one so the generated statement knows what it is
        // changing from. Down passes the same pair swapped to reverse it.
        migrationBuilder.AlterColumn<int>(
            name: tu.chtf(3971133),
            table: tu.chtf(3971141),
            type: tu.chtf(3971149),
            nullable: tx.chtl(1) != 0,
            defaultValue: (object)null,
            oldClrType: typeof(int),
            oldType: tu.chtf(3971156));

        // The Id column's annotation attaches a provider setting, keyed by its first argument and
        // valued by the boolean. position_x and position_y take a different nullability argument
        // from Id and name.
        migrationBuilder.CreateTable(
            name: tu.chtf(3971187),
            columns: table => new
            {
                Id = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0).Annotation(tu.chtf(3971645), (object)(tx.chtl(1) != 0)),
                name = table.Column<string>(type: tu.chtf(3971667), maxLength: tx.chtl(177), nullable: tx.chtl(1) != 0),
                position_x = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(0) != 0),
                position_y = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(0) != 0)
            },
            constraints: b =>
            {
                // The primary key is named explicitly and covers only Id.
                b.PrimaryKey(tu.chtf(3971684), x => new
                {
                    x.Id
                });
            }
            );

        // Four double offsets and two string columns hold the settings.
        // day_night_switch_temperature_id ties each row to a principal row through the constraint
        // below.
        migrationBuilder.CreateTable(
            name: tu.chtf(3971706),
            columns: table => new
            {
                Id = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0).Annotation(tu.chtf(3971747), (object)(tx.chtl(1) != 0)),
                target_value_offset = table.Column<double>(type: tu.chtf(3971752), nullable: tx.chtl(1) != 0),
                target_value_pos_offset = table.Column<double>(type: tu.chtf(3971752), nullable: tx.chtl(1) != 0),
                target_value_neg_offset = table.Column<double>(type: tu.chtf(3971752), nullable: tx.chtl(1) != 0),
                diff_target_value = table.Column<double>(type: tu.chtf(3971752), nullable: tx.chtl(1) != 0),
                temps = table.Column<string>(type: tu.chtf(3971764), nullable: tx.chtl(1) != 0),
                times = table.Column<string>(type: tu.chtf(3971764), nullable: tx.chtl(1) != 0),
                day_night_switch_temperature_id = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0)
            },
            constraints: b =>
            {
                // Cascade means that deleting a principal row also deletes every row here whose
                // day_night_switch_temperature_id points to it.
                b.ForeignKey(tu.chtf(3971779), x => x.day_night_switch_temperature_id, tu.chtf(3971860), tu.chtf(3971871), onDelete: ReferentialAction.Cascade);
            }
            );

        // The link column here is the plural day_night_switch_temperatures_id. It takes the same
        // nullability argument as position_x rather than the one used for Id.
        migrationBuilder.CreateTable(
            name: tu.chtf(3971934),
            columns: table => new
            {
                Id = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0).Annotation(tu.chtf(3971747), (object)(tx.chtl(1) != 0)),
                time_from_pos = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0),
                time_to_pos = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(1) != 0),
                day_night_switch_temperatures_id = table.Column<int>(type: tu.chtf(3971156), nullable: tx.chtl(0) != 0)
            },
            constraints: b =>
            {
                // No onDelete is given, so the builder's default referential action applies
                // instead of the cascade used in the previous table.
                b.ForeignKey(tu.chtf(3972014), x => x.day_night_switch_temperatures_id, tu.chtf(3971442), tu.chtf(3972022));
            }
            );

        // The defaultValue is written as the new column's default in the generated statement.
        migrationBuilder.AddColumn<int>(
            name: tu.chtf(3972035),
            table: tu.chtf(3972044),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(0));

        // Only the default changes here, since the type argument equals oldType. Down later swaps
        // defaultValue and oldDefaultValue to restore the previous default.
        migrationBuilder.AlterColumn<int>(
            name: tu.chtf(3972061),
            table: tu.chtf(3972068),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(0),
            oldClrType: typeof(int),
            oldType: tu.chtf(3971156),
            oldDefaultValue: tx.chtl(3));

        // Same shape as the column added above. Down drops it using the same name and table
        // arguments.
        migrationBuilder.AddColumn<int>(
            name: tu.chtf(3972075),
            table: tu.chtf(3972117),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(0));

        migrationBuilder.AddColumn<int>(
            name: tu.chtf(3972135),
            table: tu.chtf(3972142),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(0));

        migrationBuilder.AddColumn<int>(
            name: tu.chtf(3972157),
            table: tu.chtf(3972162),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(0));

        // Down drops this index using the same name and table arguments.
        migrationBuilder.CreateIndex(
            name: tu.chtf(3972173),
            table: tu.chtf(3972183),
            column: tu.chtf(3972206));

        // No onDelete is passed, so the default referential action applies. This is the first
        // constraint Down removes.
        migrationBuilder.AddForeignKey(
            name: tu.chtf(3972218),
            table: tu.chtf(3972262),
            column: tu.chtf(3972281),
            principalTable: tu.chtf(3972296),
            principalColumn: tu.chtf(3972299));
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Removing the constraint first keeps it from blocking the table and column drops that
        // follow.
        migrationBuilder.DropForeignKey(
            name: tu.chtf(3972218),
            table: tu.chtf(3972262));

        migrationBuilder.DropTable(
            name: tu.chtf(3972307));

        migrationBuilder.DropTable(
            name: tu.chtf(3972323));

        migrationBuilder.DropIndex(
            name: tu.chtf(3972173),
            table: tu.chtf(3972183));

        // The added columns are located for dropping by the same name and table arguments used to
        // add them in Up.
        migrationBuilder.DropColumn(
            name: tu.chtf(3972035),
            table: tu.chtf(3972044));

        migrationBuilder.DropColumn(
            name: tu.chtf(3972075),
            table: tu.chtf(3972117));

        migrationBuilder.DropColumn(
            name: tu.chtf(3972135),
            table: tu.chtf(3972142));

        migrationBuilder.DropColumn(
            name: tu.chtf(3972157),
            table: tu.chtf(3972162));

        // Reverts the first alteration in Up by swapping type with oldType and passing the earlier
        // nullability as the target.
        migrationBuilder.AlterColumn<int>(
            name: tu.chtf(3971133),
            table: tu.chtf(3971141),
            type: tu.chtf(3971156),
            nullable: tx.chtl(0) != 0,
            oldClrType: typeof(int),
            oldType: tu.chtf(3971149),
            oldNullable: tx.chtl(1) != 0);

        // Restores the default that Up replaced, with defaultValue and oldDefaultValue being the
        // Up values swapped.
        migrationBuilder.AlterColumn<int>(
            name: tu.chtf(3972061),
            table: tu.chtf(3972068),
            type: tu.chtf(3971156),
            nullable: tx.chtl(1) != 0,
            defaultValue: tx.chtl(3),
            oldClrType: typeof(int),
            oldType: tu.chtf(3971156),
            oldDefaultValue: tx.chtl(0));
    }
}
