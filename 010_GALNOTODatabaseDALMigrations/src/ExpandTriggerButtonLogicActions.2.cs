namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20200221061429_ExpandTriggerButtonLogicActions")]
    public partial class ExpandTriggerButtonLogicActions : Migration
    {
    }
}
