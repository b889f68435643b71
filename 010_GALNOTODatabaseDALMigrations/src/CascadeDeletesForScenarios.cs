/*
 * Rebuilds fourteen foreign keys on the account, group, band and scenario tables with ON DELETE
 * CASCADE. Deleting a parent row then also deletes the rows that reference it, instead of being
 * refused. MySQL cannot change a foreign key's delete rule in place, so each key is dropped and
 * re-added under the same name, on the same column and parent. All drops run before any add. Down
 * repeats the drops and re-adds every key without an onDelete argument, which gives EF Core's
 * NoAction default.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CascadeDeletesForScenarios : Migration
    {
        /// <summary>
        /// The drops come first as one block, so each name is free by the time AddForeignKey reuses
        /// it below. MySQL commits each DDL statement on its own. If an add fails partway, the keys
        /// already dropped stay missing and are not rolled back.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two account links, from tblaccountgroup and tblalias_owner to accounts, are
            // dropped here and come back below with cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_accounts_tblaccountgroup_accountid_account~",
                table: "tblaccountgroup");

            // This is the link from memberships in tblaccountgroup to tblgroup.
            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup");

            migrationBuilder.DropForeignKey(
                name: "FK_tblalias_owner_tblalias_owner_accountid_account_id_fk",
                table: "tblalias_owner");

            // This is the link from tblband to its scenario step.
            migrationBuilder.DropForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband");

            // This is the link from tblgroup to tblgrouptype.
            migrationBuilder.DropForeignKey(
                name: "FK_tblgroup_tblgrouptype_tblgroup_grouptypeid_grouptypeid_fk",
                table: "tblgroup");

            // The three links from tblmemorypluslocation to tblscenariomemoryplus are dropped in
            // turn. The add block tells them apart by column: memorypluslocationid,
            // memorypluslocationtypeid and memorypluslocationnumberid.
            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            migrationBuilder.DropForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation");

            // This is the link from each step to its scenario, the root of the scenario cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step");

            // These two links run from tblscenariomemoryplus back to the same table, through
            // rangetypeid and rangeumbervalueid.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus");

            // These are the three links from tblscenariomemoryplus to tblscenario_step, through
            // scenariomemoryplustypeid, scenariomemoryplusnumberid and scenariomemoryplusvalueid.
            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            migrationBuilder.DropForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus");

            // Deleting an account now also deletes its tblaccountgroup rows.
            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_accounts_tblaccountgroup_accountid_account~",
                table: "tblaccountgroup",
                column: "accountid",
                principalTable: "accounts",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a group now deletes its membership rows in tblaccountgroup.
            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup",
                column: "groupid",
                principalTable: "tblgroup",
                principalColumn: "groupid",
                onDelete: ReferentialAction.Cascade);

            // Deleting an account also deletes its tblalias_owner rows.
            migrationBuilder.AddForeignKey(
                name: "FK_tblalias_owner_tblalias_owner_accountid_account_id_fk",
                table: "tblalias_owner",
                column: "accountid",
                principalTable: "accounts",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a scenario step deletes its tblband rows.
            migrationBuilder.AddForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband",
                column: "scenariostepid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid",
                onDelete: ReferentialAction.Cascade);

            // Deleting a group type deletes its groups and, through the group rule above, their
            // memberships. For example, a type with two groups of three members each loses 2 group
            // rows and 6 membership rows in one statement.
            migrationBuilder.AddForeignKey(
                name: "FK_tblgroup_tblgrouptype_tblgroup_grouptypeid_grouptypeid_fk",
                table: "tblgroup",
                column: "grouptypeid",
                principalTable: "tblgrouptype",
                principalColumn: "grouptypeid",
                onDelete: ReferentialAction.Cascade);

            // A location row is deleted when the tblscenariomemoryplus row it names through any of
            // its three columns is deleted.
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

            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationnumberid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid",
                onDelete: ReferentialAction.Cascade);

            // Deleting a scenario now cascades down the chain. Its steps go first. Then each
            // step's tblband rows go, along with any tblscenariomemoryplus rows that name the
            // step. Finally, the location rows of those memory-plus rows go. For example, a
            // scenario with two steps, each holding one band row, loses 2 step rows and 2 band
            // rows, plus any memory-plus data tied to the steps.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step",
                column: "scenarioid",
                principalTable: "tblscenario",
                principalColumn: "scenarioid",
                onDelete: ReferentialAction.Cascade);

            // These two keys point at their own table. Deleting one tblscenariomemoryplus row can
            // therefore delete other rows of the same table that reference it, and their
            // dependants in turn. InnoDB rejects cascades nested deeper than 15 levels.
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

            // A memory-plus row is deleted when the step named by any of its three step columns is
            // deleted, and its location rows follow.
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

        /// <summary>
        /// Down drops the same fourteen keys and re-adds them on the same columns with no onDelete.
        /// EF Core's NoAction default then applies, and MySQL refuses to delete any parent row that
        /// still has children.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops run in the same order as in Up, and all of them come before any add.
            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_accounts_tblaccountgroup_accountid_account~",
                table: "tblaccountgroup");

            migrationBuilder.DropForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup");

            migrationBuilder.DropForeignKey(
                name: "FK_tblalias_owner_tblalias_owner_accountid_account_id_fk",
                table: "tblalias_owner");

            migrationBuilder.DropForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband");

            migrationBuilder.DropForeignKey(
                name: "FK_tblgroup_tblgrouptype_tblgroup_grouptypeid_grouptypeid_fk",
                table: "tblgroup");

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

            // Without cascade, an account's tblaccountgroup and tblalias_owner rows must be
            // deleted before the account itself.
            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_accounts_tblaccountgroup_accountid_account~",
                table: "tblaccountgroup",
                column: "accountid",
                principalTable: "accounts",
                principalColumn: "id");

            migrationBuilder.AddForeignKey(
                name: "FK_tblaccountgroup_tblgroup_tblaccountgroup_groupid_groupid_fk",
                table: "tblaccountgroup",
                column: "groupid",
                principalTable: "tblgroup",
                principalColumn: "groupid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblalias_owner_tblalias_owner_accountid_account_id_fk",
                table: "tblalias_owner",
                column: "accountid",
                principalTable: "accounts",
                principalColumn: "id");

            // A step's tblband rows must be removed before the step.
            migrationBuilder.AddForeignKey(
                name: "FK_tblband_tblscenario_step_tblband_scenariostepid_scenariost~",
                table: "tblband",
                column: "scenariostepid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid");

            // A group type that still has groups cannot be deleted until those groups, and their
            // memberships, are gone.
            migrationBuilder.AddForeignKey(
                name: "FK_tblgroup_tblgrouptype_tblgroup_grouptypeid_grouptypeid_fk",
                table: "tblgroup",
                column: "grouptypeid",
                principalTable: "tblgrouptype",
                principalColumn: "grouptypeid");

            // Location rows must be deleted before the memory-plus rows they name.
            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationtypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblmemorypluslocation_tblscenariomemoryplus_tblmemoryplusl~",
                table: "tblmemorypluslocation",
                column: "memorypluslocationnumberid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            // With every scenario link back on NoAction, deleting a scenario needs child-first
            // order: location rows, then memory-plus rows, then band rows, then steps, and finally
            // the scenario.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenario_step_tblscenario_tblscenario_step_scenarioid_s~",
                table: "tblscenario_step",
                column: "scenarioid",
                principalTable: "tblscenario",
                principalColumn: "scenarioid");

            // Memory-plus rows that reference other memory-plus rows must be removed before the
            // rows they point at.
            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangetypeid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblrange_tblscenariomemoryplus_range~",
                table: "tblscenariomemoryplus",
                column: "rangeumbervalueid",
                principalTable: "tblscenariomemoryplus",
                principalColumn: "scenariomemoryplusid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplustypeid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusnumberid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid");

            migrationBuilder.AddForeignKey(
                name: "FK_tblscenariomemoryplus_tblscenario_step_tblscenariomemoryplu~",
                table: "tblscenariomemoryplus",
                column: "scenariomemoryplusvalueid",
                principalTable: "tblscenario_step",
                principalColumn: "scenariostepid");
        }
    }
}
