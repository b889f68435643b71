/*
 * Entity Framework Core migration for the YouviEntities context that drops three foreign key
 * constraints, two on FlattenGroupElement and one on DataPoint, and recreates them on rollback.
 * The referencing columns and their data stay in place.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220526130337_EditDatapiontRoles")]
    public partial class EditDatapiontRoles : Migration
    {
        /// <summary>
        /// Only the constraints are dropped, so after Up the database no longer checks that these
        /// columns point at existing parent rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_FlattenGroupElement_FlattenGroup_FlattenGroup",
                table: "FlattenGroupElement");

            migrationBuilder.DropForeignKey(
                name: "FK_FlattenGroupElement_FlattenGroupType_Type",
                table: "FlattenGroupElement");

            migrationBuilder.DropForeignKey(
                name: "FK_DataPoint_DataPointRole_DataPointRole",
                table: "DataPoint");
        }

        /// <summary>
        /// Re-adding a constraint fails if any row holds a value with no matching Id in its
        /// principal table, such as data written while the key was absent.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddForeignKey(
                name: "FK_DataPoint_DataPointRole_DataPointRole",
                table: "DataPoint",
                column: "DataPointRole",
                principalTable: "DataPointRole",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_FlattenGroupElement_FlattenGroup_FlattenGroup",
                table: "FlattenGroupElement",
                column: "FlattenGroup",
                principalTable: "FlattenGroup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Restrict, unlike the two Cascade keys above, refuses to delete a FlattenGroupType
            // that elements still reference, instead of deleting those elements.
            migrationBuilder.AddForeignKey(
                name: "FK_FlattenGroupElement_FlattenGroupType_Type",
                table: "FlattenGroupElement",
                column: "Type",
                principalTable: "FlattenGroupType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
