/*
 * Adds a GuiElementID column to the model of vwGetProjectInDesignMode and declares a table shape
 * named vwXMlProjectColoring. It then defines both views in raw SQL. Down drops the column,
 * redefines vwGetProjectInDesignMode to select only Project columns, and drops
 * vwXMlProjectColoring.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddViewXmlProject : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declares GuiElementID as a non-null int with default 0. The ALTER VIEW below takes
            // its column set from Project and Project_Design_Rules.
            migrationBuilder.AddColumn<int>(
                name: "GuiElementID",
                table: "vwGetProjectInDesignMode",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This column list mirrors the SELECT in the CREATE VIEW below: PlanElementId from
            // Groups, then each Coloring rule column under the alias used there. text, format and
            // ColoringColor carry the names the view gives them, so a rename on either side has to
            // be made on both.
            migrationBuilder.CreateTable(
                name: "vwXMlProjectColoring",
                columns: table => new
                {
                    PlanElementId = table.Column<int>(type: "int", nullable: false),
                    ColoringName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    priority = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    text = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    format = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    DefaultColoring = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ColoringColor = table.Column<string>(type: "varchar(9)", maxLength: 9, nullable: true)
                });

            // The view joins Project to Project_Design_Rules on ProjectID and returns every column
            // of both. Because the join is inner, a project without a rules row does not appear.
            migrationBuilder.Sql("ALTER VIEW vwGetProjectInDesignMode AS SELECT `Project`.*, `Project_Design_Rules`.* FROM `Project` JOIN `Project_Design_Rules` ON `Project`.`ProjectID` = `Project_Design_Rules`.`ProjectId`; ");

            // The two derived tables are cross-joined, so every Groups element of the chosen
            // project is paired with every distinct Coloring row. The project is picked by the
            // text after the last '-' in fcVisuXmlFileNumber; for example,
            // SUBSTRING_INDEX('12-7','-',-1) gives '7'. A NULL ColoringName becomes
            // 'Standardfarbe'. Each operator gets a 'C' prefix, so '1' becomes 'C1', while a NULL
            // operator stays NULL because CONCAT with NULL yields NULL.
            migrationBuilder.Sql("CREATE VIEW vwXMlProjectColoring AS  select tableElements.PlanElementId, columnData.* from ( SELECT e.ElementID AS `PlanElementId` FROM (`Project` p JOIN `Groups` e ON((p.ProjectID = e.ProjectID)))WHERE (p.ProjectID = SUBSTRING_INDEX(`fcVisuXmlFileNumber`,'-',-(1))) AND (e.ElementID IS NOT NULL)) as tableElements , (select DISTINCT coalesce(c.ColoringName, 'Standardfarbe') AS 'ColoringName' ,c.priority as 'priority' ,c.Text as 'text' ,c.ConditionByte1Value as 'ConditionByte1Value' ,concat('C',c.ConditionByte1Operator) AS 'ConditionByte1Operator' , c.ConditionByte2Value as 'ConditionByte2Value' , concat('C',c.ConditionByte2Operator) AS 'ConditionByte2Operator' ,c.ConditionByte3Value as  'ConditionByte3Value' ,concat('C',c.ConditionByte3Operator) AS 'ConditionByte3Operator' ,c.ConditionByte4Value as 'ConditionByte4Value' ,concat('C',c.ConditionByte4Operator) AS 'ConditionByte4Operator' ,c.format as 'format' ,c.DefaultColoring as 'DefaultColoring' ,concat('C',c.ConditionByte1Operator2) AS 'ConditionByte1Operator2', concat('C',c.ConditionByte2Operator2) AS 'ConditionByte2Operator2', concat('C',c.ConditionByte3Operator2) AS 'ConditionByte3Operator2', concat('C',c.ConditionByte4Operator2) AS 'ConditionByte4Operator2', c.ConditionByte1Value2 AS 'ConditionByte1Value2', c.ConditionByte2Value2 AS  'ConditionByte2Value2', c.ConditionByte3Value2 AS  'ConditionByte3Value2', c.ConditionByte4Value2 AS  'ConditionByte4Value2' ,c.Color as 'ColoringColor' from Coloring c) as columnData; ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "GuiElementID",
                table: "vwGetProjectInDesignMode");

            migrationBuilder.Sql("ALTER VIEW vwGetProjectInDesignMode AS SELECT `Project`.* FROM `Project` ; ");

            migrationBuilder.DropTable(
                name: "vwXMlProjectColoring");
        }
    }
}
