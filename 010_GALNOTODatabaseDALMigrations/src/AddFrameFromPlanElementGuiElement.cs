/*
 * Gives GuiElement a nullable FrameFromPlanElementId column and seeds three GuiElement rows, 299
 * to 301. Each of these rows names one OSParameterFor table as both its client and its server lib
 * table, with FunctionId as the index. Each new element then gets a Frames row, and one Pictures
 * row with ID -6 is stored. Down deletes the three GuiElement rows by ID and then drops the
 * column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddFrameFromPlanElementGuiElement : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column has to exist before the inserts below, because they write to it.
            migrationBuilder.AddColumn<int>(
                name: "FrameFromPlanElementId",
                table: "GuiElement",
                nullable: true);

            // This 263, together with 266 for element 300 and 264 for element 301, matches an
            // OSParameterId that AddLiveData inserts into the table named in the same row.
            migrationBuilder.InsertData(
                table: "GuiElement",
                columns: new[] { "GuiElementID", "GuiElementName", "ClientLibTableName", "ClientLibTableIndex", "ServerLibTableName", "ServerLibTableIndex", "FrameFromPlanElementId" },
                values: new object[] { 299, "Externe Anwendung", "OSParameterForExtAppStatus", "FunctionId", "OSParameterForExtAppStatus", "FunctionId", (int?)263 });

            migrationBuilder.InsertData(
                table: "GuiElement",
                columns: new[] { "GuiElementID", "GuiElementName", "ClientLibTableName", "ClientLibTableIndex", "ServerLibTableName", "ServerLibTableIndex", "FrameFromPlanElementId" },
                values: new object[] { 300, "Link", "OSParameterForExtHomepageStatus", "FunctionId", "OSParameterForExtHomepageStatus", "FunctionId", (int?)266 });

            migrationBuilder.InsertData(
                table: "GuiElement",
                columns: new[] { "GuiElementID", "GuiElementName", "ClientLibTableName", "ClientLibTableIndex", "ServerLibTableName", "ServerLibTableIndex", "FrameFromPlanElementId" },
                values: new object[] { 301, "PopUpMessage", "OSParameterForPopUpMessages", "FunctionId", "OSParameterForPopUpMessages", "FunctionId", (int?)264 });
            // All three frames have FrameId and GUIFrameID set to -1 and Max set to null; only
            // GuiElementID differs.
            migrationBuilder.InsertData(
                table: "Frames",
                columns: new[] { "FrameId", "GuiElementID", "GUIFrameID", "Max"},
                values: new object[] { -1, 299, -1, null });

            migrationBuilder.InsertData(
                table: "Frames",
                columns: new[] { "FrameId", "GuiElementID", "GUIFrameID", "Max" },
                values: new object[] { -1, 300, -1, null });

            migrationBuilder.InsertData(
                table: "Frames",
                columns: new[] { "FrameId", "GuiElementID", "GUIFrameID", "Max" },
                values: new object[] { -1, 301, -1, null });   

            migrationBuilder.InsertData(
                table: "Pictures",
                columns: new[] { "PictureID", "PictureBin" },
                values: new object[] { -6, new byte[] { 0x38, 0x30, 0x37, 0x0A, 0x23, 0x6E, 0x6F, 0x20, 0x42, 0x45, 0x53, 0x43, 0x48, 0x52, 0x45, 0x49, 0x42, 0x55, 0x4E, 0x47, 0x0A, 0x32, 0x31, 0x30, 0x38 } });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The IN list holds the same three IDs that Up inserted into GuiElement.
            migrationBuilder.Sql("DELETE FROM `GuiElement` WHERE `GuiElementID` in (299, 300, 301);");
            migrationBuilder.DropColumn(
                name: "FrameFromPlanElementId",
                table: "GuiElement");

        }
    }
}
