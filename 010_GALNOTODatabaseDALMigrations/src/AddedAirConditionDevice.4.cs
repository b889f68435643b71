/*
 * Creates two tables for air-conditioning units and drops them on rollback. air_condition_device
 * holds one row per unit, tied to a smart_device row. air_condition_device_room links units to
 * rooms. Up creates the device table first because the link table's foreign key points at it, then
 * adds the indexes; Down drops the tables in the reverse order. Deletes cascade from smart_device
 * to its units, and from a unit or a room to its link rows. BuildTargetModel describes both
 * entities, their keys and indexes, and the navigations joining them to SmartDevice and Room.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230718082329_AddedAirConditionDevice")]
    public partial class AddedAirConditionDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "air_condition_device",
                columns: table => new
                {
                    id = table.Column<decimal>(type: "decimal(65,30)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<decimal>(type: "decimal(65,30)", nullable: false),
                    sensor_id = table.Column<int>(type: "int", nullable: false),
                    description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    current_set_temperature = table.Column<double>(type: "double", nullable: true),
                    active = table.Column<bool>(type: "tinyint(1)", nullable: true, defaultValueSql: "1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("air_condition_device_pkey", x => x.id);
                    // Removing a smart_device row deletes every unit that references it. Through
                    // the cascade on the link table, it also deletes those units' room links.
                    table.ForeignKey(
                        name: "air_condition_device_ibfk_1",
                        column: x => x.device_id,
                        principalTable: "smart_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            migrationBuilder.CreateTable(
                name: "air_condition_device_room",
                columns: table => new
                {
                    id = table.Column<decimal>(type: "decimal(65,30)", nullable: false),
                    air_condition_id = table.Column<decimal>(type: "decimal(65,30)", nullable: false),
                    room_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets one unit link to many rooms and one room to many
                    // units, but each exact triple can appear only once. For example, (1, 5, 10)
                    // and (1, 5, 11) can coexist, while inserting (1, 5, 10) a second time fails
                    // with a duplicate key.
                    table.PrimaryKey("air_condition_device_room_pkey", x => new { x.id, x.air_condition_id, x.room_id });
                    table.ForeignKey(
                        name: "air_condition_device_room_ibfk_1",
                        column: x => x.air_condition_id,
                        principalTable: "air_condition_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a room removes its link rows but leaves the units themselves in
                    // air_condition_device.
                    table.ForeignKey(
                        name: "air_condition_device_room_ibfk_2",
                        column: x => x.room_id,
                        principalTable: "room",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            // Gives device_id an index under the same name as its foreign key constraint, so
            // lookups by device can use it.
            migrationBuilder.CreateIndex(
                name: "air_condition_device_ibfk_1",
                table: "air_condition_device",
                column: "device_id");

            // The unique index named id spans id and sensor_id together, so a query filtering on
            // both columns can be served from it.
            migrationBuilder.CreateIndex(
                name: "id",
                table: "air_condition_device",
                columns: new[] { "id", "sensor_id" },
                unique: true);

            // Indexes room_id so that finding the units in a room, and cascading a room delete,
            // can use an index.
            migrationBuilder.CreateIndex(
                name: "air_condition_device_ibfk_2",
                table: "air_condition_device_room",
                column: "room_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The link table goes first because its foreign key references air_condition_device.
            // MySQL refuses to drop a table that another table's foreign key still points at.
            migrationBuilder.DropTable(
                name: "air_condition_device_room");

            migrationBuilder.DropTable(
                name: "air_condition_device");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDevice", b =>
                {
                    // Generated on add, matching the identity column in Up, so EF reads the
                    // assigned value back after an insert.
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(65,30)")
                        .HasColumnName("id");

                    b.Property<int>("SensorId")
                        .HasColumnType("int")
                        .HasColumnName("sensor_id");

                    b.Property<bool?>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("active")
                        .HasDefaultValueSql("1");

                    b.Property<double?>("CurrentSetTemperature")
                        .HasColumnType("double")
                        .HasColumnName("current_set_temperature");

                    b.Property<decimal>("DeviceId")
                        .HasColumnType("decimal(65,30)")
                        .HasColumnName("device_id");

                    // Description is required and stored as utf8mb4 longtext with the
                    // utf8mb4_general_ci collation. This differs from the table-level
                    // latin1_swedish_ci collation set in Up.
                    b.Property<string>("Description")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasColumnName("description")
                        .UseCollation("utf8mb4_general_ci")
                        .HasCharSet("utf8mb4");

                    b.HasKey("Id")
                        .HasName("air_condition_device_pkey");

                    b.HasIndex(new[] { "DeviceId" }, "air_condition_device_ibfk_1");

                    b.HasIndex(new[] { "Id", "SensorId" }, "id")
                        .IsUnique();

                    b.ToTable("air_condition_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDeviceRoom", b =>
                {
                    b.Property<decimal>("Id")
                        .HasColumnType("decimal(65,30)")
                        .HasColumnName("id");

                    b.Property<decimal>("AirConditionId")
                        .HasColumnType("decimal(65,30)")
                        .HasColumnName("air_condition_id");

                    b.Property<int>("RoomId")
                        .HasColumnType("int")
                        .HasColumnName("room_id");

                    // The key lists all three columns in the same order as the primary key created
                    // in Up.
                    b.HasKey("Id", "AirConditionId", "RoomId")
                        .HasName("air_condition_device_room_pkey");

                    b.HasIndex(new[] { "AirConditionId" }, "air_condition_device_ibfk_1");

                    b.HasIndex(new[] { "RoomId" }, "air_condition_device_ibfk_2");

                    b.ToTable("air_condition_device_room", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDevice", b =>
                {
                    // This is a required link to SmartDevice. The collection name given in
                    // WithMany is declared on SmartDevice by the Entity call at the end.
                    b.HasOne("YOUVI.Database.DAL.Models.SmartDevice", "Device")
                        .WithMany("AirConditionDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("air_condition_device_ibfk_1");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDeviceRoom", b =>
                {
                    // Both relationships on the link entity are required, so a link row cannot be
                    // saved without an existing unit and an existing room.
                    b.HasOne("YOUVI.Database.DAL.Models.AirConditionDevice", "AirCondition")
                        .WithMany("AirConditionDeviceRooms")
                        .HasForeignKey("AirConditionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("air_condition_device_room_ibfk_1");

                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Room")
                        .WithMany("AirConditionDeviceRooms")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("air_condition_device_room_ibfk_2");

                    b.Navigation("AirCondition");

                    b.Navigation("Room");
                });

            // These closing Entity calls only declare the collection navigations named in the
            // WithMany calls above; they add no columns or constraints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDevice", b =>
                {
                    b.Navigation("AirConditionDeviceRooms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Navigation("AirConditionDeviceRooms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmartDevice", b =>
                {
                    b.Navigation("AirConditionDevices");
                });
#pragma warning restore 612, 618
        }
    }
}
