/*
 * Renames six columns across group_functions, actors and shl_devices with raw MySQL statements,
 * and Down renames them back. Each CHANGE repeats the full type and NOT NULL because MySQL's
 * CHANGE redefines the whole column, not just its name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RenameResetSystemObjects : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL commits each ALTER TABLE on its own, so if a statement fails, the renames
            // before it stay applied. Any default or comment not repeated in a CHANGE clause is
            // removed from the column.
            migrationBuilder.Sql(
                """
                ALTER TABLE `group_functions` CHANGE `function_id` `no_function` INT(11) NOT NULL;
                ALTER TABLE `group_functions` CHANGE `is_v8_hardware` `fixed` TINYINT(1) NOT NULL;
                ALTER TABLE `actors` CHANGE `is_v8_hardware` `fixed` TINYINT(1) NOT NULL;
                ALTER TABLE `actors` CHANGE `is_sub_plugin` `has_sub_device` TINYINT(1) NOT NULL;
                ALTER TABLE `shl_devices` CHANGE `is_v8_hardware` `fixed` TINYINT(1) NOT NULL;
                ALTER TABLE `shl_devices` CHANGE `is_sub_plugin` `has_sub_device` TINYINT(1) NOT NULL;
                """
            );
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The same six pairs are swapped with identical types, so running Up and then Down
            // restores the earlier column names.
            migrationBuilder.Sql(
                """
                ALTER TABLE `group_functions` CHANGE `no_function` `function_id` INT(11) NOT NULL;
                ALTER TABLE `group_functions` CHANGE `fixed` `is_v8_hardware` TINYINT(1) NOT NULL;
                ALTER TABLE `actors` CHANGE `fixed` `is_v8_hardware` TINYINT(1) NOT NULL;
                ALTER TABLE `actors` CHANGE `has_sub_device` `is_sub_plugin` TINYINT(1) NOT NULL;
                ALTER TABLE `shl_devices` CHANGE `fixed` `is_v8_hardware` TINYINT(1) NOT NULL;
                ALTER TABLE `shl_devices` CHANGE `has_sub_device` `is_sub_plugin` TINYINT(1) NOT NULL;
                """
            );
        }
    }
}
