namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20220805072527_AddMultipleSipAccountSupport")]
    public partial class AddMultipleSipAccountSupport : Migration
    {
    }
}
