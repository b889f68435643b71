/*
 * Seeds the noise_sensor_setup table with twelve rows as one EF Core migration, each row pairing a
 * noise_dn_id with a noise_ping_interval of 60. Up runs one raw SQL insert per row, and Down does
 * not undo them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {
        /// <summary>
        /// Each Sql call is its own statement, and they run in order. The ids run 1–5, 10–13 and
        /// 20–22, skipping the values between, and every row gets the same interval value.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The backtick-quoted identifiers are MySQL syntax, so these statements rely on that
            // provider.
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(1,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(2,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(3,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(4,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(5,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(10,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(11,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(12,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(13,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(20,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(21,60);");
            migrationBuilder.Sql("INSERT INTO `noise_sensor_setup`(`noise_dn_id`,`noise_ping_interval`) VALUES(22,60);");
        }

        /// <summary>
        /// Down is empty, so reverting this migration leaves all twelve inserted rows in the table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
