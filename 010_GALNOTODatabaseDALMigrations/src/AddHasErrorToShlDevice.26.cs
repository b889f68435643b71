using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The Migration id, not the class name, is what EF Core stores in the history table, so keep
    /// it unchanged.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221014101611_AddDisplayMode")]
    public partial class AddHasErrorToShlDevice : Migration
    {
    }
}
