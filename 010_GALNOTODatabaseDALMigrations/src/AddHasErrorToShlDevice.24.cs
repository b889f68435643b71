using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230708203041_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        
    }
}
