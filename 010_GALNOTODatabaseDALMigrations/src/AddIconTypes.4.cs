/*
 * Adds one schema step for Entity Framework Core on MySQL. Up creates the shldevicevaluechange
 * table and then seeds 121 rows into shlicontype under fixed Ids. Down undoes both: it drops that
 * table and deletes the same Ids from shlicontype. The DbContext attribute ties the step to
 * YouviEntities, and the Migration attribute's identifier places it among the other migrations.
 * The table step and the seeding step touch different tables and share no state, so their order
 * inside each method carries no dependency in this code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230629063901_AddIconTypes")]
    public class AddIconTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Builds the table column by column. Id uses the MySQL provider's identity strategy,
            // so it becomes an auto-increment column: inserts leave it out and the database hands
            // out the next number. No column declares a default, so every insert must supply
            // shlDeviceId, shlSensorDataTypeKey, value, the three bit(1) columns, dateTimeCreate,
            // dateTimeEdit and userId, or MySQL rejects the row. Only dateTimeSent, dateTimeDelete
            // and userIdEditor may be null. The bit(1) columns are read into ulong and can only
            // hold 0 or 1. datetime(6) keeps six fractional digits, which is microseconds. The
            // string columns are capped at 255 and 512 characters and stored as utf8mb4.
            migrationBuilder.CreateTable(
                name: "shldevicevaluechange",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySqlValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shlDeviceId = table.Column<int>(type: "int", nullable: false),
                    shlSensorDataTypeKey = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    value = table.Column<int>(type: "int", nullable: false),
                    dateTimeInserted = table.Column<ulong>(type: "bit(1)", nullable: false),
                    sendToServer = table.Column<ulong>(type: "bit(1)", nullable: false),
                    sent = table.Column<ulong>(type: "bit(1)", nullable: false),
                    dateTimeSent = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    dateTimeCreate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    dateTimeEdit = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    dateTimeDelete = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    userId = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    userIdEditor = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the only key declared in this block. shlDeviceId is a plain int here,
                    // with no index or reference to another table, so the same device and sensor
                    // key can appear in any number of rows. The annotation after this call gives
                    // the table itself the utf8mb4 default character set, matching the per-column
                    // settings above.
                    table.PrimaryKey("PK_shldevicevaluechange", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Writes 121 icon rows with explicit Ids. The Ids are out of order and have gaps (1,
            // 4, 13, 15, then 132 to 252 with holes), so the exact numbers matter, not their
            // sequence. Every row has a zero-length Image array rather than null, a null
            // dateTimeDelete and userIdEditor, and "api" as userId. The timestamps are UTC with
            // sub-millisecond detail. For example, AddTicks(5985) adds 5985 × 100 ns, which is
            // 0.5985 ms on top of the 695 ms field. In the first row the edit time, at 6011 ticks,
            // is 26 ticks (2.6 µs) after the create time. Any Id added or removed here must also
            // be added to or removed from Down's delete lists, or rollback leaves rows behind.
            migrationBuilder.InsertData(
                table: "shlicontype",
                columns: new[] { "Id", "Image", "NameOfImage", "dateTimeCreate", "dateTimeDelete", "dateTimeEdit", "userId", "userIdEditor" },
                values: new object[,]
                {
                    { 1, new byte[0], "Not-implemented", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(5985), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6011), "api", null },
                    { 4, new byte[0], "emeter_3.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6404), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6417), "api", null },
                    { 13, new byte[0], "emeter2.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6422), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6424), "api", null },
                    { 16, new byte[0], "emeter.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6425), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6427), "api", null },
                    { 17, new byte[0], "kitchen_toaster.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6429), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6431), "api", null },
                    { 18, new byte[0], "kitchen_smoker.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6432), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6434), "api", null },
                    { 19, new byte[0], "kitchen_range.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6436), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6437), "api", null },
                    { 20, new byte[0], "kitchen_less.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6438), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6439), "api", null },
                    { 21, new byte[0], "kitchen.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6441), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6443), "api", null },
                    { 22, new byte[0], "dining_table_room.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6444), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6446), "api", null },
                    { 23, new byte[0], "dining_room_sideboard.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6447), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6448), "api", null },
                    { 24, new byte[0], "dining_room_hall.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6449), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6451), "api", null },
                    { 25, new byte[0], "dining_room_coffee_machine.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6452), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6453), "api", null },
                    { 15, new byte[0], "desk_window_roleer_blind.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6455), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6456), "api", null },
                    { 174, new byte[0], "desk_workroom_tv.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6458), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6460), "api", null },
                    { 173, new byte[0], "desk_workroom_game_console.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6461), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6462), "api", null },
                    { 172, new byte[0], "desk_workroom_fan.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6464), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6465), "api", null },
                    { 171, new byte[0], "desk_workroom_desk_light.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6466), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6467), "api", null },
                    { 144, new byte[0], "desk_workroom_blind.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6469), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6471), "api", null },
                    { 170, new byte[0], "desk_workroom_air_conditioner.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6485), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6486), "api", null },
                    { 169, new byte[0], "desk_window_temperature.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6488), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6489), "api", null },
                    { 168, new byte[0], "desk_window_heating.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6490), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6491), "api", null },
                    { 145, new byte[0], "desk_window_left_roller_blind.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6492), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6493), "api", null },
                    { 175, new byte[0], "desk_window.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6495), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6496), "api", null },
                    { 143, new byte[0], "bedroom_wardrobe_open.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6498), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6500), "api", null },
                    { 136, new byte[0], "bedroom_wardrobe.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6501), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6502), "api", null },
                    { 152, new byte[0], "bedroom_window.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6504), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6505), "api", null },
                    { 139, new byte[0], "bedroom_duvet.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6506), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6507), "api", null },
                    { 151, new byte[0], "bedroom_cupboard.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6509), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6510), "api", null },
                    { 158, new byte[0], "bedroom_clothes_rail_closed.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6511), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6512), "api", null },
                    { 153, new byte[0], "bedroom_blind.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6514), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6515), "api", null },
                    { 176, new byte[0], "bedroom_bed_light.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6516), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6517), "api", null },
                    { 155, new byte[0], "bedroom_bed.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6519), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6520), "api", null },
                    { 154, new byte[0], "bathroom.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6522), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6523), "api", null },
                    { 137, new byte[0], "basement_window_frosted.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6524), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6525), "api", null },
                    { 142, new byte[0], "basement_window.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6527), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6528), "api", null },
                    { 189, new byte[0], "bathroom_window.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6530), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6531), "api", null },
                    { 188, new byte[0], "bathroom_toilet.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6533), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6535), "api", null },
                    { 187, new byte[0], "bathroom_sink.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6597), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6598), "api", null },
                    { 159, new byte[0], "bathroom_mirror_led_light.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6600), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6601), "api", null },
                    { 190, new byte[0], "bathroom_mirror_led_light_dimmer.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6602), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6603), "api", null },
                    { 186, new byte[0], "bathroom_mirror_led_light_dimmed.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6604), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6605), "api", null },
                    { 165, new byte[0], "bathroom_mirror_heating.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6607), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6608), "api", null },
                    { 184, new byte[0], "bathroom_mirror.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6609), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6610), "api", null },
                    { 132, new byte[0], "bathroom_linen_cupboard.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6611), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6612), "api", null },
                    { 166, new byte[0], "bathroom_heat_lamp_2.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6614), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6615), "api", null },
                    { 141, new byte[0], "bathroom_heat_lamp_1.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6616), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6617), "api", null },
                    { 183, new byte[0], "bathroom_floor_lamp.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6618), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6620), "api", null },
                    { 157, new byte[0], "bathroom_wand.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6621), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6622), "api", null },
                    { 178, new byte[0], "basement.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6623), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6624), "api", null },
                    { 140, new byte[0], "bathroom_sink_vanity.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6626), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6627), "api", null },
                    { 185, new byte[0], "bathroom_range_hood.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6628), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6629), "api", null },
                    { 191, new byte[0], "bathroom_mirror_wand.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6630), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6631), "api", null },
                    { 192, new byte[0], "air_conditioner_small.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6633), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6634), "api", null },
                    { 133, new byte[0], "basement_washer.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6636), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6637), "api", null },
                    { 228, new byte[0], "bathroom_floor_heating.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6639), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6640), "api", null },
                    { 150, new byte[0], "dryer.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6642), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6643), "api", null },
                    { 249, new byte[0], "basement_stairs_wardrobe.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6645), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6647), "api", null },
                    { 162, new byte[0], "basement_stairs.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6648), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6649), "api", null },
                    { 248, new byte[0], "kitchen_less_break_monitor.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6651), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6653), "api", null },
                    { 250, new byte[0], "dining_table_led_indirect.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6654), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6655), "api", null },
                    { 251, new byte[0], "dining_table_food_deliery_box.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6657), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6658), "api", null },
                    { 235, new byte[0], "balcony.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6659), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6660), "api", null },
                    { 227, new byte[0], "balcony_light.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6661), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6662), "api", null },
                    { 209, new byte[0], "garden_gate.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6664), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6665), "api", null },
                    { 196, new byte[0], "garden_electrolyser.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6667), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6668), "api", null },
                    { 203, new byte[0], "garden_bath_heated.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6670), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6671), "api", null },
                    { 160, new byte[0], "garden.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6673), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6727), "api", null },
                    { 236, new byte[0], "garden_awning.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6728), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6729), "api", null },
                    { 147, new byte[0], "energy_saving_starting_point.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6731), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6732), "api", null },
                    { 205, new byte[0], "garden_battery.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6733), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6734), "api", null },
                    { 135, new byte[0], "electrolyser_energy_storage.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6735), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6737), "api", null },
                    { 161, new byte[0], "electrolyser_infrastructure.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6738), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6739), "api", null },
                    { 226, new byte[0], "garden_solar_module.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6740), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6741), "api", null },
                    { 211, new byte[0], "garden_pond.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6743), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6744), "api", null },
                    { 200, new byte[0], "dining_room_starting_point.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6745), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6746), "api", null },
                    { 212, new byte[0], "kitchen_starting_point.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6747), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6748), "api", null },
                    { 213, new byte[0], "garden_taps.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6749), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6750), "api", null },
                    { 210, new byte[0], "energy_saving_starting_point_fan.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6752), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6753), "api", null },
                    { 201, new byte[0], "energy_saving_starting_point_heater.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6754), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6755), "api", null },
                    { 218, new byte[0], "energy_saving_starting_point_temp.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6757), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6758), "api", null },
                    { 204, new byte[0], "energy_saving_water_heater.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6759), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6760), "api", null },
                    { 207, new byte[0], "energy_saving_water_pump.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6761), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6763), "api", null },
                    { 206, new byte[0], "hallway_range_hood.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6764), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6765), "api", null },
                    { 214, new byte[0], "hallway_turn_light.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6766), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6768), "api", null },
                    { 208, new byte[0], "hm_control.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6769), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6770), "api", null },
                    { 202, new byte[0], "fan.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6799), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6801), "api", null },
                    { 225, new byte[0], "garden_fly_trap.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6803), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6804), "api", null },
                    { 224, new byte[0], "garden_dek_socket_1Level.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6805), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6806), "api", null },
                    { 223, new byte[0], "garden_d48_socket_2Level.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6808), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6809), "api", null },
                    { 222, new byte[0], "garden_suade_close.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6810), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6811), "api", null },
                    { 237, new byte[0], "garden_terrace.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6813), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6814), "api", null },
                    { 238, new byte[0], "garden_table.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6815), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6816), "api", null },
                    { 217, new byte[0], "garden_socket.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6818), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6819), "api", null },
                    { 134, new byte[0], "garden_grill.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6820), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6821), "api", null },
                    { 216, new byte[0], "garden_dek_shed_socket.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6822), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6824), "api", null },
                    { 215, new byte[0], "garden_2terrace.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6825), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6826), "api", null },
                    { 239, new byte[0], "garden_sideboard.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6828), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6829), "api", null },
                    { 164, new byte[0], "garden_hammock.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6830), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6831), "api", null },
                    { 220, new byte[0], "garden_chair.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6832), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6833), "api", null },
                    { 195, new byte[0], "garden_speaker.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6835), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6836), "api", null },
                    { 221, new byte[0], "garden_speaker_2.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6837), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6838), "api", null },
                    { 219, new byte[0], "garden_well.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6839), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6841), "api", null },
                    { 234, new byte[0], "garden_gartenhaus_vitra.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6842), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6843), "api", null },
                    { 197, new byte[0], "hallway.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6844), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6845), "api", null },
                    { 252, new byte[0], "heating_burner.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6847), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6848), "api", null },
                    { 246, new byte[0], "hm_home.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6850), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6851), "api", null },
                    { 198, new byte[0], "hm_status.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6852), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6853), "api", null },
                    { 245, new byte[0], "garage_starting_point.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6854), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6855), "api", null },
                    { 233, new byte[0], "garage_shutter.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6856), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6857), "api", null },
                    { 232, new byte[0], "garage_scuttle.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6859), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6860), "api", null },
                    { 231, new byte[0], "garage_more.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6861), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6864), "api", null },
                    { 230, new byte[0], "garage_lighting.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6865), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6866), "api", null },
                    { 244, new byte[0], "garage_light_detail.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6867), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6868), "api", null },
                    { 243, new byte[0], "garage_shutter_slat.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6869), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6870), "api", null },
                    { 247, new byte[0], "garden_shutter_detail.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6871), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6873), "api", null },
                    { 242, new byte[0], "garden_fridge.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6874), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6875), "api", null },
                    { 241, new byte[0], "garage.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6876), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6878), "api", null },
                    { 199, new byte[0], "garage_freezer_expert.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6879), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6880), "api", null },
                    { 240, new byte[0], "garden_fly_trap_led.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6881), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6883), "api", null },
                    { 229, new byte[0], "garden_weeding_robot.png", new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6884), null, new DateTime(2023, 6, 29, 8, 38, 53, 695, DateTimeKind.Utc).AddTicks(6885), "api", null }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every value-change row stored since Up ran. Running Up
            // again recreates the table empty, so that data cannot be brought back by re-applying
            // the migration. The drop comes first, but nothing in this code makes the icon deletes
            // that follow depend on it.
            migrationBuilder.DropTable(
                name: "shldevicevaluechange");

            // Deletes the "Not-implemented" row. The match is on the Id column alone, so the row
            // goes even if its NameOfImage or Image was changed after seeding. If the row is
            // already gone, the DELETE simply matches nothing.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 1);

            // Removes Id 4, the "emeter_3.png" row. Each of these single-key deletes becomes its
            // own DELETE statement with a WHERE on Id. The statements run one after another in the
            // listed order, which follows the numbers rather than the order Up inserted them in.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 4);

            // Removes Id 13 ("emeter2.png"). Any row a user added to shlicontype that happens to
            // reuse one of these seeded Ids after an earlier manual deletion would be removed as
            // well, because only the key is compared.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 13);

            // Removes Id 15 ("desk_window_roleer_blind.png"). In Up this row sits after Id 25 in
            // the value list, but here it is deleted in numeric position between 13 and 16. Insert
            // order and delete order need not match, since each delete stands alone.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 15);

            // Removes Id 16 ("emeter.png"). Together with Ids 1, 4 and 13 above, this completes
            // the small group of meter-related and placeholder keys below 17 that Up seeded.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 16);

            // Removes Id 17 ("kitchen_toaster.png"). From 16 through 25 the seeded Ids form an
            // unbroken run, and each one gets its own DeleteData call rather than a shared key
            // list.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 17);

            // Removes Id 18 ("kitchen_smoker.png"). Deleting by key does not check the other
            // seeded columns, so a row whose dateTimeDelete was set later for soft deletion is
            // still physically removed here.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 18);

            // Removes Id 19 ("kitchen_range.png"). Rollback leaves shlicontype itself in place;
            // only the rows this migration seeded are taken out, so rows with other Ids stay
            // untouched.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 19);

            // Removes Id 20 ("kitchen_less.png"). If another table refers to this icon Id through
            // a database constraint, that reference, not this code, decides whether the delete is
            // allowed.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 20);

            // Removes Id 21 ("kitchen.png"). Keys are boxed as int here, matching the int values
            // Up used for the same column.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 21);

            // Removes Id 22 ("dining_table_room.png"). Because Down mirrors Up key by key,
            // renumbering a seeded row means changing both the insert and this delete, or rollback
            // leaves the new key in place.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 22);

            // Removes Id 23 ("dining_room_sideboard.png"). Like the others, this call carries only
            // the table, key column and value, with no name or image check, so the outcome depends
            // only on whether a row with Id 23 exists.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 23);

            // Removes Id 24 ("dining_room_hall.png"). After this and the Id 25 delete, the 14
            // seeded keys below 132 are gone, and the 107 keys from 132 to 252 are left for the
            // batched delete that follows.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 24);

            // Removes the seeded icon with Id 25 ("dining_room_coffee_machine.png").
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValue: 25);

            // Removes the remaining seeded icons by key.
            migrationBuilder.DeleteData(
                table: "shlicontype",
                keyColumn: "Id",
                keyValues: new object[]
                {
                    132, 133, 134, 135, 136, 137, 139, 140, 141, 142, 143, 144, 145, 147, 150, 151,
                    152, 153, 154, 155, 157, 158, 159, 160, 161, 162, 164, 165, 166, 168, 169, 170,
                    171, 172, 173, 174, 175, 176, 178, 183, 184, 185, 186, 187, 188, 189, 190, 191,
                    192, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209,
                    210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225,
                    226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241,
                    242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252
                });
        }
    }
}
