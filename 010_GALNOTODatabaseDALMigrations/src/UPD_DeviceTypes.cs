using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration($"{nameof(GALNOTO.Database.DAL.Migrations)}.{nameof(UPD_DeviceTypes)}")]
    public partial class UPD_DeviceTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Create new deviceTypeGroup 19 for new DIN rail devices with type LO3
            migrationBuilder.Sql("""
                INSERT INTO devicetypegroup (id, description, protocolName) VALUES (19, 'Room Controller DIN rail', 'MIP LO3');
                INSERT IGNORE INTO `watchdogconfiguration` (`id`, `deviceType`, `deviceTypeGroupID`, `heartbeatTimeout`, `logicalObjectsTimeout`, `TelegramTimeout`) VALUES (47, 11, 19, 45, 20, 2);
                INSERT IGNORE INTO `watchdogconfiguration` (`id`, `deviceType`, `deviceTypeGroupID`, `heartbeatTimeout`, `logicalObjectsTimeout`, `TelegramTimeout`) VALUES (48, 14, 19, 45, 20, 2);
            """);
            
            // This copies the datapoint list of group 8 types 213 and 214 to group 19 type 11.
            // Every copied row gets the fixed id 26259, and Down deletes by that id.
            migrationBuilder.Sql("INSERT INTO `datapointarrangement` (`id`, `deviceTypeGroupID`, `deviceType`, `datapointID`) " +
                "SELECT '26259', '19', '11', `datapointID` FROM `datapointarrangement` WHERE (`deviceType` = '213' or `deviceType` = '214') and `deviceTypeGroupID` = 8;");
            
            // Group 19 type rows are inserted only for types that have no group 8 row to move.
            // Afterwards the group 8 rows for types 11 and 14 are moved to group 19 as well.
            migrationBuilder.Sql("INSERT INTO `devicetypes` (`DeviceTypeGroupId`, `DeviceTypeId`, `Name`) " +
                "SELECT 19, 11, 'Switch Actuator 3-Ch / 16 A' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `devicetypes` WHERE `DeviceTypeGroupId` = 8 AND `DeviceTypeId` = 11) " +
                "UNION ALL SELECT 19, 14, 'Switch Actuator 3-Ch / 20 A' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `devicetypes` WHERE `DeviceTypeGroupId` = 8 AND `DeviceTypeId` = 14);");
    
            // set deviceTypeGroupId for all new devices currently set to 8 + company  api requests are not required to be updated due to backwards compatibility
            migrationBuilder.Sql("UPDATE `devices` SET `deviceTypeGroupId` = 19 WHERE `deviceTypeGroupId` = 8 and (`deviceType` = 11 OR `deviceType` = 14);");
            
            // set new LO3 DIN rail device types
            migrationBuilder.Sql("UPDATE `devicetypes` SET `DeviceTypeGroupId` = 19 WHERE `DeviceTypeGroupId` = 8 and (`DeviceTypeId` = 11 OR `DeviceTypeId` = 14);");
            
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // revert deviceTypeGroupId for all new devices that are currently set to 19 + company
            migrationBuilder.Sql("UPDATE `devices` SET `deviceTypeGroupId` = 8 WHERE `deviceTypeGroupId` = 19 and (`deviceType` = 11 OR `deviceType` = 14);");
            
            // revert LO3 DIN rail device types
            migrationBuilder.Sql("UPDATE `devicetypes` SET `DeviceTypeGroupId` = 8 WHERE `DeviceTypeGroupId` = 19 and (`DeviceTypeId` = 11 OR `DeviceTypeId` = 14);");

            // These statements delete devices, datapoints and arrangements of group 19 types 11
            // and 14. The two UPDATE statements above have already moved matching devices back to
            // group 8, so those devices are not deleted.
            migrationBuilder.Sql("""
                DELETE FROM `watchdogconfiguration` WHERE (`id` = '48');
                DELETE FROM `watchdogconfiguration` WHERE (`id` = '47');
                DELETE FROM `devices` WHERE (`deviceTypeGroupId` = '19') and (`deviceType` = '11');
                DELETE FROM `devices` WHERE (`deviceTypeGroupId` = '19') and (`deviceType` = '14');
                DELETE FROM `datapoints` WHERE (`deviceTypeGroupID` = '19') and (`deviceType` = '11');
                DELETE FROM `datapoints` WHERE (`deviceTypeGroupID` = '19') and (`deviceType` = '14');
                DELETE FROM `datapointarrangement` WHERE (`id` = '26259');
                DELETE FROM `datapointarrangement` WHERE (`deviceTypeGroupID` = '19') and (`deviceType` = '11');
                DELETE FROM `datapointarrangement` WHERE (`deviceTypeGroupID` = '19') and (`deviceType` = '14');
                DELETE FROM `watchdogconfiguration` WHERE (`id` = '47');
                DELETE FROM `watchdogconfiguration` WHERE (`id` = '48');
            """);
            // The group row is removed last, after all rows that refer to group 19.
            migrationBuilder.Sql("DELETE FROM `devicetypegroup` WHERE (`id` = '19');");
        }
    }
}
