/*
 * Up moves links to functiongroups onto the unit table in one raw SQL batch. The device and
 * channel tables get a UnitId column pointing at unit.Id, and the ActuatorType and Priority values
 * are copied onto unit. Then every functiongroups row is deleted and device.FunctionGroup is
 * dropped. Both UnitId columns end NOT NULL and carry restricting foreign keys. Down is empty, so
 * rolling back leaves the schema as Up made it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each step uses the data left by the one before. Example: device FunctionGroup 5 with
            // functiongroups row 5 whose AddressUnit is 12 gets UnitId 12. A channel whose
            // FunctionGroup is renamed to UnitId 5 is remapped to 12 through the LEFT JOIN. A
            // channel with NULL takes its device's UnitId, and anything still NULL or 0 becomes 1.
            // These fallbacks must run before the NOT NULL changes, and the functiongroups copies
            // must run before its DELETE. ActuatorType and Priority fall back to 57 and 1, and
            // IsAdr ends TRUE for every unit.
            migrationBuilder.Sql(
                """
                ALTER TABLE `youvi`.`device` ADD COLUMN `UnitId` INTEGER UNSIGNED NULL AFTER `FunctionGroup`;

                UPDATE device
                SET `UnitId` = (
                	SELECT `AddressUnit`
                	FROM `functiongroups`
                		WHERE `functiongroups`.`id` = `device`.`FunctionGroup`
                )
                WHERE IFNULL(`device`.`UnitId`, 0)=0;

                ALTER TABLE `youvi`.`channel` CHANGE COLUMN `FunctionGroup` `UnitId` INT UNSIGNED NULL;

                UPDATE `channel`
                    LEFT JOIN `functiongroups` ON `functiongroups`.`id` = `channel`.`UnitId`
                SET `channel`.`UnitId` = `functiongroups`.`AddressUnit`
                WHERE IFNULL(`channel`.`UnitId`, 0) <> 0;

                ALTER TABLE `youvi`.`unit` ADD COLUMN `IsAdr` TINYINT NOT NULL AFTER `LongAddress`,
                    ADD COLUMN `ActuatorType` INTEGER UNSIGNED NULL AFTER `IsAdr`, ADD COLUMN `Priority` INTEGER UNSIGNED NULL AFTER `ActuatorType`;

                UPDATE `unit`
                SET `IsAdr` = FALSE;

                UPDATE `unit`
                    INNER JOIN `functiongroups` ON `functiongroups`.AddressUnit = unit.id
                SET `unit`.`ActuatorType` =  FunctionGroups.ActuatorType
                WHERE true;

                UPDATE `unit`
                    INNER JOIN `functiongroups` ON `functiongroups`.AddressUnit = unit.id
                SET `unit`.`Priority` =  FunctionGroups.Priority
                WHERE true;

                UPDATE `unit`
                SET `ActuatorType` = IFNULL(`ActuatorType`, 57), `Priority` = IFNULL(`Priority`, 1), `IsAdr` = TRUE;

                DELETE FROM functiongroups;

                UPDATE `device` 
                    INNER JOIN functiongroups ON functiongroups.id = device.FunctionGroup 
                SET `device`.UnitId = functiongroups.AddressUnit;

                UPDATE `channel`
                    INNER JOIN `device` ON `device`.`Id` = `Channel`.`Device`
                SET `channel`.`UnitId` = `device`.UnitId
                WHERE IFNULL(`channel`.`UnitId`,0) = 0;

                UPDATE `device` 
                SET `device`.UnitId = 1
                WHERE IFNULL(`device`.UnitId, 0)=0;

                UPDATE `channel` 
                SET `channel`.UnitId = 1
                WHERE IFNULL(`channel`.UnitId, 0)=0;

                ALTER TABLE `youvi`.`device` DROP FOREIGN KEY `FK_FunctionGroup`;

                ALTER TABLE `youvi`.`device` DROP INDEX `FK_FunctionGroup_idx` ;

                ALTER TABLE `youvi`.`device` DROP COLUMN `FunctionGroup`;

                ALTER TABLE `youvi`.`device`
                    ADD INDEX `FK_Unit_idx` (`UnitId` ASC) VISIBLE,
                    CHANGE COLUMN `UnitId` `UnitId` INT(10) UNSIGNED NOT NULL;
                ;

                ALTER TABLE `youvi`.`device`
                ADD CONSTRAINT `FK_Unit`
                  FOREIGN KEY (`UnitId`)
                  REFERENCES `youvi`.`unit` (`Id`)
                  ON DELETE RESTRICT
                  ON UPDATE RESTRICT;

                ALTER TABLE `youvi`.`channel` CHANGE COLUMN `UnitId` `UnitId` INT(10) UNSIGNED NOT NULL ;

                ALTER TABLE `youvi`.`channel` ADD INDEX `FK_Unit_idx` (`UnitId` ASC) VISIBLE;
                ;

                ALTER TABLE `youvi`.`channel`
                ADD CONSTRAINT `FK_Channel_Unit_UnitId`
                  FOREIGN KEY (`UnitId`)
                  REFERENCES `youvi`.`unit` (`Id`)
                  ON DELETE RESTRICT
                  ON UPDATE RESTRICT;
                """
            );
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
