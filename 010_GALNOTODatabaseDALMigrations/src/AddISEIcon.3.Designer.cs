using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;

    public partial class AddISEIcon : Migration
    {
    }
}
