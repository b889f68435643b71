/*
 * Creates prGetDataForActualSender. Given a Groups ID, it returns ElementID, GuiElementName,
 * TableName and TableIndex by joining groups to PlanElements, GuiElement and Tables through the
 * element's GUIElementID. A group with no matching element returns no rows. Down drops the
 * procedure.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddProcedureForSenderOfFunctionBus : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("CREATE DEFINER=CURRENT_USER PROCEDURE `prGetDataForActualSender`(IN `aiActualSenderID` int(8))\r\nBEGIN\r\nselect \te.ElementID\r\n,\t\teg.GuiElementName\r\n,t.TableName\r\n,\t\tt.TableIndex\r\nfrom\tgroups g\r\n,\t\tPlanElements e\r\n,\t\tGuiElement eg \r\n,      Tables t\r\nwhere\t\tg.GroupID = `aiActualSenderID`\r\nand\t\te.ElementID = g.ElementID\r\nand\t\teg.GuiElementID = e.GUIElementID\r\nand\t\tt.ID = e.GUIElementID;\r\nEND"); 
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prGetDataForActualSender;");
        }
    }
}
