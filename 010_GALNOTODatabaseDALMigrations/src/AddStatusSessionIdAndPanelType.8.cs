using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211014065811_AddStatusSessionIdAndPanelType")]
    public partial class AddStatusSessionIdAndPanelType : Migration
    {
        
    }
}
