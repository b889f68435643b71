#region using Directives

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL;

#endregion

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class InitalMigration : Migration
    {
    }
}
