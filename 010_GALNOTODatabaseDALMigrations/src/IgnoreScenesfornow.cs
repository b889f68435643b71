/*
 * Declares a migration bound to YouviEntities through the DbContext attribute, so only that
 * context's migrator picks it up.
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
    [Migration("20220602114012_IgnoreScenesfornow")]
    public class IgnoreScenesfornow : Migration
    {
    }
}
