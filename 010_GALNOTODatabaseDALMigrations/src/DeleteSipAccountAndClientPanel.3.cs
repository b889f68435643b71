using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221125074854_DeleteSipAccountAndClientPanel")]
    public partial class DeleteSipAccountAndClientPanel : Migration
    {
    }
}
