using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200715121038_RenameShlPluginToPceAndTransformationPluginToTransformationService")]
    partial class RenameShlPluginToPceAndTransformationPluginToTransformationService
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pce", b =>
                {
                    b.Property<int>("PceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment");

                    b.Property<string>("ConfigurationXml")
                        .HasMaxLength(1048576);

                    b.Property<DateTime?>("CreatedOn");

                    b.Property<string>("CreatedUser")
                        .HasMaxLength(50);

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<string>("PluginFileXml")
                        .HasMaxLength(1048576);

                    b.Property<string>("PluginName");

                    b.Property<short>("State");

                    b.HasKey("PceId");

                    b.ToTable("pce");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TransformationService", b =>
                {
                    b.Property<int>("TransformationServiceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment");

                    b.Property<string>("ConfigurationXml")
                        .HasMaxLength(1048576);

                    b.Property<DateTime?>("CreatedOn");

                    b.Property<string>("CreatedUser")
                        .HasMaxLength(50);

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<string>("PluginFileXml")
                        .HasMaxLength(1048576);

                    b.Property<string>("PluginName");

                    b.Property<short>("State");

                    b.HasKey("TransformationServiceId");

                    b.ToTable("transformation_service");
                });
#pragma warning restore 612, 618
        }
    }
}
