/*
 * Removes device type 13 from d_device_type. Up first repoints every v_visualisierung row using
 * type 13 to type 1, then deletes the type row. Down inserts the type row again with its label.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728130931_RemoveVisuDevice")]
    public partial class RemoveVisuDevice : Migration
    {
        #region Überschreibungen

        /// <summary>
        /// Gerätetyp wird entfernt
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This runs before the delete below, so no v_visualisierung row still references id 13
            // once that row is gone.
            migrationBuilder.Sql("UPDATE v_visualisierung SET id_device_type=1 WHERE id_device_type=13;");
            migrationBuilder.DeleteData(table: "d_device_type", keyColumn: "id", keyValue: (object)13);
        }

        /// <summary>
        /// Gerätetyp wird erstellt
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(table: "d_device_type", columns: new[] { "id", "bezeichnung" },
                values: new object[] { 13, "Sieb-2.0Plus" });
        }

        #endregion
    }
}
