/*
 * Adds a nullable read_ts timestamp to app_notification and creates a view that lists the
 * notifications whose read_ts is NULL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddReadTsPropertyToAppNotification : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // There is no default, so every existing row gets NULL and therefore shows up in the
            // view below.
            mb.AddColumn<DateTime>(
                name: "read_ts",
                table: "app_notification",
                type: "timestamp",
                nullable: true);
            
            // MySQL expands the * when the view is created, so columns added to app_notification
            // later stay out of the view until it is recreated.
            mb.Sql(@"CREATE VIEW `NOTIFICATION_UNREAD_V` AS
SELECT 
    * 
FROM 
    `YOUVI_PLUS`.`app_notification` 
WHERE 
    `YOUVI_PLUS`.`app_notification`.`read_ts` IS NULL"
            );
        }
    }
}
