/*
 * Seeds the CSharedIconsIcons link table. Each row pairs a row Id with an IconId, and every row
 * has SharedIconId 0. Up inserts these rows. The partial class's BuildTargetModel lists the same
 * rows in HasData, after the rows seeded before this migration, so that the model snapshot matches
 * the database after Up runs.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is the primary key and is set explicitly, so applying Up where any of these Ids
            // already exists fails on the key. Id and IconId are independent: Id 151 points to
            // IconId 137, while Id 137 points to IconId 166. Sixteen Ids, from 142 to 140 in the
            // list, all point to IconId 183.
            migrationBuilder.InsertData(
                table: "CSharedIconsIcons",
                columns: new[] { "Id", "IconId", "SharedIconId" },
                values: new object[,]
                {
                    { 174, 174, 0 },
                    { 173, 173, 0 },
                    { 172, 172, 0 },
                    { 171, 171, 0 },
                    { 144, 144, 0 },
                    { 170, 170, 0 },
                    { 169, 169, 0 },
                    { 168, 168, 0 },
                    { 145, 145, 0 },
                    { 175, 175, 0 },
                    { 143, 143, 0 },
                    { 136, 136, 0 },
                    { 152, 152, 0 },
                    { 139, 139, 0 },
                    { 151, 137, 0 },
                    { 158, 142, 0 },
                    { 153, 155, 0 },
                    { 176, 157, 0 },
                    { 155, 159, 0 },
                    { 154, 165, 0 },
                    { 137, 166, 0 },
                    { 142, 183, 0 },
                    { 189, 183, 0 },
                    { 188, 183, 0 },
                    { 187, 183, 0 },
                    { 159, 183, 0 },
                    { 190, 183, 0 },
                    { 186, 183, 0 },
                    { 165, 183, 0 },
                    { 184, 183, 0 },
                    { 132, 183, 0 },
                    { 166, 183, 0 },
                    { 141, 183, 0 },
                    { 183, 183, 0 },
                    { 157, 183, 0 },
                    { 178, 183, 0 },
                    { 140, 183, 0 }
                });
        }
    }
}
