/*
 * Adds seven indexes and ten foreign keys to tables that already exist, so the MySQL schema
 * matches the relationships the model snapshot declares. Up creates every index before any
 * constraint, so the constraints on those columns can use the named indexes. Down works in the
 * opposite order and drops every constraint first, because MySQL refuses to drop an index that a
 * foreign key still depends on. Nine of the ten constraints cascade on delete, so removing one row
 * can remove a chain of dependent rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each index covers exactly the column that a later AddForeignKey constrains and is
            // named IX_<table>_<column>. Down finds it again by that same name.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_ShlFloor_ID",
                table: "ShlDevice",
                column: "ShlFloor_ID");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceFunction_ShlDevice_ID",
                table: "ShlDeviceFunction",
                column: "ShlDevice_ID");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceFunction_ShlGroupGA_ID",
                table: "ShlDeviceFunction",
                column: "ShlGroupGA_ID");

            // The index is unique, so at most one ShlDeviceParameter row can reference a given
            // device. Inserting a second row with the same ShlDevice_ID fails, which backs the
            // one-to-one Logger relationship.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceParameter_ShlDevice_ID",
                table: "ShlDeviceParameter",
                column: "ShlDevice_ID",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceValue_ShlDeviceFunction_ID",
                table: "ShlDeviceValue",
                column: "ShlDeviceFunction_ID");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDisplayGroup_Parent_ID",
                table: "ShlDisplayGroup",
                column: "Parent_ID");

            migrationBuilder.CreateIndex(
                name: "IX_ShlGroup_ShlCommunicationObject_Id",
                table: "ShlGroup",
                column: "ShlCommunicationObject_Id");

            // This cascades on delete: removing a ShlGroup also removes every DeviceValueChange
            // whose ShlGroup_ID holds that group's Id.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceValueChange_ParentGroup",
                table: "DeviceValueChange",
                column: "ShlGroup_ID",
                principalTable: "ShlGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_FatAction_DeviceFunction",
                table: "FatAction",
                column: "ShlDeviceFunctionID",
                principalTable: "ShlDeviceFunction",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a ShlFloor cascades here and through FK_ShlGroup_Floor, and the constraints
            // below carry the chain on from device to function to its values and FatAction rows.
            // For example, a floor with one device that has two functions, each with three values,
            // loses at least 1 + 2 + 6 = 9 rows with it.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevice_Floor",
                table: "ShlDevice",
                column: "ShlFloor_ID",
                principalTable: "ShlFloor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceFunction_Device",
                table: "ShlDeviceFunction",
                column: "ShlDevice_ID",
                principalTable: "ShlDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // A ShlDeviceFunction row can be removed by two cascade paths, from its device and
            // from its group, and deleting either parent removes the function.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceFunction_ShlGroup",
                table: "ShlDeviceFunction",
                column: "ShlGroupGA_ID",
                principalTable: "ShlGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Unlike every other constraint in Up, this one is given no onDelete, so the builder's
            // default applies. Deleting a ShlDevice therefore does not remove its parameter row
            // through this key.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceParameter_Device",
                table: "ShlDeviceParameter",
                column: "ShlDevice_ID",
                principalTable: "ShlDevice",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "fk_ShlDevice_InitGroup",
                table: "ShlDeviceValue",
                column: "ShlDeviceFunction_ID",
                principalTable: "ShlDeviceFunction",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlDisplayGroup has two constraints to ShlGroup on different columns: ActualGroup_ID
            // here and Parent_ID next. Both cascade, so deleting a group removes any display group
            // that refers to it by either column. Both columns are nullable, and a row with both
            // set to null is bound by neither constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDisplayGroup_ShlGroup",
                table: "ShlDisplayGroup",
                column: "ActualGroup_ID",
                principalTable: "ShlGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlDisplayGroup_ShlGroupX",
                table: "ShlDisplayGroup",
                column: "Parent_ID",
                principalTable: "ShlGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlCommunicationObject_Id is the ShlGroup column that points at ShlFloor.Id,
            // matching the model's Floor navigation.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlGroup_Floor",
                table: "ShlGroup",
                column: "ShlCommunicationObject_Id",
                principalTable: "ShlFloor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraints are dropped before any index, because MySQL rejects dropping an index
            // that a foreign key still needs. Swapping these two blocks would make Down fail.
            migrationBuilder.DropForeignKey(
                name: "FK_DeviceValueChange_ParentGroup",
                table: "DeviceValueChange");

            migrationBuilder.DropForeignKey(
                name: "FK_FatAction_DeviceFunction",
                table: "FatAction");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevice_Floor",
                table: "ShlDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceFunction_Device",
                table: "ShlDeviceFunction");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceFunction_ShlGroup",
                table: "ShlDeviceFunction");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceParameter_Device",
                table: "ShlDeviceParameter");

            migrationBuilder.DropForeignKey(
                name: "fk_ShlDevice_InitGroup",
                table: "ShlDeviceValue");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDisplayGroup_ShlGroup",
                table: "ShlDisplayGroup");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDisplayGroup_ShlGroupX",
                table: "ShlDisplayGroup");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlGroup_Floor",
                table: "ShlGroup");

            // Only the seven indexes that Up created are dropped; the tables and their key columns
            // stay.
            migrationBuilder.DropIndex(
                name: "IX_ShlDevice_ShlFloor_ID",
                table: "ShlDevice");

            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceFunction_ShlDevice_ID",
                table: "ShlDeviceFunction");

            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceFunction_ShlGroupGA_ID",
                table: "ShlDeviceFunction");

            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceParameter_ShlDevice_ID",
                table: "ShlDeviceParameter");

            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceValue_ShlDeviceFunction_ID",
                table: "ShlDeviceValue");

            migrationBuilder.DropIndex(
                name: "IX_ShlDisplayGroup_Parent_ID",
                table: "ShlDisplayGroup");

            migrationBuilder.DropIndex(
                name: "IX_ShlGroup_ShlCommunicationObject_Id",
                table: "ShlGroup");
        }
    }
}
