namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext( typeof( YouviEntities ) )]
    [Migration( "20210212150146_AddedDaemonProcessType" )]
    public partial class AddedDaemonProcessType : Migration
    {
    }
}
