/*
 * Seeds three Procedure rows (IDs 38, 39 and 40) and six Procedurelocalization rows, one per
 * language (1 and 2) for each procedure. The Procedure rows come first because every localization
 * row refers to one of these IDs. All three procedures are inserted with ProcedureVisibility false
 * and share the placeholder icon unknown_100x100.png. ImageURL holds the display name rather than
 * a path. InsertData names every column, so these inserts do not depend on the table's column
 * order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230704110911_AddweathertoProcedures")]
    public partial class AddweathertoProcedures : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Procedure 38 is in category 5. Its description lists the integer codes 1 to 6 that
            // the procedure returns.
            migrationBuilder.InsertData(
                table: "Procedure",
                columns: new[] { "ID", "ImageURL", "ProcedureCategoryTypeID", "ProcedureTypeDescription", "ProcedureTypeName", "ProcedureTypeSmartwebName", "ProcedureVisibility", "ResourceFileName" },
                values: new object[] { 38, "Wettereffekt erkennen", (short)5, "Liefert eine Integer-Zahl als Rückgabe wobei 1= Sommer, 2 = Frost, 3 =frostfrei, 4 = Heiztage, 5 = Nacht, 6 = Nachtkühle", "Wettereffekt erkennen", "Wettereffekt erkennen", false, "unknown_100x100.png" });

            // Procedure 39 is also in category 5. Its ProcedureTypeSmartwebName differs from its
            // ProcedureTypeName, unlike the other two.
            migrationBuilder.InsertData(
                table: "Procedure",
                columns: new[] { "ID", "ImageURL", "ProcedureCategoryTypeID", "ProcedureTypeDescription", "ProcedureTypeName", "ProcedureTypeSmartwebName", "ProcedureVisibility", "ResourceFileName" },
                values: new object[] { 39, "Wettereffekt Wake On Frost", (short)5, "Liefert einen Wert für die Angabe wie stark der Gebäudeschutz ist", "Wettereffekt Wake On Frost", "Wart bis Frost kommt", false, "unknown_100x100.png" });

            // Procedure 40 is in category 6 and returns a time of day as a fraction of a day. For
            // example, 0.3 × 24 h = 7.2 h, which is 07:12.
            migrationBuilder.InsertData(
                table: "Procedure",
                columns: new[] { "ID", "ImageURL", "ProcedureCategoryTypeID", "ProcedureTypeDescription", "ProcedureTypeName", "ProcedureTypeSmartwebName", "ProcedureVisibility", "ResourceFileName" },
                values: new object[] { 40, "Zeit von Kalender", (short)6, "Liefert einen Sunrise, Sunset, Dawn oder Dusk Uhrzeit in Tagesbruchteilen (z.B. 0.3) vom Kalenderdatum", "Zeit von Kalender", "Zeit von Kalender", false, "unknown_100x100.png" });

            // LanguageID is passed as short, like ProcedureCategoryTypeID above. Hint and HelpText
            // are stored as empty strings, not NULL.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)1, 38, "Wettereffekt erkennen", "", "Wettereffekt erkennen", "Liefert eine Integer-Zahl als Rückgabe wobei 1= Sommer, 2 = Frost, 3 =frostfrei, 4 = Heiztage, 5 = Nacht, 6 = Nachtkühle", "" });

            // Language 2 receives the same text as language 1, so nothing is actually translated
            // yet.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)2, 38, "Wettereffekt erkennen", "", "Wettereffekt erkennen", "Liefert eine Integer-Zahl als Rückgabe wobei 1= Sommer, 2 = Frost, 3 =frostfrei, 4 = Heiztage, 5 = Nacht, 6 = Nachtkühle", "" });

            // For procedure 39, DescriptionShort takes the shorter Smartweb name rather than the
            // full name.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)1, 39, "Wettereffekt Wake On Frost", "", "Wart bis Frost kommt", "Liefert einen Wert für die Angabe wie stark der Gebäudeschutz ist", "" });

            // Second language for procedure 39, with text identical to the first.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)2, 39, "Wettereffekt Wake On Frost", "", "Wart bis Frost kommt", "Liefert einen Wert für die Angabe wie stark der Gebäudeschutz ist", "" });

            // For procedure 40, Description repeats the Procedure row's description, including the
            // 0.3 example.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)1, 40, "Zeit von Kalender", "", "Zeit von Kalender", "Liefert einen Sunrise, Sunset, Dawn oder Dusk Uhrzeit in Tagesbruchteilen (z.B. 0.3) vom Kalenderdatum", "" });

            // Last localization row. Each procedure now has exactly one row per language ID.
            migrationBuilder.InsertData(
                table: "Procedurelocalization",
                columns: new[] { "LanguageID", "ProcedureID", "Name", "Hint", "DescriptionShort", "Description", "HelpText" },
                values: new object[] { (short)2, 40, "Zeit von Kalender", "", "Zeit von Kalender", "Liefert einen Sunrise, Sunset, Dawn oder Dusk Uhrzeit in Tagesbruchteilen (z.B. 0.3) vom Kalenderdatum", "" });
        }
    }
}
