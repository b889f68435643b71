/*
 * Changes the database-wide collation, handing the builder utf8mb4_0900_ai_ci as the value being
 * replaced, then rewrites the comment attribute of shl_air_flow_expert_model_def.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddCharsetForModels : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            mb.AlterDatabase(
                collation: "",
                oldCollation: "utf8mb4_0900_ai_ci");

            // Only the table's comment metadata is altered; its columns and data stay as they are.
            mb.AlterTable(
                name: "shl_air_flow_expert_model_def",
                comment: "",
                oldComment: "");
        }
    }
}
