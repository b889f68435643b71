#pragma warning disable CS8625 , IDE1006
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
    }
}
#pragma warning restore CS8625 , IDE1006
