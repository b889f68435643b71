/*
 * Registers the first datapointNegation migration, whose ID sorts before that of
 * datapointNegation1, which shares the same name part.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220614080549_datapointNegation")]
    public class datapointNegation : Migration
    {
    }
}
