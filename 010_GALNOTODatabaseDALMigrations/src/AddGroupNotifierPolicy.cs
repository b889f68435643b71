/*
 * Sets up notifier policies. It creates a policy table, policy definitions, typed values per
 * definition, a link from a device group address to a policy, and a table that joins policies to
 * typed values. Up creates each principal table before the tables whose foreign keys point at it,
 * and adds the foreign-key indexes last. Down drops each table only after every table whose
 * foreign key references it is gone. All foreign keys cascade, so deleting a definition removes
 * its types and, through them, the value-reference rows that point at those types.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211129103152_AddGroupNotifierPolicy")]
    public class AddGroupNotifierPolicy : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The policy table holds only a generated key, and the other tables attach their data
            // to it.
            migrationBuilder.CreateTable(name: "NotifierPolicy", columns: table => new
            {
                NotifierPolicyId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_NotifierPolicy", x => x.NotifierPolicyId);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // The key has no identity strategy, so whoever inserts a definition supplies its id.
            migrationBuilder.CreateTable(name: "NotifierPolicyDefinition", columns: table => new
            {
                NotifierPolicyDefinitionId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                Name = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: true).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_NotifierPolicyDefinition", x => x.NotifierPolicyDefinitionId);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Ids here are also supplied, not generated, and each type belongs to one definition.
            migrationBuilder.CreateTable(name: "NotifierPolicyType", columns: table => new
            {
                NotifierPolicyTypeId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                NotifierPolicyDefinitionId = table.Column<int>(type: "INT(6)", nullable: false),
                NotifierPolicyValue = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: true).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_NotifierPolicyType", x => x.NotifierPolicyTypeId);
                // The constraint name ends in a ~ and must be used exactly as written whenever the
                // key is dropped or renamed.
                _ = table.ForeignKey(name: "FK_NotifierPolicyType_NotifierPolicyDefinition_NotifierPolic~", column: x => x.NotifierPolicyDefinitionId, principalTable: "NotifierPolicyDefinition", principalColumn: "NotifierPolicyDefinitionId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Rows are keyed by device address, bus id, group address and propagation delay
            // together, so the same address on the same bus may appear with several delays.
            migrationBuilder.CreateTable(name: "GroupAddressNotifierPolicy", columns: table => new
            {
                DeviceAddress = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                SbusBoardBusId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress = table.Column<int>(type: "INT(6)", nullable: false),
                PropagationDelay = table.Column<int>(type: "INT(6)", nullable: false),
                NotifiedNameShort = table.Column<string>(type: "VARCHAR(15)", maxLength: 15, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                NotifiedName = table.Column<string>(type: "VARCHAR(240)", maxLength: 240, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                NotifiedDescription = table.Column<string>(type: "VARCHAR(300)", maxLength: 300, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                NotifierPolicyId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                // Example: (5, 1, 100, 0) and (5, 1, 100, 20) may both exist, but a second (5, 1,
                // 100, 0) violates the key.
                _ = table.PrimaryKey("PK_GroupAddressNotifierPolicy", x => new { x.DeviceAddress, x.SbusBoardBusId, x.GroupAddress, x.PropagationDelay });
                // Deleting a policy deletes every group-address row that uses it.
                _ = table.ForeignKey(name: "FK_GroupAddressNotifierPolicy_NotifierPolicy_NotifierPolicyId", column: x => x.NotifierPolicyId, principalTable: "NotifierPolicy", principalColumn: "NotifierPolicyId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // NotifierPolicyId has no foreign key here, so only NotifierPolicyTypeId is checked
            // against its parent table.
            migrationBuilder.CreateTable(name: "NotifierPolicyTypeValueReference", columns: table => new
            {
                NotifierPolicyTypeValueReferenceId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                NotifierPolicyId = table.Column<int>(type: "INT(6)", nullable: false),
                NotifierPolicyTypeId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_NotifierPolicyTypeValueReference", x => x.NotifierPolicyTypeValueReferenceId);
                // This truncated name, too, must be matched exactly by any later change to the
                // key.
                _ = table.ForeignKey(name: "FK_NotifierPolicyTypeValueReference_NotifierPolicyType_Notifier~", column: x => x.NotifierPolicyTypeId, principalTable: "NotifierPolicyType", principalColumn: "NotifierPolicyTypeId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Fixed names for the three foreign-key indexes, which later migrations use to refer
            // to them.
            migrationBuilder.CreateIndex(name: "IX_GroupAddressNotifierPolicy_NotifierPolicyId", table: "GroupAddressNotifierPolicy", column: "NotifierPolicyId");

            migrationBuilder.CreateIndex(name: "IX_NotifierPolicyType_NotifierPolicyDefinitionId", table: "NotifierPolicyType", column: "NotifierPolicyDefinitionId");

            migrationBuilder.CreateIndex(name: "IX_NotifierPolicyTypeValueReference_NotifierPolicyTypeId", table: "NotifierPolicyTypeValueReference", column: "NotifierPolicyTypeId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped before NotifierPolicy, which its foreign key references.
            migrationBuilder.DropTable(name: "GroupAddressNotifierPolicy");

            migrationBuilder.DropTable(name: "NotifierPolicyTypeValueReference");

            // NotifierPolicy can go once the group-address table that pointed at it is gone.
            migrationBuilder.DropTable(name: "NotifierPolicy");

            // Dropped after the value-reference table that pointed at it and before
            // NotifierPolicyDefinition, which it references.
            migrationBuilder.DropTable(name: "NotifierPolicyType");

            // The last table to go, because no remaining table refers to it.
            migrationBuilder.DropTable(name: "NotifierPolicyDefinition");
        }
    }
}
