using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
    }
}
