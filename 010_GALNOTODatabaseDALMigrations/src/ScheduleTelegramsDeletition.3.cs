using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;


namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ScheduleTelegramsDeletition : Migration
    {
    }
}
