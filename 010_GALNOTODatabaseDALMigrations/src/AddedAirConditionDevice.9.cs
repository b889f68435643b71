/*
 * Creates the MySQL schema for air-conditioning devices and three kinds of per-device data, and
 * removes it again. Up builds the parent table air_condition_device and three child tables (change
 * parameters, cyclic telegrams, individual data), each pointing at a parent row through
 * airConditionDeviceId. It then indexes those columns and adds cascading foreign keys. Down undoes
 * this in reverse dependency order, foreign keys first and tables after. It finds each foreign key
 * by name, so the names must match exactly between the two methods.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230718082329_AddedAirConditionDevice")]
    public partial class AddedAirConditionDevice : Migration
    {
        /// <summary>
        /// Tables are created without foreign keys, so their creation order does not matter. The
        /// links are added only after all four tables exist, with the indexes created before the
        /// keys.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // id is an AUTO_INCREMENT key, and the tinyint flags map to sbyte. With utf8mb4,
            // varchar(142) holds 142 characters, not 142 bytes. time_stamp is filled by the
            // database on insert and refreshed on every update, with two fractional-second digits.
            // Because it is marked rowVersion, EF uses it as a concurrency token: if an update's
            // loaded time_stamp no longer matches the stored one, the update affects no rows and
            // EF raises a concurrency exception.
            migrationBuilder.CreateTable(
                name: "air_condition_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    equipment_number = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    name = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    area = table.Column<int>(type: "int", nullable: false),
                    club = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    club_db_id = table.Column<int>(type: "int", nullable: false),
                    profil_ers_code = table.Column<int>(type: "int", nullable: false),
                    not_editable = table.Column<sbyte>(type: "tinyint", nullable: false),
                    is_active = table.Column<sbyte>(type: "tinyint", nullable: false),
                    is_deleted = table.Column<sbyte>(type: "tinyint", nullable: false),
                    ref_id = table.Column<int>(type: "int", nullable: false),
                    time_stamp = table.Column<byte[]>(type: "timestamp(2)", rowVersion: true, nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(2) ON UPDATE CURRENT_TIMESTAMP(2)"),
                    speaker_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_air_condition_device", x => x.id))
                .Annotation("MySql:CharSet", "utf8mb4");

            // airConditionDeviceId is a plain int at this point; its link to
            // air_condition_device.id comes from the foreign key added further down. Every column
            // is non-nullable, so each insert must supply every value, and strings longer than
            // their varchar length are rejected or cut off depending on the server's SQL mode.
            migrationBuilder.CreateTable(
                name: "change_param_ac_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    telegram_type = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    airConditionDeviceId = table.Column<int>(type: "int", nullable: false),
                    yaskawa_absolute_volume = table.Column<double>(type: "double", nullable: false),
                    yaskawa_controll_mode = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    denon_back_light = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    denon_display_brightness = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    denon_upper_lower_offset = table.Column<double>(type: "double", nullable: false),
                    denon_sub_woofer_sync = table.Column<double>(type: "double", nullable: false),
                    denon_subwoofer_phase_inversion = table.Column<double>(type: "double", nullable: false),
                    denon_crossover = table.Column<double>(type: "double", nullable: false),
                    denon_lfe_offset = table.Column<double>(type: "double", nullable: false),
                    denon_sleep_timer = table.Column<double>(type: "double", nullable: false),
                    denon_amp_assign = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: false),
                    denon_speaker_plus_center_width = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_eq_pro_mode = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_change_param_ac_device", x => x.id))
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has the same leading shape as the other two child tables (id,
            // telegram_type, airConditionDeviceId), followed by per-device readings stored mostly
            // as strings.
            migrationBuilder.CreateTable(
                name: "cyclic_telegram_ac_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    telegram_type = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    airConditionDeviceId = table.Column<int>(type: "int", nullable: false),
                    yaskawa_volume_actual = table.Column<double>(type: "double", nullable: false),
                    yaskawa_input_source = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_is_dirac_live_enabled = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_eco_mode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_night_mode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_content_mode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_source_device = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    denon_show_video = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_audio_input_mode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_speaker_out_put_mode = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_video_format = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_cyclic_telegram_ac_device", x => x.id))
                .Annotation("MySql:CharSet", "utf8mb4");

            // This third child table also carries its own telegram_type and device reference. Each
            // child table keeps its own id sequence, so ids are unrelated across the three tables.
            migrationBuilder.CreateTable(
                name: "individual_data_ac_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    telegram_type = table.Column<string>(type: "varchar(173)", maxLength: 173, nullable: false),
                    airConditionDeviceId = table.Column<int>(type: "int", nullable: false),
                    yaskawa_max_volume_level = table.Column<double>(type: "double", nullable: false),
                    yaskawa_absolute_volume_max = table.Column<double>(type: "double", nullable: false),
                    yaskawa_absolute_volume_min = table.Column<double>(type: "double", nullable: false),
                    denon_eq_pro_mode_value = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    denon_speaker_plus_center_width_value = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_individual_data_ac_device", x => x.id))
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is not unique, so a device may own any number of rows in each child table.
            // The foreign key added below uses this index. MySQL needs an index on a referencing
            // column and would create one itself if this one were missing.
            migrationBuilder.CreateIndex(
                name: "IX_change_param_ac_device_airConditionDeviceId",
                table: "change_param_ac_device",
                column: "airConditionDeviceId");

            // This index serves lookups of cyclic telegrams by device and backs the matching
            // foreign key below.
            migrationBuilder.CreateIndex(
                name: "IX_cyclic_telegram_ac_device_airConditionDeviceId",
                table: "cyclic_telegram_ac_device",
                column: "airConditionDeviceId");

            // This index serves lookups of individual data by device and backs the matching
            // foreign key below.
            migrationBuilder.CreateIndex(
                name: "IX_individual_data_ac_device_airConditionDeviceId",
                table: "individual_data_ac_device",
                column: "airConditionDeviceId");

            // The name ends in ~ because it was shortened to fit MySQL's identifier length limit;
            // Down must repeat it character for character. Cascade means that deleting
            // air_condition_device row 5 also deletes every change_param_ac_device row whose
            // airConditionDeviceId is 5. Inserting a row that references a missing device id
            // fails.
            migrationBuilder.AddForeignKey(
                name: "FK_change_param_ac_device_air_condition_device_airConditionDev~",
                table: "change_param_ac_device",
                column: "airConditionDeviceId",
                principalTable: "air_condition_device",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // This key uses the same cascade as above: removing a device removes its cyclic
            // telegram rows.
            migrationBuilder.AddForeignKey(
                name: "FK_cyclic_telegram_ac_device_air_condition_device_airCondition~",
                table: "cyclic_telegram_ac_device",
                column: "airConditionDeviceId",
                principalTable: "air_condition_device",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // This key uses the same cascade as above: removing a device removes its individual
            // data rows.
            migrationBuilder.AddForeignKey(
                name: "FK_individual_data_ac_device_air_condition_device_airCondition~",
                table: "individual_data_ac_device",
                column: "airConditionDeviceId",
                principalTable: "air_condition_device",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Down reverses Up. It drops the constraints before the tables, because MySQL refuses to
        /// drop a table that other tables still reference.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped by the exact shortened name given in Up; a mismatch makes this
            // step fail and stops the rollback.
            migrationBuilder.DropForeignKey(
                name: "FK_change_param_ac_device_air_condition_device_airConditionDev~",
                table: "change_param_ac_device");

            migrationBuilder.DropForeignKey(
                name: "FK_cyclic_telegram_ac_device_air_condition_device_airCondition~",
                table: "cyclic_telegram_ac_device");

            migrationBuilder.DropForeignKey(
                name: "FK_individual_data_ac_device_air_condition_device_airCondition~",
                table: "individual_data_ac_device");

            // With all three foreign keys gone, the parent table can be dropped first. Dropping a
            // table also removes its indexes, so the IX_ indexes need no separate DropIndex calls.
            migrationBuilder.DropTable(
                name: "air_condition_device");

            migrationBuilder.DropTable(
                name: "change_param_ac_device");

            migrationBuilder.DropTable(
                name: "cyclic_telegram_ac_device");

            // Once this runs, none of the four tables remain, and their rows are discarded rather
            // than kept anywhere.
            migrationBuilder.DropTable(
                name: "individual_data_ac_device");
        }
    }
}
