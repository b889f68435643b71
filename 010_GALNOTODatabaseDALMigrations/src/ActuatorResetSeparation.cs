/*
 * Places a migration in the YouviEntities chain, and EF orders it among the others by the numeric
 * prefix of its attribute ID.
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
    [Migration("20220818075229_ActuatorResetSeparation")]
    public class ActuatorResetSeparation : Migration
    {
    }
}
