/*
 * Registers a YouviEntities migration; its attribute ID, not the class name, is what EF compares
 * with the history table.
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
    [Migration("20220505135811_MultiConnections")]
    public class MultiConnections : Migration
    {
    }
}
