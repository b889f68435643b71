/*
 * Copies group-device and group-user pairs from the LOAD staging tables into the live link tables
 * when the migration is applied.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class LoadToastNotificationsData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only rows with both ids present and a nonzero group id are copied.
            migrationBuilder.Sql(@"
                insert into group_devices(group_id, device_id)
                select group_id, device_id 
                from group_devices_LOAD
                where (group_id is not null and device_id is not null) and group_id != 0;
            ");

            migrationBuilder.Sql(@"
                insert into group_users(group_id, user_id)
                select group_id, user_id 
                from group_users_LOAD
                where (group_id is not null and user_id is not null) and group_id != 0;
            ");
        }

        /// <summary>
        /// Empty, so rolling back leaves the copied rows in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
