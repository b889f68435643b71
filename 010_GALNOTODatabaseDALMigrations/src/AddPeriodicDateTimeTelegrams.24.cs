using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The timestamp orders this migration between the August steps.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20220819074833_AddPeriodicDateTimeTelegrams")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
    }
}
