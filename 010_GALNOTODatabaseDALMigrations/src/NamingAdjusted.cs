/*
 * Registers the later of the two NamingAdjusted migrations, and its higher ID prefix makes EF
 * apply it after NamingAdjustedPrior.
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
    [Migration("20220505121653_NamingAdjusted")]
    public class NamingAdjusted : Migration
    {
    }
}
