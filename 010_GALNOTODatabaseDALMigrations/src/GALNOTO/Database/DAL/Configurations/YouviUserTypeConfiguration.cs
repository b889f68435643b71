/*
 * Seeds the user-type lookup table with five roles, four of which take their Id from the
 * YouviUserTypes enum so stored keys match enum values.
 */
using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviUserTypeConfiguration : IEntityTypeConfiguration<YouviUserType>
    {
        public void Configure(EntityTypeBuilder<YouviUserType> builder)
        {
            // Seed rows are matched by Id across migrations, so changing an Id here deletes the
            // old row and inserts a new one.
            builder.HasData(new YouviUserType[]
            {
                new YouviUserType
                {
                    // Casting the enum member to int makes the row key that member's numeric
                    // value, and Type holds its readable name.
                    Id = (int)YouviUserTypes.SuperPEUnit,
                    Type = "SuperPEUnit",
                },
                new YouviUserType
                {
                    Id = (int)YouviUserTypes.Admin,
                    Type = "Admin",
                },
                new YouviUserType
                {
                    Id = (int)YouviUserTypes.Operator,
                    Type = "Operator",
                },
                new YouviUserType
                {
                    Id = (int)YouviUserTypes.Observer,
                    Type = "Observer",
                },
                new YouviUserType
                {
                    Id = 4,
                    Type = "User",
                },
            });
        }
    }
}
