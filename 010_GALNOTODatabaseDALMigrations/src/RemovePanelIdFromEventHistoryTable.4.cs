using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
    }
}
