using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20210728123428_RemoveManuallyAddedSoundSystem")]
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
    }
}
