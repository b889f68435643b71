/*
 * Adds the schema for shuffle and repeat definitions to a MySQL database through Entity Framework
 * Core, and links them to existing Event and GroupAddress rows. Up creates the two principal
 * tables, Shuffles and Repeats, before the four link tables whose foreign keys point at them,
 * because a foreign key can only reference a table that already exists. Event and GroupAddress are
 * referenced but not created here, so they must already exist when Up runs. Down undoes this in
 * the opposite dependency order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211014092548_AddShuffleAndRepeatAction")]
    public partial class AddShuffleAndRepeatAction : Migration
    {
        /// <summary>
        /// Tables are created in dependency order: Shuffles and Repeats first, then the Events_*
        /// and GroupAddress_* link tables that reference them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ShuffleId carries the MySql:ValueGeneratedOnAdd annotation, so the database assigns
            // it on insert. RandomOrder is a required byte array capped at 160 bytes, and
            // Description is the only optional column.
            migrationBuilder.CreateTable(
                 name: "Shuffles",
                 columns: table => new
                 {
                     ShuffleId = table.Column<int>(nullable: false)
                         .Annotation("MySql:ValueGeneratedOnAdd", true),
                     Name = table.Column<string>(maxLength: 256, nullable: false),
                     CountSteps = table.Column<double>(nullable: false),
                     ConsecutiveMax = table.Column<double>(nullable: false),            
                     Description = table.Column<string>(maxLength: 512, nullable: true),
                     TimeGap = table.Column<double>(nullable: false),
                     RandomOrder = table.Column<byte[]>(maxLength: 160, nullable: false),
                 },
                 constraints: table =>
                 {
                     // ShuffleId is the sole key column, and it is the target of the ShuffleId
                     // foreign keys in Events_Shuffle and GroupAddress_Shuffle.
                     table.PrimaryKey("PK_Shuffle", x => x.ShuffleId);
                 });

            // Mirrors Shuffles, with RepeatMax in place of ConsecutiveMax and a required
            // SquenceOrderId byte array capped at 9 bytes.
            migrationBuilder.CreateTable(
                name: "Repeats",
                columns: table => new
                {
                    RepeatId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 256, nullable: false),                   
                    CountSteps = table.Column<double>(nullable: false),
                    RepeatMax = table.Column<double>(nullable: false),
                    Description = table.Column<string>(maxLength: 512, nullable: true),
                    TimeGap = table.Column<double>(nullable: false),
                    SquenceOrderId = table.Column<byte[]>(maxLength: 9, nullable: false),
                },
                constraints: table =>
                {
                    // RepeatId is the target of the RepeatId foreign keys in Events_Repeat and
                    // GroupAddress_Repeat.
                    table.PrimaryKey("PK_Repeat", x => x.RepeatId);
                });                

            // A many-to-many link between events and shuffles. No primary key or unique constraint
            // is declared, so the schema itself does not reject a repeated EventId and ShuffleId
            // pair.
            migrationBuilder.CreateTable(
               name: "Events_Shuffle",
               columns: table => new
               {
                   EventId = table.Column<int>(nullable: false),
                   ShuffleId = table.Column<int>(nullable: false),
               },
               constraints: table =>
               {
                   // With Cascade, deleting an Event row also deletes its link rows here, so no
                   // link is left pointing at a missing event.
                   table.ForeignKey(
                       name: "FK_Event_Shuffle_Event_EventId",
                       column: x => x.EventId,
                       principalTable: "Event",
                       principalColumn: "EventId",
                       onDelete: ReferentialAction.Cascade);
                   // Deleting a Shuffle removes every Events_Shuffle row that references it.
                   table.ForeignKey(
                       name: "FK_Event_Shuffle_Shuffle_ShuffleId",
                       column: x => x.ShuffleId,
                       principalTable: "Shuffles",
                       principalColumn: "ShuffleId",
                       onDelete: ReferentialAction.Cascade);
               });

            // Same structure and cascade rules as Events_Shuffle, with Repeats as the second
            // principal table.
            migrationBuilder.CreateTable(
               name: "Events_Repeat",
               columns: table => new
               {
                   EventId = table.Column<int>(nullable: false),
                   RepeatId = table.Column<int>(nullable: false),
               },
               constraints: table =>
               {
                   table.ForeignKey(
                       name: "FK_Event_Repeat_Event_EventId",
                       column: x => x.EventId,
                       principalTable: "Event",
                       principalColumn: "EventId",
                       onDelete: ReferentialAction.Cascade);
                   table.ForeignKey(
                       name: "FK_Event_Repeat_Repeat_RepeatId",
                       column: x => x.RepeatId,
                       principalTable: "Repeats",
                       principalColumn: "RepeatId",
                       onDelete: ReferentialAction.Cascade);
               });

            // Unlike the Events link tables, this one stores per-link data as well: ActorType,
            // DeviceId, Source and an optional Value blob. GroupAddress_ShuffleId is required but
            // has no value-generation annotation, so each insert must supply it.
            migrationBuilder.CreateTable(
               name: "GroupAddress_Shuffle",
               columns: table => new
               {
                   GroupAddressId = table.Column<int>(nullable: false),
                   ShuffleId = table.Column<int>(nullable: false),
                   ActorType = table.Column<byte>(nullable: false),
                   DeviceId = table.Column<int>(nullable: false),
                   GroupAddress_ShuffleId = table.Column<int>(nullable: false),
                   Source = table.Column<short>(nullable: false),
                   Value = table.Column<byte[]>(nullable: true)
               },
               constraints: table =>
               {
                   // Deleting a GroupAddress row cascades to its shuffle links.
                   table.ForeignKey(
                       name: "FK_GroupAddress_Shuffle_GroupAddress_GroupAddressId",
                       column: x => x.GroupAddressId,
                       principalTable: "GroupAddress",
                       principalColumn: "GroupAddressId",
                       onDelete: ReferentialAction.Cascade);
                   // Deleting a Shuffle cascades to its GroupAddress links, just as it does for
                   // Events_Shuffle.
                   table.ForeignKey(
                       name: "FK_GroupAddress_Shuffle_Shuffle_ShuffleId",
                       column: x => x.ShuffleId,
                       principalTable: "Shuffles",
                       principalColumn: "ShuffleId",
                       onDelete: ReferentialAction.Cascade);
               });

            // Column-for-column match of GroupAddress_Shuffle, with RepeatId and
            // GroupAddress_RepeatId in place of the shuffle columns.
            migrationBuilder.CreateTable(
               name: "GroupAddress_Repeat",
               columns: table => new
               {
                   GroupAddressId = table.Column<int>(nullable: false),
                   RepeatId = table.Column<int>(nullable: false),
                   ActorType = table.Column<byte>(nullable: false),
                   DeviceId = table.Column<int>(nullable: false),
                   GroupAddress_RepeatId = table.Column<int>(nullable: false),
                   Source = table.Column<short>(nullable: false),
                   Value = table.Column<byte[]>(nullable: true)
               },
               constraints: table =>
               {
                   // Deleting a GroupAddress row cascades to its repeat links.
                   table.ForeignKey(
                       name: "FK_GroupAddress_Repeat_GroupAddress_GroupAddressId",
                       column: x => x.GroupAddressId,
                       principalTable: "GroupAddress",
                       principalColumn: "GroupAddressId",
                       onDelete: ReferentialAction.Cascade);
                   // Deleting a Repeat cascades to its GroupAddress links.
                   table.ForeignKey(
                       name: "FK_GroupAddress_Repeat_Repeat_RepeatId",
                       column: x => x.RepeatId,
                       principalTable: "Repeats",
                       principalColumn: "RepeatId",
                       onDelete: ReferentialAction.Cascade);
               });
        }

        /// <summary>
        /// Drops the tables in reverse dependency order. The link tables go first, because their
        /// foreign keys would block dropping Shuffles or Repeats while they still exist.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
             migrationBuilder.DropTable(
                name: "GroupAddress_Shuffle");

            migrationBuilder.DropTable(
                name: "GroupAddress_Repeat");

            migrationBuilder.DropTable(
                name: "Events_Shuffle");

            migrationBuilder.DropTable(
                name: "Events_Repeat");

            // By this point every table holding a foreign key to Shuffles or Repeats has been
            // dropped, so the principal tables can be removed.
            migrationBuilder.DropTable(
                name: "Shuffles");

            migrationBuilder.DropTable(
                name: "Repeats");
        }
    }
}
