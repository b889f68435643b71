/*
 * Drops the three boolean columns ExecuteAlerts, ExecuteInterventions and IsAutomatic from seven
 * tables: LgrsShlDeviceAction, LgrsGroupAction, LgrsDeviceAction, LgrsAction, DiaGroupAction,
 * DiaDeviceAction and DiaAction. That is 21 columns in all, and on rollback all 21 come back as
 * non-null tinyint(1) defaulting to false. Up needs the columns to exist;
 * AddDiaDevActAndGrpActFields, AddLgrsActAndGrpActFields and AddLgrsShlDevActShActAct add them for
 * six of these tables. Rollback restores only the structure, and flag values held before Up come
 * back as false.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveUvcDevShlActFkFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn is a separate ALTER TABLE. If a column is absent, that statement
            // fails, and because MySQL cannot roll back schema changes, the columns already
            // dropped stay dropped.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsShlDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsShlDeviceAction");

            // All three flags are dropped from one table before the next table is touched. No step
            // depends on another.
            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsShlDeviceAction");

            // LgrsGroupAction loses the flags that AddLgrsActAndGrpActFields adds.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsGroupAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsGroupAction");

            // LgrsDeviceAction loses the flags that AddLgrsShlDevActShActAct adds.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsDeviceAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsDeviceAction");

            // LgrsAction loses the flags that AddLgrsActAndGrpActFields adds.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsAction");

            // From here on, the Dia tables lose the nine columns that AddDiaDevActAndGrpActFields
            // adds.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaGroupAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaGroupAction");

            // AddWssDeviceAction also creates DiaDeviceAction with these three columns, and this
            // drop removes them whichever migration supplied them.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaAction");

            // After this last drop, none of the seven tables holds any of the three flag columns.
            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaAction");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down re-adds the columns in the same table order in which Up dropped them. They are
            // non-null with default false, so every existing row reads false whatever it held
            // before Up. For example, a LgrsAction row with IsAutomatic true before Up has no such
            // column after Up and reads false after Down.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsShlDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsShlDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsShlDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The LgrsGroupAction columns return in the form AddLgrsActAndGrpActFields gives them.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // LgrsDeviceAction gets back the columns that the Down of AddLgrsShlDevActShActAct
            // later drops.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The LgrsAction columns return with the same definitions AddLgrsActAndGrpActFields
            // uses, so reverting that migration afterwards can drop them again.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The Dia table columns return in the same form AddDiaDevActAndGrpActFields creates
            // them.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // After this last add, all seven tables again carry the three flags, matching their
            // state before Up except for the stored values.
            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
