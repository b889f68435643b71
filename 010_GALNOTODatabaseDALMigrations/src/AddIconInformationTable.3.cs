using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations 
{
    public partial class AddIconInformationTable : Migration 
    {
        
    }
}
