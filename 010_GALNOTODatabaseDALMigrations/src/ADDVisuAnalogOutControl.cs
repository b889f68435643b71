/*
 * Registers a YouviEntities migration under the ID in its Migration attribute; the class body
 * itself declares no schema operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220624111738_ADDVisuAnalogOutControl")]
    public class ADDVisuAnalogOutControl : Migration
    {
    }
}
