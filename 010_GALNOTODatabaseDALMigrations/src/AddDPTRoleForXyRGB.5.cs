/*
 * Adds two data point type roles with ids 8 and 9 and links them to existing data by those fixed
 * numbers. The first insert creates the roles. The second links both roles to CSS class id 35. The
 * third maps them to data point type "DPST-242-600". Both later inserts reuse ids 8 and 9, so
 * those ids must match the values inserted first.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220831125158_AddDPTRoleForXyRGB")]
    public partial class AddDPTRoleForXyRGB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Ids are given explicitly rather than generated, which lets the following inserts
            // reference them without a lookup.
            migrationBuilder.InsertData(
               table: "tblDatapointTypeRole",
               columns: new[] { "fld_Id", "fld_Name" },
               values: new object[,]
               {
                    { 8, "X-Value" },
                    { 9, "Y-Value" }
               });

            // Both new roles share the same CSS class id, 35.
            migrationBuilder.InsertData(
               table: "tblDPTRole2CPCssClass",
               columns: new[] { "fld_RoleId", "fld_CPCssClassId" },
               values: new object[,]
               {
                    { 8, 35 },
                    { 9, 35 }
               });

            // For the same data point type and content type role 0, content type 0 gets role 8 and
            // content type 1 gets role 9.
            migrationBuilder.InsertData(
               table: "tblContentTypeDPTRoleDefinition",
               columns: new[] { "fld_DataPointType", "fld_ContentTypeRole", "fld_ContentType", "fld_DatapointTypeRole" },
               values: new object[,]
               {
                    { "DPST-242-600", 0, 0, 8 },
                    { "DPST-242-600", 0, 1, 9 }

               });
        }
    }
}
