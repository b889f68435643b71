/*
 * Registers a YouviEntities migration whose ID ends in NamingAdjusted. EF tracks it by that full
 * ID, so the differing class name does not matter.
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
    [Migration("20220505120710_NamingAdjusted")]
    public class NamingAdjustedPrior : Migration
    {
    }
}
