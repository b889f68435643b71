#pragma warning disable CS1591

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]

    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {

    }
}
