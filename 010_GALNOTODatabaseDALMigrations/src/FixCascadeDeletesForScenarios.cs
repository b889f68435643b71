/*
 * Sets eleven of the scenario and group foreign keys back to NoAction. Deleting a scenario, step,
 * group or memory-plus row that still has dependants is then refused instead of cascading. Three
 * links are not touched and keep the cascade set by CascadeDeletesForScenarios: the two account
 * links on tblaccountgroup and tblalias_owner, and the group-type link on tblgroup. As in that
 * migration, every key is dropped before any is re-added under the same name and column. Down puts
 * Cascade back on all eleven. The DbContext and Migration attributes register the class with EF
 * Core.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221201061232_FixCascadeDeletesForScenarios")]
    public partial class FixCascadeDeletesForScenarios : Migration
    {
        /// <summary>
        /// The drops run as one block before any add. MySQL commits each DDL statement separately,
        /// so a failed add leaves the keys dropped before it missing rather than rolled back.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This is the membership link to tblgroup. The tblaccountgroup link to accounts is not
            // dropped here, so it stays cascading.
            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup");

            // This is the band link to its scenario step.
            migrationBuilder.DropForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband");

            // These are the three location links to tblscenariomemoryplus, told apart in the add
            // block by memorypluslocationid, memorypluslocationtypeid and
            // memorypluslocationnumberid.
            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            // This is the step link to its scenario.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step");

            // These are the two self-links of tblscenariomemoryplus, through rangetypeid and
            // rangeumbervalueid.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            // These are the three memory-plus links to tblscenario_step.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            // Deleting a group that has memberships is now refused. tblgroup still cascades from
            // tblgrouptype, so deleting a group type also fails when any of its groups has a
            // membership. The cascade reaches tblgroup, hits this NoAction key, and the whole
            // statement is rejected.
            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup",
                column: "groupid",
                principalTable: "tblgroup",
                principalColumn: "groupid",
                onDelete: ReferentialAction.NoAction);

            // A step that has band rows can no longer be deleted until those rows are removed.
            migrationBuilder.AddForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband",
                column: "scenariostepid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.NoAction);

            // Location rows now block deleting the memory-plus row they name through
            // memorypluslocationid.
            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.NoAction);

            // The same block applies through memorypluslocationtypeid.
            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationtypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.NoAction);

            // No onDelete is passed here, so EF Core's NoAction default applies. The result is the
            // same as the explicit NoAction on the two links above.
            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationnumberid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            // Deleting a scenario that has steps is now refused. Removing a scenario needs
            // child-first order: location rows, memory-plus rows, band rows, steps, and then the
            // scenario. For example, a scenario with two steps, each holding one band row, needs 2
            // band deletes and 2 step deletes before the scenario delete succeeds.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step",
                column: "scenarioid",
                principalTable: "tblscenario",
                principalColumn: "scenarioid",
                onDelete: ReferentialAction.NoAction);

            // A memory-plus row referenced by another row through rangetypeid can no longer be
            // deleted before that other row.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangetypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.NoAction);

            // This key is also left at the NoAction default by omitting onDelete.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangeumbervalueid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            // A step named by any of a memory-plus row's three step columns cannot be deleted
            // while that row exists.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplustypeid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusnumberid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusvalueid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Down drops the same eleven keys and re-adds each one with Cascade. Deleting a scenario
        /// then again removes its steps, band rows, memory-plus rows and location rows in one
        /// statement.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops run in the same order as in Up, all before any add.
            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup");

            migrationBuilder.DropForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            // Deleting a group again deletes its memberships, and deleting a group type again
            // reaches them through tblgroup.
            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup",
                column: "groupid",
                principalTable: "tblgroup",
                principalColumn: "groupid",
                onDelete: ReferentialAction.Cascade);

            // Deleting a step again removes its band rows.
            migrationBuilder.AddForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband",
                column: "scenariostepid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationtypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            // In Up this key relied on the default, but here every one of the eleven keys gets
            // Cascade explicitly.
            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationnumberid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            // Deleting a scenario again cascades through its steps.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step",
                column: "scenarioid",
                principalTable: "tblscenario",
                principalColumn: "scenarioid",
                onDelete: ReferentialAction.Cascade);

            // The self-links cascade again, so deleting one memory-plus row can remove others that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangetypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangeumbervalueid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            // Memory-plus rows are again deleted together with the step that any of their three
            // step columns names.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplustypeid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusnumberid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusvalueid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
