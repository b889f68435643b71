using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// Join entity linking datapoints and group addresses many-to-many. Each row pairs exactly one
    /// datapoint with one group address.
    /// </summary>
    internal class KnxDatapointGroupAddressConfig : IEntityTypeConfiguration<KnxDatapointGroupAddress>
    {
        /// <summary>
        /// The composite key makes each datapoint and group address pair unique, so adding the same
        /// link twice fails on save. The group address foreign key keeps a fixed constraint name,
        /// so the database name must match it. The datapoint foreign key has no explicit name, so
        /// EF Core generates one.
        /// </summary>
        public void Configure(EntityTypeBuilder<KnxDatapointGroupAddress> builder)
        {
            // Set old MariaDB Primary Key
            builder.HasKey(knxDatapointGroupAddress => new { knxDatapointGroupAddress.KnxDatapointId, knxDatapointGroupAddress.KnxGroupAddressId });

            //Configure FK RelationShips
            //----KnxGroupAddress----
            builder.HasOne(knxDatapointGroupAddress => knxDatapointGroupAddress.KnxGroupAddress)                //For instance of KnxDatapointGroupAddress, declare that it has one KnxGroupAddress...
                        .WithMany(knxGroupAddress => knxGroupAddress.KnxDatapointGroupAddresses)                //... and a KnxGroup Address can have many KnxDatapointGroupAddress, i.e., we expect KnxDatapointGroupAddress
                        .HasForeignKey(knxDatapointGroupAddress => knxDatapointGroupAddress.KnxGroupAddressId)  //The corresponding FK is KnxGroupAddressId
                        .HasConstraintName("fk_knxdatapointgroupaddress_KnxGroupAddress");                      //Set the name of the constraint in DB to: fk_knxdatapointgroupaddress_KnxGroupAddress
            //----KnxDatapoint
            builder.HasOne(knxDatapointGroupAddress => knxDatapointGroupAddress.KnxDatapoint)                   //For instance of KnxDatapointGroupAddress, declare that it has one KnxDatapoint...
                        .WithMany(knxDatapoint => knxDatapoint.KnxDatapointGroupAddresses)                      //... and a KnxDatapoint can have many KnxDatapointGroupAddress, i.e., we expect KnxDatapointGroupAddress
                        .HasForeignKey(knxDatapointGroupAddress => knxDatapointGroupAddress.KnxDatapointId);    //The corresponding FK is KnxDatapointId
        }
    }
}
