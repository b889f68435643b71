using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

// ReSharper disable once CheckNamespace
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324132900_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {

    }
}
