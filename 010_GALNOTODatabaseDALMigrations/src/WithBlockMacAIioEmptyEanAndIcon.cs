using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210615071308_WithBlockMacAIioEmptyEanAndIcon")]
    public partial class WithBlockMacAIioEmptyEanAndIcon : Migration
    {
    }
}
