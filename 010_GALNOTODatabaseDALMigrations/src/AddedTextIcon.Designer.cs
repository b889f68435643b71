#pragma warning disable CS8092,CS8600,CS8602,CS8618
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    partial class AddedTextIcon
    {
    }
}
#pragma warning restore CS8092,CS8600,CS8602,CS8618
