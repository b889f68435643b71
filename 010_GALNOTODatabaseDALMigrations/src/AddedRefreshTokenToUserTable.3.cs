/*
 * Defines an Entity Framework Core migration bound to the YouviEntities context. Up builds seven
 * tables and then fifteen single-column indexes through one MigrationBuilder, and Down drops the
 * same seven tables. Every table, column, key and index name, every store type and length, and
 * every annotation comes from a tu.chtf or tx.chtl call rather than a literal, so the schema
 * produced depends on what those calls return when the migration runs. EF Core calls Up when
 * applying the migration and Down when reverting it, and records the id given in the Migration
 * attribute in its history table. The two methods share no state beyond the builder they receive.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20231024111907_AddedRefreshTokenToUserTable")]
    public partial class AddedRefreshTokenToUserTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each CreateTable here follows one pattern: an int Id column carrying an annotation
            // valued tx.chtl(1), then value columns, then a primary key on Id alone, then a
            // table-level annotation. Nullable is computed as tx.chtl(n) != 0, so a column accepts
            // null only when that call returns nonzero. In this table Key and Username use
            // chtl(1), while Id, Time and Value use chtl(0).
            migrationBuilder.CreateTable(
                name: tu.chtf(3503465),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3503486), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3503492), tx.chtl(1)),
                    Time = table.Column<DateTime>(type: tu.chtf(3503507), nullable: tx.chtl(0) != 0),
                    Key = table.Column<string>(type: tu.chtf(3503531), maxLength: tx.chtl(174), nullable: tx.chtl(1) != 0),
                    Value = table.Column<string>(type: tu.chtf(3503536), maxLength: tx.chtl(179), nullable: tx.chtl(0) != 0),
                    Username = table.Column<string>(type: tu.chtf(3503573), nullable: tx.chtl(1) != 0)
                },
                constraints: table =>
                {
                    // The b => b.Id lambda refers to the Id property of the anonymous column
                    // object above, so renaming that property without changing this lambda breaks
                    // the key definition.
                    table.PrimaryKey(tu.chtf(3503609), b => b.Id);
                })
                .Annotation(tu.chtf(3503631), tu.chtf(3503643));

            // Cycletime is this table's only long column, and its three string columns each take
            // their length from a different call: chtl(179), chtl(178) and chtl(177).
            migrationBuilder.CreateTable(
                name: tu.chtf(3503726),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3503737), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3503741), tx.chtl(1)),
                    Time = table.Column<DateTime>(type: tu.chtf(3503760), nullable: tx.chtl(0) != 0),
                    Parameter = table.Column<string>(type: tu.chtf(3503782), maxLength: tx.chtl(179), nullable: tx.chtl(1) != 0),
                    Cycletime = table.Column<long>(type: tu.chtf(3503801), nullable: tx.chtl(0) != 0),
                    Username = table.Column<string>(type: tu.chtf(3503821), maxLength: tx.chtl(178), nullable: tx.chtl(1) != 0),
                    Params = table.Column<string>(type: tu.chtf(3503856), maxLength: tx.chtl(177), nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    // As in every table here, the constraints lambda declares only the primary
                    // key, so no foreign key ties this table to another.
                    table.PrimaryKey(tu.chtf(3503889), b => b.Id);
                })
                .Annotation(tu.chtf(3503907), tu.chtf(3503919));

            // Unlike the first two tables, every column here passes tx.chtl(0) as its nullable
            // source, so whether any of them allows null rests on that single call's result.
            migrationBuilder.CreateTable(
                name: tu.chtf(3504086),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3504103), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3504109), tx.chtl(1)),
                    Date = table.Column<DateTime>(type: tu.chtf(3504120), nullable: tx.chtl(0) != 0),
                    Name = table.Column<string>(type: tu.chtf(3504146), maxLength: tx.chtl(179), nullable: tx.chtl(0) != 0),
                    Username = table.Column<string>(type: tu.chtf(3504174), maxLength: tx.chtl(178), nullable: tx.chtl(0) != 0),
                    IpAdress = table.Column<string>(type: tu.chtf(3504212), maxLength: tx.chtl(177), nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(3504062), b => b.Id);
                })
                .Annotation(tu.chtf(3504237), tu.chtf(3504249));

            // LogValue, LogSeverityLevelId and LogSourceId take chtl(1) for nullable while
            // LogSubSourceId takes chtl(0), so the three id columns need not agree on nullability.
            // None of them is declared as a foreign key.
            migrationBuilder.CreateTable(
                name: tu.chtf(3502621),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3502642), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3502661), tx.chtl(1)),
                    LogValue = table.Column<string>(type: tu.chtf(3502677), nullable: tx.chtl(1) != 0),
                    LogSeverityLevelId = table.Column<int>(type: tu.chtf(3502685), nullable: tx.chtl(1) != 0),
                    LogSourceId = table.Column<int>(type: tu.chtf(3502710), nullable: tx.chtl(1) != 0),
                    LogSubSourceId = table.Column<int>(type: tu.chtf(3502849), nullable: tx.chtl(0) != 0),
                    LogDateTime = table.Column<DateTime>(type: tu.chtf(3502726), nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(3502802), b => b.Id);
                })
                .Annotation(tu.chtf(3502819), tu.chtf(3502831));

            // OldValue has no maxLength argument while NewValue does, so the two value columns can
            // end up with different store limits.
            migrationBuilder.CreateTable(
                name: tu.chtf(3502853),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3502874), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3502879), tx.chtl(1)),
                    Timestamp = table.Column<DateTime>(type: tu.chtf(3502890), nullable: tx.chtl(0) != 0),
                    Key = table.Column<string>(type: tu.chtf(3502916), maxLength: tx.chtl(179), nullable: tx.chtl(0) != 0),
                    OldValue = table.Column<string>(type: tu.chtf(3502956), nullable: tx.chtl(0) != 0),
                    NewValue = table.Column<string>(type: tu.chtf(3502968), maxLength: tx.chtl(178), nullable: tx.chtl(0) != 0),
                    DevGrpIdOld = table.Column<int>(type: tu.chtf(3503002), nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(3503198), b => b.Id);
                })
                .Annotation(tu.chtf(3503018), tu.chtf(3503219));

            // This table holds four byte[] columns and a single-byte FID column. Outputs is the
            // only byte array whose nullable flag comes from chtl(0); the other three and FID use
            // chtl(1).
            migrationBuilder.CreateTable(
                name: tu.chtf(3502957),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3502978), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3502997), tx.chtl(1)),
                    Time = table.Column<DateTime>(type: tu.chtf(3503017), nullable: tx.chtl(0) != 0),
                    Parameter = table.Column<string>(type: tu.chtf(3503056), maxLength: tx.chtl(179), nullable: tx.chtl(0) != 0),
                    Cycletime = table.Column<long>(type: tu.chtf(3503084), nullable: tx.chtl(0) != 0),
                    Type = table.Column<byte[]>(type: tu.chtf(3503112), nullable: tx.chtl(1) != 0),
                    Inputs = table.Column<byte[]>(type: tu.chtf(3503133), nullable: tx.chtl(1) != 0),
                    Outputs = table.Column<byte[]>(type: tu.chtf(3503147), nullable: tx.chtl(0) != 0),
                    Diagnostic = table.Column<byte[]>(type: tu.chtf(3503566), nullable: tx.chtl(1) != 0),
                    FID = table.Column<byte>(type: tu.chtf(3505737), nullable: tx.chtl(1) != 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(3503023), b => b.Id);
                })
                .Annotation(tu.chtf(3503169), tu.chtf(3503181));

            // OldValue and Value are ulong columns, and Username's length comes from tx.chtl(142)
            // rather than the 177–179 range used by the other tables.
            migrationBuilder.CreateTable(
                name: tu.chtf(3505608),
                columns: table => new
                {
                    Id = table.Column<int>(type: tu.chtf(3505666), nullable: tx.chtl(0) != 0)
                        .Annotation(tu.chtf(3505622), tx.chtl(1)),
                    Time = table.Column<DateTime>(type: tu.chtf(3505644), nullable: tx.chtl(0) != 0),
                    Type = table.Column<int>(type: tu.chtf(3505669), nullable: tx.chtl(0) != 0),
                    OldValue = table.Column<ulong>(type: tu.chtf(3505677), nullable: tx.chtl(0) != 0),
                    Value = table.Column<ulong>(type: tu.chtf(3505709), nullable: tx.chtl(0) != 0),
                    Username = table.Column<string>(type: tu.chtf(3505733), maxLength: tx.chtl(142), nullable: tx.chtl(0) != 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(3505761), b => b.Id);
                })
                .Annotation(tu.chtf(3505785), tu.chtf(3505797));

            // The indexes come after all CreateTable calls because an index can only be built on a
            // table that exists when the operation runs. No call passes unique, so EF Core creates
            // each one as a non-unique index on a single column.
            migrationBuilder.CreateIndex(
                name: tu.chtf(3505888),
                table: tu.chtf(3503465),
                column: tu.chtf(3505924));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3505946),
                table: tu.chtf(3503465),
                column: tu.chtf(3505997));

            // Four consecutive indexes target the second table, each on a column chosen by its own
            // chtf call.
            migrationBuilder.CreateIndex(
                name: tu.chtf(3506015),
                table: tu.chtf(3503726),
                column: tu.chtf(3506051));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506073),
                table: tu.chtf(3503726),
                column: tu.chtf(3506124));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506142),
                table: tu.chtf(3503726),
                column: tu.chtf(3506178));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506194),
                table: tu.chtf(3503726),
                column: tu.chtf(3506245));

            // This is the only index on the third table, whose columns are all governed by
            // chtl(0).
            migrationBuilder.CreateIndex(
                name: tu.chtf(3506285),
                table: tu.chtf(3504086),
                column: tu.chtf(3506321));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506217),
                table: tu.chtf(3502621),
                column: tu.chtf(3506253));

            // This and several later calls pass table arguments to chtf that differ from those
            // given to CreateTable above. If they yield names of tables not created in Up, those
            // tables must already exist before this migration is applied.
            migrationBuilder.CreateIndex(
                name: tu.chtf(3506357),
                table: tu.chtf(3502829),
                column: tu.chtf(3502948));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506401),
                table: tu.chtf(3502853),
                column: tu.chtf(3506437));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506459),
                table: tu.chtf(3502822),
                column: tu.chtf(3506490));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506508),
                table: tu.chtf(3502840),
                column: tu.chtf(3506539));

            migrationBuilder.CreateIndex(
                name: tu.chtf(3506557),
                table: tu.chtf(3502853),
                column: tu.chtf(3506588));

            // Like its neighbours, this index gets its name, table and column from three separate
            // chtf calls, and all three must resolve to matching existing objects for the
            // operation to succeed.
            migrationBuilder.CreateIndex(
                name: tu.chtf(3506632),
                table: tu.chtf(3503152),
                column: tu.chtf(3506673));

            // This is the last operation in Up. If it fails, whether the tables and indexes
            // created before it remain depends on the provider's transaction handling.
            migrationBuilder.CreateIndex(
                name: tu.chtf(3506723),
                table: tu.chtf(3505372),
                column: tu.chtf(3506754));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the seven tables in the same order Up created them. Dropping a table
            // removes the indexes built on it, so those indexes need no separate DropIndex calls.
            // Each name must match what Up used, which is why every call repeats the chtf argument
            // from its CreateTable.
            migrationBuilder.DropTable(
                name: tu.chtf(3503465));

            migrationBuilder.DropTable(
                name: tu.chtf(3503726));

            migrationBuilder.DropTable(
                name: tu.chtf(3504086));

            migrationBuilder.DropTable(
                name: tu.chtf(3502621));

            migrationBuilder.DropTable(
                name: tu.chtf(3502853));

            migrationBuilder.DropTable(
                name: tu.chtf(3502957));

            // None of the seven tables declares a foreign key in Up, so no drop here has to wait
            // for another, and this last drop could move without affecting the others.
            migrationBuilder.DropTable(
                name: tu.chtf(3505608));
        }
    }
}
