using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        
    }
}
