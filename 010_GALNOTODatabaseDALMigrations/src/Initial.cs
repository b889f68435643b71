/*
 * Reverts the Initial migration by dropping database tables, one DropTable operation per table
 * name. Entity Framework Core calls Down when the database is migrated back past this migration.
 * The drops run strictly in the order written. Where foreign keys exist between these tables, a
 * referenced table can only be dropped after every table that references it, so reordering these
 * calls can make the rollback fail.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Each DropTable call only records an operation on migrationBuilder; the provider later
        /// turns them into DROP TABLE statements in the same order. A statement for a table that
        /// does not exist raises a database error and stops the migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // __EFMigrationsHistory is the table where Entity Framework Core records which
            // migrations have been applied. Once this step runs, the database no longer holds that
            // record.
            migrationBuilder.DropTable(
                name: "__EFMigrationsHistory");

            // Names are passed as plain strings with no schema argument, so each drop targets the
            // provider's default schema. Spelling and casing must match the names the tables were
            // created with.
            migrationBuilder.DropTable(name: "DataSourceEnumeration");
            migrationBuilder.DropTable(name: "DataSourceEnumerationDictionary");
            migrationBuilder.DropTable(name: "EquipmentNodeTypeDictionary");

            migrationBuilder.DropTable(name: "EquipmentMapping");
            migrationBuilder.DropTable(name: "UserGroups");
            migrationBuilder.DropTable(name: "commanddestination");

            migrationBuilder.DropTable(name: "department");
            migrationBuilder.DropTable(name: "Gateway");
            migrationBuilder.DropTable(name: "PropertyInterlock");

            migrationBuilder.DropTable(name: "Command");
            migrationBuilder.DropTable(name: "SourceGroup");
            migrationBuilder.DropTable(name: "commanddevice");

            migrationBuilder.DropTable(name: "BufferSize");
            migrationBuilder.DropTable(name: "DataTypeMaster");
            migrationBuilder.DropTable(name: "EquipmentAttributes");

            migrationBuilder.DropTable(name: "EquipmentAttributesMaster");
            migrationBuilder.DropTable(name: "EquipmentVariables");
            migrationBuilder.DropTable(name: "DownloadedFileInfo");

            migrationBuilder.DropTable(name: "EquipPropertySelectiveType");
            migrationBuilder.DropTable(name: "EquipmentVariableDynamicity");
            migrationBuilder.DropTable(name: "Dashboards");

            migrationBuilder.DropTable(name: "Group");
            migrationBuilder.DropTable(name: "SubsystemMaster");
            migrationBuilder.DropTable(name: "TenantData");

            migrationBuilder.DropTable(name: "AuthID");
            migrationBuilder.DropTable(name: "RefreshTokens");
            migrationBuilder.DropTable(name: "User");

            migrationBuilder.DropTable(name: "ASGSpecificationDynamicEntity");
            migrationBuilder.DropTable(name: "EcuMaster");
            migrationBuilder.DropTable(name: "EquipmentMaster");

            migrationBuilder.DropTable(name: "EquipmentVariableDataStructure");
            migrationBuilder.DropTable(name: "ContactPersons");
            migrationBuilder.DropTable(name: "ControlDeviceMaster");

            migrationBuilder.DropTable(name: "StatsMaster");
            migrationBuilder.DropTable(name: "TenentMaster");
            migrationBuilder.DropTable(name: "Router");

            migrationBuilder.DropTable(name: "AttributeClasses");
            migrationBuilder.DropTable(name: "ProfileMaster");
            migrationBuilder.DropTable(name: "ProtocolMaster");

            migrationBuilder.DropTable(name: "ProtocolNodeMap");
            migrationBuilder.DropTable(name: "DataSourceMaster");
            migrationBuilder.DropTable(name: "DataStructure");

            migrationBuilder.DropTable(name: "MappingInfo");
            migrationBuilder.DropTable(name: "MappingProperty");
            migrationBuilder.DropTable(name: "EquipmentNodes");

            migrationBuilder.DropTable(name: "Login");
            migrationBuilder.DropTable(name: "Category");
            migrationBuilder.DropTable(name: "EquipmentProperties");

            migrationBuilder.DropTable(name: "DataSourceVariables");
            migrationBuilder.DropTable(name: "EventInformation");
            migrationBuilder.DropTable(name: "DataPoints");

            migrationBuilder.DropTable(name: "EquipmentAttributesOptionMaster");
            migrationBuilder.DropTable(name: "EquipmentVariableNodes");
            migrationBuilder.DropTable(name: "mappingMapping");

            migrationBuilder.DropTable(name: "Auth");
            // equipment here and Equipment further down differ only in letter case. Whether they
            // name two tables or one depends on the database's identifier case rules.
            migrationBuilder.DropTable(name: "equipment");
            migrationBuilder.DropTable(name: "equipmentclass");

            migrationBuilder.DropTable(name: "ClassMaster");
            migrationBuilder.DropTable(name: "ModelMaster");
            migrationBuilder.DropTable(name: "Equipment");

            // These drops come after every other table is gone, so a foreign key from an
            // earlier-dropped table that points at them can no longer block the drop.
            migrationBuilder.DropTable(name: "Client");
            migrationBuilder.DropTable(name: "ActionsHistory");
            migrationBuilder.DropTable(name: "ActivityLog");
        }
    }
}
