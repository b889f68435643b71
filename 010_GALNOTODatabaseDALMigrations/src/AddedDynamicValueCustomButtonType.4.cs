using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241115080520_AddedDynamicValueCustomButtonType")]
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
    }
}
