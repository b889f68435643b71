using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeLanguage_20210321 : Migration
    {
    }
}
