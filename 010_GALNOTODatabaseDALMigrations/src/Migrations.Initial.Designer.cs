using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public class Initial : Migration
    {
        protected override void Up ( MigrationBuilder migrationBuilder )
        {
            migrationBuilder.CreateTable ( 
                name: tu.chtf(104582),
                columns: table => new
                {
                    Id = table.Column<int> ( nullable: false ).Annotation ( tu.chtf(104595), tu.chtf(104747) ),
                    OrderNumber = table.Column<int> ( nullable: false ),
                    IsActive = table.Column<bool> ( nullable: false ),
                    ShlCameraStreamResolutionId = table.Column<int> ( nullable: false ),
                    ShlDeviceCameraStreamSetupId = table.Column<int> ( nullable: false ),
                    ShlCameraStreamTypeId = table.Column<int> ( nullable: false )
                },
                constraints: table =>
                {
                    table.PrimaryKey(tu.chtf(104582), runtime => runtime.Id);
                    table.ForeignKey ( 
                        name: tu.chtf(104607),
                        column: runtime => runtime.ShlCameraStreamResolutionId,
                        principalTable: tu.chtf(104645),
                        principalColumn: tu.chtf(104672),
                        onDelete: ReferentialAction.Cascade );
                    table.ForeignKey ( 
                        name: tu.chtf(104677),
                        column: runtime => runtime.ShlDeviceCameraStreamSetupId,
                        principalTable: tu.chtf(104718),
                        principalColumn: tu.chtf(104672),
                        onDelete: ReferentialAction.Cascade );
                    table.ForeignKey ( 
                        name: tu.chtf(104751),
                        column: runtime => runtime.ShlCameraStreamTypeId,
                        principalTable: tu.chtf(104786),
                        principalColumn: tu.chtf(104672),
                        onDelete: ReferentialAction.Cascade );
                });
        }
    }
}
