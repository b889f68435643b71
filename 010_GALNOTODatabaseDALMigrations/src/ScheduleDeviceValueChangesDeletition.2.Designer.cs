using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable
#pragma warning disable CA1510
#pragma warning disable CA1814
#pragma warning disable CS8981

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
    }
}
