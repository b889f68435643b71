/*
 * Creates the noise_sensor_setups table and fills it with preset rows when this migration is
 * applied. Up runs three steps in a fixed order: CreateTable defines the columns and primary key,
 * CreateIndex adds an index on ID, and InsertData seeds the presets with explicit negative IDs.
 * The later steps name the table, so they depend on CreateTable having run first. The DbContext
 * attribute ties the migration to YouviEntities, and the Migration attribute gives EF Core the
 * identifier under which it records the migration as applied. Every setting column is stored as
 * text, so code that reads the table must parse the values.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {

        /// <summary>
        /// EF Core calls Up when the migration is applied. The builder only records operations, and
        /// the MySQL provider turns them into SQL and runs them in the order they were added. The
        /// order table, then index, then rows matters: inserting rows before the table exists, or
        /// indexing a table that is not there, would fail. Applying this migration to a database
        /// that already has a noise_sensor_setups table would fail at the first step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable, so each seed row must supply all seven values. ID uses
            // the Pomelo IdentityColumn strategy, which maps to AUTO_INCREMENT in MySQL. Rows
            // inserted later without an ID get one from the server, while the explicit IDs in the
            // seed are still accepted. preset_name and the four setting columns are strings of at
            // most 200 characters, so a value such as "92.0" is kept as text, not as a number.
            // sort_order is a short in the model, but the type argument makes it an int column in
            // the database.
            migrationBuilder.CreateTable(
                name: "noise_sensor_setups",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    max_acoustic_level = table.Column<string>(maxLength: 200, nullable: false),
                    preset_name = table.Column<string>(maxLength: 200, nullable: false),
                    sort_order = table.Column<short>(type: "int", nullable: false),
                    spl_detection_threshold = table.Column<string>(maxLength: 200, nullable: false),
                    time_detection_threshold = table.Column<string>(maxLength: 200, nullable: false),
                    triggerpause_time = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key makes ID unique and non-null. A repeated ID in the seed data
                    // below would make InsertData fail with a duplicate-key error. Repeated preset
                    // names, such as the two rows for "Datenblatt 17" (IDs -53 and -219), are
                    // accepted because nothing constrains preset_name.
                    table.PrimaryKey("PK_noise_sensor_setups", x => x.ID);
                });

            // Adds an index named IX_noise_sensor_setups_ID on the ID column. It refers to the
            // table by name, so it has to run after CreateTable. The index is not declared unique,
            // so the uniqueness of ID rests on the primary key alone.
            migrationBuilder.CreateIndex(
                name: "IX_noise_sensor_setups_ID",
                table: "noise_sensor_setups",
                column: "ID");

            // Seeds all presets in one operation. The columns array fixes the position of each
            // value, so every row of the two-dimensional object array must list ID,
            // max_acoustic_level, preset_name, sort_order, spl_detection_threshold,
            // time_detection_threshold and triggerpause_time in that order. For example, the row
            // with ID -83 stores max_acoustic_level "92.0", sort_order 1, spl_detection_threshold
            // "19.0", time_detection_threshold "4000.0" and triggerpause_time "20.0". The (short)
            // casts match the short type declared for sort_order. Since these are strings, "500"
            // and "500.0" are stored as different text. Rows appear out of ID order and the IDs
            // have gaps, which is fine because each row carries its own key.
            migrationBuilder.InsertData(
                table: "noise_sensor_setups",
                columns: new[] { "ID", "max_acoustic_level", "preset_name", "sort_order", "spl_detection_threshold", "time_detection_threshold", "triggerpause_time" },
                values: new object[,]
                {
                    { -83, "92.0", "Rheinisches Revier", (short)1, "19.0", "4000.0", "20.0" },
                    { -82, "92.0", "Zilleruf Taktil 3", (short)1, "22.0", "4000.0", "20.0" },
                    { -80, "92.0", "Rudolstadt Taktil 5", (short)1, "30.0", "4000.0", "20.0" },
                    { -79, "92.0", "Rudolstadt Taktil 4", (short)1, "29.0", "4000.0", "20.0" },
                    { -78, "92.0", "Rudolstadt Taktil 3", (short)1, "28.0", "4000.0", "20.0" },
                    { -77, "92.0", "Rudolstadt Taktil 2", (short)1, "27.0", "4000.0", "20.0" },
                    { -76, "92.0", "Rudolstadt Taktil 1", (short)1, "26.0", "4000.0", "20.0" },
                    { -75, "90.0", "Rudolstadt akustisch 3", (short)1, "25.0", "500.0", "20.0" },
                    { -74, "90.0", "Rudolstadt akustisch 2", (short)1, "23.0", "500.0", "20.0" },
                    { -73, "90.0", "Rudolstadt akustisch 1", (short)1, "20.0", "500.0", "20.0" },
                    { -72, "90.0", "Zilleruf Taktil 2", (short)1, "21.0", "500.0", "20.0" },
                    { -71, "90.0", "Zilleruf Taktil 1", (short)1, "20.0", "500.0", "20.0" },
                    { -70, "92.0", "Queen", (short)5, "28.0", "80.0", "10.0" },
                    { -69, "92.0", "Ricky Martin", (short)5, "19.0", "80.0", "10.0" },
                    { -67, "92.0", "Taylor", (short)5, "25.0", "80.0", "10.0" },
                    { -66, "92.0", "Jamiroquai", (short)5, "22.0", "80.0", "10.0" },
                    { -64, "92.0", "C. Aguilera", (short)5, "29.0", "80.0", "10.0" },
                    { -63, "92.0", "Iron Maiden", (short)5, "26.0", "80.0", "10.0" },
                    { -62, "92.0", "Eminem", (short)5, "28.0", "250.0", "10.0" },
                    { -61, "92.0", "Metallica", (short)5, "25.0", "250.0", "10.0" },
                    { -60, "92.0", "Madonna", (short)5, "22.0", "250.0", "10.0" },
                    { -59, "92.0", "Michael Jackson", (short)5, "19.0", "250.0", "10.0" },
                    { -58, "92.0", "Radio 5", (short)5, "28.0", "500.0", "10.0" },
                    { -57, "92.0", "Radio 4", (short)5, "25.0", "500.0", "10.0" },
                    { -56, "92.0", "Radio 3", (short)5, "22.0", "500.0", "10.0" },
                    { -55, "92.0", "Radio 2", (short)5, "19.0", "500.0", "10.0" },
                    { -54, "92.0", "Datenblatt 18", (short)1, "9.0", "1000.0", "30.0" },
                    { -53, "87.0", "Datenblatt 17", (short)1, "9.0", "1000.0", "30.0" },
                    { -221, "87.0", "Datenblatt 19", (short)5, "18.0", "90.0", "5.0" },
                    { -52, "87.0", "Datenblatt 16", (short)1, "9.0", "1000.0", "30.0" },
                    { -50, "87.0", "Datenblatt 14", (short)1, "9.0", "1000.0", "30.0" },
                    { -49, "92.0", "Datenblatt 13", (short)1, "11.0", "1000.0", "30.0" },
                    { -85, "92.0", "Rheinisches Revier", (short)1, "21.0", "4000.0", "20.0" },
                    { -219, "87.0", "Datenblatt 17", (short)5, "16.0", "90.0", "5.0" },
                    { -84, "92.0", "Rheinisches Revier", (short)1, "20.0", "4000.0", "20.0" },
                    { -48, "92.0", "Datenblatt 8", (short)1, "11.0", "500.0", "30.0" },
                    { -46, "92.0", "Datenblatt 6", (short)1, "11.0", "500.0", "30.0" },
                    { -45, "92.0", "Datenblatt 10", (short)1, "11.0", "500.0", "30.0" },
                    { -68, "92.0", "K. Muster", (short)5, "28.0", "80.0", "10.0" },
                    { -143, "90.0", "BLACKTUBE01", (short)1, "22.7", "640.0", "2.0" },
                    { -136, "90.0", "Bau2_04", (short)1, "7.7", "2020.0", "2.0" },
                    { -152, "90.0", "BLACKTUBE10", (short)1, "34.7", "640.0", "2.0" },
                    { -139, "90.0", "BLACKTUBE04", (short)1, "36.7", "480.0", "2.0" },
                    { -151, "90.0", "BASTLER_28", (short)1, "29.7", "1120.0", "2.0" },
                    { -158, "90.0", "BLACKTUBE25", (short)1, "21.7", "640.0", "2.0" },
                    { -153, "90.0", "BASTLER_30", (short)1, "7.7", "880.0", "2.0" },
                    { -176, "90.0", "BQ_40", (short)1, "10.7", "2240.0", "2.0" },
                    { -155, "90.0", "BASTLER_24", (short)1, "34.7", "2160.0", "2.0" },
                    { -154, "90.0", "BASTLER_25", (short)1, "12.7", "2320.0", "2.0" },
                    { -137, "90.0", "Bau2_15", (short)1, "5.7", "1440.0", "2.0" },
                    { -142, "90.0", "BLACK_TUBE_58", (short)1, "11.7", "2400.0", "2.0" },
                    { -189, "90.0", "FR_25", (short)1, "8.7", "2140.0", "2.0" },
                    { -188, "90.0", "Frankonische_25_2", (short)1, "10.7", "1200.0", "2.0" },
                    { -187, "90.0", "FR_24", (short)1, "16.7", "2380.0", "2.0" },
                    { -159, "90.0", "BQ_51", (short)1, "9.7", "880.0", "2.0" },
                    { -190, "90.0", "Frankonische_25_3", (short)1, "10.1", "940.0", "2.0" },
                    { -186, "90.0", "Franckonische_24_1", (short)1, "11.7", "1260.0", "2.0" },
                    { -165, "90.0", "BQ_36", (short)1, "18.7", "2040.0", "2.0" },
                    { -184, "90.0", "E_TP_24", (short)1, "35.7", "2080.0", "2.0" },
                    { -132, "90.0", "Bau2_05", (short)1, "19.7", "3440.0", "2.0" },
                    { -166, "90.0", "BLACKTUBE08", (short)1, "22.7", "480.0", "2.0" },
                    { -141, "90.0", "BLACKTUBE59", (short)1, "6.7", "2540.0", "2.0" },
                    { -183, "90.0", "E_TP_17", (short)1, "8.7", "3640.0", "2.0" },
                    { -157, "90.0", "BQ_28", (short)1, "7.7", "2220.0", "2.0" },
                    { -178, "90.0", "BQ_38", (short)1, "2.7", "1480.0", "2.0" },
                    { -140, "90.0", "BQ_8", (short)1, "10.7", "1120.0", "2.0" },
                    { -185, "90.0", "F_t25", (short)1, "6.7", "2540.0", "2.0" },
                    { -191, "90.0", "Franckonische26_2", (short)1, "8.7", "1140.0", "2.0" },
                    { -192, "90.0", "Frankonische_25_1", (short)1, "20.7", "1200.0", "2.0" },
                    { -133, "90.0", "Bau2_06", (short)1, "20.7", "2120.0", "2.0" },
                    { -228, "90.0", "BLACKTUBE09", (short)1, "6.7", "2540.0", "2.0" },
                    { -150, "90.0", "BQ_27", (short)1, "8.7", "1040.0", "2.0" },
                    { -249, "90.0", "BastIe_12", (short)1, "26.7", "348.0", "2.0" },
                    { -162, "90.0", "BLACK_TUBE_49", (short)1, "7.7", "860.0", "2.0" },
                    { -248, "90.0", "TL3_26", (short)1, "6.7", "908.0", "2.0" },
                    { -250, "90.0", "FO41", (short)1, "16.7", "420.0", "2.0" },
                    { -251, "90.0", "ET_BA_T7", (short)1, "18.7", "1020.0", "2.0" },
                    { -235, "90.0", "B2_13", (short)1, "27.7", "2580.0", "2.0" },
                    { -227, "90.0", "BQ_46", (short)1, "5.6", "1530.0", "2.0" },
                    { -209, "90.0", "BASTIE_10", (short)1, "32.7", "278.0", "2.0" },
                    { -196, "90.0", "BASTIE_27", (short)1, "20.4", "5760.0", "2.0" },
                    { -203, "90.0", "BASTIE_12", (short)1, "25.7", "308.0", "2.0" },
                    { -160, "90.0", "BASTIE_11", (short)1, "8.7", "1120.0", "2.0" },
                    { -236, "90.0", "BASTIE_2", (short)1, "10.7", "118.0", "2.0" },
                    { -147, "90.0", "BASTIE_17", (short)1, "26.7", "1328.0", "2.0" },
                    { -205, "90.0", "BASTIE_27_D", (short)1, "9.7", "5730.0", "2.0" },
                    { -135, "90.0", "BQ_35", (short)1, "23.7", "1540.0", "2.0" },
                    { -161, "90.0", "BASTIE_24", (short)1, "15.7", "5140.0", "2.0" },
                    { -226, "90.0", "BASTIE_4", (short)1, "12.3", "108.0", "2.0" },
                    { -211, "90.0", "BASTIE_28_H", (short)1, "8.7", "6060.0", "2.0" },
                    { -200, "90.0", "BASTIE_29", (short)1, "25.7", "5830.0", "2.0" },
                    { -212, "90.0", "BASTIE_27_H", (short)1, "25.7", "6030.0", "2.0" },
                    { -213, "90.0", "BASTIE_28_D", (short)1, "9.7", "5640.0", "2.0" },
                    { -210, "90.0", "BASTIE_22", (short)1, "29.2", "5400.0", "2.0" },
                    { -201, "90.0", "BASTIE_3", (short)1, "11.7", "428.0", "2.0" },
                    { -218, "90.0", "BLACK_TUBE_42", (short)1, "6.7", "6100.0", "2.0" },
                    { -204, "90.0", "BASTIE_28", (short)1, "17.7", "5690.0", "2.0" },
                    { -207, "90.0", "BQ_31", (short)1, "13.2", "1320.0", "2.0" },
                    { -206, "90.0", "BQ_35_X", (short)1, "8.7", "1480.0", "2.0" },
                    { -214, "90.0", "BASTIE_27_2", (short)1, "9.7", "5730.0", "2.0" },
                    { -208, "90.0", "BQ_42", (short)1, "2.7", "1610.0", "2.0" },
                    { -202, "90.0", "BQ_44", (short)1, "12.6", "1300.0", "2.0" },
                    { -225, "90.0", "BASTIE_11_B", (short)1, "20.7", "138.0", "2.0" },
                    { -224, "90.0", "BASTIE_10_B", (short)1, "26.7", "128.0", "2.0" },
                    { -223, "90.0", "BASTIE_9", (short)1, "18.7", "148.0", "2.0" },
                    { -222, "90.0", "BASTIE_8", (short)1, "20.7", "128.0", "2.0" },
                    { -237, "90.0", "VK1_1", (short)1, "7.7", "140.0", "2.0" },
                    { -238, "90.0", "13_1", (short)1, "29.7", "748.0", "2.0" },
                    { -217, "90.0", "BLACK_TUBE_66", (short)1, "9.7", "2760.0", "2.0" },
                    { -134, "90.0", "BLACK_TUBE_20", (short)1, "9.7", "2640.0", "2.0" },
                    { -216, "90.0", "BQ_43", (short)1, "26.7", "1740.0", "2.0" },
                    { -215, "90.0", "BASTIE_27_1", (short)1, "9.7", "5840.0", "2.0" },
                    { -239, "90.0", "FO42", (short)1, "16.7", "420.0", "2.0" },
                    { -164, "90.0", "BASTIE_28_1", (short)1, "13.7", "5540.0", "2.0" },
                    { -220, "90.0", "BQ_24", (short)1, "7.7", "1340.0", "2.0" },
                    { -195, "90.0", "26_2", (short)1, "29.7", "958.0", "2.0" },
                    { -253, "90.0", "BASTIE_2_G", (short)1, "7.7", "118.0", "2.0" },
                    { -254, "90.0", "BQ_42_X", (short)1, "17.6", "1200.0", "2.0" },
                    { -234, "90.0", "BASTLER_27", (short)1, "5.7", "1600.0", "2.0" },
                    { -231, "90.0", "BASTIE_4_D", (short)1, "12.3", "118.0", "2.0" },
                    { -197, "90.0", "BQ_45", (short)1, "32.3", "1150.0", "2.0" },
                    { -252, "90.0", "BQ_15", (short)1, "6.7", "5500.0", "2.0" },
                    { -246, "90.0", "BQ_33", (short)1, "16.7", "1510.0", "2.0" },
                    { -198, "90.0", "BQ_25", (short)1, "33.7", "850.0", "2.0" },
                    { -245, "90.0", "26_4", (short)1, "5.7", "610.0", "2.0" },
                    { -233, "90.0", "BLACK_TUBE_40", (short)1, "28.7", "5600.0", "2.0" },
                    { -232, "90.0", "BQ_45_X", (short)1, "32.3", "1630.0", "2.0" },
                    { -229, "90.0", "BASTLER_26", (short)1, "33.7", "2310.0", "2.0" },
                    { -230, "90.0", "22_3", (short)1, "32.7", "1350.0", "2.0" },
                    { -244, "90.0", "BASTIE_2_D", (short)1, "26.7", "82.0", "2.0" },
                    { -247, "90.0", "A72_4_2", (short)1, "04.5", "770.0", "2.0" },
                    { -242, "90.0", "2_4", (short)1, "21.7", "520.0", "2.0" },
                    { -241, "90.0", "Fo_40", (short)1, "26.7", "420.0", "2.0" },
                    { -199, "90.0", "BASTLER_27_D", (short)1, "5.7", "1600.0", "2.0" },
                    { -240, "90.0", "BASTLER_28_SW4", (short)1, "8.7", "2180.0", "2.0" },
                    { -255, "90.0", "Zilleruf Taktil 3", (short)1, "22.0", "500", "20.0" },
                    { -256, "90.0", "Rudolstadt Taktil 4", (short)1, "29.0", "500", "20.0" },
                    { -257, "90.0", "Rudolstadt Taktil 2", (short)1, "27.0", "500", "20.0" },
                    { -258, "90.0", "Rudolstadt Taktil 1", (short)1, "26.0", "500", "20.0" },
                    { -259, "86.0", "Rudolstadt Taktil 5", (short)1, "30.0", "500", "20.0" }
                });
        }
    }
}
