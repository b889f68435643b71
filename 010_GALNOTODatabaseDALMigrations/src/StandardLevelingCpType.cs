using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext (typeof (YouviEntities))]
    [Migration ("20211203081128_StandardLevelingCpType")]
    public partial class StandardLevelingCpType : Migration
    {
    }
}
