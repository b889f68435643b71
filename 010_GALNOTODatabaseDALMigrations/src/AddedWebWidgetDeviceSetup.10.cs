#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250702152109_AddedWebWidgetDeviceSetup")]
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        [System.Serializable]
        private sealed partial class qn
        {
        }
    }
}
