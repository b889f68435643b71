namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using GALNOTO.Database.DAL.Models;
    
    public partial class RenamingFromThemeModeToVisuDevice : Migration
    {
         }
}
