/*
 * Entity Framework Core migration that, going up, installs a MySQL stored procedure for copying
 * indexes onto a table and then drops the SecureLogicUsers table. Going down, it rebuilds that
 * table's schema. The procedure expects a temporary table named SCHEMA_INDEX_VIEW to exist in the
 * calling session, and it drops that table when it finishes, so each call needs it created again
 * first.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20231017075621_RemoveSecureLogicUsersTable")]
    public partial class RemoveSecureLogicUsersTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The procedure strips 'VISU_' from the given name to find the base table, so
            // 'VISU_Orders' reads the foreign keys of 'Orders' in schema galnoto_logic. For each
            // referenced column that carries an index, it creates a matching index on the given
            // table through dynamic SQL, renaming 'INDEX_FIELD_X' to 'INDEX_X'. A unique index
            // (NON_UNIQUE = 0) gives 'UNIQUE', and a non-unique BTREE gives an empty prefix,
            // producing "CREATE  INDEX". The NOT FOUND handler sets complete, and the IF NOT
            // complete check skips the last fetch that returns no row.
            migrationBuilder.Sql(@"
            CREATE PROCEDURE `sp_UpdateIndexesOnArtificialTables` (IN inTableName Text)
            BEGIN
	            DECLARE v_user TEXT;
                DECLARE v_database TEXT;
                DECLARE v_table TEXT;
	            DECLARE v_originTable TEXT;
		            DECLARE v_key_name TEXT;
		            DECLARE v_index_type TEXT;
		            DECLARE v_non_unique TINYINT;
		            DECLARE v_join_fields TEXT;
		            DECLARE complete INT DEFAULT 0;
	            DECLARE v_Cols CURSOR FOR
	            SELECT DISTINCT
		            IF(t.NON_UNIQUE = 1, CASE UPPER(t.INDEX_TYPE)
		                                WHEN 'BTREE'    THEN '' 
		                                WHEN 'TEXT'     THEN '' 
		                                WHEN 'FULLTEXT' THEN 'FULLTEXT' 
		                                WHEN 'SPATIAL'  THEN 'SPATIAL'  
		                                WHEN 'HASH'     THEN '' 
                    end, 'UNIQUE') AS index_type,
		            t.KEY_NAME,
		            t.NON_UNIQUE,
                    `REFERENCED_COLUMN_NAME` AS join_Fields
	            FROM INFORMATION_SCHEMA.STATISTICS s
	            INNER JOIN (
                                `INFORMATION_SCHEMA`.`REFERENTIAL_CONSTRAINTS`
                                NATURAL JOIN `INFORMATION_SCHEMA`.`KEY_COLUMN_USAGE`
                            )
	            ON s.TABLE_NAME = `REFERENCED_TABLE_NAME` and s.COLUMN_NAME = `REFERENCED_COLUMN_NAME`
	            INNER JOIN SCHEMA_INDEX_VIEW t
	            ON s.INDEX_NAME = t.KEY_NAME
                WHERE `TABLE_NAME` = REPLACE(inTableName, 'VISU_', '') 
	            and `TABLE_SCHEMA` = 'galnoto_logic' and `REFERENCED_TABLE_NAME` not like 'null';  
	            DECLARE CONTINUE HANDLER FOR NOT FOUND SET complete = 1;

                SELECT 
				USER(), 
				SCHEMA() INTO v_user, v_database;
	
	            SET v_table = inTableName;
	            SET v_originTable = '';
	
	            START TRANSACTION;
		
	            OPEN v_Cols;
				fetch_loop:	REPEAT
					FETCH v_Cols INTO v_index_type, v_key_name, v_non_unique, v_join_fields;
						IF NOT complete THEN
							IF v_join_fields is not null and v_key_name is not null THEN
								SET @stmt = concat(""CREATE "", v_index_type ,"" INDEX "", replace(v_key_name, 'INDEX_FIELD_', 'INDEX_') ,"" ON "", v_database, "".`"", v_table, ""` ("",  v_join_fields, "" ASC);"");
	                            PREPARE stmt FROM @stmt;
		                        EXECUTE stmt;
	                            DEALLOCATE PREPARE stmt;  
							END IF;
						END IF;
					UNTIL complete END REPEAT;
	                
				CLOSE v_Cols;
	
            COMMIT;
            DROP TEMPORARY TABLE SCHEMA_INDEX_VIEW;
	
            END;");

            // Any rows in the table are lost; Down restores only its structure.
            migrationBuilder.DropTable(
                name: "SecureLogicUsers");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment identity column; Salt is stored as bytes.
            migrationBuilder.CreateTable(
                name: "SecureLogicUsers",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(maxLength: 66, nullable: false),
                    LogicOnlinePassword = table.Column<string>(maxLength: 67, nullable: false),
                    Salt = table.Column<byte[]>(maxLength: 68, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is on Id alone.
                    table.PrimaryKey("PK_SecureLogicUsers", x => x.Id);
                    // Username must be unique, so inserting a duplicate username fails.
                    table.UniqueConstraint("AK_SecureLogicUsers_Username", x => x.Username);
                });
        }
    }
}
