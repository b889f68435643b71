using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20200703090239_AddIconInformationTable")]
    public partial class AddIconInformationTable : Migration
    {
    }
}
