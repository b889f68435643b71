/*
 * Declares a YouviEntities migration whose ID sorts before ActuatorResetSeparation's, so EF
 * applies it first of the two.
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
    [Migration("20220818000804_fixIDIncreaseForDefaultDevices")]
    public class fixIDIncreaseForDefaultDevices : Migration
    {
    }
}
