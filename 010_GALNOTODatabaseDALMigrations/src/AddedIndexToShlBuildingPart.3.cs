using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    public partial class AddedIndexToShlBuildingPart: Migration {
    }
}
