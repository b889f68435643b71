using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073437_RemoveBPCommentField")]
    public partial class RemoveBPCommentField : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Adaptationstate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.HasKey("Id");

                    b.ToTable("adaptationstate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssemblyApplication", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int>("SortOrder");

                    b.HasKey("Id", "SortOrder");

                    b.HasIndex("SortOrder");

                    b.ToTable("assembly_application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssemblyFeature", b =>
                {
                    b.Property<int>("Id");

                    b.Property<bool>("Active");

                    b.Property<string>("Visible")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.ToTable("assembly_feature");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Audittype", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.HasKey("Id");

                    b.ToTable("audittype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingProject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.Property<string>("Version")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("building_project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment")
                        .HasMaxLength(255);

                    b.Property<string>("Configurationkey")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnName("configurationkey");

                    b.Property<string>("Configurationvalue")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnName("configurationvalue");

                    b.Property<int>("Tenantid");

                    b.HasKey("Id");

                    b.HasIndex("Tenantid");

                    b.ToTable("configurationvalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationValueTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment")
                        .HasMaxLength(255);

                    b.Property<string>("Configurationkey")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<string>("Configurationvalue")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("configurationvaluetemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id");

                    b.Property<int>("BuildingprojectId");

                    b.Property<string>("Value1")
                        .HasMaxLength(255);

                    b.Property<string>("Value2")
                        .HasMaxLength(255);

                    b.HasKey("Id", "BuildingprojectId");

                    b.ToTable("devicevaluechange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Endpointpool", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<string>("Datapointid")
                        .HasMaxLength(255);

                    b.Property<string>("Governingobjects")
                        .HasMaxLength(1020);

                    b.Property<string>("Groupaddress")
                        .HasMaxLength(255);

                    b.Property<string>("Objecturn")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.HasKey("Id");

                    b.HasIndex("Objecturn");

                    b.ToTable("endpointpool");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EntityBus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Addr")
                        .IsRequired()
                        .HasMaxLength(179);

                    b.Property<byte>("Bus");

                    b.Property<string>("ClassId")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int?>("EntityTemplateId");

                    b.Property<int?>("ParentId");

                    b.Property<int>("SortOrder");

                    b.Property<int>("TemplateBusId");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.HasKey("Id");

                    b.HasIndex("EntityTemplateId");

                    b.HasIndex("TemplateBusId");

                    b.ToTable("entitybus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EntityBusTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Addr")
                        .IsRequired()
                        .HasMaxLength(179);

                    b.Property<byte>("Bus");

                    b.Property<string>("ClassId")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Description")
                        .HasMaxLength(177);

                    b.Property<int?>("EntityTemplateId");

                    b.Property<int?>("ParentId");

                    b.Property<int>("SortOrder");

                    b.HasKey("Id");

                    b.HasIndex("EntityTemplateId");

                    b.ToTable("entitybustemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EntityTemplateClasses", b =>
                {
                    b.Property<int>("ParentEntityTemplateId");

                    b.Property<int>("ChildEntityTemplateId");

                    b.HasKey("ParentEntityTemplateId", "ChildEntityTemplateId");

                    b.HasIndex("ChildEntityTemplateId");

                    b.ToTable("entitytemplateclasses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TagTypeClasses", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<int?>("Smartvisuid");

                    b.Property<int?>("Taggingtypeid");

                    b.Property<int>("Tenantassignid");

                    b.Property<string>("Updateby")
                        .HasMaxLength(45);

                    b.Property<DateTime?>("Updatedatetime");

                    b.HasKey("Id");

                    b.ToTable("tagtypeclasses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Taskdetail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Adaptationstate");

                    b.Property<int?>("Adaptationstateid");

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<int>("Tasktype");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Updatedatetime");

                    b.HasKey("Id");

                    b.ToTable("taskdetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Xmlsplice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AuditTypeId");

                    b.Property<int?>("AuditTypeid");

                    b.Property<string>("Createby")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Createdatetime");

                    b.Property<int>("Xmlsplicestate");

                    b.Property<int?>("Xmlsplicestateid");

                    b.Property<string>("Updateby")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("Updatedatetime");

                    b.Property<string>("Urlxml")
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.HasIndex("AuditTypeId");

                    b.ToTable("xmlsplice");
                });
#pragma warning restore 612, 618
        }
    }
}
