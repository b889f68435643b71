/*
 * Creates the historydata table, indexes its Functionaladdress column and seeds it with rows that
 * carry explicit Ids. Up runs three steps in a fixed order: the table first, because both the
 * index and the seed insert need it to exist, then the index, then the data. Down undoes all of
 * this with one drop, which takes the index and every row with the table, whether the row was
 * seeded or written later. Up fails at the create step if a historydata table already exists,
 * because it issues a plain create.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class OptimizeHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is the only generated column; every other value must come from the writer. Name
            // is the only nullable column, so an insert that leaves PLCName, Functionaladdress,
            // LastChange, Value, IterationCounter or DataType unset is rejected. LastChange is
            // text with a limit of 19 characters, which is exactly the length of a zero-padded
            // "yyyy-MM-dd HH:mm:ss" stamp like the seeded ones; a longer format such as one with
            // fractional seconds would not fit. Because the stamp is fixed-width and zero-padded,
            // ordering the text also orders it by time. Value is text whatever DataType holds, so
            // a reader has to parse a number such as the seeded "0" itself. IterationCounter maps
            // a C# ulong to an unsigned 64-bit column, so it holds 0 through 18446744073709551615
            // and can't go negative.
            migrationBuilder.CreateTable(
                name: "historydata",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "nvarchar(194)", maxLength: 194, nullable: true),
                    PLCName = table.Column<string>(type: "nvarchar(194)", maxLength: 194, nullable: false),
                    Functionaladdress = table.Column<int>(type: "int", nullable: false),
                    LastChange = table.Column<string>(type: "nvarchar(19)", maxLength: 19, nullable: false),
                    Value = table.Column<string>(type: "nvarchar(194)", maxLength: 194, nullable: false),
                    IterationCounter = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    DataType = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // Id is the primary key and also has the identity value generation set above,
                    // but the seed rows below still give their own Ids. The Ids are neither
                    // contiguous nor sorted, so the insert relies on the key being unique, not on
                    // order, and any repeated Id would make the whole seed insert fail. Under
                    // MySQL's auto-increment rule, inserting explicit values moves the counter
                    // past the largest one given. With the largest seeded Id being 252, the next
                    // row inserted without an Id would get 253 rather than colliding with a seeded
                    // key.
                    table.PrimaryKey("PK_historydata", x => x.Id);
                });

            // The index is non-unique, and it has to be: the seed rows reuse a handful of
            // Functionaladdress values, for example many rows with 1, many with 4 and many with
            // 13. A unique index here would make the seed insert below fail on the second row with
            // the same address. The index lets lookups that filter by Functionaladdress avoid
            // scanning the whole table. It is created before the data is inserted, so the seed
            // rows are indexed as they go in.
            migrationBuilder.CreateIndex(
                name: "IX_historydata_Functionaladdress",
                table: "historydata",
                column: "Functionaladdress");

            // Now populate the data
            migrationBuilder.InsertData(
                 table: "historydata",
                 columns: new[] { "Id", "Name", "PLCName", "Functionaladdress", "LastChange", "Value", "IterationCounter", "DataType" },
                 values: new object[,]
                 {
                     { 1, "LMP1_OUTPUT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 4, "LMP1_INPUT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 13, "LC_Z303_INPUT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 16, "LC_Z303_OUTPUT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 17, "SIS3_INPUT_RUN_FORWARD", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 18, "SIS3_OUTPUT_RUN_FORWARD", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 19, "SIS3_INPUT_RUN_BACKWARD", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 20, "SIS3_OUTPUT_RUN_BACKWARD", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 21, "SIS3_OUTPUT_LINE_FEED", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 22, "SIS3_INPUT_HOMING", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 23, "SIS3_OUTPUT_HOMING", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 24, "SIS3_INPUT_FINE_SORT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 25, "SIS3_OUTPUT_FINE_SORT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 15, "Sis3Input", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 174, "Sis3Output", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 173, "DSIS_INPUT_PULL_IN_2", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 172, "DSIS_INPUT_PULL_IN_1", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 171, "DSIS_OUTPUT_PULL_OUT_2", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 144, "DSIS_OUTPUT_PULL_OUT_1", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 170, "EZ318_INPUT_FREEZE_2", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 169, "EZ318_INPUT_FREEZE_1", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 168, "EZ318_OUTPUT_REMOVE_AIR_2", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 145, "EZ318_OUTPUT_REMOVE_AIR_1", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 175, "SIS_BT_NOT_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 143, "Z301_NOT_REF_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 136, "ERROR_READ_WRITE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 152, "STARTUP_WAIT_TIMER", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 139, "SOFTWARESTATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 151, "LC_Z303_REQUEST", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 158, "ERRORCODE_HIGHEST", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 153, "WAIT_TIMER_COLLECTOR_Z301", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 176, "COUNTER_RECIPE_PACKAGE_TRANSFER", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 155, "ERROR_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 154, "STATEMACHINE_STATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 137, "Z301FAULTS", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 142, "SIS3_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 189, "SIS4_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 188, "SIS5_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 187, "Z302FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 159, "DSIS_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 190, "EZ318_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 186, "SIS_BT_FAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 165, "AUTOMAINSTATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 184, "OVENAIRFAULT", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 132, "NOTAUS_STATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 166, "DSISERROR", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 141, "AUTOSUBSTATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 183, "STARTUP_FILL_INDEX", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 157, "CURRENT_FILL_INDEX", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 178, "Z301_STATE_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 140, "Z301_NEG_SEGMENT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 185, "RETRY_STOP_TIMER", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 191, "IS_MAINTENANCE_MODE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 192, "PACKAGE_REFERENCE_AVAILABLE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 133, "SCALEWEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 228, "Z115ORDER_NUMBER", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 150, "Z301_FILLAMOUNT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 249, "LINE_FEED_READY_TO_RECIEVE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 162, "Z301NUMBER", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 248, "LC_Z303_STATE", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 250, "LC_Z303_STATE_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 251, "Z302NUMBER", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 235, "REF_VAL_NETWEIGHT_LOW", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 227, "TARA_WEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 209, "Z304_HEIGHT_WEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 196, "EZ318RAKEPOSITION", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 203, "SIS_BT_WEIGHT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 160, "SIS3_WEIGHT2", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 236, "SIS4_WEIGHT1", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 147, "DSIS_WEIGHT2", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 205, "EZ318WEIGHT2", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 135, "EZ318_POS_DEVIATION_TRESHOLD", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 161, "PACKAGEORDERINDEX", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 226, "MAX_CARTRIDGEWEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 211, "SIS_BT_MAX_WEIGHT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 200, "EZ318WEIGHT1", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 212, "EZ318_WEIGHT_DIFFERENCE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 213, "DSIS_WEIGHT1", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 210, "PACKAGE_WEIGHT_DIFFERENCE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 201, "ORDER_PENDING_COMPLETE", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 218, "SIS_BT_DELTAWEIGHT_VALUE", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 204, "SIS_BT_WEIGHT2", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 207, "SIS_BT_WEIGHT1", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 206, "SIS_BT_CALIBRATIONWEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 214, "SIS_BT_DELTAWEIGHT_POS_VALUE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 208, "SIS_BT_DELTAWEIGHT_NEG_VALUE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 202, "SIS_BT_MAX_WEIGHT_VALUE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 225, "REF_VAL_TOTALWEIGHT_HIGH", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 224, "REF_VAL_TOTALWEIGHT_LOW", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 223, "TARA_WEIGHT_TE03", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 222, "ORDER_NETWEIGHT_CALC", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 237, "STATUS_FILL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 238, "REF_VAL_ARRAYSIZE", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 217, "SIS_BT_MIN_WEIGHT_VALUE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 134, "RECIPE_PACKAGE_TRANSFER_STATUS", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 216, "PACKAGECOUNTINARRAY", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 215, "SIS_BT_MAX_NETTO_WEIGHT_VALUE", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 239, "LINE_FEED_ORDER_STATE_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 164, "Z304_WEIGH_SIGNAL_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 220, "Z304_WEIGHT_STATE", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 195, "EZ318POSITION_CONTROL", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 221, "Z304_TARE_SIGNAL", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 219, "SIS_BT_SAMPLE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 234, "Z304_SAMPLE_STATE_OK", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 197, "WEIGHT_DIFFERENCE_GLOBAL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 252, "WEIGHT_FILL_SUM", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 246, "PACKAGE_WEIGHT_ERROR_GLOBAL", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 198, "FILL_COUNTER_GLOBAL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 245, "ORDERS_FILLED_GLOBAL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 233, "STATUS_SIS3", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 232, "STATE_FINE_SORT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 231, "EZ318REMOVEAIRPOSCONTROL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 230, "WEIGHT_STATE_OK_GLOBAL", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 244, "EZ318POSITION_CONTROL_STATE", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 243, "EZ318POSITION_CONTROL_POSTION", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 247, "SIS_START_ORDER_FAULT", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 242, "EZ318REMOVEAIRPOSCONTROL_REQUEST", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 241, "EZ318REMOVEAIRPOSCONTROL_POSITION", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 199, "DIGITAL_TOTAL_WEIGHT", "PLC 200 D", 13, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 240, "SIS_BT_WEIGHT_STATUS", "PLC 200 D", 1, "2023-12-04 16:21:48", "0", 0, "INT" },
                     { 229, "Z301_FILL_READY_GLOBAL", "PLC 200 D", 4, "2023-12-04 16:21:48", "0", 0, "INT" }
                 }
            );
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // One drop is enough to undo Up. Removing the table also removes its primary key, the
            // Functionaladdress index and all seeded rows, so none of them needs a separate step.
            // Any rows written to historydata after Up ran are lost as well. Running Up again
            // afterwards recreates the table and reinserts the same seed rows with the same Ids.
            migrationBuilder.DropTable(
                name: "historydata");
        }
    }
}
