/*
 * Drops six tables when the migration is applied and rebuilds their schema when it is reverted. Up
 * removes each table that holds a foreign key into this set before the table it points to. Down
 * creates principals before dependents where both belong to the set. Down restores only columns,
 * keys and constraints, so rows deleted by Up are not brought back. Two referenced tables are
 * never created here, so they must already exist before Down runs.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using umm = pot.umm;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveNetatmoConnectionData : Migration
    {
        /// <summary>
        /// The drops run in the order listed. Each drop removes the table's rows along with its
        /// constraints.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: umm.dpp(4182598872u));
            migrationBuilder.DropTable(
                name: umm.dpp(1990060691u));
            // This table is dropped before the one named two drops later, because its foreign key
            // references that table. Reversing them would leave the constraint blocking the drop
            // of its principal.
            migrationBuilder.DropTable(
                name: umm.dpp(1990060813u));
            migrationBuilder.DropTable(
                name: umm.dpp(1361876750u));
            migrationBuilder.DropTable(
                name: umm.dpp(1324324596u));
            migrationBuilder.DropTable(
                name: umm.dpp(4181042064u));
        }
        /// <summary>
        /// Recreates the tables empty. The integer key columns get no identity or default here, so
        /// inserts must supply their values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table comes first even though it declares two foreign keys, because both point
            // at tables outside this set rather than at tables created below.
            migrationBuilder.CreateTable(
                name: umm.dpp(4182598872u),
                columns: table => new
                {
                    ConnectionId = table.Column<int>(nullable: false),
                    ValueListId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: each ConnectionId and ValueListId pair may appear once. For
                    // example, (1,2) and (1,3) are both allowed, but a second (1,2) is rejected.
                    table.PrimaryKey(umm.dpp(1990060788u), x => new { x.ConnectionId, x.ValueListId });
                    // Restrict means a principal row cannot be deleted while a row here still
                    // references it.
                    table.ForeignKey(
                        name: umm.dpp(1990060692u),
                        column: x => x.ConnectionId,
                        principalTable: umm.dpp(1990060790u),
                        principalColumn: umm.dpp(4164417030u),
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: umm.dpp(1990060696u),
                        column: x => x.ValueListId,
                        principalTable: umm.dpp(2771380325u),
                        principalColumn: umm.dpp(1990060813u),
                        onDelete: ReferentialAction.Restrict);
                });
            migrationBuilder.CreateTable(
                name: umm.dpp(1990060691u),
                columns: table => new
                {
                    CategoryId = table.Column<int>(nullable: false),
                    TriggerTypeId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // This pair table has a composite key but no foreign keys, so its IDs are not
                    // tied to rows in other tables.
                    table.PrimaryKey(umm.dpp(4292194037u), x => new { x.CategoryId, x.TriggerTypeId });
                });
            // FunctionName uses the same column type call as Name further down. It is limited to
            // 50 characters and is required.
            migrationBuilder.CreateTable(
                name: umm.dpp(1361876750u),
                columns: table => new
                {
                    EntityFunctionId = table.Column<int>(nullable: false),
                    FunctionName = table.Column<string>(
                        type: umm.dpp(3950330035u),
                        maxLength: 50,
                        nullable: false),
                    EntityIdMultipleDevice = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // This single-column key is the target of the first foreign key of the table
                    // created next.
                    table.PrimaryKey(umm.dpp(1361876832u), x => x.EntityFunctionId);
                });
            migrationBuilder.CreateTable(
                name: umm.dpp(1990060813u),
                columns: table => new
                {
                    EntityFunctionId = table.Column<int>(nullable: false),
                    ValueListId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(umm.dpp(1990060817u), x => new { x.EntityFunctionId, x.ValueListId });
                    // This references the table created just above. Because the tables are
                    // built in this order, the key's principal already exists when this
                    // constraint is declared.
                    table.ForeignKey(
                        name: umm.dpp(1990060694u),
                        column: x => x.EntityFunctionId,
                        principalTable: umm.dpp(1361876750u),
                        principalColumn: umm.dpp(134296839u),
                        onDelete: ReferentialAction.Restrict);
                    // This key references the same principal table as the second key of the first
                    // table created, again with Restrict.
                    table.ForeignKey(
                        name: umm.dpp(1990060697u),
                        column: x => x.ValueListId,
                        principalTable: umm.dpp(2771380325u),
                        principalColumn: umm.dpp(2112598166u),
                        onDelete: ReferentialAction.Restrict);
                });
            migrationBuilder.CreateTable(
                name: umm.dpp(1324324596u),
                columns: table => new
                {
                    ValueListId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(
                        type: umm.dpp(3950330035u),
                        maxLength: 50,
                        nullable: false)
                },
                constraints: table =>
                {
                    // ValueListId alone is the key, and no foreign key declared in this method
                    // points at this table.
                    table.PrimaryKey(umm.dpp(1324324609u), x => x.ValueListId);
                });
            migrationBuilder.CreateTable(
                name: umm.dpp(4181042064u),
                columns: table => new
                {
                    TriggerActionId = table.Column<int>(nullable: false),
                    TriggerId = table.Column<int>(nullable: false),
                    TriggerActionDefinitionId = table.Column<int>(nullable: false),
                    NodeAddress = table.Column<int>(nullable: true),
                    NodeGroupAddress = table.Column<int>(nullable: true),
                    ValueListId = table.Column<int>(nullable: false),
                    Value = table.Column<double>(nullable: true),
                    Min = table.Column<double>(nullable: true),
                    Max = table.Column<double>(nullable: true)
                },
                constraints: table =>
                {
                    // Only a primary key is declared here. TriggerId, TriggerActionDefinitionId
                    // and ValueListId are required but carry no foreign key. NodeAddress,
                    // NodeGroupAddress, Value, Min and Max accept null.
                    table.PrimaryKey(umm.dpp(4181042057u), x => x.TriggerActionId);
                });
        }
    }
}
