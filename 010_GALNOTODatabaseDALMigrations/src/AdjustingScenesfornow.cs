/*
 * Declares a YouviEntities migration step whose place in the sequence follows from the sortable
 * prefix of its Migration attribute ID.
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
    [Migration("20220607080136_AdjustingScenesfornow")]
    public class AdjustingScenesfornow : Migration
    {
    }
}
