using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The history table matches this id, not the class name, so databases that already applied it
    /// skip it.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221115112509_AddCompareIdAndRoleIdsToPeriodicTelegram")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
    }
}
