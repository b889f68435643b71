#region

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#endregion

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
#pragma warning disable CS1591

    public partial class AddedWebWidgetDeviceSetup : Migration
    {
    }
#pragma warning restore CS1591
}
