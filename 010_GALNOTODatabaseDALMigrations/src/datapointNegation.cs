/*
 * Registers the second datapointNegation migration under class datapointNegation1, which keeps it
 * distinct from the class with the earlier ID.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220614080844_datapointNegation")]
    public class datapointNegation1 : Migration
    {
    }
}
