namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class AddedCustomButtonDevice : Migration
    {
    }
}
