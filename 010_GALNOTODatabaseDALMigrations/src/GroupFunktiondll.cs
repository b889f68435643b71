/*
 * Marks a YouviEntities migration by its attribute ID, and the class body declares no Up or Down
 * operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220623065405_GroupFunktiondll")]
    public class GroupFunktiondll : Migration
    {
    }
}
