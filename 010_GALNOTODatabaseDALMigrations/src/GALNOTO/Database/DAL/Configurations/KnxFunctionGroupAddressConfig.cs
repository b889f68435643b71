using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// Join entity linking functions and group addresses many-to-many. Each row pairs exactly one
    /// function with one group address.
    /// </summary>
    internal class KnxFunctionGroupAddressConfig : IEntityTypeConfiguration<KnxFunctionGroupAddress>
    {
        /// <summary>
        /// The composite key makes each function and group address pair unique, so adding a
        /// duplicate link fails on save. The group address constraint name is fixed and must stay
        /// spelled exactly as the database has it. The function foreign key has no explicit name,
        /// so EF Core generates one.
        /// </summary>
        public void Configure(EntityTypeBuilder<KnxFunctionGroupAddress> builder)
        {
            // Set old MariaDB Primary Key
            builder.HasKey(knxFunctionGroupAddress => new { knxFunctionGroupAddress.KnxFunctionId, knxFunctionGroupAddress.KnxGroupAddressId });

            //Configure FK RelationShips
            //----KnxGroupAddress----
            builder.HasOne(knxFunctionGroupAddress => knxFunctionGroupAddress.KnxGroupAddress)                  //For instance of knxFunctionGroupAddress, declare that it has one KnxGroupAddress...
                        .WithMany(knxGroupAddress => knxGroupAddress.KnxFunctionGroupAddresses)                 //... and a KnxGroup Address can have many KnxFunctionGroupAddress, i.e., we expect knxFunctionAddress
                        .HasForeignKey(knxFunctionGroupAddress => knxFunctionGroupAddress.KnxGroupAddressId)    //The corresponding FK is KnxGroupAddressId
                        .HasConstraintName("fk_knxfunctiongrupaddress_KnxGroupAddress");                        //Set the name of the constraint in DB to: fk_knxfunctiongrupaddress_KnxGroupAddress
            //----KnxFunction
            builder.HasOne(knxFunctionGroupAddress =>  knxFunctionGroupAddress.KnxFunction)                    //For instance of knxFunctionGroupAddress, declare that it has one KnxFunction...
                        .WithMany(knxFunction => knxFunction.KnxFunctionGroupAddresses)                         //... and a KnxFunction can have many KnxFunctionGroupAddress, i.e., we expect KnxFunctionGroupAddress
                        .HasForeignKey(knxFunctionGroupAddress => knxFunctionGroupAddress.KnxFunctionId);       //The corresponding FK is KnxFunctionId
        }
    }
}
