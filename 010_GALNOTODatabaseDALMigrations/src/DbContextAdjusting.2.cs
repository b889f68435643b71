/*
 * Registers a DbContextAdjusting migration whose ID prefix sorts after the other one's, so EF
 * applies it second. The suffixed class name keeps the two distinct.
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
    [Migration("20220502120959_DbContextAdjusting")]
    public class DbContextAdjusting1 : Migration
    {
    }
}
