using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20210324132900_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
    }
}
