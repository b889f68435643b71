/*
 * Adds a setup_state column to devices, ten nullable alert-condition columns to rooms (nine of
 * them with an index and a foreign key to alert_conditions), an alert_templates table, and seven
 * columns plus a template link on alert_conditions. Down removes all of these. Except for the
 * CREATE TABLE IF NOT EXISTS, each MigrationBuilder.Sql step, written for MySQL, counts matching
 * INFORMATION_SCHEMA rows and uses IF() to choose between the DDL and a harmless SELECT, then runs
 * the choice through PREPARE and EXECUTE. MySQL commits each DDL statement on its own, so a failed
 * run cannot roll back, and these checks let a rerun skip whatever already exists.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddedWebWidgetDeviceSetup : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Add missing columns if they don't exist
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'devices' 
                          AND COLUMN_NAME = 'setup_state' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `devices` ADD COLUMN `setup_state` int NOT NULL DEFAULT 0;',
            'SELECT ''Column setup_state already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Same check-then-alter pattern as the setup_state step. COUNT(*) on COLUMNS is 0 or 1 for
        // one column name in one table of the current schema, and 0 selects the ALTER. Filtering
        // by TABLE_SCHEMA = DATABASE() stops a rooms table of the same name in another schema on
        // the server from making the column look present.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceLocationSensor' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceLocationSensor` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceLocationSensor already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // The column is nullable with DEFAULT NULL, so every existing room row gets NULL here.
        // That matters later: the foreign key added for this column accepts NULL without needing a
        // matching alert_conditions row.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceLocationFallback' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceLocationFallback` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceLocationFallback already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // The IF() fallback is a SELECT of a message string because PREPARE needs a valid
        // statement. When the column already exists, EXECUTE returns that one-row result and
        // changes nothing in the schema.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceLocation' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceLocation` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceLocation already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Each block reassigns @col_exists and @sql before reading them. No block depends on the
        // session values left by the block before it, so the column blocks can be reordered among
        // themselves.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceStartStop' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceStartStop` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceStartStop already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // The existence test matches only the column name, not its type. If
        // alert_condition_id_deviceErrorState already exists with another type, it is left as it
        // is, and the later foreign key must still be compatible with alert_conditions.id.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceErrorState' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceErrorState` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceErrorState already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // PREPARE, EXECUTE and DEALLOCATE share the one statement name stmt. Deallocating at the
        // end releases it before the next block prepares new text under the same name.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceControl' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceControl` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceControl already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Adds the motion column. Like its siblings it stays NULL for every existing room until
        // something assigns an alert condition, because no UPDATE in this migration fills it.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceMotion' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceMotion` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceMotion already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Sound column, same nullable int shape. The index and constraint blocks further down use
        // the name rooms_alert_condition_id_deviceSound_fkey, and that name must match exactly for
        // their existence checks to recognise work done by an earlier run.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceSound' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceSound` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceSound already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Generic column. Its index is the first created in the index phase below and its
        // constraint the first in the constraint phase, but the order among these columns carries
        // no dependency.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_deviceGeneric' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_deviceGeneric` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_deviceGeneric already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // alert_condition_id_default is the tenth rooms column and the only one that gets neither
        // an index nor a foreign key in this migration, so the database does not check its values
        // against alert_conditions.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' 
                          AND COLUMN_NAME = 'alert_condition_id_default' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `rooms` ADD COLUMN `alert_condition_id_default` int NULL DEFAULT NULL;',
            'SELECT ''Column alert_condition_id_default already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Add missing indices - using conditional checks to avoid duplicate key errors

        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceGeneric_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceGeneric_fkey` ON `rooms`(`alert_condition_id_deviceGeneric`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // The index check reads INFORMATION_SCHEMA.STATISTICS, which holds one row per indexed
        // column. A single-column index counts as 1, so any count other than 0 skips CREATE INDEX
        // and avoids a duplicate key name error.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceControl_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceControl_fkey` ON `rooms`(`alert_condition_id_deviceControl`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Each index takes the same name as the constraint later added on its column. The
        // constraint phase then finds an existing index on the referencing column, which InnoDB
        // needs for a foreign key, and Down can remove the constraint and then the index under one
        // name.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceMotion_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceMotion_fkey` ON `rooms`(`alert_condition_id_deviceMotion`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Sound index. Only the name is checked, so an index already created under this name on a
        // different column would count as present and be kept unchanged.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceSound_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceSound_fkey` ON `rooms`(`alert_condition_id_deviceSound`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // StartStop index. Lookups of rooms by this alert condition id use it, including those
        // InnoDB performs when a referenced alert_conditions row is deleted or its id changes.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceStartStop_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceStartStop_fkey` ON `rooms`(`alert_condition_id_deviceStartStop`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // ErrorState index. Like the others it is a plain non-unique index, so any number of rooms
        // may point at the same alert condition.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceErrorState_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceErrorState_fkey` ON `rooms`(`alert_condition_id_deviceErrorState`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Location index. The blocks in this phase do not depend on each other, and each sets
        // @idx_exists and @sql afresh before use.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocation_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceLocation_fkey` ON `rooms`(`alert_condition_id_deviceLocation`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // LocationFallback index, built on the column added earlier in Up. If that column were
        // absent, CREATE INDEX would fail on an unknown column, so the column phase must come
        // first.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocationFallback_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceLocationFallback_fkey` ON `rooms`(`alert_condition_id_deviceLocationFallback`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // LocationSensor index, the last of nine. alert_condition_id_default gets no index, so the
        // constraint phase below also covers only these nine columns.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocationSensor_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `rooms_alert_condition_id_deviceLocationSensor_fkey` ON `rooms`(`alert_condition_id_deviceLocationSensor`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Safely add foreign key constraints with error handling
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceGeneric_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceGeneric_fkey` FOREIGN KEY (`alert_condition_id_deviceGeneric`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // The constraint check filters TABLE_CONSTRAINTS by type, table, name and current schema.
        // A match by name is enough to skip, so the check does not confirm the existing
        // constraint's columns or actions.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceControl_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceControl_fkey` FOREIGN KEY (`alert_condition_id_deviceControl`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // ON DELETE SET NULL: deleting alert_conditions row 7 sets alert_condition_id_deviceMotion
        // to NULL in every room that held 7. This works only because the column is nullable.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceMotion_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceMotion_fkey` FOREIGN KEY (`alert_condition_id_deviceMotion`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // ON UPDATE CASCADE: if alert_conditions row 7 changes its id to 9, rooms holding 7 in
        // alert_condition_id_deviceSound are rewritten to 9, so the reference stays intact.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceSound_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceSound_fkey` FOREIGN KEY (`alert_condition_id_deviceSound`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Adding the constraint validates existing data. Freshly added columns are all NULL and
        // pass. If alert_condition_id_deviceStartStop already held an id absent from
        // alert_conditions, the ALTER fails and the migration stops here.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceStartStop_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceStartStop_fkey` FOREIGN KEY (`alert_condition_id_deviceStartStop`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // The constraint blocks end after EXECUTE without DEALLOCATE. The next PREPARE under the
        // name stmt replaces the old statement, which MySQL does by releasing the earlier one
        // implicitly first.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceErrorState_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceErrorState_fkey` FOREIGN KEY (`alert_condition_id_deviceErrorState`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // The Location constraint references alert_conditions(id). That table must already exist
        // with an id column whose type is compatible with this int column, because this migration
        // does not create it.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocation_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceLocation_fkey` FOREIGN KEY (`alert_condition_id_deviceLocation`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // The LocationFallback constraint has the same SET NULL and CASCADE actions. Deletions of
        // alert_conditions rows, including those cascaded from deleting a template further down,
        // therefore clear this column instead of deleting rooms.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocationFallback_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceLocationFallback_fkey` FOREIGN KEY (`alert_condition_id_deviceLocationFallback`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // LocationSensor constraint, the ninth and last for rooms. Its name equals the index name
        // used above, so Down can drop the constraint and then the index with the same string.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocationSensor_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `rooms` ADD CONSTRAINT `rooms_alert_condition_id_deviceLocationSensor_fkey` FOREIGN KEY (`alert_condition_id_deviceLocationSensor`) REFERENCES `alert_conditions`(`id`) ON DELETE SET NULL ON UPDATE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Create alert_templates table
        migrationBuilder.Sql(@"
        CREATE TABLE IF NOT EXISTS `alert_templates` (
            `id` int NOT NULL AUTO_INCREMENT,
            `name` varchar(255) NOT NULL,
            `value_condition` int NULL,
            `value_start` decimal(18,2) NULL,
            `value_end` decimal(18,2) NULL,
            `message` varchar(255) NOT NULL,
            `app_notification` tinyint(1) NOT NULL DEFAULT 1,
            `email_notification` tinyint(1) NOT NULL DEFAULT 1,
            `message_type` int NULL DEFAULT NULL,
            `delay` int NULL,
            `repetitions` int NULL,
            `repetition_wait_time` int NULL,
            `resend_time` int NULL,
            `responsible_users` json NULL,
            `protected` tinyint(1) NOT NULL,
            `deviceType` int NULL,
            PRIMARY KEY (`id`)
        ) CHARACTER SET=utf8mb4;
    ");

        // Check and update alert_conditions table
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'message_type' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `message_type` int NULL DEFAULT NULL;',
            'SELECT ''Column message_type already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // deleted is NOT NULL DEFAULT 0, so existing alert_conditions rows read 0 after the ALTER.
        // TINYINT(1) is the usual MySQL boolean form, though the column accepts other small
        // integers.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'deleted' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `deleted` tinyint(1) NOT NULL DEFAULT 0;',
            'SELECT ''Column deleted already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // device_type is a nullable int added with DEFAULT NULL, so existing conditions carry no
        // type until one is set. alert_templates spells its matching column deviceType.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'device_type' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `device_type` int NULL DEFAULT NULL;',
            'SELECT ''Column device_type already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // protected gets DEFAULT 0 here, while alert_templates.protected above has no default. A
        // row inserted into alert_conditions without a value reads 0, whereas a template insert
        // must supply one under strict SQL mode.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'protected' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `protected` tinyint(1) NOT NULL DEFAULT 0;',
            'SELECT ''Column protected already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // repetition_wait_time is a nullable int, mirroring the column of the same name in
        // alert_templates, so both tables can hold the same timing settings.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'repetition_wait_time' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `repetition_wait_time` int NULL DEFAULT NULL;',
            'SELECT ''Column repetition_wait_time already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // resend_time is a nullable int with no unit stated in the schema, and existing rows get
        // NULL.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'resend_time' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `resend_time` int NULL DEFAULT NULL;',
            'SELECT ''Column resend_time already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // responsible_users is a MySQL JSON column, so any non-NULL value must be a valid JSON
        // document or the write is rejected. No DEFAULT is given, so existing rows get NULL.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' 
                          AND COLUMN_NAME = 'responsible_users' 
                          AND TABLE_SCHEMA = DATABASE());
        
        SET @sql = IF(@col_exists = 0,
            'ALTER TABLE `alert_conditions` ADD COLUMN `responsible_users` json NULL;',
            'SELECT ''Column responsible_users already exists'';'
        );
        
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Indexes template_id, which no step here adds. alert_conditions must already have that
        // column or CREATE INDEX fails. The index then backs the foreign key in the next block.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'alert_conditions' AND INDEX_NAME = 'IDX_2A1B49E52C5E682E' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists = 0, 
            'CREATE INDEX `IDX_2A1B49E52C5E682E` ON `alert_conditions`(`template_id`);',
            'SELECT ''Index already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
        DEALLOCATE PREPARE stmt;
    ");

        // Runs after alert_templates is created above, since the reference needs that table. Any
        // existing non-NULL template_id must match a template row, and a just-created table is
        // empty, or the ALTER fails. ON DELETE CASCADE removes every condition of a deleted
        // template, and those deletions then set matching rooms columns to NULL through their own
        // constraints. With no ON UPDATE clause, MySQL's default refuses to change a referenced
        // template id.
        migrationBuilder.Sql(@"
        -- Check if constraint already exists
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'alert_conditions' 
                                 AND CONSTRAINT_NAME = 'FK_2A1B49E52C5E682E' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists = 0, 
                     'ALTER TABLE `alert_conditions` ADD CONSTRAINT `FK_2A1B49E52C5E682E` FOREIGN KEY (`template_id`) REFERENCES `alert_templates`(`id`) ON DELETE CASCADE;',
                     'SELECT ''Constraint already exists'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Drop in reverse order and use conditional checks to avoid errors if already dropped
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'alert_conditions' 
                                 AND CONSTRAINT_NAME = 'FK_2A1B49E52C5E682E' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `alert_conditions` DROP FOREIGN KEY `FK_2A1B49E52C5E682E`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Drops the template_id index only after FK_2A1B49E52C5E682E is gone, because InnoDB
        // refuses to drop an index a foreign key still needs. The test is > 0, the inverse of Up,
        // so a missing index is a no-op.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'alert_conditions' AND INDEX_NAME = 'IDX_2A1B49E52C5E682E' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `IDX_2A1B49E52C5E682E` ON `alert_conditions`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Column drops discard their data. If Up runs again it restores responsible_users as NULL
        // for every row, not the values held before Down.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'responsible_users' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `responsible_users`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // resend_time drop. Each Down block uses the same count check, so Down can run against a
        // schema where Up stopped partway.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'resend_time' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `resend_time`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // repetition_wait_time drop. These alert_conditions column drops do not depend on one
        // another.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'repetition_wait_time' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `repetition_wait_time`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // protected drop. After Up runs again, every existing condition gets 0 here whatever its
        // former value.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'protected' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `protected`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // device_type drop, on alert_conditions only. The deviceType column inside alert_templates
        // goes with the table drop below.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'device_type' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `device_type`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // deleted drop. Values of 1 are lost, so rows marked this way can no longer be told apart
        // from the others after Down.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'deleted' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `deleted`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // message_type drop, the last of the seven alert_conditions columns Up added. template_id
        // stays, since Up never added it.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'alert_conditions' AND COLUMN_NAME = 'message_type' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `alert_conditions` DROP COLUMN `message_type`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Drops alert_templates only after FK_2A1B49E52C5E682E was removed at the start of Down.
        // With foreign key checks on, MySQL refuses to drop a table that a constraint still
        // references. Existence is checked in information_schema.TABLES for the current schema.
        migrationBuilder.Sql(@"
        SET @table_exists = (SELECT COUNT(*) FROM information_schema.TABLES 
                           WHERE TABLE_NAME = 'alert_templates' 
                           AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@table_exists > 0, 
            'DROP TABLE `alert_templates`;', 
            'SELECT ''Table does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // From here Down undoes the rooms changes. Foreign keys go first, because their supporting
        // indexes and columns cannot be dropped while a constraint still uses them.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocationSensor_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceLocationSensor_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // LocationFallback constraint drop. DROP FOREIGN KEY removes only the constraint and
        // leaves the index of the same name for the index phase below.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocationFallback_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceLocationFallback_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Location constraint drop. Room values are not touched and stay as they were until the
        // column itself is dropped.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceLocation_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceLocation_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // ErrorState constraint drop. Filtering on CONSTRAINT_TYPE 'FOREIGN KEY' keeps a UNIQUE or
        // other constraint with the same name from triggering DROP FOREIGN KEY.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceErrorState_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceErrorState_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // StartStop constraint drop. Once it is gone, deleting an alert_conditions row no longer
        // clears this rooms column.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceStartStop_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceStartStop_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Sound constraint drop. The constraints are dropped in the reverse of Up's constraint
        // order.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceSound_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceSound_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Motion constraint drop. As in every Down block, a count above 0 selects the DDL and 0
        // runs the informational SELECT.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceMotion_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceMotion_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Control constraint drop. Each block overwrites the session variables @constraint_exists
        // and @sql, so only the current block's values matter.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceControl_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceControl_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Generic constraint drop, the last of nine. After it, none of the columns this migration
        // added to rooms has a foreign key to alert_conditions.
        migrationBuilder.Sql(@"
        SET @constraint_exists = (SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS 
                                 WHERE CONSTRAINT_TYPE = 'FOREIGN KEY' AND TABLE_NAME = 'rooms' 
                                 AND CONSTRAINT_NAME = 'rooms_alert_condition_id_deviceGeneric_fkey' 
                                 AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@constraint_exists > 0, 
                     'ALTER TABLE `rooms` DROP FOREIGN KEY `rooms_alert_condition_id_deviceGeneric_fkey`;',
                     'SELECT ''Constraint does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Now safely drop the indices
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocationSensor_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceLocationSensor_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Index drops come after all constraint drops. Dropping LocationFallback's index while its
        // constraint existed would fail, because InnoDB reports the index as needed in a foreign
        // key constraint.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocationFallback_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceLocationFallback_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Location index drop. The check counts STATISTICS rows, one per indexed column, so any
        // positive count triggers the drop.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceLocation_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceLocation_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // ErrorState index drop. Only the name is checked, so an index with this name on other
        // rooms columns would be dropped as well.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceErrorState_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceErrorState_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // StartStop index drop. Like the constraint blocks, these index blocks end without
        // DEALLOCATE, and the next PREPARE replaces stmt.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceStartStop_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceStartStop_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Sound index drop. No index was made for alert_condition_id_default, so there is none to
        // remove for that column.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceSound_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceSound_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Motion index drop. Queries that filter rooms by this column lose index support from here
        // until the column itself goes.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceMotion_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceMotion_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Control index drop. The order among the nine index drops carries no dependency.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceControl_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceControl_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Generic index drop. This ends the index phase, so no index or constraint of this
        // migration remains on the columns dropped below.
        migrationBuilder.Sql(@"
        SET @idx_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.STATISTICS 
                          WHERE TABLE_NAME = 'rooms' AND INDEX_NAME = 'rooms_alert_condition_id_deviceGeneric_fkey' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@idx_exists > 0, 
            'DROP INDEX `rooms_alert_condition_id_deviceGeneric_fkey` ON `rooms`;',
            'SELECT ''Index does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Drop columns
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'devices' AND COLUMN_NAME = 'setup_state' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `devices` DROP COLUMN `setup_state`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Column drops come last. DROP COLUMN discards every room's
        // alert_condition_id_deviceLocationSensor value, and Up would re-add the column as NULL.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceLocationSensor' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceLocationSensor`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // LocationFallback column drop. MySQL rejects dropping a column that a foreign key still
        // uses, which is why the constraint phase runs first.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceLocationFallback' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceLocationFallback`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Location column drop. Every column block prints the same 'Column does not exist'
        // message, so the output alone does not show which column was missing.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceLocation' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceLocation`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // StartStop column drop. Each drop is its own ALTER TABLE statement and commits on its
        // own.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceStartStop' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceStartStop`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // ErrorState column drop. If Down fails after this point, the earlier drops are already
        // committed, and a rerun skips them through the count checks.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceErrorState' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceErrorState`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Control column drop. It does not depend on the other column drops.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceControl' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceControl`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Motion column drop. By now no other object this migration created refers to the column.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceMotion' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceMotion`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Sound column drop. As with the others, its values are discarded.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceSound' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceSound`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // Generic column drop, after its constraint and index were removed above.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_deviceGeneric' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_deviceGeneric`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");

        // alert_condition_id_default drop. With no index or constraint, it could have been dropped
        // at any point, and its removal completes the rollback of rooms.
        migrationBuilder.Sql(@"
        SET @col_exists = (SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                          WHERE TABLE_NAME = 'rooms' AND COLUMN_NAME = 'alert_condition_id_default' 
                          AND TABLE_SCHEMA = DATABASE());
        SET @sql = IF(@col_exists > 0, 
            'ALTER TABLE `rooms` DROP COLUMN `alert_condition_id_default`;',
            'SELECT ''Column does not exist'';');
        PREPARE stmt FROM @sql;
        EXECUTE stmt;
    ");
    }
}
