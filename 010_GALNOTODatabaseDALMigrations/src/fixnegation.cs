/*
 * Registers a YouviEntities migration that EF applies after both datapointNegation migrations,
 * because its ID prefix sorts later than theirs.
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
    [Migration("20220614081853_fixnegation")]
    public class fixnegation : Migration
    {
    }
}
