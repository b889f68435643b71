/*
 * Applies a schema and seed-data change through Entity Framework Core migrations on MySQL. Up
 * inserts eighteen rows into the function table, then 104 rows into the datapointfunction link
 * table, then creates the deviceaction table with three nullable foreign keys and one index per
 * key. Down undoes this in reverse dependency order: it drops deviceaction, deletes each link row
 * by its composite key, then deletes each seeded function row. The order in both methods matters
 * because link rows and deviceaction rows point at function rows, so those rows must exist before
 * the links are added and must outlive them on rollback. Neither method touches the database
 * itself; each only queues operations on the MigrationBuilder, which the migration runner turns
 * into SQL.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDeviceActionForDranenia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Seeds eighteen function rows with explicit Id values (1 to 5, 11, 12 and 15 to 25)
            // so that the link rows below can refer to them by number. Each inner row must hold
            // exactly eighteen values in the same order as the columns array, because values are
            // matched by position; one extra or missing value shifts every later column. The
            // target model makes ViewName a required foreign key to the DatapointType entity, so
            // each ViewName such as "DPT-20104" must already exist there. An Id that is already
            // present in function breaks the primary key and the migration stops with an error.
            migrationBuilder.InsertData(
                table: "function",
                columns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                values: new object[,]
                {
                    { 1, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.001", 1, (byte)3, null, "DPT-20104" },
                    { 2, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.002", 1, (byte)3, null, "DPT-20104" },
                    { 3, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.003", 1, (byte)3, null, "DPT-20104" },
                    { 4, null, (byte)1, null, null, false, false, null, null, false, false, "CO-RelativeDimming", null, "1.004", 1, (byte)3, null, "DPT-20102" },
                    { 5, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.005", 1, (byte)3, null, "DPT-20104" },
                    { 11, null, (byte)2, null, null, false, false, 1, 1, false, false, "CO-FanSpeed", null, "1.011", 2, (byte)3, null, "DPT-20110" },
                    { 12, null, (byte)2, null, null, false, false, 2, 2, false, false, "CO-FanSpeed", null, "1.012", 2, (byte)3, null, "DPT-20110" },
                    { 15, null, (byte)1, null, null, false, false, null, null, false, false, "CO-SatpointShift", null, "1.015", 3, (byte)3, null, "DPT-20129" },
                    { 16, null, (byte)1, null, null, false, false, null, null, false, false, "CO-DHWMode", null, "1.016", 1, (byte)3, null, "DPT-20112" },
                    { 17, null, (byte)1, null, null, false, false, null, null, false, false, "CO-HVACMode", null, "1.017", 1, (byte)3, null, "DPT-20113" },
                    { 18, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BuildingMode", null, "1.018", 1, (byte)3, null, "DPT-20116" },
                    { 19, null, (byte)1, null, null, false, false, null, null, false, false, "CO-OccMode", null, "1.019", 1, (byte)3, null, "DPT-20117" },
                    { 20, null, (byte)1, null, null, false, false, null, null, false, false, "CO-TenantStatus", null, "1.020", 1, (byte)3, null, "DPT-20119" },
                    { 21, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BuildingStatus", null, "1.021", 1, (byte)3, null, "DPT-20120" },
                    { 22, null, (byte)1, null, null, false, false, null, null, false, false, "CO-CatEOST", null, "1.022", 1, (byte)3, null, "DPT-20121" },
                    { 23, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Preset", null, "1.023", 1, (byte)3, null, "DPT-20122" },
                    { 24, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BMISensorStatus", null, "1.024", 1, (byte)3, null, "DPT-20123" },
                    { 25, null, (byte)1, null, null, false, false, null, null, false, false, "CO-SommerBits", null, "1.025", 1, (byte)3, null, "DPT-20122" }
                });

            // Adds 104 rows to the datapointfunction link table, whose primary key is the pair
            // (DatapointKey, FunctionId). One key may therefore appear with several functions, and
            // one function with several keys: "DPT-16000" is linked to 248, 250 and 251, and
            // function 220 to "DPT-21001", "DPT-21002" and "DPT-2000". This call must run after
            // the function insert above, because the target model declares required foreign keys
            // from FunctionId to function and from DatapointKey to datapoint. Links to functions
            // 1, 4, 11 and 15 to 24 rely on the rows just seeded. Every other FunctionId, and
            // every DatapointKey, must already be in the database, and a pair that is already
            // present breaks the key.
            migrationBuilder.InsertData(
                table: "datapointfunction",
                columns: new[] { "DatapointKey", "FunctionId" },
                values: new object[,]
                {
                    { "DPT-20102", 4 },
                    { "DPT-20104", 1 },
                    { "DPT-20107", 13 },
                    { "DPT-20110", 11 },
                    { "DPT-20112", 16 },
                    { "DPT-20113", 17 },
                    { "DPT-20116", 18 },
                    { "DPT-20117", 19 },
                    { "DPT-20119", 20 },
                    { "DPT-20120", 21 },
                    { "DPT-20121", 22 },
                    { "DPT-20122", 23 },
                    { "DPT-20123", 24 },
                    { "DPT-20129", 15 },
                    { "DPT-21001", 174 },
                    { "DPT-21001", 220 },
                    { "DPT-21002", 173 },
                    { "DPT-21002", 220 },
                    { "DPT-21003", 172 },
                    { "DPT-21004", 171 },
                    { "DPT-21101", 144 },
                    { "DPT-21102", 173 },
                    { "DPT-21103", 170 },
                    { "DPT-21104", 169 },
                    { "DPT-21105", 168 },
                    { "DPT-21106", 145 },
                    { "DPT-21107", 175 },
                    { "DPT-21108", 143 },
                    { "DPT-2000", 220 },
                    { "DPT-3000", 136 },
                    { "DPT-5000", 152 },
                    { "DPT-5001", 139 },
                    { "DPT-5003", 151 },
                    { "DPT-5010", 158 },
                    { "DPT-9001", 153 },
                    { "DPT-9002", 176 },
                    { "DPT-9004", 155 },
                    { "DPT-9007", 154 },
                    { "DPT-9008", 137 },
                    { "DPT-9010", 142 },
                    { "DPT-9011", 189 },
                    { "DPT-9020", 188 },
                    { "DPT-9021", 187 },
                    { "DPT-9022", 159 },
                    { "DPT-9024", 190 },
                    { "DPT-9025", 186 },
                    { "DPT-9026", 165 },
                    { "DPT-9027", 184 },
                    { "DPT-9028", 132 },
                    { "DPT-9029", 166 },
                    { "DPT-9030", 141 },
                    { "DPT-9031", 183 },
                    { "DPT-9032", 157 },
                    { "DPT-9034", 178 },
                    { "DPT-9035", 140 },
                    { "DPT-9036", 185 },
                    { "DPT-9037", 191 },
                    { "DPT-9038", 192 },
                    { "DPT-9040", 133 },
                    { "DPT-10010", 228 },
                    { "DPT-12001", 150 },
                    { "DPT-13001", 249 },
                    { "DPT-16000", 248 },
                    { "DPT-16000", 250 },
                    { "DPT-16000", 251 },
                    { "DPT-16001", 162 },
                    { "DPT-18001", 235 },
                    { "DPT-20001", 227 },
                    { "DPT-20002", 209 },
                    { "DPT-20003", 196 },
                    { "DPT-20005", 203 },
                    { "DPT-20006", 160 },
                    { "DPT-20014", 236 },
                    { "DPT-20017", 147 },
                    { "DPT-20020", 205 },
                    { "DPT-20100", 135 },
                    { "DPT-20103", 161 },
                    { "DPT-20105", 226 },
                    { "DPT-20106", 211 },
                    { "DPT-20108", 200 },
                    { "DPT-20111", 212 },
                    { "DPT-20114", 213 },
                    { "DPT-20115", 210 },
                    { "DPT-20118", 201 },
                    { "DPT-20124", 218 },
                    { "DPT-20126", 204 },
                    { "DPT-20127", 207 },
                    { "DPT-20128", 206 },
                    { "DPT-20130", 214 },
                    { "DPT-20131", 208 },
                    { "DPT-20203", 202 },
                    { "DPT-20400", 225 },
                    { "DPT-20401", 224 },
                    { "DPT-20402", 223 },
                    { "DPT-20403", 222 },
                    { "DPT-20404", 237 },
                    { "DPT-20405", 238 },
                    { "DPT-20406", 217 },
                    { "DPT-20600", 134 },
                    { "DPT-20601", 216 },
                    { "DPT-20602", 215 },
                    { "DPT-20603", 239 },
                    { "DPT-20605", 145 },
                    { "DPT-20801", 164 }
                });

            // Creates deviceaction with an auto-increment int Id and three nullable int reference
            // columns, so a row may point at any mix of a communication object, a device and a
            // function, or at none of them. The four double columns are nullable and have no
            // default, so an insert that leaves them out stores NULL. The primary key and foreign
            // keys are declared in the constraints callback, so they are part of the table
            // definition rather than added by separate calls. The utf8mb4 annotation sets the
            // table's default character set. The table has no character columns, so that setting
            // applies only as the table default.
            migrationBuilder.CreateTable(
                name: "deviceaction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CommObjectId = table.Column<int>(type: "int", nullable: true),
                    DeviceId = table.Column<int>(type: "int", nullable: true),
                    FunctionId = table.Column<int>(type: "int", nullable: true),
                    Min_Value = table.Column<double>(type: "double", nullable: true),
                    Max_Value = table.Column<double>(type: "double", nullable: true),
                    Minimum_Value = table.Column<double>(type: "double", nullable: true),
                    Maximum_Value = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    // Id alone is the primary key. Because of the identity annotation on the
                    // column, callers leave Id unset when inserting and MySQL assigns the next
                    // counter value.
                    table.PrimaryKey("PK_deviceaction", x => x.Id);
                    // Cascade rule: deleting a communicationobject row also deletes every
                    // deviceaction row whose CommObjectId equals its Id. A row whose CommObjectId
                    // is NULL is not bound by this key and survives any such delete. A non-null
                    // value must match an existing communicationobject Id, or the insert is
                    // rejected.
                    table.ForeignKey(
                        name: "FK_DeviceAction_COCommunicationObject",
                        column: x => x.CommObjectId,
                        principalTable: "communicationobject",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The same cascade rule applies toward deviceslist, so removing a device
                    // deletes its deviceaction rows without any separate cleanup of this table. In
                    // the target model, communication objects also cascade from their device.
                    // Deleting a device can therefore reach a deviceaction row by two paths, and
                    // both paths end in the same delete.
                    table.ForeignKey(
                        name: "FK_DeviceAction_Device",
                        column: x => x.DeviceId,
                        principalTable: "deviceslist",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a function row removes the deviceaction rows that point at it. Down
                    // drops this table before it deletes the seeded function rows, so those
                    // deletes find no deviceaction rows to cascade into.
                    table.ForeignKey(
                        name: "FK_DeviceAction_Function",
                        column: x => x.FunctionId,
                        principalTable: "function",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes CommObjectId under the same name as its foreign key constraint. The name
            // matches the HasIndex entry in this class's target model, which keeps the model
            // snapshot and the schema in step. Renaming the index on only one side leaves them out
            // of step.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceAction_COCommunicationObject",
                table: "deviceaction",
                column: "CommObjectId");

            // Index on DeviceId under the constraint's name. It covers the cascade from
            // deviceslist and any lookup of all actions for one device.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceAction_Device",
                table: "deviceaction",
                column: "DeviceId");

            // Index on FunctionId. Like the other two indexes it is not unique, so any number of
            // deviceaction rows may refer to the same function, device or communication object.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceAction_Function",
                table: "deviceaction",
                column: "FunctionId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback begins by dropping deviceaction, which discards every row stored in it
            // along with its foreign keys and indexes. Running Up again recreates the table empty,
            // so that data is not recovered. Dropping the table first also removes its references
            // to function before the seeded function rows are deleted at the end.
            migrationBuilder.DropTable(
                name: "deviceaction");

            // Each link row is removed by its full composite key, in the same order in which Up
            // inserted them. All link deletes come before the function deletes because the target
            // model ties every link's FunctionId to a function row. If a pair is no longer
            // present, its statement matches no row.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20102", 4 });

            // Link for function 1, which is deleted near the end of Down. Functions 2, 3 and 5
            // share its ViewName "DPT-20104", but Up gave them no link row, so nothing in this
            // group refers to them.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20104", 1 });

            // Function 13 is not among the rows Up seeded. This delete removes only the link and
            // leaves function 13 in place.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20107", 13 });

            // Only function 11 is linked to "DPT-20110". Function 12 has the same ViewName but no
            // link row, so its later delete does not depend on any step in this group.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20110", 11 });

            // From here to the "DPT-20123" pair, each key is linked to the seeded function whose
            // ViewName is the same string. For example, "DPT-20112" goes with function 16, whose
            // ViewName is "DPT-20112".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20112", 16 });

            // Link for function 17. That function is deleted near the end of Down, once this pair
            // is gone.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20113", 17 });

            // Link for function 18, whose ViewName is "DPT-20116".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20116", 18 });

            // Link for function 19, whose ViewName is "DPT-20117".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20117", 19 });

            // Link for function 20, whose ViewName is "DPT-20119".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20119", 20 });

            // Link for function 21, whose ViewName is "DPT-20120".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20120", 21 });

            // Link for function 22, whose ViewName is "DPT-20121".
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20121", 22 });

            // "DPT-20122" is linked only to function 23, although function 25 was seeded with the
            // same ViewName. Function 25 therefore has no link row that must be removed before it.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20122", 23 });

            // Link for function 24, the last seeded function in this matching run of keys and
            // ViewNames.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20123", 24 });

            // "DPT-20129" goes with function 15, the only seeded row whose Type is 3.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20129", 15 });

            // First of two rows for "DPT-21001". The composite key lets the same DatapointKey
            // appear with different functions, and each DeleteData removes only the one pair it
            // names, so the next call is still needed for the link to 220.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21001", 174 });

            // Second "DPT-21001" link. Function 220 is also linked from "DPT-21002" and
            // "DPT-2000". None of these deletes touches function 220 itself, because Up did not
            // create it.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21001", 220 });

            // "DPT-21002" also has two links, 173 here and 220 next. Each pair is removed on its
            // own.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21002", 173 });

            // Removes the second of the three links that point at function 220.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21002", 220 });

            // From here on, each link refers to a function outside the seeded set. Only the link
            // row is removed, and the function rows stay.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21003", 172 });

            // Link from "DPT-21004" to function 171, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21004", 171 });

            // Link from "DPT-21101" to function 144, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21101", 144 });

            // Function 173 is linked both from "DPT-21002" and from this key. Removing this pair
            // leaves the other pair to its own delete above.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21102", 173 });

            // Link from "DPT-21103" to function 170, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21103", 170 });

            // Link from "DPT-21104" to function 169, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21104", 169 });

            // Link from "DPT-21105" to function 168, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21105", 168 });

            // Function 145 is linked from "DPT-21106" here and from "DPT-20605" further down. The
            // two link rows are removed separately.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21106", 145 });

            // Link from "DPT-21107" to function 175, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21107", 175 });

            // Link from "DPT-21108" to function 143, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-21108", 143 });

            // "DPT-2000" sits out of numeric order, as it does in Up. The order among link deletes
            // has no effect, because each statement names one pair and none depends on another.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-2000", 220 });

            // Link from "DPT-3000" to function 136, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-3000", 136 });

            // Link from "DPT-5000" to function 152, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-5000", 152 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-5001", 139 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-5003", 151 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-5010", 158 });

            // The "DPT-9xxx" keys from here to "DPT-9040" each have a single link, so one delete
            // per key clears them.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9001", 153 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9002", 176 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9004", 155 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9007", 154 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9008", 137 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9010", 142 });

            // Link from "DPT-9011" to function 189, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9011", 189 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9020", 188 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9021", 187 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9022", 159 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9024", 190 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9025", 186 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9026", 165 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9027", 184 });

            // Link from "DPT-9028" to function 132, the lowest FunctionId among the links to
            // functions that Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9028", 132 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9029", 166 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9030", 141 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9031", 183 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9032", 157 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9034", 178 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9035", 140 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9036", 185 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9037", 191 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9038", 192 });

            // Last of the "DPT-9xxx" links.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-9040", 133 });

            // Link from "DPT-10010" to function 228, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-10010", 228 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-12001", 150 });

            // Link from "DPT-13001" to function 249, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-13001", 249 });

            // First of three rows for "DPT-16000", with functions 248, 250 and 251. All three
            // calls are needed, because each matches only the pair it names.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-16000", 248 });

            // Second "DPT-16000" link.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-16000", 250 });

            // Third and last "DPT-16000" link.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-16000", 251 });

            // "DPT-16001" follows its neighbour "DPT-16000" here, matching Up's order. The target
            // model's seed list places it first, which has no effect on these deletes.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-16001", 162 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-18001", 235 });

            // Start of the "DPT-200xx" to "DPT-208xx" keys. Each has one link to a function that
            // Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20001", 227 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20002", 209 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20003", 196 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20005", 203 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20006", 160 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20014", 236 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20017", 147 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20020", 205 });

            // Link from "DPT-20100" to function 135, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20100", 135 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20103", 161 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20105", 226 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20106", 211 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20108", 200 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20111", 212 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20114", 213 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20115", 210 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20118", 201 });

            // Link from "DPT-20124" to function 218, which Up did not seed.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20124", 218 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20126", 204 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20127", 207 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20128", 206 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20130", 214 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20131", 208 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20203", 202 });

            // The "DPT-204xx" keys each map to a distinct function in the 217 to 238 range.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20400", 225 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20401", 224 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20402", 223 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20403", 222 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20404", 237 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20405", 238 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20406", 217 });

            // The "DPT-206xx" keys each map to a distinct function.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20600", 134 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20601", 216 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20602", 215 });

            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20603", 239 });

            // Second link that points at function 145. After this pair and the "DPT-21106" pair
            // are both removed, function 145 has no link rows from this migration.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20605", 145 });

            // Final link delete. After it, no datapointfunction row inserted by Up remains, so the
            // function deletes below find no link rows to cascade into.
            migrationBuilder.DeleteData(
                table: "datapointfunction",
                keyColumns: new[] { "DatapointKey", "FunctionId" },
                keyValues: new object[] { "DPT-20801", 164 });

            // Function rows are deleted with all eighteen columns listed as key columns, so the
            // generated DELETE compares every one of them. A row whose values differ from those
            // listed, for example a changed ShortNamingIndex, is not matched and stays. As with
            // the insert, keyValues must line up with keyColumns position by position, and the two
            // arrays must be the same length.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 1, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.001", 1, (byte)3, null, "DPT-20104" });

            // No link row in this migration refers to function 2. Its values repeat row 1 except
            // for Id and ShortNamingIndex "1.002".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 2, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.002", 1, (byte)3, null, "DPT-20104" });

            // Function 3 has no link row either. Only its Id and ShortNamingIndex "1.003" set it
            // apart from rows 1 and 2.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 3, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.003", 1, (byte)3, null, "DPT-20104" });

            // Row 4 is the only seeded function with KnxRelatedPropertyName "CO-RelativeDimming".
            // Its "DPT-20102" link was removed first in the link group.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 4, null, (byte)1, null, null, false, false, null, null, false, false, "CO-RelativeDimming", null, "1.004", 1, (byte)3, null, "DPT-20102" });

            // Row 5 is the last of the three unlinked rows that share ViewName "DPT-20104".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 5, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Value", null, "1.005", 1, (byte)3, null, "DPT-20104" });

            // Row 11 is one of only two rows with non-null FanSpeedModeTypeId and
            // FanSpeedStepTypeId (here both 1), and it has Category 2 and Type 2. These integers
            // must equal the stored values exactly for the row to be matched.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 11, null, (byte)2, null, null, false, false, 1, 1, false, false, "CO-FanSpeed", null, "1.011", 2, (byte)3, null, "DPT-20110" });

            // Row 12 has the same shape as row 11, with both fan speed ids set to 2. It had no
            // link row.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 12, null, (byte)2, null, null, false, false, 2, 2, false, false, "CO-FanSpeed", null, "1.012", 2, (byte)3, null, "DPT-20110" });

            // Row 15 is the only seeded row with Type 3. Its KnxRelatedPropertyName is compared
            // against the exact string "CO-SatpointShift".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 15, null, (byte)1, null, null, false, false, null, null, false, false, "CO-SatpointShift", null, "1.015", 3, (byte)3, null, "DPT-20129" });

            // Rows 16 to 24 each had exactly one link row, already removed in the link group, so
            // these deletes leave no link pointing at a missing function.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 16, null, (byte)1, null, null, false, false, null, null, false, false, "CO-DHWMode", null, "1.016", 1, (byte)3, null, "DPT-20112" });

            // Row 17, whose ViewName is "DPT-20113".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 17, null, (byte)1, null, null, false, false, null, null, false, false, "CO-HVACMode", null, "1.017", 1, (byte)3, null, "DPT-20113" });

            // Row 18, whose ViewName is "DPT-20116".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 18, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BuildingMode", null, "1.018", 1, (byte)3, null, "DPT-20116" });

            // Row 19, whose ViewName is "DPT-20117".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 19, null, (byte)1, null, null, false, false, null, null, false, false, "CO-OccMode", null, "1.019", 1, (byte)3, null, "DPT-20117" });

            // Row 20, whose ViewName is "DPT-20119".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 20, null, (byte)1, null, null, false, false, null, null, false, false, "CO-TenantStatus", null, "1.020", 1, (byte)3, null, "DPT-20119" });

            // Row 21, whose ViewName is "DPT-20120".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 21, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BuildingStatus", null, "1.021", 1, (byte)3, null, "DPT-20120" });

            // Row 22, whose ViewName is "DPT-20121".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 22, null, (byte)1, null, null, false, false, null, null, false, false, "CO-CatEOST", null, "1.022", 1, (byte)3, null, "DPT-20121" });

            // Row 23, the function that the "DPT-20122" link pointed at.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 23, null, (byte)1, null, null, false, false, null, null, false, false, "CO-Preset", null, "1.023", 1, (byte)3, null, "DPT-20122" });

            // Row 24, whose ViewName is "DPT-20123".
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 24, null, (byte)1, null, null, false, false, null, null, false, false, "CO-BMISensorStatus", null, "1.024", 1, (byte)3, null, "DPT-20123" });

            // Last seeded row. It shares ViewName "DPT-20122" with row 23 but never had a link
            // row. With this call, every row that Up inserted into function has been targeted and
            // Down is complete.
            migrationBuilder.DeleteData(
                table: "function",
                keyColumns: new[] { "Id", "ActorTypeTypeId", "Category", "ConditionalActionOperationId", "ConditionalActionSubFunctionFunctionId", "DoNotShowCommunicationObjects", "Expandable", "FanSpeedModeTypeId", "FanSpeedStepTypeId", "HideGAType", "HideRelatedPropertyName", "KnxRelatedPropertyName", "SensorTypeId", "ShortNamingIndex", "Type", "UsageType", "ValueDisplayFunctionId", "ViewName" },
                keyValues: new object[] { 25, null, (byte)1, null, null, false, false, null, null, false, false, "CO-SommerBits", null, "1.025", 1, (byte)3, null, "DPT-20122" });
        }
    }
}
