/*
 * Declares a YouviEntities migration whose ID prefix sorts before Init's, so EF applies it ahead
 * of Init.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220405102659_UseFloatInsteadDouble_DbContextEdit")]
    public class UseFloatInsteadDouble_DbContextEdit : Migration
    {
    }
}
