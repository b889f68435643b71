/*
 * Declares a YouviEntities migration. EF records its attribute ID as applied and skips it on later
 * updates of the same database.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124174305_MigrateGroupFunctions")]
    public class MigrateGroupFunctions : Migration
    {
    }
}
