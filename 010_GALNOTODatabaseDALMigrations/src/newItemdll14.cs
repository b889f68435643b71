/*
 * Declares a YouviEntities migration whose ID prefix sorts earliest in this set, so EF applies it
 * first on an empty database.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220402123623_newItemdll14")]
    public class newItemdll14 : Migration
    {
    }
}
