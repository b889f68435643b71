/*
 * Moves group-function membership out of shl_device_group_function_group and
 * shl_device_group_function_shl_device into shl_device_group_function_member_group and
 * shl_device_group_function_members, then drops the old tables. The order of steps matters.
 * Orphaned links are deleted first, so the copied rows can satisfy the new foreign keys added at
 * the end. Duplicates collapse through GROUP BY. Old keys are dropped before their tables. The
 * target tables must already exist, because nothing here creates them. Down works only on foreign
 * keys: it drops the four new keys and adds the four old ones back.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Deletes group links whose ShlDeviceGroupId is null or matches no shl_device_group
            // id. The id list is read through a derived table named aliased1.
            migrationBuilder.Sql(@"
                DELETE FROM
                    shl_device_group_function_group
                WHERE
                    ShlDeviceGroupId NOT IN (SELECT * FROM (SELECT id from shl_device_group) AS aliased1) OR
                    ShlDeviceGroupId IS NULL");

            // Applies the same cleanup to device links. For example, a row with ShlDeviceId 42 is
            // deleted when no shl_device has id 42, and so is any row with a null ShlDeviceId.
            migrationBuilder.Sql(@"
                DELETE FROM
                    shl_device_group_function_shl_device
                WHERE
                    ShlDeviceId NOT IN (SELECT * FROM (SELECT id from shl_device) AS aliased2) OR
                    ShlDeviceId IS NULL");

            // Grouping on both columns turns duplicate pairs into one row. If the old table holds
            // group 5 with function 3 twice, one row is inserted. Function ids are not checked, so
            // each copied ShlDeviceGroupFunctionId must exist in shl_device_group_function for the
            // key added below to be created.
            migrationBuilder.Sql(@"
                INSERT INTO shl_device_group_function_member_group (
                    ShlDeviceGroupId,
                    ShlDeviceGroupFunctionId)
                SELECT
                    ShlDeviceGroupId,
                    ShlDeviceGroupFunctionId
                FROM
                    shl_device_group_function_group
                GROUP BY
                    ShlDeviceGroupFunctionId,
                    ShlDeviceGroupId");

            // Copies device members the same way, one row per distinct device and function pair,
            // after the orphan cleanup above.
            migrationBuilder.Sql(@"
                INSERT INTO shl_device_group_function_members (
                    ShlDeviceId,
                    ShlDeviceGroupFunctionId)
                SELECT
                    ShlDeviceId,
                    ShlDeviceGroupFunctionId
                FROM
                    shl_device_group_function_shl_device
                GROUP BY
                    ShlDeviceGroupFunctionId,
                    ShlDeviceId");

            // The foreign keys on both old tables are dropped before the tables themselves are.
            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_ibfk_1",
                table: "shl_device_group_function_group");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_ibfk_2",
                table: "shl_device_group_function_group");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_ibfk_1",
                table: "shl_device_group_function_shl_device");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_ibfk_2",
                table: "shl_device_group_function_shl_device");

            // Only rows that survived the cleanup were copied above. Anything deleted there is
            // gone once these tables are dropped.
            migrationBuilder.DropTable(
                name: "shl_device_group_function_group");

            migrationBuilder.DropTable(
                name: "shl_device_group_function_shl_device");

            // None of the four new keys sets onDelete, so each uses NoAction. Deleting a group
            // function, group or device that is still listed as a member is rejected.
            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_member_group_ibfk_1",
                table: "shl_device_group_function_member_group",
                column: "ShlDeviceGroupFunctionId",
                principalTable: "shl_device_group_function",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_member_group_ibfk_2",
                table: "shl_device_group_function_member_group",
                column: "ShlDeviceGroupId",
                principalTable: "shl_device_group",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_members_ibfk_1",
                table: "shl_device_group_function_members",
                column: "ShlDeviceGroupFunctionId",
                principalTable: "shl_device_group_function",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_members_ibfk_2",
                table: "shl_device_group_function_members",
                column: "ShlDeviceId",
                principalTable: "shl_device",
                principalColumn: "Id");
        }

        /// <summary>
        /// Reverses only the constraint changes made by Up. It removes the keys on the new member
        /// tables first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_member_group_ibfk_1",
                table: "shl_device_group_function_member_group");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_member_group_ibfk_2",
                table: "shl_device_group_function_member_group");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_members_ibfk_1",
                table: "shl_device_group_function_members");

            migrationBuilder.DropForeignKey(
                name: "shl_device_group_function_members_ibfk_2",
                table: "shl_device_group_function_members");

            // The restored keys use the same names, columns and principal tables that Up dropped
            // from the old link tables.
            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_ibfk_1",
                table: "shl_device_group_function_group",
                column: "ShlDeviceGroupFunctionId",
                principalTable: "shl_device_group_function",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_ibfk_2",
                table: "shl_device_group_function_group",
                column: "ShlDeviceGroupId",
                principalTable: "shl_device_group",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_ibfk_1",
                table: "shl_device_group_function_shl_device",
                column: "ShlDeviceGroupFunctionId",
                principalTable: "shl_device_group_function",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "shl_device_group_function_ibfk_2",
                table: "shl_device_group_function_shl_device",
                column: "ShlDeviceId",
                principalTable: "shl_device",
                principalColumn: "Id");
        }
    }
}
