using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200221061429_ExpandTriggerButtonLogicActions")]
    public partial class ExpandTriggerButtonLogicActions : Migration
    {
    }
}
