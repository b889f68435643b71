/*
 * Changes the RoleName column of two OAuth2Role rows, keyed 160 and 205, and Down writes the
 * earlier names back so the migration can be rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220526130337_EditDatapiontRoles")]
    public partial class EditDatapiontRoles : Migration
    {
        /// <summary>
        /// Each UpdateData call targets one row by its OAuth2RoleID and changes only that row's
        /// RoleName column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(table: "OAuth2Role", 
                keyColumn: "OAuth2RoleID", keyValue: 160, 
                column: "RoleName", 
                value: "Datapoint.EquipmentManager",
                schema: null
                );

            migrationBuilder.UpdateData(table: "OAuth2Role", 
                keyColumn: "OAuth2RoleID", keyValue: 205,
                column: "RoleName",
                value: "Datapoint.MessageBoard",
                schema: null
                );
        }

        /// <summary>
        /// Restores the names that Up replaced. Each value here must match the name the row held
        /// before Up ran. A null schema means the default schema is used.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(table: "OAuth2Role", 
                keyColumn: "OAuth2RoleID", keyValue: 160, 
                column: "RoleName", 
                value: "Message.Distributor",
                schema: null
                );

            migrationBuilder.UpdateData(table: "OAuth2Role",
                keyColumn: "OAuth2RoleID", keyValue: 205,
                column: "RoleName",
                value: "Message.MessageBoard",
                schema: null
                );
        }
    }
}
