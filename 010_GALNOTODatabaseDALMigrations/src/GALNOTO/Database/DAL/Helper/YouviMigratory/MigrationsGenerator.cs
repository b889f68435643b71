/*
 * Declares the class MigrationsGenerator in the Helper.YouviMigratory namespace with an empty
 * body.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Helper.YouviMigratory;


public class MigrationsGenerator
{
}
