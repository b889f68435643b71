/*
 * Registers a YouviEntities migration step identified by the string in its Migration attribute,
 * with no operations in the class body.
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
    [Migration("20220729134207_RemoveLogEntries")]
    public class RemoveLogEntries : Migration
    {
    }
}
