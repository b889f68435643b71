/*
 * Changes column definitions through Entity Framework Core: Up sends raw MySQL ALTER TABLE
 * statements, with backtick-quoted names, that set the text type and length of columns on four
 * tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations {
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(
        typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute(
        "20200903070800_UpdateCityNameField")]
    public partial class UpdateCityNameField : Migration {
        /// <summary>
        /// Each Sql call adds one operation, and the operations run in the order listed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            // MySQL MODIFY COLUMN replaces the whole column definition, so any NOT NULL or default
            // that is not repeated here is not kept.
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_country` MODIFY COLUMN `Zip_code` VARCHAR(15);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_city` MODIFY COLUMN `Name` VARCHAR(100);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_subcenter` MODIFY COLUMN `Zip_code` VARCHAR(15);");
            
            // This and the next five statements all change this table; its three id columns become
            // VARCHAR(60).
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `Name` VARCHAR(100);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `Zip_code` VARCHAR(15);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `Cntry_dt_id` VARCHAR(60);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `Cstm_cntry_dt_id` VARCHAR(60);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `Cstm_cntry_sub_cntr_dt_id` VARCHAR(60);");
            
            migrationBuilder.Sql("ALTER TABLE `youvi_tddpv_cstm_cnt_dts` MODIFY COLUMN `type` VARCHAR(30);");
        }

        /// <summary>
        /// Rolling back runs no statements, so the columns keep the definitions Up gave them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) { }
    }
}
