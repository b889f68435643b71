/*
 * Creates the MySQL schema for temperature sensor setup: one table holds a single row per
 * device_id and logical_address pair with a file path, file name and optional XML hash, and a
 * second table lists data channel names for those same pairs. The two tables share only the
 * device_id and logical_address columns; no foreign key joins them. The tables are created before
 * their indexes and seed rows, which need them to exist.
 */
#pragma warning disable CS1591 // remove warning

using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
		/// <inheritdoc />
		protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
			migrationBuilder.CreateTable(
                name: "hai_temperature_sensor_setup",
                columns: table => new
                {
                    device_id = table.Column<int>(type: "int", nullable: false),
                    logical_address = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    controller_type = table.Column<int>(type: "int", nullable: false),
                    file_path = table.Column<string>(type: "varchar(255)", nullable: false),
                    file_name = table.Column<string>(type: "varchar(100)", nullable: false),
                    xml_hash = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // The composite key allows one setup row per device_id and logical_address
                    // pair; inserting the same pair twice fails.
                    table.PrimaryKey("PK_hai_temperature_sensor_setup", x => new { x.device_id, x.logical_address });
                }).Annotation("MySQL:CharSet", "latin1");

			// The auto-increment id lets one device and address pair own many channel rows.
			migrationBuilder.CreateTable(
			   name: "hai_temperature_sensor_setup_data_channels",
			   columns: table => new
			   {
				   id = table.Column<int>(type: "int", nullable: false)
					   .Annotation("MySql:ValueGenerationStrategy", global::Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
				   device_id = table.Column<int>(type: "int", nullable: false),
				   logical_address = table.Column<ulong>(type: "bigint unsigned", nullable: false),
				   data_channel = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
			   },
			   constraints: table =>
			   {
				   // The key is id alone, so nothing stops the same channel name being stored
				   // twice for one pair.
				   table.PrimaryKey("PK_hai_temperature_sensor_setup_data_channels", x => x.id);
			   }).Annotation("MySQL:CharSet", "latin1");

			// This unique index covers the same two columns as the primary key.
			migrationBuilder.CreateIndex(
            name: "device_id_logical_address",
            table: "hai_temperature_sensor_setup",
            columns: new[] { "device_id", "logical_address" },
            unique: true);

			// Not unique, because many channel rows share one pair; it serves lookups by device
			// and address.
			migrationBuilder.CreateIndex(
				name: "device_id_logical_address",
				table: "hai_temperature_sensor_setup_data_channels",
				columns: new[] { "device_id", "logical_address" });

			// Sixteen rows with explicit ids 1 to 16 seed channels TEMP_CH0 to TEMP_CH15 for
			// device_id 1 and one logical address.
			migrationBuilder.InsertData(
				table: "hai_temperature_sensor_setup_data_channels",
				columns: new[] { "id", "device_id", "logical_address", "data_channel" },
				values: new object[,]
				{
					{ 1, 1, 3518445108485, "TEMP_CH0" },
					{ 2, 1, 3518445108485, "TEMP_CH1" },
					{ 3, 1, 3518445108485, "TEMP_CH2" },
					{ 4, 1, 3518445108485, "TEMP_CH3" },
					{ 5, 1, 3518445108485, "TEMP_CH4" },
					{ 6, 1, 3518445108485, "TEMP_CH5" },
					{ 7, 1, 3518445108485, "TEMP_CH6" },
					{ 8, 1, 3518445108485, "TEMP_CH7" },
					{ 9, 1, 3518445108485, "TEMP_CH8" },
					{ 10, 1, 3518445108485, "TEMP_CH9" },
					{ 11, 1, 3518445108485, "TEMP_CH10" },
					{ 12, 1, 3518445108485, "TEMP_CH11" },
					{ 13, 1, 3518445108485, "TEMP_CH12" },
					{ 14, 1, 3518445108485, "TEMP_CH13" },
					{ 15, 1, 3518445108485, "TEMP_CH14" },
					{ 16, 1, 3518445108485, "TEMP_CH15" }
				});
		}
	}
}
#pragma warning restore CS1591
