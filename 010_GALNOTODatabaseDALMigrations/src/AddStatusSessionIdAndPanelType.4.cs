using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20211014065811_AddStatusSessionIdAndPanelType")]
    public partial class AddStatusSessionIdAndPanelType : Migration
    {
    }
}
