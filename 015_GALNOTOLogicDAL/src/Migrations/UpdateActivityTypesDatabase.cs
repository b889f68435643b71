using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.Visu_action;
using GALNOTO.Logic.DAL.Model.Visu_condition;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    

    /// <inheritdoc />
    public partial class UpdateActivityTypesDatabase : Migration
    {
    }
}
