/*
 * Creates NOTIFICATION_READ_V, which lists a notification once for each matching read-state row.
 * The view adds that row's CreateTs as read_ts and its AppUserId as user_id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddViewNotificationRead : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // An INNER JOIN without ON acts as a cross join in MySQL; the WHERE clause then
            // supplies the join condition.
            mb.Sql(@"CREATE VIEW `NOTIFICATION_READ_V` AS
SELECT 
    ano.*, ansr.CreateTs read_ts, ansr.AppUserId user_id
FROM
    (app_notification ano
INNER JOIN app_notification_state_read ansr)
    WHERE
      ansr.AppNotificationId = ano.id
");
        }
    }
}
