/*
 * Declares a YouviEntities migration identified by its Migration attribute string, which EF writes
 * to its history table once the migration is applied.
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
    [Migration("20220805125806_AddPageBackgroundToArea")]
    public class AddPageBackgroundToArea : Migration
    {
    }
}
